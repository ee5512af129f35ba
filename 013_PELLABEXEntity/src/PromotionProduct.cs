/*
 * Maps one row of pos_promotion_product, binding a product and spec to a promotion through
 * PromotionId and PromotionSn. It carries the amount and quantity thresholds, special price,
 * discount and amount, the order, day and total quantity caps, gift limits and a group code. NPoco
 * reads and writes it and Newtonsoft.Json exchanges it; Status is JSON-only.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Status is marked Ignore, so NPoco neither loads nor saves it and it is 0 after a database
    /// read while still being serialized under OptIn. Every other member maps one column and one
    /// JSON key of the same name. The numeric limits are non-nullable decimals, so a value missing
    /// from JSON becomes 0 and cannot be told apart from an explicit zero. AutoIncrement = false
    /// means the id must be set before insert.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionProduct : BaseEntity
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
        /// 下限金额
        /// </summary>
        [JsonProperty(PropertyName = "lowerAmountLimit")]
        [Column("lowerAmountLimit")]
        public decimal LowerAmountLimit { get; set; }

        /// <summary>
        /// 下限数量
        /// </summary>
        [JsonProperty(PropertyName = "lowerQuantityLimit")]
        [Column("lowerQuantityLimit")]
        public decimal LowerQuantityLimit { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        [JsonProperty(PropertyName = "specialPrice")]
        [Column("specialPrice")]
        public decimal SpecialPrice { get; set; }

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
        /// 限销数量
        /// </summary>
        [JsonProperty(PropertyName = "orderNumLimit")]
        [Column("orderNumLimit")]
        public decimal OrderNumLimit { get; set; }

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


        /// <summary>
        /// 分组代号
        /// </summary>
        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }

        /// <summary>
        /// /日限量  
        /// </summary>
        [JsonProperty(PropertyName = "dayNumLimit")]
        [Column("dayNumLimit")]
        public decimal DayNumLimit { get; set; }


        /// <summary>
        /// 总限量
        /// </summary>
        [JsonProperty(PropertyName = "allNumLimit")]
        [Column("allNumLimit")]
        public decimal AllNumLimit { get; set; }
    }
}
