/*
 * Maps one row of pos_promotion_brand, a rule line that ties a promotion and its rule to a
 * category and a brand. The line holds quantity and amount thresholds together with the price,
 * discount or gift values that apply. NPoco maps the Column properties, and JSON output is opt-in,
 * so only members with JsonProperty are serialized.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// AutoIncrement = false means the database does not generate the id, so it has to be set
    /// before the row is inserted.
    /// </summary>
    [TableName("pos_promotion_brand"), Serializable, JsonObject(MemberSerialization.OptIn), PrimaryKey("id", AutoIncrement = false)]
    public class PromotionBrand : BaseEntity
    {
        /// <summary>
        /// 租户号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// Status is sent and received in JSON as status, but Ignore keeps NPoco from reading or
        /// writing it, so it is never stored with the row and reads back as 0 after loading.
        /// </summary>
        [JsonProperty(PropertyName = "status"), Ignore] 
        public int Status { get; set; }
        /// <summary>
        /// 对应促销主表ID
        /// </summary>
        [JsonProperty(PropertyName = "promotionId"), Column("promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 带出活动单号
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn"), Column("promotionSn")]
        public string PromotionSn { get; set; }

        /// <summary>
        /// 促销规则ID
        /// </summary>
        [JsonProperty(PropertyName = "ruleId"), Column("ruleId")]
        public string RuleId { get; set; }

        /// <summary>
        /// 类别ID
        /// </summary>
        [JsonProperty(PropertyName = "categoryId"), Column("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>  
        [JsonProperty(PropertyName = "brandId"), Column("brandId")]
        public string BrandId { get; set; }

        /// <summary>
        /// 数量下限   
        /// </summary>
        [JsonProperty(PropertyName = "lowerQuantityLimit"), Column("lowerQuantityLimit")]
        public decimal LowerQuantityLimit { get; set; }

        /// <summary>
        /// 金额下限   
        /// </summary>
        [JsonProperty(PropertyName = "lowerAmountLimit"), Column("lowerAmountLimit")]
        public decimal LowerAmountLimit { get; set; }

        /// <summary>
        /// 价格    
        /// </summary>
        [JsonProperty(PropertyName = "price"), Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 折扣    
        /// </summary>
        [JsonProperty(PropertyName = "discount"), Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 赠送金额   
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 赠送数量   
        /// </summary>
        [JsonProperty(PropertyName = "quantity"), Column("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 赠送数量上限   
        /// </summary>
        [JsonProperty(PropertyName = "giftProNumLimit"), Column("giftProNumLimit")]
        public decimal GiftProNumLimit { get; set; }

        /// <summary>
        /// 赠送金额上限   
        /// </summary>
        [JsonProperty(PropertyName = "giftProAmountLimit"), Column("giftProAmountLimit")]
        public decimal GiftProAmountLimit { get; set; }
    }
}
