/*
 * Maps one row of pos_promotion_mix_rule, a tier of a promotion giving quantity and amount
 * thresholds with the discount, quantity, amount and gift limits that apply once they are met.
 * Every property is both a stored column and a JSON field of the same name, linked to the
 * promotion by PromotionId and PromotionSn.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Every member here has both Column and JsonProperty, so a renamed JSON key or column must
    /// change in the attribute and not the property name. The decimal fields are value types: a
    /// JSON payload that omits one leaves it at 0, which then looks the same as an explicit zero
    /// limit. The id is not generated by the database, so it must be set before insert.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_mix_rule")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionMixRule : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 搭配销售促销ID
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        [Column("promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 搭配销售促销单号
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn")]
        [Column("promotionSn")]
        public string PromotionSn { get; set; }

        /// <summary>
        /// 下限数量
        /// </summary>
        [JsonProperty(PropertyName = "lowerQuantityLimit")]
        [Column("lowerQuantityLimit")]
        public decimal LowerQuantityLimit { get; set; }

        /// <summary>
        /// 下限金额
        /// </summary>
        [JsonProperty(PropertyName = "lowerAmountLimit")]
        [Column("lowerAmountLimit")]
        public decimal LowerAmountLimit { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        [Column("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftProNumLimit")]
        [Column("giftProNumLimit")]
        public decimal GiftProNumLimit { get; set; }

        /// <summary>
        /// 赠品金额
        /// </summary>
        [JsonProperty(PropertyName = "giftProAmountLimit")]
        [Column("giftProAmountLimit")]
        public decimal GiftProAmountLimit { get; set; }
    }
}
