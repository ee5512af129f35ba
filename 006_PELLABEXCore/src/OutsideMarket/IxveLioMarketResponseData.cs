/*
 * Provides two JSON envelope types that map the status, msg and data fields of a response. One
 * carries a single payload of type T and also maps a code field; the other carries a list of T.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.OutsideMarket
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class IxveLioMarketResponse<T>
    {
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }

        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }

        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }
    }

    /// <summary>
    /// Unlike IxveLioMarketResponse, this has no Code property, and its class has no JsonObject
    /// opt-in attribute.
    /// </summary>
    public class IxveLioMarketResponseData<T>
    {
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }

        [JsonProperty(PropertyName = "data")]
        public List<T> Data { get; set; }
    }
}
