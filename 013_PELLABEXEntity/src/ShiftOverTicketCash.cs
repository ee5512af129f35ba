/*
 * Holds the cash totals of one shift handover, with one decimal per kind of cash movement. NPoco
 * maps it to pos_shiftover_ticket_cash, and Json.NET serializes it as opt-in JSON. A
 * ShiftOverTicket reaches it through its TicketCash property, which that class keeps out of its
 * own table, so this object has to be saved as its own row. TicketId, together with the store and
 * shift columns, is the stored link back to a ticket. The id key is not auto-incremented and must
 * be set before an insert. TotalCash is a stored column and is not computed here from the other
 * amounts.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班现金信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_shiftover_ticket_cash")]
    [NPoco.PrimaryKey("id", AutoIncrement = false)]
    public class ShiftOverTicketCash : BaseEntity
    {

        /// <summary>
        /// Every decimal amount starts at 0 and every string at null, so a newly created summary
        /// reads as a shift with no cash movement. Json.NET leaves a property untouched when its
        /// key is absent from the payload, so an amount missing from incoming JSON stays 0 instead
        /// of causing an error. The enable flags on ShiftOverTicket, such as ConsumeCashEnable and
        /// ImprestEnable, are separate from these values, and nothing here checks them. An amount
        /// is therefore kept and serialized whether or not its flag is on.
        /// </summary>
        public ShiftOverTicketCash()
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
        /// 消费款
        /// </summary>
        [JsonProperty(PropertyName = "consumeCash")]
        [NPoco.Column("consumeCash")]
        public decimal ConsumeCash { get; set; }

        /// <summary>
        /// 消费退货款
        /// </summary>
        [JsonProperty(PropertyName = "consumeCashRefund")]
        [NPoco.Column("consumeCashRefund")]
        public decimal ConsumeCashRefund { get; set; }

        /// <summary>
        /// 金额抹零
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmount")]
        [NPoco.Column("smallChangeAmount")]
        public decimal SmallChangeAmount { get; set; }

        /// <summary>
        /// 储值卡充值
        /// </summary>
        [JsonProperty(PropertyName = "cardRechargeCash")]
        [NPoco.Column("cardRechargeCash")]
        public decimal CardRechargeCash { get; set; }

        /// <summary>
        ///储值卡退款
        /// </summary>
        [JsonProperty(PropertyName = "cardCashRefund")]
        [NPoco.Column("cardCashRefund")]
        public decimal CardCashRefund { get; set; }

        /// <summary>
        /// 备用金收入
        /// </summary>
        [JsonProperty(PropertyName = "noTransCashIn")]
        [NPoco.Column("noTransCashIn")]
        public decimal NoTransCashIn { get; set; }

        /// <summary>
        /// 备用金支出
        /// </summary>
        [JsonProperty(PropertyName = "noTransCashOut")]
        [NPoco.Column("noTransCashOut")]
        public decimal NoTransCashOut { get; set; }

        /// <summary>
        /// 充次卡次数充值
        /// </summary>
        [JsonProperty(PropertyName = "timesCashRecharge")]
        [NPoco.Column("timesCashRecharge")]
        public decimal TimesCashRecharge { get; set; }

        /// <summary>
        /// 充次卡次数退货
        /// </summary>
        [JsonProperty(PropertyName = "timesCashRefund")]
        [NPoco.Column("timesCashRefund")]
        public decimal TimesCashRefund { get; set; }

        /// <summary>
        /// 充次卡充值
        /// </summary>
        [JsonProperty(PropertyName = "plusCashRecharge")]
        [NPoco.Column("plusCashRecharge")]
        public decimal PlusCashRecharge { get; set; }

        /// <summary>
        /// 礼品卡销售款
        /// </summary>
        [JsonProperty(PropertyName = "giftCardSaleCash")]
        [NPoco.Column("giftCardSaleCash")]
        public decimal GiftCardSaleCash { get; set; }

        /// <summary>
        /// 备用金
        /// </summary>
        [JsonProperty(PropertyName = "imprest")]
        [NPoco.Column("imprest")]
        public decimal Imprest { get; set; }

        /// <summary>
        /// 交款合计
        /// </summary>
        [JsonProperty(PropertyName = "totalCash")]
        [NPoco.Column("totalCash")]
        public decimal TotalCash { get; set; }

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
