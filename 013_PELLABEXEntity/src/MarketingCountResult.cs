using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单营销活动次数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MarketingCountResult
    {
        /// <summary>
        /// 各营销方案编号已参与次数
        /// </summary>
        [JsonProperty(PropertyName = "detailList")]
        public Dictionary<string, int> detailList { get; set; }
    }
}
