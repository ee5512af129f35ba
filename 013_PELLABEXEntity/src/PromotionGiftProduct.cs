/*
 * Maps one row of pos_promotion_gift_product, a gift product and quantity tied to a promotion by
 * PromotionId and PromotionSn and to one of its rules by RuleId. The row is read and written by
 * NPoco and exchanged as JSON through Newtonsoft.Json.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Product and Reason are marked Ignore, so NPoco never loads or saves them; after a database
    /// read they are null until other code fills them. They still carry JsonProperty, so under
    /// OptIn they travel in JSON. The id must be assigned before insert because AutoIncrement is
    /// false.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_gift_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionGiftProduct : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 满赠促销ID
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        [Column("promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 满赠促销单号
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn")]
        [Column("promotionSn")]
        public string PromotionSn { get; set; }

        /// <summary>
        /// 满赠规则id
        /// </summary>
        [JsonProperty(PropertyName = "ruleId")]
        [Column("ruleId")]
        public string RuleId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        [Column("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        [JsonProperty(PropertyName = "product"), Ignore]
        public ProductExt Product { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        [JsonProperty(PropertyName = "reason"), Ignore]
        public string Reason { get; set; }
    }
}
