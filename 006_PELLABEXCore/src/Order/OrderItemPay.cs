/*
 * Records how much of one payment one order line bears, stored in pos_order_item_pay and keyed by
 * an id that is assigned rather than auto-incremented. OrderId and TradeNo tie the row to its
 * order, ItemId to the line, and PayId to the pay. The pay method, coupon and amount columns
 * travel with each share, so a row can be read without joining the pay. Serialization is opt-in,
 * so only members marked JsonProperty appear in JSON, each under its column name. FinishDate
 * defaults to the local time of construction in "yyyy-MM-dd HH:mm:ss" form. The class also acts as
 * its own equality comparer by Id.
 */
using Newtonsoft.Json;
using NPoco;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 订单商品分摊的支付金额(pos_order_item_pay): the share of one pay line borne by one order line.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_item_pay")]
    [PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    public class OrderItemPay : BaseEntity, IEqualityComparer<OrderItemPay>
    {
        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 订单明细ID
        /// </summary>
        [JsonProperty(PropertyName = "itemId"), Column("itemId")]
        public string ItemId { get; set; }
        /// <summary>
        /// 支付流水ID
        /// </summary>
        [JsonProperty(PropertyName = "payId"), Column("payId")]
        public string PayId { get; set; }
        /// <summary>
        /// 付款方式编码
        /// </summary>
        [JsonProperty(PropertyName = "no"), Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 付款方式名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId"), Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// 券ID
        /// </summary>
        [JsonProperty(PropertyName = "couponId"), Column("couponId")]
        public string CouponId { get; set; }
        /// <summary>
        /// 券号
        /// </summary>
        [JsonProperty(PropertyName = "couponNo"), Column("couponNo")]
        public string CouponNo { get; set; }
        /// <summary>
        /// 券来源
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign"), Column("sourceSign")]
        public string SourceSign { get; set; }
        /// <summary>
        /// 券名称
        /// </summary>
        [JsonProperty(PropertyName = "couponName"), Column("couponName")]
        public string CouponName { get; set; }
        /// <summary>
        /// 券面额
        /// </summary>
        [JsonProperty(PropertyName = "faceAmount"), Column("faceAmount")]
        public decimal FaceAmount { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 输入金额
        /// </summary>
        [JsonProperty(PropertyName = "inputAmount"), Column("inputAmount")]
        public decimal InputAmount { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount"), Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 分摊金额
        /// </summary>
        [JsonProperty(PropertyName = "shareAmount"), Column("shareAmount")]
        public decimal ShareAmount { get; set; }
        /// <summary>
        /// 分摊的券最低消费
        /// </summary>
        [JsonProperty(PropertyName = "shareCouponLeastCost"), Column("shareCouponLeastCost")]
        public decimal ShareCouponLeastCost { get; set; }
        /// <summary>
        /// 已退金额
        /// </summary>
        [JsonProperty(PropertyName = "refundAmount"), Column("refundAmount")]
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// Ext1 to Ext3 map to the spare columns ext1 to ext3 and keep those names in JSON. Nothing
        /// here gives them a meaning.
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Any instance can serve as the comparer, for example pays.Distinct(new OrderItemPay()),
        /// which keeps the first row for each Id. x, x.Id and y must not be null, because x.Id is
        /// dereferenced and y.Id is read.
        /// </summary>
        public bool Equals(OrderItemPay x, OrderItemPay y)
        {
            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(OrderItemPay obj)
        {
            // A null row or a null Id hashes to 0. Rows with equal Ids get equal hashes, so
            // hashing agrees with Equals. For example, two rows with Id "a" land in one bucket and
            // compare equal.
            return obj == null || obj.Id == null ? 0 : obj.Id.GetHashCode();
        }
    }
}
