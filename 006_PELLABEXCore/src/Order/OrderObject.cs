using Newtonsoft.Json;
using NPoco;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 销售单: the order that the till builds, prices, pays and stores in pos_order, with its lines
    /// (pos_order_item), its pays (pos_order_pay) and its order-level promotions. The totals are
    /// plain stored values: OrderUtils.Calculate(OrderObject) and OrderUtils.CalculateOrderPays set
    /// them from the lines and the pays.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    public class OrderObject : BaseEntity, IEqualityComparer<OrderObject>
    {
        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 关联单据ID(寄存/挂单等)
        /// </summary>
        [JsonProperty(PropertyName = "objectId"), Column("objectId")]
        public string ObjectId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 小票序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 原单据号(退货、换货)
        /// </summary>
        [JsonProperty(PropertyName = "orgTradeNo"), Column("orgTradeNo")]
        public string OrgTradeNo { get; set; } = string.Empty;
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo"), Column("storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName"), Column("storeName")]
        public string StoreName { get; set; }
        /// <summary>
        /// 收银员工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo"), Column("workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 收银员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName"), Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// POS编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        [JsonProperty(PropertyName = "deviceName"), Column("deviceName")]
        public string DeviceName { get; set; }
        /// <summary>
        /// MAC地址
        /// </summary>
        [JsonProperty(PropertyName = "macAddress"), Column("macAddress")]
        public string MacAddress { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        [JsonProperty(PropertyName = "ipAddress"), Column("ipAddress")]
        public string IpAddress { get; set; }
        /// <summary>
        /// 导购员代码
        /// </summary>
        [JsonProperty(PropertyName = "salesCode"), Column("salesCode")]
        public string SalesCode { get; set; } = string.Empty;
        /// <summary>
        /// 导购员名称
        /// </summary>
        [JsonProperty(PropertyName = "salesName"), Column("salesName")]
        public string SalesName { get; set; } = string.Empty;
        /// <summary>
        /// 桌号
        /// </summary>
        [JsonProperty(PropertyName = "tableNo"), Column("tableNo")]
        public string TableNo { get; set; } = string.Empty;
        /// <summary>
        /// 桌名
        /// </summary>
        [JsonProperty(PropertyName = "tableName"), Column("tableName")]
        public string TableName { get; set; } = string.Empty;
        /// <summary>
        /// 人数
        /// </summary>
        [JsonProperty(PropertyName = "people"), Column("people")]
        public int People { get; set; } = 1;
        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "shiftId"), Column("shiftId")]
        public string ShiftId { get; set; }
        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo"), Column("shiftNo")]
        public string ShiftNo { get; set; }
        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName"), Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        [JsonProperty(PropertyName = "saleDate"), Column("saleDate")]
        public string SaleDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 首次挂单时间
        /// </summary>
        [JsonProperty(PropertyName = "firstGdDate"), Column("firstGdDate")]
        public string FirstGdDate { get; set; }
        /// <summary>
        /// 星期
        /// </summary>
        [JsonProperty(PropertyName = "weeker"), Column("weeker")]
        public string Weeker { get; set; }
        /// <summary>
        /// 天气
        /// </summary>
        [JsonProperty(PropertyName = "weather"), Column("weather")]
        public string Weather { get; set; }
        /// <summary>
        /// 商品总数
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity"), Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }
        /// <summary>
        /// 明细行数
        /// </summary>
        [JsonProperty(PropertyName = "itemCount"), Column("itemCount")]
        public int ItemCount { get; set; }
        /// <summary>
        /// 支付笔数
        /// </summary>
        [JsonProperty(PropertyName = "payCount"), Column("payCount")]
        public int PayCount { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 实收金额(应收减抹零)
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount"), Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 已收金额(支付流水合计)
        /// </summary>
        [JsonProperty(PropertyName = "receivedAmount"), Column("receivedAmount")]
        public decimal ReceivedAmount { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [JsonProperty(PropertyName = "malingAmount"), Column("malingAmount")]
        public decimal MalingAmount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        [JsonProperty(PropertyName = "changeAmount"), Column("changeAmount")]
        public decimal ChangeAmount { get; set; }
        /// <summary>
        /// 存入会员零钱的金额
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmount"), Column("smallChangeAmount")]
        public decimal SmallChangeAmount { get; set; }
        /// <summary>
        /// 开票金额
        /// </summary>
        [JsonProperty(PropertyName = "invoicedAmount"), Column("invoicedAmount")]
        public decimal InvoicedAmount { get; set; }
        /// <summary>
        /// 溢收金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount"), Column("overAmount")]
        public decimal OverAmount { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        [JsonProperty(PropertyName = "freightAmount"), Column("freightAmount")]
        public decimal FreightAmount { get; set; }
        /// <summary>
        /// 计入收入的支付金额
        /// </summary>
        [JsonProperty(PropertyName = "realPayAmount"), Column("realPayAmount")]
        public decimal RealPayAmount { get; set; }
        /// <summary>
        /// PLUS会员优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "plusDiscountAmount"), Column("plusDiscountAmount")]
        public decimal PlusDiscountAmount { get; set; }
        /// <summary>
        /// 应收金额(扣除券)
        /// </summary>
        [JsonProperty(PropertyName = "receivableRemoveCouponAmount"), Column("receivableRemoveCouponAmount")]
        public decimal ReceivableRemoveCouponAmount { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discountRate"), Column("discountRate")]
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 配送方式
        /// </summary>
        [JsonProperty(PropertyName = "postWay"), Column("postWay")]
        public PostWay PostWay { get; set; }
        /// <summary>
        /// 订单来源
        /// </summary>
        [JsonProperty(PropertyName = "orderSource"), Column("orderSource")]
        public OrderSource OrderSource { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus"), Column("orderStatus")]
        public OrderStatus OrderStatus { get; set; }
        /// <summary>
        /// 支付状态
        /// </summary>
        [JsonProperty(PropertyName = "paymentStatus"), Column("paymentStatus")]
        public OrderPaymentStatus PaymentStatus { get; set; }
        /// <summary>
        /// 打印状态
        /// </summary>
        [JsonProperty(PropertyName = "printStatus"), Column("printStatus")]
        public OrderPrintStatus PrintStatus { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        [JsonProperty(PropertyName = "printTimes"), Column("printTimes")]
        public int PrintTimes { get; set; }
        /// <summary>
        /// 上传状态: 0未上传 1已上传
        /// </summary>
        [JsonProperty(PropertyName = "uploadStatus"), Column("uploadStatus")]
        public int UploadStatus { get; set; }
        /// <summary>
        /// 支付方式(名称串)
        /// </summary>
        [JsonProperty(PropertyName = "payType"), Column("payType")]
        public string PayType { get; set; }
        /// <summary>
        /// 退货原因
        /// </summary>
        [JsonProperty(PropertyName = "refundCause"), Column("refundCause")]
        public string RefundCause { get; set; }
        /// <summary>
        /// 报损原因
        /// </summary>
        [JsonProperty(PropertyName = "lossReason"), Column("lossReason")]
        public int LossReason { get; set; }
        /// <summary>
        /// 是否会员
        /// </summary>
        [JsonProperty(PropertyName = "isMember"), Column("isMember")]
        public int IsMember { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId"), Column("memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo"), Column("memberNo")]
        public string MemberNo { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName"), Column("memberName")]
        public string MemberName { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "memberMobileNo"), Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }
        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo"), Column("cardFaceNo")]
        public string CardFaceNo { get; set; }
        /// <summary>
        /// 是否PLUS会员
        /// </summary>
        [JsonProperty(PropertyName = "isPlus"), Column("isPlus")]
        public int IsPlus { get; set; }
        /// <summary>
        /// 消费前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint"), Column("prePoint")]
        public decimal PrePoint { get; set; }
        /// <summary>
        /// 本单积分
        /// </summary>
        [JsonProperty(PropertyName = "addPoint"), Column("addPoint")]
        public decimal AddPoint { get; set; }
        /// <summary>
        /// 退还积分
        /// </summary>
        [JsonProperty(PropertyName = "refundPoint"), Column("refundPoint")]
        public decimal RefundPoint { get; set; }
        /// <summary>
        /// 消费后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint"), Column("aftPoint")]
        public decimal AftPoint { get; set; } = 0.00M;
        /// <summary>
        /// 消费后余额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount"), Column("aftAmount")]
        public decimal AftAmount { get; set; } = 0.00M;
        /// <summary>
        /// 退单次数
        /// </summary>
        [JsonProperty(PropertyName = "refundOrderCount"), Column("refundOrderCount")]
        public int RefundOrderCount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "remark"), Column("remark")]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 收银动作(销售、退货、换货...)
        /// </summary>
        [JsonProperty(PropertyName = "cashierAction")]
        [Ignore]
        public CashierAction CashierAction { get; set; }
        /// <summary>
        /// 结账流程状态
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        [Ignore]
        public OrderState State { get; set; }
        /// <summary>
        /// 是否换货单
        /// </summary>
        [JsonProperty(PropertyName = "exchangeGoods")]
        [Ignore]
        public bool ExchangeGoods { get; set; }
        /// <summary>
        /// 结账后是否打印小票
        /// </summary>
        [JsonProperty(PropertyName = "isPrint")]
        [Ignore]
        public bool IsPrint { get; set; } = true;
        /// <summary>
        /// 是否重打
        /// </summary>
        [JsonProperty(PropertyName = "rePrint")]
        [Ignore]
        public bool RePrint { get; set; }
        /// <summary>
        /// 是否退货单
        /// </summary>
        [JsonProperty(PropertyName = "isGoodsRejected")]
        [Ignore]
        public bool IsGoodsRejected { get; set; }
        /// <summary>
        /// 寄存单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        [Ignore]
        public string DepositNo { get; set; }
        /// <summary>
        /// 撤销的支付单号
        /// </summary>
        [JsonProperty(PropertyName = "cancelPayNo")]
        [Ignore]
        public string CancelPayNo { get; set; }
        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [Ignore]
        public string PayTypeNo { get; set; }
        /// <summary>
        /// 线上支付日志ID
        /// </summary>
        [JsonProperty(PropertyName = "onlinePayLogId")]
        [Ignore]
        public string OnlinePayLogId { get; set; }
        /// <summary>
        /// 可退积分
        /// </summary>
        [JsonProperty(PropertyName = "usableRefundPoint")]
        [Ignore]
        public decimal UsableRefundPoint { get; set; }
        /// <summary>
        /// 会员卡退积分参数
        /// </summary>
        [JsonProperty(PropertyName = "refundPointParam")]
        [Ignore]
        public MemberCardRefundParam RefundPointParam { get; set; }
        /// <summary>
        /// 会员
        /// </summary>
        [JsonProperty(PropertyName = "member")]
        [Ignore]
        public Member Member { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [Ignore]
        public List<OrderItem> Items { get; set; } = new List<OrderItem>();
        /// <summary>
        /// 支付流水
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [Ignore]
        public List<OrderPay> Pays { get; set; } = new List<OrderPay>();
        /// <summary>
        /// 整单优惠
        /// </summary>
        [JsonProperty(PropertyName = "promotions")]
        [Ignore]
        public List<PromotionOrder> Promotions { get; set; } = new List<PromotionOrder>();
        /// <summary>
        /// 可参与的整单促销
        /// </summary>
        [JsonProperty(PropertyName = "attendPromotions")]
        [Ignore]
        public List<PromotionOrder> AttendPromotions { get; set; }
        /// <summary>
        /// 连续称重的明细
        /// </summary>
        [JsonProperty(PropertyName = "weightContinueItems")]
        [Ignore]
        public List<OrderItem> WeightContinueItems { get; set; } = new List<OrderItem>();

        /// <summary>
        /// 是否计算库存: off for an order copied from an exception record
        /// </summary>
        [Ignore]
        public bool CalculateStockFlag { get; set; } = true;
        /// <summary>
        /// 会员电子券
        /// </summary>
        [JsonProperty(PropertyName = "couponList")]
        [Ignore]
        public List<ElecCoupon> CouponList { get; set; }
        /// <summary>
        /// 订单宝营销活动金额
        /// </summary>
        [JsonProperty(PropertyName = "orderBayAmounts")]
        [Ignore]
        public List<OrderBayAmount> OrderBayAmounts { get; set; } = new List<OrderBayAmount>();

        /// <summary>
        /// 是否需核销退款: a received order whose refund must still be confirmed (asked at shift over)
        /// </summary>
        [JsonProperty(PropertyName = "isRefundConfirm"), Column("isRefundConfirm")]
        public bool IsRefundConfirm { get; set; }
        /// <summary>
        /// 业务类型 (EmBusinessType)
        /// </summary>
        [JsonProperty(PropertyName = "businessType"), Column("businessType")]
        public int BusinessType { get; set; }
        /// <summary>
        /// 是否已退款
        /// </summary>
        [JsonProperty(PropertyName = "isRefund"), Column("isRefund")]
        public bool IsRefund { get; set; }
        /// <summary>
        /// 会员零钱余额(本单之后)
        /// </summary>
        [JsonProperty(PropertyName = "aftSmallAmount"), Column("AftSmallAmount")]
        public decimal AftSmallAmount { get; set; }
        /// <summary>
        /// 支付状态, as the exception-order grid shows it
        /// </summary>
        [Ignore]
        public OrderPaymentStatus PayStatus => PaymentStatus;
        /// <summary>
        /// 订单明细的JSON, read back as List&lt;OrderItem&gt; by the exception-order grid
        /// </summary>
        [Ignore]
        public string ItemJson => PELLABEX.Common.Utils.JsonUtils.Serialize(Items);
        /// <summary>
        /// 换货的原单明细: set while the order is an exchange
        /// </summary>
        [JsonProperty(PropertyName = "exchangeOrderItems")]
        [Ignore]
        public List<OrderItem> ExchangeOrderItems { get; set; }
        /// <summary>
        /// 按实付金额计算: the order is recalculated when a pay is removed
        /// </summary>
        [Ignore]
        public bool PayRealAmountFlag { get; set; }
        /// <summary>
        /// 小票行已被促销拆分
        /// </summary>
        [Ignore]
        public bool isSplit { get; set; }

        public bool Equals(OrderObject x, OrderObject y)
        {
            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(OrderObject obj)
        {
            return obj == null || obj.Id == null ? 0 : obj.Id.GetHashCode();
        }
    }
}
