using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员积分兑换
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberPointExchange
    {
        /// <summary>
        /// 原来积分
        /// </summary>
        [JsonProperty(PropertyName = "preTotalPoint")]
        public string PreTotalPoint { get; set; }
        /// <summary>
        /// 应扣除积分
        /// </summary>
        [JsonProperty(PropertyName = "shouldPoint")]
        public string ShouldPoint { get; set; }
        /// <summary>
        /// 当前积分
        /// </summary>
        [JsonProperty(PropertyName = "aftTotalPoint")]
        public string AftTotalPoint { get; set; }
        /// <summary>
        /// 原来金额
        /// </summary>
        [JsonProperty(PropertyName = "preTotalAmount")]
        public string PreTotalAmount { get; set; }
        /// <summary>
        /// 应付金额
        /// </summary>
        [JsonProperty(PropertyName = "shouldAmount")]
        public string ShouldAmount { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        [JsonProperty(PropertyName = "aftTotalAmount")]
        public string AftTotalAmount { get; set; }
    }
}
