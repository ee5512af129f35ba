/*
 * Holds one payment line of a shift handover: a business type, a payment mode number and name, a
 * count and an amount, tagged with the tenant, store, shift and TicketId. NPoco maps it to
 * pos_shiftover_ticket_pay, and Json.NET serializes it as opt-in JSON; the id key is set by the
 * caller. ShiftOverTicket uses this one type for every list it carries, from SalePays and
 * RefundPays to SmallChangeAmounts. No column records which list a line came from, so BusinessType
 * and the payment mode are the only stored fields that classify a row.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班收款信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_shiftover_ticket_pay")]
    [NPoco.PrimaryKey("id", AutoIncrement = false)]
    public class ShiftOverTicketPay : BaseEntity
    {
        /// <summary>
        /// BusinessType, Quantity and Amount all start at 0, so an unfilled instance counts as an
        /// empty line of business type 0. Nothing here checks that Amount matches Quantity or that
        /// either value is non-negative. Refund lines therefore carry whatever sign the caller
        /// gives them.
        /// </summary>
        public ShiftOverTicketPay()
        {

        }

        /// <summary>
        /// 客商ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [NPoco.Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店代码
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [NPoco.Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [NPoco.Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 交班单ID
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        [NPoco.Column("ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [NPoco.Column("shiftId")]
        public string ShiftId { get; set; }

        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [NPoco.Column("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [NPoco.Column("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 业务分类
        /// </summary>
        [JsonProperty(PropertyName = "businessType")]
        [NPoco.Column("businessType")]
        public int BusinessType { get; set; }

        /// <summary>
        /// 付款方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payModeNo")]
        [NPoco.Column("payModeNo")]
        public string PayModeNo { get; set; }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payModeName")]
        [NPoco.Column("payModeName")]
        public string PayModeName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        [NPoco.Column("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [NPoco.Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }
    }
}
