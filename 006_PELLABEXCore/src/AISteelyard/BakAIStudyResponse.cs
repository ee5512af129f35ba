/*
 * Holds one study record read from JSON, with each property bound by Newtonsoft.Json to the key
 * named in its attribute rather than to the property name.
 */
using Newtonsoft.Json;

namespace PELLABEX.Core.AISteelyard
{

    public class BakAIStudyResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("createDate")]
        public string CreateDate { get; set; }

        [JsonProperty("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// The study data stays a plain string, so any structure inside it is left for callers to
        /// parse.
        /// </summary>
        [JsonProperty("studyData")]
        public string StudyData { get; set; }

        [JsonProperty("storeName")]
        public string StoreName { get; set; }

        [JsonProperty("storeId")]
        public string StoreId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

    }
}
