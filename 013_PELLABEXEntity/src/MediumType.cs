using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡介质类型
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MediumType
    {
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// 是否储值（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "isStoreValue")]
        public int IsStoreValue { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }
    }
}
