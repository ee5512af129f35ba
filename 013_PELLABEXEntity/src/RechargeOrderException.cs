/*
 * Maps rows of pos_recharge_order_exception, each recording one recharge order for NPoco access
 * and opt-in JSON. A row holds its tenant, store, trade number, amount, worker, terminal, date,
 * memo and a JSON copy of the order.
 */
using System;
using NPoco;
using Newtonsoft.Json;


namespace PELLABEX.Entity
{
    /// <summary>
    /// OrderId is the key, so NPoco updates and deletes these rows by it; the caller must set it
    /// because it is not auto-incremented.
    /// </summary>
    [Serializable ]
    [PrimaryKey("orderId", AutoIncrement = false)]
    [TableName("pos_recharge_order_exception")]
    [JsonObject(MemberSerialization.OptIn)]
    public class RechargeOrderException : BaseEntity
    {
        public RechargeOrderException() { }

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
        /// <summary>
        /// RechargeAmount is decimal, keeping amounts such as 0.10 exact where a double would not.
        /// </summary>
        [Column("rechargeAmount")]
        [JsonProperty(PropertyName = "rechargeAmount")]
        public decimal RechargeAmount { get; set; }
        [Column("workerNo")]
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
        [Column("workerName")]
        [JsonProperty(PropertyName = "workerName")]
        public string WorkerName { get; set; }
        [Column("posNo")]
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        [Column("rechargeDate")]
        [JsonProperty(PropertyName = "rechargeDate")]
        public string RechargeDate { get; set; }
        /// <summary>
        /// OrderJson is stored and serialized as opaque text, and nothing in this class parses it.
        /// </summary>
        [Column("orderJson")]
        [JsonProperty(PropertyName = "orderJson")]
        public string OrderJson { get; set; }
        [Column("memo")]
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
