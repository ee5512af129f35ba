using NPoco;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员充值单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_card_recharge_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CardRechargeOrder : BaseEntity
    {
        /// <summary>
        /// 完结时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column(Name = "finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 支付状态
        /// </summary>
        private string payStatus = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CardRechargeOrder()
        {
        }

        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column(Name = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 凭证编号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column(Name = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 会员id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        [Column(Name = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        [Column(Name = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        [Column(Name = "memberNo")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [Column(Name = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column(Name = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column(Name = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 充值方案id
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        [Column(Name = "schemeId")]
        public string SchemeId { get; set; }

        /// <summary>
        /// 方案编号
        /// </summary>
        [JsonProperty(PropertyName = "schemeNo")]
        [Column(Name = "schemeNo")]
        public string SchemeNo { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "schemeName")]
        [Column(Name = "schemeName")]
        public string SchemeName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [JsonProperty(PropertyName = "payStatus")]
        [Column(Name = "payStatus")]
        public OrderPaymentStatus PayStatus { get; set; }

        /// <summary>
        /// 充值状态
        /// </summary>
        [JsonProperty(PropertyName = "rechargeStatus")]
        [Column(Name = "rechargeStatus")]
        public RechargeStatusEnum RechargeStatus { get; set; }

        /// <summary>
        /// 充值类型 (EmRecharge)
        /// </summary>
        [JsonProperty(PropertyName = "rechargeClass")]
        [Column(Name = "rechargeClass")]
        public int rechargeClass { get; set; }

        /// <summary>
        /// 是否已核销
        /// </summary>
        [JsonProperty(PropertyName = "verificationFlag")]
        [Column(Name = "verificationFlag")]
        public bool verificationFlag { get; set; }

        /// <summary>
        /// 充值前金额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        [Column(Name = "preAmount")]
        public decimal PreAmount { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        [Column(Name = "chargeAmount")]
        public decimal ChargeAmount { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        [Column(Name = "actualAmount")]
        public decimal ActualAmount { get; set; }

        /// <summary>
        /// 充值总金额
        /// </summary>
        [JsonProperty(PropertyName = "totalChargeAmount")]
        [Column(Name = "totalChargeAmount")]
        public decimal TotalChargeAmount { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        [Column(Name = "giftAmount")]
        public decimal GiftAmount { get; set; }

        /// <summary>
        /// 充值后金额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        [Column(Name = "aftAmount")]
        public decimal AftAmount { get; set; }

        /// <summary>
        /// 充值前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        [Column(Name = "prePoint")]
        public decimal PrePoint { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        [JsonProperty(PropertyName = "giftPoint")]
        [Column(Name = "giftPoint")]
        public decimal GiftPoint { get; set; }

        /// <summary>
        /// 充值后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        [Column(Name = "aftPoint")]
        public decimal AftPoint { get; set; }

        /// <summary>
        /// 赠金额明细(json)
        /// </summary>
        [JsonProperty(PropertyName = "giftDetail")]
        [Column(Name = "giftDetail")]
        public string GiftDetail { get; set; }

        /// <summary>
        /// 赠优惠券明细(json)
        /// </summary>
        [JsonProperty(PropertyName = "couponDetail")]
        [Column(Name = "couponDetail")]
        public string CouponDetail { get; set; }

        /// <summary>
        /// 请求报文(json)
        /// </summary>
        [JsonProperty(PropertyName = "requestMessage")]
        [Column(Name = "requestMessage")]
        public string RequestMessage { get; set; }

        /// <summary>
        /// 业务员编号
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        [Column(Name = "salesCode")]
        public string SalesCode { get; set; }

        /// <summary>
        /// 业务员名称
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        [Column(Name = "salesName")]
        public string SalesName { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column(Name = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column(Name = "workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column(Name = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column(Name = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column(Name = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 收银机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column(Name = "posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 班次id
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [Column(Name = "shiftId")]
        public string ShiftId { get; set; }

        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column(Name = "shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column(Name = "shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "PayTypeNo")]
        [ResultColumn]
        public string PayTypeNo { get; set; }

        /// <summary>
        /// 线上支付日志id
        /// </summary>
        [JsonProperty(PropertyName = "onlinePayLogId")]
        [Ignore]
        public string OnlinePayLogId { get; set; }

        /// <summary>
        /// 充值单单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Ignore]
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付状态str
        /// </summary>
        [JsonProperty(PropertyName = "payStatusStr")]
        [Ignore]
        public string PayStatusStr
        {
            // The getter returns the original name of the current PayStatus. The property is
            // marked Ignore, so it is not stored in the database.
            get
            {
                // This value always follows the current PayStatus.
                return PayStatus.Name();
            }
            // The setter ignores the incoming value. Assigning any string, including null, leaves
            // the text unchanged: it keeps following PayStatus.
            set
            {
                payStatus = PayStatus.Name();
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "PayTypeName")]
        [ResultColumn]
        public string PayTypeName { get; set; }

        /// <summary>
        /// 优惠券基础信息
        /// </summary>
        [JsonProperty(PropertyName = "couponList")]
        [ResultColumn]
        public List<ElecCoupon> CouponList { get; set; }

        /// <summary>
        /// 是否重打
        /// </summary>
        [JsonProperty(PropertyName = "rePrint")]
        [Ignore]
        public bool RePrint { get; set; }
    }
}
