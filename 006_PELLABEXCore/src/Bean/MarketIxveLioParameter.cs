/*
 * Carries eight string settings under fixed JSON names; with opt-in serialization only these
 * attributed properties are read or written. None has a default, so a name absent from the JSON
 * leaves its property null.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MarketIxveLioParameter
    {
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "appid")]
        public string Appid { get; set; }

        [JsonProperty(PropertyName = "key")]
        public string Key { get; set; }

        [JsonProperty(PropertyName = "project")]
        public string Project { get; set; }

        [JsonProperty(PropertyName = "storeCode")]
        public string StoreCode { get; set; }

        [JsonProperty(PropertyName = "payAddress")]
        public string PayAddress { get; set; }

        [JsonProperty(PropertyName = "payKey")]
        public string PayKey { get; set; }

        [JsonProperty(PropertyName = "officialAddress")]
        public string OfficialAddress { get; set; }
    }
}
