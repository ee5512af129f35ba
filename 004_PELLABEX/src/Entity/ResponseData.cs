/*
 * Describes a generic response: a type string, a list of strings and a data version string, mapped
 * by Json.NET.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 反回的数据
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ResponseData
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Elements are kept as plain strings rather than typed objects.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public List<string> Data { get; set; }

        [JsonProperty(PropertyName = "dataVersion")]
        public string DataVersion { get; set; }
    }
}
