using Newtonsoft.Json;
using System;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// Connection settings for the KingDee market interface, saved as JSON under the
    /// "markerInterfaceParameter" key.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MarketKingDeeParameter
    {
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "orgId")]
        public string OrgId { get; set; }
    }
}
