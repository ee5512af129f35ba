/*
 * Maps one row of pos_order_temp for NPoco and one JSON object for Newtonsoft.Json. The key is
 * orderId and is not auto-incremented, so OrderId must be filled in before an insert. Every
 * property carries both JsonProperty and Column, so the JSON shape and the table columns match one
 * to one. Money and quantities use decimal, while SaleDate and FirstGdDate are plain strings with
 * no parsing or format rule here.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交易订单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_temp")]
    [PrimaryKey("orderId", AutoIncrement = false)]
    public class OrderTemp : BaseEntity
    {
        #region 属性

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty("tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty("storeId"), Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        [JsonProperty("orderId"), Column("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [JsonProperty("tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty("tableNo"), Column("tableNo")]
        public string TableNo { get; set; }

        [JsonProperty("tableName"), Column("tableName")]
        public string TableName { get; set; }

        /// <summary>
        /// Paid and TotalQuantity are decimal, so quantities may be fractional and sums avoid
        /// binary floating-point rounding.
        /// </summary>
        [JsonProperty("paid"), Column("paid")]
        public decimal Paid { get; set; }

        [JsonProperty("totalQuantity"), Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }

        /// <summary>
        /// 员工代号
        /// </summary>
        [JsonProperty("workerNo"), Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        [JsonProperty("workerName"), Column("workerName")]
        public string WorkerName { get; set; }

        [JsonProperty("posNo"), Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty("saleDate"), Column("saleDate")]
        public string SaleDate { get; set; }

        [JsonProperty("firstGdDate"), Column("firstGdDate")]
        public string FirstGdDate { get; set; }

        /// <summary>
        /// OrderJson is one string column. When the entity is serialized, its text is written as an
        /// escaped string value, not nested as an object.
        /// </summary>
        [JsonProperty("orderJson"), Column("orderJson")]
        public string OrderJson { get; set; }

        [JsonProperty("memo"), Column("memo")]
        public string Memo { get; set; }

        #endregion 属性
    }
}
