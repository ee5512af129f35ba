/*
 * Carries one line of a price-adjustment ticket as Json.NET reads or writes it. The line holds
 * ticket and product identifiers, then old and new values for each kind of price, then a weight
 * flag. The class is opt-in, so only properties marked with JsonProperty take part in
 * serialization. Every one of them uses Required.Default, so a missing key is allowed and just
 * leaves the property at its CLR default. Each JSON key is the camel-case form of its property
 * name.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.AdjustPrice
{
    /// <summary>
    /// Serializable lets .NET runtime serializers handle instances. Which members Json.NET uses is
    /// still decided by the opt-in JsonObject setting on the next line.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdjustPriceTicketDetailResponse
    {
        /// <summary>
        /// Identifiers and names are strings and pass through as sent. An absent key leaves null,
        /// not an empty string.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId", Required = Required.Default)]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "ticketId", Required = Required.Default)]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo", Required = Required.Default)]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "productId", Required = Required.Default)]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "productNo", Required = Required.Default)]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName", Required = Required.Default)]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "specId", Required = Required.Default)]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "specName", Required = Required.Default)]
        public string SpecName { get; set; }

        /// <summary>
        /// Decimal fields become 0 when their key is missing, so after deserialization a real price
        /// of 0 cannot be told apart from an absent one. A JSON null for any of them makes Json.NET
        /// throw, because decimal is not nullable.
        /// </summary>
        [JsonProperty(PropertyName = "oldPrice", Required = Required.Default)]
        public decimal OldPrice { get; set; }

        /// <summary>
        /// The new value paired with OldPrice sits under the key price, not under a new-prefixed
        /// key as the other pairs do.
        /// </summary>
        [JsonProperty(PropertyName = "price", Required = Required.Default)]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "oldBatchPrice", Required = Required.Default)]
        public decimal OldBatchPrice { get; set; }

        [JsonProperty(PropertyName = "newBatchPrice", Required = Required.Default)]
        public decimal NewBatchPrice { get; set; }

        /// <summary>
        /// BatchPrice2 through BatchPrice6 have no old counterparts. Only the first batch price is
        /// carried as an old/new pair.
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice2", Required = Required.Default)]
        public decimal BatchPrice2 { get; set; }

        [JsonProperty(PropertyName = "batchPrice3", Required = Required.Default)]
        public decimal BatchPrice3 { get; set; }

        [JsonProperty(PropertyName = "batchPrice4", Required = Required.Default)]
        public decimal BatchPrice4 { get; set; }

        [JsonProperty(PropertyName = "batchPrice5", Required = Required.Default)]
        public decimal BatchPrice5 { get; set; }

        [JsonProperty(PropertyName = "batchPrice6", Required = Required.Default)]
        public decimal BatchPrice6 { get; set; }

        [JsonProperty(PropertyName = "oldSalePrice", Required = Required.Default)]
        public decimal OldSalePrice { get; set; }

        [JsonProperty(PropertyName = "newSalePrice", Required = Required.Default)]
        public decimal NewSalePrice { get; set; }

        [JsonProperty(PropertyName = "oldPostPrice", Required = Required.Default)]
        public decimal OldPostPrice { get; set; }

        [JsonProperty(PropertyName = "newPostPrice", Required = Required.Default)]
        public decimal NewPostPrice { get; set; }

        /// <summary>
        /// VIP prices come in four numbered pairs: the first pair has no suffix, and the next three
        /// are numbered 2 to 4.
        /// </summary>
        [JsonProperty(PropertyName = "oldVipPrice", Required = Required.Default)]
        public decimal OldVipPrice { get; set; }

        [JsonProperty(PropertyName = "newVipPrice", Required = Required.Default)]
        public decimal NewVipPrice { get; set; }

        [JsonProperty(PropertyName = "oldVipPrice2", Required = Required.Default)]
        public decimal OldVipPrice2 { get; set; }

        [JsonProperty(PropertyName = "newVipPrice2", Required = Required.Default)]
        public decimal NewVipPrice2 { get; set; }

        [JsonProperty(PropertyName = "oldVipPrice3", Required = Required.Default)]
        public decimal OldVipPrice3 { get; set; }

        [JsonProperty(PropertyName = "newVipPrice3", Required = Required.Default)]
        public decimal NewVipPrice3 { get; set; }

        [JsonProperty(PropertyName = "oldVipPrice4", Required = Required.Default)]
        public decimal OldVipPrice4 { get; set; }

        [JsonProperty(PropertyName = "newVipPrice4", Required = Required.Default)]
        public decimal NewVipPrice4 { get; set; }

        [JsonProperty(PropertyName = "oldMinPrice", Required = Required.Default)]
        public decimal OldMinPrice { get; set; }

        [JsonProperty(PropertyName = "newMinPrice", Required = Required.Default)]
        public decimal NewMinPrice { get; set; }

        [JsonProperty(PropertyName = "oldOtherPrice", Required = Required.Default)]
        public decimal OldOtherPrice { get; set; }

        [JsonProperty(PropertyName = "newOtherPrice", Required = Required.Default)]
        public decimal NewOtherPrice { get; set; }

        /// <summary>
        /// Mall sale and mall VIP prices follow the same old/new pattern, and each defaults to 0
        /// when absent.
        /// </summary>
        [JsonProperty(PropertyName = "oldMallSalePrice", Required = Required.Default)]
        public decimal OldMallSalePrice { get; set; }

        [JsonProperty(PropertyName = "newMallSalePrice", Required = Required.Default)]
        public decimal NewMallSalePrice { get; set; }

        [JsonProperty(PropertyName = "oldMallVipPrice", Required = Required.Default)]
        public decimal OldMallVipPrice { get; set; }

        [JsonProperty(PropertyName = "newMallVipPrice", Required = Required.Default)]
        public decimal NewMallVipPrice { get; set; }

        /// <summary>
        /// WeightFlag is a plain int. A missing key gives 0, and nothing here limits which values
        /// it may hold.
        /// </summary>
        [JsonProperty(PropertyName = "weightFlag", Required = Required.Default)]
        public int WeightFlag { get; set; }
    }
}
