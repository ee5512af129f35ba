/*
 * Maps one row of pos_promotion_product_black, a product and spec listed against a promotion by
 * PromotionId and PromotionSn. It is stored by NPoco and sent as JSON through Newtonsoft.Json.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Each property is a column and a JSON field of the same name; the key is not generated by the
    /// database, so the id must be set before insert.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_product_black")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionProductBlack : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 折扣促销ID
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        [Column("promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 折扣促销单号
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn")]
        [Column("promotionSn")]
        public string PromotionSn { get; set; }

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
    }
}
