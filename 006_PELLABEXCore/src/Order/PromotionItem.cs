/*
 * Holds one promotion or coupon discount applied to an order line. It is mapped to JSON through
 * Json.NET's opt-in mode and to the pos_order_item_promotion table through NPoco, keyed by an id
 * that is not auto-incremented. Each new instance starts with RelationId empty and FinishDate
 * stamped with the local creation time; loading from JSON or the table replaces these when the
 * source carries a value. ToString and ToDescString build a display label that prefers Reason and
 * falls back to the PromotionType name. PromotionOrderGroup is a separate plain holder that
 * gathers a list of PromotionOrder objects under one promotion id and reason, with a pager number.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 订单优惠数据
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), TableName("pos_order_item_promotion"), PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    public class PromotionItem : Entity.BaseEntity, IEqualityComparer<PromotionItem>
    {
        /// <param name="name">明细标识</param>
        [JsonProperty(PropertyName = "relationId"), Column("relationId")]
        public string RelationId
        {
            // Starts as an empty string rather than null, so a fresh instance yields "" here until
            // a value is assigned or loaded.
            get;
            set;
        }= string.Empty;

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate
        {
            // The initializer runs on each construction, so every new object carries the local
            // clock time as a 24-hour yyyy-MM-dd HH:mm:ss string, such as a time part of 14:05:09;
            // being text, it compares as text, not as a date.
            get;
            set;
        } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// C# runs the RelationId and FinishDate initializers before this call enters the
        /// BaseEntity constructor, so both already hold their defaults there.
        /// </summary>
        public PromotionItem():base()
        {
        }

        /// <param name="name">商户ID</param>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId
        {
            get;
            set;
        }        

        /// <param name="name">订单ID</param>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId
        {
            get;
            set;
        }

        /// <param name="name">订单明细ID</param>
        [JsonProperty(PropertyName = "itemId"), Column("itemId")]
        public string ItemId
        {
            get;
            set;
        }

        /// <param name="name">订单编号</param>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo
        {
            get;
            set;
        }

        /// <param name="name">是否线上订单</param>
        [JsonProperty(PropertyName = "onlineFlag"), Column("onlineFlag")]
        public int OnlineFlag
        {
            get;
            set;
        }

        /// <param name="name">促销方式</param>
        [JsonProperty(PropertyName = "promotionType"), Column("promotionType")]
        public Entity.PromotionType PromotionType
        {
            // Whenever Reason is null or empty, ToString and ToDescString use this enum's name, as
            // given by EnumName.Name, as the label.
            get;
            set;
        }

        /// <param name="name">促销原因</param>
        [JsonProperty(PropertyName = "reason"), Column("reason")]
        public string Reason
        {
            get;
            set;
        }

        /// <param name="name">折扣对象Id</param>
        [JsonProperty(PropertyName = "scheduleId"), Column("scheduleId")]
        public string ScheduleId
        {
            get;
            set;
        }

        /// <param name="name">折扣对象编号</param>
        [JsonProperty(PropertyName = "scheduleSn"), Column("scheduleSn")]
        public string ScheduleSn
        {
            get;
            set;
        }

        /// <param name="name">折扣描述</param>
        [JsonProperty(PropertyName = "discountText"),Column("discountText")]
        public decimal DiscountText
        {
            // Stored and serialized as a decimal number under the discountText key and column, not
            // as text.
            get;
            set;
        }

        /// <param name="name">促销ID</param>
        [JsonProperty(PropertyName = "promotionId"), Column("promotionId")]
        public string PromotionId
        {
            get;
            set;
        }

        /// <param name="name">促销Sn</param>
        [JsonProperty(PropertyName = "promotionSn"), Column("promotionSn")]
        public string PromotionSn
        {
            get;
            set;
        }

        /// <param name="name">优惠方式</param>
        [JsonProperty(PropertyName = "promotionMode"), Column("promotionMode")]
        public string PromotionMode
        {
            get;
            set;
        }

        /// <param name="name">活动类型:全场/分类/菜品</param>
        [JsonProperty(PropertyName = "scopeType"), Column("scopeType")]
        public string ScopeType
        {
            get;
            set;
        }

        /// <param name="name">促销方式</param>
        [JsonProperty(PropertyName = "promotionPlan"), Column("promotionPlan")]
        public string PromotionPlan
        {
            get;
            set;
        }

        /// <param name="name">单价</param>
        [JsonProperty(PropertyName = "price"), Column("price")]
        public decimal Price
        {
            get;
            set;
        }

        /// <param name="name">特价</param>
        [JsonProperty(PropertyName = "bargainPrice"), Column("bargainPrice")]
        public decimal BargainPrice
        {
            get;
            set;
        }

        /// <param name="name">菜品总额</param>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣优惠总额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public decimal DiscountAmount
        {
            // This is the only amount that ToDescString prints.
            get;
            set;
        }

        /// <summary>
        /// 总应付金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount
        {
            // A plain settable value here; nothing in this class derives it from Amount and
            // DiscountAmount, so whoever fills the record must keep them consistent.
            get;
            set;
        }

        /// <summary>
        /// 优惠折扣
        /// </summary>
        [JsonProperty(PropertyName = "discountRate"), Column("discountRate")]
        public decimal DiscountRate
        {
            get;
            set;
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [JsonProperty(PropertyName = "enabled"), Column("enabled")]
        public bool Enabled
        {
            get;
            set;
        }

        /// <param name="name">券ID</param>
        [JsonProperty(PropertyName = "couponId"), Column("couponId")]
        public string CouponId
        {
            get;
            set;
        }

        /// <param name="name">优惠券编号</param>
        [JsonProperty(PropertyName = "couponNo"), Column("couponNo")]
        public string CouponNo
        {
            get;
            set;
        }

        /// <param name="name">优惠券关联</param>
        [JsonProperty(PropertyName = "sourceSign"), Column("sourceSign")]
        public string SourceSign 
        {
            get;
            set;
        }

        /// <param name="name">优惠券名称</param>
        [JsonProperty(PropertyName = "couponName"), Column("couponName")]
        public string CouponName
        {
            get;
            set;
        }

        /// <param name="name">优惠限制时间</param>
        [JsonProperty(PropertyName = "limitDate"), Ignore]
        public DateTime LimitDate
        {
            // Marked Ignore, so NPoco neither reads nor writes this value with the row and it
            // travels only in JSON; an item loaded from the table keeps the DateTime default,
            // DateTime.MinValue.
            get;
            set;
        }

        /// <summary>
        /// 扩展值
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1
        {
            get;
            set;
        }

        /// <summary>
        /// 扩展值
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2
        {
            get;
            set;
        }

        /// <summary>
        /// 扩展值
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Reason when it holds any text, otherwise the PromotionType name; the
        /// single-placeholder Format call just passes that string through.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", string.IsNullOrEmpty(Reason) ? Entity.EnumName.Name(PromotionType) : Reason);
        }

        /// <summary>
        /// Uses the same label choice as ToString, followed by 优惠 and DiscountAmount in brackets,
        /// formatted with the current culture. With Reason empty and DiscountAmount 5.50, the
        /// result is the type name followed by 优惠[5.50].
        /// </summary>
        public string ToDescString() {
            return string.Format("{0}优惠[{1}]", string.IsNullOrEmpty(Reason) ? Entity.EnumName.Name(PromotionType) : Reason, DiscountAmount);
        }

        /// <summary>
        /// Two items count as equal when their Id values match under Id's own Equals; no other
        /// field takes part.
        /// </summary>
        public bool Equals(PromotionItem x, PromotionItem y)
        {
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// A null item hashes to 0; any other item returns its own GetHashCode result, not a hash
        /// built from Id.
        /// </summary>
        public int GetHashCode(PromotionItem obj)
        {
            if (obj == null)
                return 0;
            return obj.GetHashCode();
        }
    }

    /// <summary>
    /// Carries no serialization or table attributes, so Json.NET writes all four public properties
    /// under their C# names.
    /// </summary>
    public class PromotionOrderGroup
    {
        public string PromotionId { get; set; }

        public string Reason { get; set; }

        /// <summary>
        /// Holds PromotionOrder objects, not PromotionItem records.
        /// </summary>
        public List<PromotionOrder> Promotions { get; set; }

        /// <summary>
        /// An integer with no bounds checked here; nothing in the class ties it to the size of
        /// Promotions.
        /// </summary>
        public int Pager { get; set; }
    }

}
