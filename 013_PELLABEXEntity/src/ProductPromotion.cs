/*
 * Carries the settings of a single-product promotion as JSON only. Every property is opted in
 * through [JsonProperty], and there are no NPoco table or column attributes, so nothing here is
 * persisted through the table mapping.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 单品商品促销（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductPromotion : BaseEntity
    {
        [JsonProperty(PropertyName = "promotionId")]
        public string PromotionId { get; set; }

        [JsonProperty(PropertyName = "promotionSn")]
        public string PromotionSn { get; set; }

        /// <summary>
        /// The amount and quantity thresholds are decimals, so fractional quantities can be held
        /// without rounding.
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

        /// <summary>
        /// The status is a plain int; this class gives no meaning to its values and checks none.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// Start and end times stay raw strings; nothing here parses or validates them, so the
        /// format is whatever the JSON carries.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// The day type, valid weeks and valid months are also raw strings, with no parsing or
        /// range checks in this class.
        /// </summary>
        [JsonProperty(PropertyName = "dayType")]
        public string DayType { get; set; }
        
        [JsonProperty(PropertyName = "validWeek")]
        public string ValidWeek { get; set; }
        
        [JsonProperty(PropertyName = "validMonth")]
        public string ValidMonth { get; set; }
    }
}
