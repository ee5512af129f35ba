using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上付款日志记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OnLinePayLogExt : OnLinePayLog
    {
        /// <summary>
        /// 是否存在订单
        /// </summary>
        [JsonProperty(PropertyName = "existsOrderFlag")]
        [Column(Name = "existsOrderFlag")]
        public string ExistsOrderFlag { get; set; }
    }
}
