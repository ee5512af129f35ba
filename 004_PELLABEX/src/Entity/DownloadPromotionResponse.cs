/*
 * Describes the promotion download payload mapped by Json.NET: a type string plus seven lists,
 * each tied to its JSON key and left null when that key is absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// OptIn makes Json.NET ignore any member that lacks a JsonProperty attribute; Serializable
    /// also allows formatter-based serialization.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DownloadPromotionResponse
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "promotionList")]
        public List<PromotionTicket> PromotionList { get; set; }

        [JsonProperty(PropertyName = "productBlackList")]
        public List<PromotionProductBlack> ProductBlackList { get; set; }

        [JsonProperty(PropertyName = "productCategory")]
        public List<PromotionCategory> ProductCategory { get; set; }

        [JsonProperty(PropertyName = "productBrand")]
        public List<PromotionBrand> ProductBrand { get; set; }

        [JsonProperty(PropertyName = "productList")]
        public List<PromotionProduct> ProductList { get; set; }

        [JsonProperty(PropertyName = "ruleList")]
        public List<PromotionMixRule> RuleList { get; set; }

        /// <summary>
        /// Each list's elements are built from the matching JSON array into its own entity type.
        /// </summary>
        [JsonProperty(PropertyName = "giftProductList")]
        public List<PromotionGiftProduct> GiftProductList { get; set; }

    }
}
