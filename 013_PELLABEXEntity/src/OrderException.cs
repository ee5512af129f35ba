/*
 * Maps rows of pos_order_exception, each recording one sale order. A row holds its tenant, store,
 * trade and table numbers, worker, terminal, paid amount, total quantity, sale date, memo and a
 * full copy of the order as a JSON string. NPoco keys these rows on OrderId instead of id, and the
 * opt-in JSON settings expose each mapped property under its column name.
 */
using System;
using NPoco;
using Newtonsoft.Json;


namespace PELLABEX.Entity
{
    /// <summary>
    /// With orderId as the key, NPoco updates and deletes rows by OrderId, which the caller must
    /// set because it is not auto-incremented.
    /// </summary>
    [Serializable ]
    [PrimaryKey("orderId", AutoIncrement = false)]
    [TableName("pos_order_exception")]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderException : BaseEntity
    {
        public OrderException() { }
        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        [Column("storeId")]
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        [Column("orderId")]
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
        [Column("tradeNo")]
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        [Column("tableNo")]
        [JsonProperty(PropertyName = "tableNo")]
        public string TableNo { get; set; }
        [Column("tableName")]
        [JsonProperty(PropertyName = "tableName")]
        public string TableName { get; set; }
        /// <summary>
        /// Paid and TotalQuantity are decimal, so amounts and fractional quantities such as 1.5
        /// keep exact values.
        /// </summary>
        [Column("paid")]
        [JsonProperty(PropertyName = "paid")]
        public decimal Paid { get; set; }
        [Column("totalQuantity")]
        [JsonProperty(PropertyName = "totalQuantity")]
        public decimal TotalQuantity { get; set; }
        [Column("workerNo")]
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
        [Column("workerName")]
        [JsonProperty(PropertyName = "workerName")]
        public string WorkerName { get; set; }
        [Column("posNo")]
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// SaleDate is a string, so its format is whatever the writer used.
        /// </summary>
        [Column("saleDate")]
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }
        /// <summary>
        /// OrderJson holds the order as serialized text; this class does not parse it, so its shape
        /// is set only by the code that writes it.
        /// </summary>
        [Column("orderJson")]
        [JsonProperty(PropertyName = "orderJson")]
        public string OrderJson { get; set; }
        [Column("memo")]
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
