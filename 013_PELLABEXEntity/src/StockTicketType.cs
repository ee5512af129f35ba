/*
 * Holds one stock ticket type as a sign, a name and a value, all strings, serialized as JSON only
 * through opted-in properties.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 库存单据类型（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StockTicketType : BaseEntity
    {
        [JsonProperty(PropertyName = "sign")]
        public string Sign { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }
}
