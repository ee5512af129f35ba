/*
 * Describes one customer-facing display device by its name, port, display kind and serial
 * parameters, and compares devices by serialized content.
 */
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GuestShowItem : IEquatable<GuestShowItem>
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { set; get; }

        /// <summary>
        /// 端口
        /// </summary>
        [JsonProperty(PropertyName = "port")]
        public string Port { set; get; }

        /// <summary>
        /// 展示类型 0客显屏 1广告机
        /// </summary>
        [JsonProperty(PropertyName = "displayType")]
        public int DisplayType { set; get; }

        [JsonProperty(PropertyName = "parameter")]
        public GuestShowParameter Parameter { set; get; }

        public bool Equals(GuestShowItem other)
        {
            if (other == null) return false;
            // Serializing both sides includes the nested Parameter, so two items differ if any
            // serial or command setting differs; a null argument is never equal.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
