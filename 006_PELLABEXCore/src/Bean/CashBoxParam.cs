/*
 * Holds cash drawer settings, a connection kind and a device name, both mapped to fixed JSON names
 * under opt-in serialization.
 */
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 钱箱参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CashBoxParam : IEquatable<CashBoxParam>
    {
        /// <summary>
        /// 连接类型 0打印机 1直连
        /// </summary>
        [JsonProperty(PropertyName = "connectType")]
        public int ConnectType { get; set; }

        /// <summary>
        /// 连接设备
        /// </summary>
        [JsonProperty(PropertyName = "device")]
        public string Device { get; set; }

        public bool Equals(CashBoxParam other)
        {
            if (other == null) return false;
            // Two instances match when JsonUtils.Serialize gives the same string for each, so a
            // change to either property breaks equality; a null argument returns false.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
