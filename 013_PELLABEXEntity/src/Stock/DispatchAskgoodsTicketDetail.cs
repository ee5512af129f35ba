using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// 要货单明细（字段同收货单明细）
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchAskgoodsTicketDetail : DispatchReceiveTicketDetail
    {
        /// <summary>
        /// 要货数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 已处理差异数量
        /// </summary>
        [JsonProperty(PropertyName = "disposeQuantity")]
        public decimal DisposeQuantity { get; set; }
    }
}
