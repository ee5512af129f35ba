/*
 * Holds the scale connection settings (brand, serial port and baud, an IP and port, and a rate)
 * that are saved as JSON under short keys; equality compares the two objects' serialized text.
 */
using System;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;

namespace PELLABEX.Core.Bean
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class SteelyardParam : IEquatable<SteelyardParam>
    {
        [JsonProperty(PropertyName = "name")]
        public SteelyardBrandEnum Name { get; set; }

        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; } = "COM1";

        [JsonProperty(PropertyName = "baud")]
        public int Baud { get; set; } = 9600;

        [JsonProperty(PropertyName = "aiIp")]
        public string AiIp { get; set; }

        [JsonProperty(PropertyName = "aiPort")]
        public int AiPort { get; set; } = 0;

        [JsonProperty(PropertyName = "rate")]
        public int Rate { get; set; }= 200;
        
        public bool Equals(SteelyardParam other)
        {
            if (other == null) { return false; }
            // The two objects match only when both serialize to identical strings, so every
            // serialized property must agree.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
