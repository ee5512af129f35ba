/*
 * Holds the header of a price-adjustment ticket as exchanged through Json.NET, with opt-in
 * serialization, camel-case keys and no required key. Dates are kept as raw strings, so
 * deserialization neither parses them nor checks their format.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.AdjustPrice
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdjustPriceTicketResponse
    {
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "tenantId", Required = Required.Default)]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "sourceSign", Required = Required.Default)]
        public string SourceSign { get; set; }

        /// <summary>
        /// Sn is bound to the key sn, whereas the purchase receipt header binds its Sn to the key
        /// no.
        /// </summary>
        [JsonProperty(PropertyName = "sn", Required = Required.Default)]
        public string Sn { get; set; }

        [JsonProperty(PropertyName = "ticketType", Required = Required.Default)]
        public string TicketType { get; set; }

        [JsonProperty(PropertyName = "type", Required = Required.Default)]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "validDate", Required = Required.Default)]
        public string ValidDate { get; set; }

        /// <summary>
        /// Status and TicketStatus are ints. A missing key gives 0, and a JSON null makes
        /// deserialization fail.
        /// </summary>
        [JsonProperty(PropertyName = "status", Required = Required.Default)]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "ticketStatus", Required = Required.Default)]
        public int TicketStatus { get; set; }

        [JsonProperty(PropertyName = "setMan", Required = Required.Default)]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate", Required = Required.Default)]
        public string SetDate { get; set; }

        [JsonProperty(PropertyName = "checkUser", Required = Required.Default)]
        public string CheckUser { get; set; }

        [JsonProperty(PropertyName = "checkDate", Required = Required.Default)]
        public string CheckDate { get; set; }

        /// <summary>
        /// Memo is a free-text string and stays null when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "memo", Required = Required.Default)]
        public string Memo { get; set; }
    }
}
