using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// 配送退货单明细（字段同收货单明细）
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchReturnTicketDetail : DispatchReceiveTicketDetail
    {
        /// <summary>
        /// 退货数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
    }
}
