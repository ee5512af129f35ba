/*
 * Maps one row of pos_promotion_category to an object that NPoco reads and writes and
 * Newtonsoft.Json serializes, holding a promotion's per-category quantity and amount thresholds,
 * price, discount, amount and gift limits. Each row points to its promotion through PromotionId
 * and PromotionSn and to a category through CategoryId. Status travels in JSON only and is never
 * stored.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Under MemberSerialization.OptIn only members with a JsonProperty attribute appear in JSON,
    /// so a new field needs that attribute to reach clients as well as a Column attribute for the
    /// table. AutoIncrement = false tells NPoco the key is not generated by the database, so the id
    /// must already be set before an insert. Status has both JsonProperty and Ignore: NPoco skips
    /// it on load and save, so after a database read it holds 0 unless a caller sets it.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_category")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionCategory : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Ignore]

        public int Status { get; set; }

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
        /// 类别ID
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        [Column("categoryId")]
        public string CategoryId { get; set; }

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
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discount")]
        public decimal Discount { get; set; }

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
