using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase.Order
{
    /// <summary>
    /// 采购订单保存结果
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseAddOrderInfo
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 合计金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }
    }
}
