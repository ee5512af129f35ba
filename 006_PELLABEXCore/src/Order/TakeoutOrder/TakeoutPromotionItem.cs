/*
 * Describes one promotion or discount applied to an order item, mapped both to the
 * pos_order_item_promotion table through NPoco attributes and to camelCase JSON keys. Because the
 * JSON contract is opt-in, only members marked with JsonProperty are serialized, and LimitDate
 * goes into JSON but is skipped by NPoco. The primary key id is not auto-incremented, so it must
 * be assigned before insert. New instances stamp FinishDate with the local creation time as
 * yyyy-MM-dd HH:mm:ss text and set RelationId to an empty string. The class also serves as its own
 * equality comparer, matching items on Id, and offers two display strings built from the reason or
 * the promotion type name.
 */
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 如果 MemberSerialization为OptIn,则只要明确标识为可序列化的字段或者属性才被序列化,一个表示该字段或者属性可以序列化的特性是 JsonPropertyAttribute.
    /// 如果该为optout则和默认保持一致.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [NPoco.TableName("pos_order_item_promotion"), NPoco.PrimaryKey("id", AutoIncrement = false)]
    public class TakeoutPromotionItem : BaseEntity, IEqualityComparer<TakeoutPromotionItem>
    {
        /// <summary>
        /// 关联ID
        /// </summary>
        [JsonProperty(PropertyName = "relationId")]
        [NPoco.Column("relationId")]
        public string RelationId { get; set; } = string.Empty;
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [NPoco.Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// Tenant key, written to the tenantId column and JSON key; unlike RelationId and
        /// FinishDate it has no default, so a new item holds null here until assigned.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [NPoco.Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "itemId")]
        [NPoco.Column("itemId")]
        public string ItemId { get; set; }
        /// <summary>
        /// 支付或优惠订单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [NPoco.Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 是否线上
        /// </summary>
        [JsonProperty(PropertyName = "onlineFlag")]
        [NPoco.Column("onlineFlag")]
        public int OnlineFlag { get; set; }
        /// <summary>
        /// 优惠类型
        /// </summary>
        [JsonProperty(PropertyName = "promotionType")]
        [NPoco.Column("promotionType")]
        public PromotionType PromotionType { get; set; }
        /// <summary>
        /// 优惠原因
        /// </summary>
        [JsonProperty(PropertyName = "reason")]
        [NPoco.Column("reason")]
        public string Reason { get; set; }
        /// <summary>
        /// 促销活动
        /// </summary>
        [JsonProperty(PropertyName = "scheduleId")]
        [NPoco.Column("scheduleId")]
        public string ScheduleId { get; set; }
        /// <summary>
        /// 促销活动
        /// </summary>
        [JsonProperty(PropertyName = "scheduleSn")]
        [NPoco.Column("scheduleSn")]
        public string ScheduleSn { get; set; }
        /// <summary>
        /// 优惠ID
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        [NPoco.Column("promotionId")]
        public string PromotionId { get; set; }
        /// <summary>
        /// 优惠编码
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn")]
        [NPoco.Column("promotionSn")]
        public string PromotionSn { get; set; }
        /// <summary>
        /// 优惠方式
        /// </summary>
        [JsonProperty(PropertyName = "promotionMode")]
        [NPoco.Column("promotionMode")]
        public string PromotionMode { get; set; }
        /// <summary>
        /// 适用范围
        /// </summary>
        [JsonProperty(PropertyName = "scopeType")]
        [NPoco.Column("scopeType")]
        public string ScopeType { get; set; }
        /// <summary>
        /// 优惠方案
        /// </summary>
        [JsonProperty(PropertyName = "promotionPlan")]
        [NPoco.Column("promotionPlan")]
        public string PromotionPlan { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [NPoco.Column("price")]
        public decimal Price { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        [JsonProperty(PropertyName = "bargainPrice")]
        [NPoco.Column("bargainPrice")]
        public decimal BargainPrice { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [NPoco.Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [NPoco.Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        [NPoco.Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discountRate")]
        [NPoco.Column("discountRate")]
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 可用状态
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        [NPoco.Column("enabled")]
        public bool Enabled { get; set; }
        /// <summary>
        /// 优惠券ID
        /// </summary>
        [JsonProperty(PropertyName = "couponId")]
        [NPoco.Column("couponId")]
        public string CouponId { get; set; }
        /// <summary>
        /// 优惠券编号
        /// </summary>
        [JsonProperty(PropertyName = "couponNo")]
        [NPoco.Column("couponNo")]
        public string CouponNo { get; set; }
        /// <summary>
        /// 优惠券名称
        /// </summary>
        [JsonProperty(PropertyName = "couponName")]
        [NPoco.Column("couponName")]
        public string CouponName { get; set; }
        /// <summary>
        /// 优惠券有效期
        /// </summary>
        [JsonProperty(PropertyName = "limitDate")]
        [NPoco.Ignore]
        public DateTime LimitDate { get; set; }
        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Short label for the item: the free-text Reason wins, and only when Reason is null or
        /// empty does the PromotionType extension Name() supply the text.
        /// </summary>
        public override string ToString()
        {
            // Example: Reason "Member day" yields "Member day"; Reason "" yields whatever
            // PromotionType.Name() returns for the stored type.
            return string.Format("{0}",string.IsNullOrEmpty(this.Reason)? PromotionType.Name():this.Reason);
        }

        /// <summary>
        /// Longer label that pairs the same reason-or-type text with the discount amount inside the
        /// fixed 优惠[...] wrapper.
        /// </summary>
        public string ToDescString()
        {
            // Example: Reason "Member day" with DiscountAmount 5.00m gives "Member day优惠[5.00]";
            // the decimal keeps its scale and uses the current culture's decimal separator.
            return string.Format("{0}优惠[{1}]", string.IsNullOrEmpty(this.Reason) ? PromotionType.Name() : this.Reason,this.DiscountAmount);
        }

        /// <summary>
        /// IEqualityComparer member, used when an item is passed as a comparer, for example to
        /// Distinct; identity rests only on Id from BaseEntity, so two items with different amounts
        /// but the same Id count as duplicates.
        /// </summary>
        public bool Equals(TakeoutPromotionItem x, TakeoutPromotionItem y)
        {
            // Both arguments and x.Id are dereferenced directly, so callers must supply non-null
            // items with a set Id.
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// Hash for comparer use; a null item hashes to 0 rather than throwing.
        /// </summary>
        public int GetHashCode(TakeoutPromotionItem obj)
        {
            if (obj == null) { return 0; }
            // Delegates to the item's own GetHashCode, as inherited or overridden through
            // BaseEntity.
            return obj.GetHashCode();
        }
    }
}
