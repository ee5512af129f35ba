/*
 * Describes one product's promotion settings as JSON only. It has the same promotion fields as
 * ProductPromotion, plus ProductId and SpecId, which tie the settings to a particular product and
 * specification. There are no NPoco table attributes, so it is not mapped to a table here.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 促销商品设置（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PromotionProductEx : BaseEntity
    {
        [JsonProperty(PropertyName = "promotionId")]
        public string PromotionId { get; set; }

        [JsonProperty(PropertyName = "promotionSn")]
        public string PromotionSn { get; set; }

        /// <summary>
        /// These two ids add the product, and its specification, to the promotion fields that this
        /// class shares with ProductPromotion.
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// This is a string like ProductId; no check here links it to ProductId.
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// Limits, prices and discounts are decimals with no range checks, so zero or negative
        /// values pass through unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "lowerAmountLimit")]
        public decimal LowerAmountLimit { get; set; }

        [JsonProperty(PropertyName = "lowerQuantityLimit")]
        public decimal LowerQuantityLimit { get; set; }

        [JsonProperty(PropertyName = "specialPrice")]
        public decimal SpecialPrice { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "orderNumLimit")]
        public decimal OrderNumLimit { get; set; }

        [JsonProperty(PropertyName = "giftProNumLimit")]
        public decimal GiftProNumLimit { get; set; }

        [JsonProperty(PropertyName = "giftProAmountLimit")]
        public decimal GiftProAmountLimit { get; set; }

        [JsonProperty(PropertyName = "groupNo")]
        public string GroupNo { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// Times are kept as unparsed strings, so any format problem goes unnoticed in this class.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        [JsonProperty(PropertyName = "dayType")]
        public string DayType { get; set; }

        [JsonProperty(PropertyName = "validWeek")]
        public string ValidWeek { get; set; }

        [JsonProperty(PropertyName = "validMonth")]
        public string ValidMonth { get; set; }
    }
}
