/*
 * Describes one card reader as a brand plus serial settings; Port and Baud start at COM1 and 9600,
 * and those values stay when the JSON lacks those names.
 */
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 读卡器
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CardReadItem
    {
        [JsonProperty(PropertyName = "name")]
        public CardReadBrandEnum Name { set; get; }

        [JsonProperty(PropertyName = "port")]
        public string Port { set; get; } = "COM1";

        [JsonProperty(PropertyName = "baud")]
        public int Baud { set; get; } = 9600;
    }
}
