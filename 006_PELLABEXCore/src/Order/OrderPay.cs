/*
 * Records a single payment against a point-of-sale order: amounts, card balance and points
 * movements, coupon data, channel, voucher and pay numbers, and the cashier shift it was taken in.
 * The same object is both a database row and a JSON message. NPoco maps it to the pos_order_pay
 * table, and Newtonsoft.Json writes only the members tagged with JsonProperty. Members marked
 * Ignore, such as the refund request fields OrgPayNo, RefundNo, DetailIds, RefundParam and
 * RefundResponse, travel in JSON but are never stored, and DouyinCertificateId is kept out of
 * both. ReceiveAmount simply mirrors PaidAmount, and the class doubles as its own equality
 * comparer that matches records by Id.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using NPoco;
using NPoco.Expressions;
using System;
using System.Collections.Generic;
using PELLABEX.Printer;
using System.Data.SqlTypes;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.BarcodeScale;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;


namespace PELLABEX.Core.Order
{
    /// <summary>
    /// OptIn serialization means a property reaches JSON only when it carries JsonProperty, so the
    /// computed ReceiveAmount is never sent. Some wire names differ from column names: ChangeAmount
    /// travels as rchange but is stored as changeAmount, and CardNo is cardno in JSON but cardNo in
    /// the table, so a rename must touch the right attribute. Pwd, MemberId, Card and Coupon are
    /// JSON-only. AutoIncrement = false means the database does not generate id, so the inherited
    /// Id must be set before an insert. PayTime and FinishDate default to the local clock at
    /// construction as yyyy-MM-dd HH:mm:ss, and JSON input carrying those keys replaces them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_pay")]
    [PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    public class OrderPay : BaseEntity, IEqualityComparer<OrderPay>
    {
        /// <summary>
        /// 原交易支付ID (外部主键，外部系统产生的支付流水ID，系统内保证唯一)
        /// </summary>
        [JsonProperty(PropertyName = "orgPayId"), Column("orgPayId")]
        public string OrgPayId { get; set; } = string.Empty;
        /// <summary>
        /// 支付时间
        /// </summary>
        [JsonProperty(PropertyName = "payTime"), Column("payTime")]
        public string PayTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 完成支付时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 支付渠道
        /// </summary>
        [JsonProperty(PropertyName = "payChannel"), Column("payChannel")]
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.Others;
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 外部交易号（收银系统产生的订单ID）
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 收银系统订单ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }
        /// <summary>
        /// 支付号码
        /// </summary>
        [JsonProperty(PropertyName = "no"), Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 支付名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 券
        /// </summary>
        [JsonProperty(PropertyName = "couponId"), Column("couponId")]
        public string CouponId { get; set; }
        /// <summary>
        /// 抖音订单id
        /// </summary>
        [JsonIgnore, Ignore]
        public long DouyinCertificateId { get; set; }
        /// <summary>
        /// 电子券号码
        /// </summary>
        [JsonProperty(PropertyName = "couponNo"), Column("couponNo")]
        public string CouponNo { get; set; }
        /// <summary>
        /// **似乎是抖音核销码
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign"), Column("sourceSign")]
        public string SourceSign { get; set; }
        /// <summary>
        /// 电子券 || 抖音登录名
        /// </summary>
        [JsonProperty(PropertyName = "couponName"), Column("couponName")]
        public string CouponName { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 输入金额
        /// </summary>
        [JsonProperty(PropertyName = "inputAmount"), Column("inputAmount")]
        public decimal InputAmount { get; set; }
        /// <summary>
        /// 所见（顾客看见的）金额
        /// </summary>
        [JsonProperty(PropertyName = "faceAmount"), Column("faceAmount")]
        public decimal FaceAmount { get; set; }
        /// <summary>
        /// 用于支付的金额(新增于: 2022-3-9)
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount"), Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 收款金额: the amount this pay takes, as PaidAmount holds it
        /// </summary>
        [Ignore]
        public decimal ReceiveAmount => PaidAmount;
        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty(PropertyName = "ramount"), Column("ramount")]
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 溢收金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount"), Column("overAmount")]
        public decimal OverAmount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        [JsonProperty(PropertyName = "rchange"), Column("changeAmount")]
        public decimal ChangeAmount { get; set; }
        /// <summary>
        /// 兑付最低消费金额
        /// </summary>
        [JsonProperty(PropertyName = "couponLeastCost"), Column("couponLeastCost")]
        public decimal CouponLeastCost { get; set; }
        /// <summary>
        /// 平台优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "platformDiscount"), Column("platformDiscount")]
        public decimal PlatformDiscount { get; set; }
        /// <summary>
        /// 平台优惠支付金额
        /// </summary>
        [JsonProperty(PropertyName = "platformPaid"), Column("platformPaid")]
        public decimal PlatformPaid { get; set; }
        /// <summary>
        /// 支付流水号
        /// </summary>
        [JsonProperty(PropertyName = "payNo"), Column("payNo")]
        public string PayNo { get; set; }
        /// <summary>
        /// 预支付单号
        /// </summary>
        [JsonProperty(PropertyName = "prePayNo"), Column("prePayNo")]
        public string PrePayNo { get; set; }
        /// <summary>
        /// 外部流水号（外部系统/平台产生的支付流水ID）
        /// </summary>
        [JsonProperty(PropertyName = "channelNo"), Column("channelNo")]
        public string ChannelNo { get; set; }
        /// <summary>
        /// 收银凭证号（收银系统给的单号）
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo"), Column("voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 支付单状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 支付单状态中文描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc"), Column("statusDesc")]
        public string StatusDesc { get; set; }
        /// <summary>
        /// 订阅
        /// </summary>
        [JsonProperty(PropertyName = "subscribe"), Column("subscribe")]
        public string Subscribe { get; set; }
        /// <summary>
        /// 是否需要确认
        /// </summary>
        [JsonProperty(PropertyName = "useConfirmed"), Column("useConfirmed")]
        public bool UseConfirmed { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty(PropertyName = "pwd"), Ignore]
        public string Pwd { get; set; }
        /// <summary>
        /// 付款账户名
        /// </summary>
        [JsonProperty(PropertyName = "accountName"), Column("accountName")]
        public string AccountName { get; set; }
        /// <summary>
        /// 付款银行类型
        /// </summary>
        [JsonProperty(PropertyName = "bankType"), Column("bankType")]
        public string BankType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo"), Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// 是否出积分
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag"), Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 是否出业绩
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag"), Column("incomeFlag")]
        public int IncomeFlag { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardno"), Column("cardNo")]
        public string CardNo { get; set; }
        /// <summary>
        /// 支付前支付余额
        /// </summary>
        [JsonProperty(PropertyName = "cardPreAmount"), Column("cardPreAmount")]
        public decimal CardPreAmount { get; set; }
        /// <summary>
        /// 支付后支付余额
        /// </summary>
        [JsonProperty(PropertyName = "cardAftAmount"), Column("cardAftAmount")]
        public decimal CardAftAmount { get; set; }
        /// <summary>
        /// 支付后余额变动
        /// </summary>
        [JsonProperty(PropertyName = "cardChangeAmount"), Column("cardChangeAmount")]
        public decimal CardChangeAmount { get; set; }
        /// <summary>
        /// 支付前积分(扣除)
        /// </summary>
        [JsonProperty(PropertyName = "cardPrePoint"), Column("cardPrePoint")]
        public decimal CardPrePoint { get; set; }
        /// <summary>
        /// 变动积分（扣除）
        /// </summary>
        [JsonProperty(PropertyName = "cardChangePoint"), Column("cardChangePoint")]
        public decimal CardChangePoint { get; set; }
        /// <summary>
        /// 支付后积分（扣除）
        /// </summary>
        [JsonProperty(PropertyName = "cardAftPoint"), Column("cardAftPoint")]
        public decimal CardAftPoint { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "memberMobileNo"), Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }
        /// <summary>
        /// 会员 Guid
        /// </summary>
        [JsonProperty(PropertyName = "memberId"), Ignore]
        public string MemberId { get; set; }
        /// <summary>
        /// 卡面号码
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo"), Column("cardFaceNo")]
        public string CardFaceNo { get; set; }
        /// <summary>
        /// 积分抵现比例
        /// </summary>
        [JsonProperty(PropertyName = "pointAmountRate"), Column("pointAmountRate")]
        public decimal PointAmountRate { get; set; }
        /// <summary>
        /// 收银班次
        /// </summary>
        [JsonProperty(PropertyName = "shiftId"), Column("shiftId")]
        public string ShiftId { get; set; }
        /// <summary>
        /// 收银班次号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo"), Column("shiftNo")]
        public string ShiftNo { get; set; }
        /// <summary>
        /// 收银班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName"), Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 保留字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 保留字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 保留字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 结算税率
        /// </summary>
        [JsonProperty(PropertyName = "tempRate"), Ignore]
        public string TempRate { get; set; }
        /// <summary>
        /// 卡券
        /// </summary>
        [JsonProperty(PropertyName = "coupon"), Ignore]
        public ElecCoupon Coupon { get; set; }
        /// <summary>
        /// 支付所用的卡, JSON only
        /// </summary>
        [JsonProperty(PropertyName = "card"), Ignore]
        public OrderPayCard Card { get; set; }
        /// <summary>
        /// 会员卡支付的付款方式编码
        /// </summary>
        public const string CardPay = "02";
        /// <summary>
        /// 卡类型(储值卡、礼品卡...), JSON only
        /// </summary>
        [JsonProperty(PropertyName = "cardType"), Ignore]
        public string CardType { get; set; }
        /// <summary>
        /// 支付渠道返回码, JSON only
        /// </summary>
        [JsonProperty(PropertyName = "code"), Ignore]
        public string Code { get; set; }
        /// <summary>
        /// 原支付单号(退款时), JSON only
        /// </summary>
        [JsonProperty(PropertyName = "orgPayNo"), Ignore]
        public string OrgPayNo { get; set; }
        /// <summary>
        /// 退款单号, JSON only
        /// </summary>
        [JsonProperty(PropertyName = "refundNo"), Ignore]
        public string RefundNo { get; set; }
        /// <summary>
        /// 商户(退款时支付终端返回), JSON only
        /// </summary>
        [JsonProperty(PropertyName = "market"), Ignore]
        public string Market { get; set; }
        /// <summary>
        /// 是否在电脑端退款(不经支付终端), JSON only
        /// </summary>
        [JsonProperty(PropertyName = "pcOut"), Ignore]
        public bool PcOut { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        [JsonProperty(PropertyName = "rate"), Ignore]
        public decimal Rate { get; set; }
        /// <summary>
        /// 要退款的单据明细
        /// </summary>
        [JsonProperty(PropertyName = "detailIds"), Ignore]
        public List<long> DetailIds { get; set; }
        /// <summary>
        /// 退款参数（默认为简易退款）
        /// </summary>
        [JsonProperty(PropertyName = "refundParam"), Ignore]
        public string RefundParam { get; set; }
        /// <summary>
        /// 退款返回值
        /// </summary>
        [JsonProperty(PropertyName = "RefundResponse"), Ignore]
        public EntityResponse<object> RefundResponse { get; set; }

        /// <summary>
        /// Two records count as equal when their Id values match, regardless of amounts, status or
        /// numbers. Because the entity implements IEqualityComparer of itself, any OrderPay
        /// instance can be handed to LINQ or collection APIs as the comparer, for example
        /// Distinct(new OrderPay()), to collapse payments that share an Id. Both arguments are
        /// dereferenced directly, so x and y must not be null; a null argument raises
        /// NullReferenceException when its Id is read.
        /// </summary>
        public bool Equals(OrderPay x, OrderPay y)
        {
            // The match is decided by the Equals of the Id type from BaseEntity. For example, a
            // pay with Id 7 and Amount 10 and another with Id 7 and Amount 25 compare as equal,
            // while Id 7 and Id 8 do not even when every other field is identical.
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// Hash-based consumers such as HashSet or Distinct call this before Equals and only
        /// compare items whose hash codes land together. The value returned here comes from the
        /// instance itself rather than from Id.
        /// </summary>
        public int GetHashCode(OrderPay obj)
        {
            // A null item gets the fixed hash 0 instead of raising a NullReferenceException.
            if (obj == null) return 0;
            // Delegates to the instance's own GetHashCode. OrderPay does not override it, so the
            // result is whatever BaseEntity or object supplies for this particular instance.
            return obj.GetHashCode();
        }
    }
}
