using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员券发放明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCouponReceiNoDetail
    {
        /// <summary>
        /// 发放Id
        /// </summary>
        [JsonProperty(PropertyName = "receiNoId")]
        public string ReceiNoId { get; set; }

        /// <summary>
        /// 券金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }
    }
}
