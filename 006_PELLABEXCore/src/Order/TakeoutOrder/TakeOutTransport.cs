using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 配送平台: a delivery platform a takeout order can be booked with (shown by its name in the
    /// delivery dialog; Sign tells the platforms apart, "dada" for Dada).
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TakeOutTransport
    {
        /// <summary>
        /// 平台名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 平台标识
        /// </summary>
        [JsonProperty(PropertyName = "sign")]
        public string Sign { get; set; }
    }
}
