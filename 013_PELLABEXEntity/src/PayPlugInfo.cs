/*
 * Wraps a payment plugin's parameters as a single string under the JSON key info; the class does
 * not parse its content.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PayPlugInfo
    {
        /// <summary>
        /// 插件参数
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public string Info
        {
            get;
            set;
        }
    }
}
