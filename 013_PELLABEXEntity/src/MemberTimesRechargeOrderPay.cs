using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 次卡充值支付记录
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn), TableName("pos_member_times_recharge_order_pay"), PrimaryKey("id", AutoIncrement = false)]
    public class MemberTimesRechargeOrderPay : BaseEntity
    {
        /// <summary>
        /// 租户ID 
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// POS上层订单Id
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 订单序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public Int32 OrderNo { get; set; }
        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "no"), Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 支付方式输入的金额
        /// </summary>
        [JsonProperty(PropertyName = "inputAmount"), Column("inputAmount")]
        public decimal InputAmount { get; set; }
        /// <summary>
        /// 实际收款金额（当收款金额大于订单金额）
        /// </summary>
        [JsonProperty(PropertyName = "faceAmount"), Column("faceAmount")]
        public decimal FaceAmount { get; set; }
        /// <summary>
        /// 实际抵扣金额（当现金支付抹零时，实际收款金额<>实际抵扣金额）
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount"), Column("paidAmount")]
        public decimal PaidAmount { get; set; }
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
        /// 平台优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "platformDiscount"), Column("platformDiscount")]
        public decimal PlatformDiscount { get; set; }
        /// <summary>
        /// 平台实付金额
        /// </summary>
        [JsonProperty(PropertyName = "platformPaid"), Column("platformPaid")]
        public decimal PlatformPaid { get; set; }
        /// <summary>
        /// 支付流水号(第三方交易号)
        /// </summary>
        [JsonProperty(PropertyName = "payNo"), Column("payNo")]
        public string PayNo { get; set; }
        /// <summary>
        /// 预付单号，使用发卡方返回的预付单号
        /// </summary>
        [JsonProperty(PropertyName = "prePayNo"), Column("prePayNo")]
        public string PrePayNo { get; set; }
        /// <summary>
        /// 渠道编码
        /// </summary>
        [JsonProperty(PropertyName = "channelNo"), Column("channelNo")]
        public string ChannelNo { get; set; }
        /// <summary>
        /// 平台单号,使用平台的单号，一般为POS交易号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo"), Column("voucherNo")]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 交易状态1-交易成功 2-交易失败
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public Int32 Status { get; set; }
        /// <summary>
        /// 状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc"), Column("statusDesc")]
        public string StatusDesc { get; set; }
        /// <summary>
        /// 是否关注0：未关注，1：已关注
        /// </summary>
        [JsonProperty(PropertyName = "subscribe"), Column("subscribe")]
        public string Subscribe { get; set; }
        /// <summary>
        /// 使用确认，指有密码是否输入正确通过验卡
        /// </summary>
        [JsonProperty(PropertyName = "useConfirmed"), Column("useConfirmed")]
        public bool UseConfirmed { get; set; }
        /// <summary>
        /// 银联账户姓名
        /// </summary>
        [JsonProperty(PropertyName = "accountName"), Column("accountName")]
        public string AccountName { get; set; }
        /// <summary>
        /// 银行类型
        /// </summary>
        [JsonProperty(PropertyName = "bankType"), Column("bankType")]
        public string BankType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo"), Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// 支付信息回传时间YYYYMMDDHHmmss
        /// </summary>
        [JsonProperty(PropertyName = "payTime"), Column("payTime")]
        public string PayTime { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; }
        /// <summary>
        /// 是否影响积分是-1 不影响0 默认空
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag"), Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 是否影响实收，1 有影响  0 无影响，2 不适用
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag"), Column("incomeFlag")]
        public int IncomeFlag { get; set; }
        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "shiftId"), Column("shiftId")]
        public string ShiftId { get; set; }
        /// <summary>
        /// 班次号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo"), Column("shiftNo")]
        public string ShiftNo { get; set; }
        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName"), Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 支付渠道
        /// </summary>
        [JsonProperty(PropertyName = "payChannel"), Column("payChannel")]
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.无;
    }
}
