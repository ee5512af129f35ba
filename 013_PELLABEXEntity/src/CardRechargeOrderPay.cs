using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 储值会员卡充值支付明细实体类
    /// </summary> 
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_card_recharge_order_pay")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CardRechargeOrderPay : BaseEntity
    {
        /// <summary>
        /// 第三方支付渠道
        /// </summary>
        [JsonProperty(PropertyName = "payChannel")]
        [Column("payChannel")]
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.无;

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public String TenantId { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public String TradeNo { get; set; }
        /// <summary>
        /// 充值订单Id
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public String OrderId { get; set; }
        /// <summary>
        /// 充值单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public Int32 OrderNo { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public String No { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public String Name { get; set; }
        /// <summary>
        /// 应支付金额=输入金额+充值费用（含身份证费、押金、工本费）
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public Decimal Amount { get; set; }
        /// <summary>
        /// 输入金额
        /// </summary>
        [JsonProperty(PropertyName = "inputAmount")]
        [Column("inputAmount")]
        public Decimal InputAmount { get; set; }
        /// <summary>
        /// 面值金额（获赠金额）
        /// </summary>
        [JsonProperty(PropertyName = "faceAmount")]
        [Column("faceAmount")]
        public Decimal FaceAmount { get; set; }

        /// <summary>
        /// 已支付金额
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        [Column("paidAmount")]
        public Decimal PaidAmount { get; set; }

        /// <summary>
        /// 超支金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount")]
        [Column("overAmount")]
        public Decimal OverAmount { get; set; }

        /// <summary>
        /// 找零金额
        /// </summary>
        [JsonProperty(PropertyName = "rchange")]
        [Column("changeAmount")]
        public Decimal ChangeAmount { get; set; }
        /// <summary>
        /// 支付平台优惠抵扣金额
        /// </summary>
        [JsonProperty(PropertyName = "platformDiscount")]
        [Column("platformDiscount")]
        public Decimal PlatformDiscount { get; set; }
        /// <summary>
        /// 支付平台实付金额
        /// </summary>
        [JsonProperty(PropertyName = "platformPaid")]
        [Column("platformPaid")]
        public Decimal PlatformPaid { get; set; }
        /// <summary>
        /// 支付订单号
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public String PayNo { get; set; }
        /// <summary>
        /// 预支付流水号
        /// </summary>
        [JsonProperty(PropertyName = "prePayNo")]
        [Column("prePayNo")]
        public String PrePayNo { get; set; }
        /// <summary>
        /// 渠道号
        /// </summary>
        [JsonProperty(PropertyName = "channelNo")]
        [Column("channelNo")]
        public String ChannelNo { get; set; }
        /// <summary>
        /// 支付方式凭证号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column("voucherNo")]
        public String VoucherNo { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public Int32 Status { get; set; }
        /// <summary>
        /// 支付状态说明
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc")]
        [Column("statusDesc")]
        public String StatusDesc { get; set; }
        /// <summary>
        /// 京东自助终端标识
        /// </summary>
        [JsonProperty(PropertyName = "subscribe")]
        [Column("subscribe")]
        public String Subscribe { get; set; }
        /// <summary>
        /// 确认使用标志
        /// </summary>
        [JsonProperty(PropertyName = "useConfirmed")]
        [Column("useConfirmed")]
        public Boolean UseConfirmed { get; set; }
        /// <summary>
        /// 账号名称
        /// </summary>
        [JsonProperty(PropertyName = "accountName")]
        [Column("accountName")]
        public String AccountName { get; set; }
        /// <summary>
        /// 银行卡类别
        /// </summary>
        [JsonProperty(PropertyName = "bankType")]
        [Column("bankType")]
        public String BankType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public String Memo { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        [JsonProperty(PropertyName = "payTime")]
        [Column("payTime")]
        public String PayTime { get; set; }
        /// <summary>
        /// 交易完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public String FinishDate { get; set; }
        /// <summary>
        /// 取积分标志
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag")]
        [Column("pointFlag")]
        public Int32 PointFlag { get; set; }
        /// <summary>
        /// 计算营业额标志
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag")]
        [Column("incomeFlag")]
        public Int32 IncomeFlag { get; set; }
        /// <summary>
        /// 收银班次Id
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public String ShiftId { get; set; }
        /// <summary>
        /// 收银班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public String ShiftNo { get; set; }
        /// <summary>
        /// 收银班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public String ShiftName { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public String Ext1 { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public String Ext2 { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public String Ext3 { get; set; }
    }
}
