using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 储值充值支付记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_plus_recharge_order_pay")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PlusMemberRechargePays : BaseEntity
    {
        /// <summary>
        /// 支付时间
        /// </summary>
        [ColumnAttribute("payTime"), JsonProperty("payTime")]
        public string PayTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 完成时间
        /// </summary>
        [ColumnAttribute("finishDate"), JsonProperty("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 支付渠道
        /// </summary>
        [ColumnAttribute("payChannel"), JsonProperty("payChannel")]
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.无;


        /// <summary>
        /// 租户id
        /// </summary>
        [ColumnAttribute("tenantId"), JsonProperty("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 充值订单ID
        /// </summary>
        [ColumnAttribute("orderId"), JsonProperty("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 客户端Id
        /// </summary>
        [Ignore, JsonProperty("clientId")]
        public string ClientId { get; set; }

        /// <summary>
        /// 客户端订单id
        /// </summary>
        [ColumnAttribute("clientOrderId"), JsonProperty("clientOrderId")]
        public string ClientOrderId { get; set; }

        /// <summary>
        /// 交易流水
        /// </summary>
        [ColumnAttribute("tradeNo"), JsonProperty("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        [ColumnAttribute("storeId"), JsonProperty("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        [ColumnAttribute("storeNo"), JsonProperty("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [ColumnAttribute("storeName"), JsonProperty("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [ColumnAttribute("orderNo"), JsonProperty("orderNo")]
        public int OrderNo { get; set; }

        /// <summary>
        /// 支付编号
        /// </summary>
        [ColumnAttribute("no"), JsonProperty("no")]
        public string No { get; set; }

        /// <summary>
        /// 消费支付账户名称
        /// </summary>
        [ColumnAttribute("name"), JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 消费金额(不包括找零)--原 receiptsAmount
        /// </summary>
        [ColumnAttribute("amount"), JsonProperty("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 消费支付账户实际付款金额
        /// </summary>
        [ColumnAttribute("paidAmount"), JsonProperty("paidAmount")]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// 第三方支付平台优惠金额
        /// </summary>
        [ColumnAttribute("platformDiscount"), JsonProperty("platformDiscount")]
        public decimal PlatformDiscount { get; set; }

        /// <summary>
        /// 第三方支付平台优惠后实付金额
        /// </summary>
        [ColumnAttribute("platformPaid"), JsonProperty("platformPaid")]
        public decimal PlatformPaid { get; set; }

        /// <summary>
        /// 退款流水号
        /// </summary>
        [ColumnAttribute("refundNo"), JsonProperty("refundNo")]
        public string RefundNo { get; set; }

        /// <summary>
        /// 支付流水-会员余额流水信息(内部)
        /// </summary>
        [ColumnAttribute("payNo"), JsonProperty("payNo")]
        public string PayNo { get; set; }

        /// <summary>
        /// 前置支付号
        /// </summary>
        [ColumnAttribute("prePayNo"), JsonProperty("prePayNo")]
        public string PrePayNo { get; set; }

        /// <summary>
        /// 支付渠道流水--微信等支付接口支付流水信息(条码号/支付宝交易号/微信订单号/手机支付订单号等)
        /// </summary>
        [ColumnAttribute("channelNo"), JsonProperty("channelNo")]
        public string ChannelNo { get; set; }

        /// <summary>
        /// 支付凭证号--案件支付时，指纹/密码产生的身份认证流水
        /// </summary>
        [ColumnAttribute("voucherNo"), JsonProperty("voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 支付状态(0:处理中;1:成功;2:失败)
        /// </summary>
        [ColumnAttribute("status"), JsonProperty("status")]
        public int Status { get; set; }

        /// <summary>
        /// 支付状态描述
        /// </summary>
        [ColumnAttribute("statusDesc"), JsonProperty("statusDesc")]
        public string StatusDesc { get; set; }

        /// <summary>
        /// CSB使用状态(0:只有交易;1:储值卡;2:微信;3:支付宝;4:银联)
        /// </summary>
        [ColumnAttribute("subscribe"), JsonProperty("subscribe")]
        public int Subscribe { get; set; }

        /// <summary>
        /// 客户确认状态(不管支付是否成功,只是用于上传服务器交易时标记)
        /// </summary>
        [ColumnAttribute("useConfirmed"), JsonProperty("useConfirmed")]
        public int UseConfirmed { get; set; }

        /// <summary>
        /// American Express,Visa,MasterCard,JCB,Discover,DinersClub International,DinersClub Australia & NewZealand,ChinaUnionPay
        /// </summary>
        [ColumnAttribute("accountName"), JsonProperty("accountName")]
        public string AccountName { get; set; }

        /// <summary>
        /// 银行支付转账--BankType
        /// 刷卡支付--CardType
        /// </summary>
        [ColumnAttribute("bankType"), JsonProperty("bankType")]
        public string BankType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnAttribute("memo"), JsonProperty("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 新增积分开关
        /// 0-积分开启
        /// 10-积分关闭
        /// </summary>
        [ColumnAttribute("pointFlag"), JsonProperty("pointFlag")]
        public int PointFlag { get; set; }

        /// <summary>
        /// 新增收入/返点扣率确认开关
        /// 0-不允许扣率
        /// 10-允许扣率
        /// </summary>
        [ColumnAttribute("incomeFlag"), JsonProperty("incomeFlag")]
        public int IncomeFlag { get; set; }

        /// <summary>
        /// 会员储值卡--支付时会员储值卡卡号
        /// </summary>
        [ColumnAttribute("cardNo"), JsonProperty("cardno")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员卡支付前余额（单位：元）
        /// </summary>
        [ColumnAttribute("cardPreAmount"), JsonProperty("cardPreAmount")]
        public decimal CardPreAmount { get; set; }

        /// <summary>
        /// 会员卡支付后余额（单位：元）
        /// </summary>
        [ColumnAttribute("cardAftAmount"), JsonProperty("cardAftAmount")]
        public decimal CardAftAmount { get; set; }

        /// <summary>
        /// 会员卡变化金额（单位：元）
        /// </summary>
        [ColumnAttribute("cardChangeAmount"), JsonProperty("cardChangeAmount")]
        public decimal CardChangeAmount { get; set; }

        /// <summary>
        /// 会员卡支付前积分
        /// </summary>
        [ColumnAttribute("cardPrePoint"), JsonProperty("cardPrePoint")]
        public decimal CardPrePoint { get; set; }


        /// <summary>
        /// 会员卡变化积分
        /// </summary>
        [ColumnAttribute("cardChangePoint"), JsonProperty("cardChangePoint")]
        public decimal CardChangePoint { get; set; }

        /// <summary>
        /// 会员卡支付后积分
        /// </summary>
        [ColumnAttribute("cardAftPoint"), JsonProperty("cardAftPoint")]
        public decimal CardAftPoint { get; set; }

        /// <summary>
        /// 会员手机
        /// </summary>
        [ColumnAttribute("memberMobileNo"), JsonProperty("memberMobileNo")]
        public string MemberMobileNo { get; set; }

        /// <summary>
        /// 会员实体卡号
        /// </summary>
        [ColumnAttribute("cardFaceNo"), JsonProperty("cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 收银班次表ID
        /// </summary>
        [ColumnAttribute("shiftId"), JsonProperty("shiftId")]
        public string ShiftId { get; set; }

        /// <summary>
        /// 收银班次号
        /// </summary>
        [ColumnAttribute("shiftNo"), JsonProperty("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 收银班次名称
        /// </summary>
        [ColumnAttribute("shiftName"), JsonProperty("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [ColumnAttribute("ext1"), JsonProperty("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [ColumnAttribute("ext2"), JsonProperty("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [ColumnAttribute("ext3"), JsonProperty("ext3")]
        public string Ext3 { get; set; }
    }
}
