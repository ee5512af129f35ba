/*
 * Describes a price-label ticket for one store, read and written by Json.NET with only the
 * JsonProperty members included and no key required. SetDate stays a string, while CreateDate and
 * ModifyDate are DateTime, so only those two are parsed during deserialization.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.AdjustPrice
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductPriceLabelTicketResponse
    {
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "tenantId", Required = Required.Default)]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "sourceSign", Required = Required.Default)]
        public string SourceSign { get; set; }

        [JsonProperty(PropertyName = "storeId", Required = Required.Default)]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storeNo", Required = Required.Default)]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName", Required = Required.Default)]
        public string StoreName { get; set; }

        [JsonProperty(PropertyName = "no", Required = Required.Default)]
        public string No { get; set; }

        [JsonProperty(PropertyName = "setMan", Required = Required.Default)]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate", Required = Required.Default)]
        public string SetDate { get; set; }

        [JsonProperty(PropertyName = "description", Required = Required.Default)]
        public string Description { get; set; }

        /// <summary>
        /// PrintNum is an int, so it becomes 0 when absent and fails on a JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "printNum", Required = Required.Default)]
        public int PrintNum { get; set; }

        [JsonProperty(PropertyName = "createUser", Required = Required.Default)]
        public string CreateUser { get; set; }

        /// <summary>
        /// Because CreateDate is a DateTime, a missing key leaves DateTime.MinValue, and a string
        /// that is not a date makes deserialization fail. ModifyDate below behaves the same way.
        /// </summary>
        [JsonProperty(PropertyName = "createDate", Required = Required.Default)]
        public DateTime CreateDate { get; set; }

        [JsonProperty(PropertyName = "modifyUser", Required = Required.Default)]
        public string ModifyUser { get; set; }

        [JsonProperty(PropertyName = "modifyDate", Required = Required.Default)]
        public DateTime ModifyDate { get; set; }
    }
}
