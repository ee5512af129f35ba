/*
 * Holds one member stored-value recharge record as a JSON-only data object. It has no table
 * mapping and does not derive from Entity, so it declares its own audit fields and keeps the
 * default object ToString. Opt-in serialization means only members marked JsonProperty are read or
 * written, and every property here is marked. Ids, counts and amounts are non-nullable long, int
 * and decimal, so a field missing from incoming JSON leaves 0. A JSON null for one of them makes
 * Newtonsoft fail the whole read.
 */
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员储值记录
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public  class MemberCardRechargeRecordInfo
    {
        /// <summary>
        /// 会员组编号
        /// </summary>
        [JsonProperty(PropertyName = "groupNo")]
        public string GroupNo { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { get; set; }
        /// <summary>
        /// 批次内编号
        /// </summary>
        [JsonProperty(PropertyName = "batchSerialNum")]
        public string BatchSerialNum { get; set; }
        /// <summary>
        /// 储值单号
        /// </summary>
        [JsonProperty(PropertyName = "rechargeNo")]
        public string RechargeNo { get; set; } 
        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "outTradeNo")]
        public string OutTradeNo { get; set; }
        /// <summary>
        /// A long here, while the refund and small-change parameter classes in this namespace hold
        /// memberId as a string, so copying between them needs an explicit conversion.
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public long MemberId { get; set; }
        /// <summary>
        /// Plain string taken as sent; null when the payload has no memberName.
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }
        /// <summary>
        ///手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 会员卡id
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public long CardId { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        /// <summary>
        /// 会员卡正面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }
       
        /// <summary>
        /// 营销单号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
       
        /// <summary>
        /// Pay type number, paired with PayTypeName below; nothing here checks that the two belong
        /// together.
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }
        /// <summary>
        /// Display name for the pay type, kept verbatim from the payload.
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { get; set; }
        /// <summary>
        /// Scheme key as a long, stored next to the string SchemeNo; the pair is not cross-checked.
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        public long SchemeId { get; set; }
        /// <summary>
        /// Scheme number as text; it sits with SchemeName and SchemeDetailId below.
        /// </summary>
        [JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "schemeName")]
        public string SchemeName { get; set; }
        /// <summary>
        /// 方案明细ID
        /// </summary>
        [JsonProperty(PropertyName = "schemeDetailId")]
        public long SchemeDetailId { get; set; }
        /// <summary>
        /// 1 储值 2赠送
        /// </summary>
        [JsonProperty(PropertyName = "rechargeType")]
        public int RechargeType { get; set; }
        /// <summary>
        /// Free text carried as sent.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        /// <summary>
        /// 状态字段 1 储值申请中 49已作废 59已退款 69已完成
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 储值前金额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }
        /// <summary>
        /// Decimal, so amounts such as 100.10 keep exact cents; no formula ties ChargeAmount to
        /// ActualAmount, RealAmount, GiftAmount, PreAmount or AftAmount in this class.
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        public decimal ChargeAmount { get; set; }
        /// <summary>
        /// Decimal amount set independently of ChargeAmount; any relation between them comes from
        /// the sender, not from this class.
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public decimal ActualAmount { get; set; }
        /// <summary>
        /// 总储值金额
        /// </summary>
        [JsonProperty(PropertyName = "totalChargeAmount")]
        public decimal TotalChargeAmount { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public decimal Rate { get; set; }
        /// <summary>
        /// 充值实际金额
        /// </summary>
        [JsonProperty(PropertyName = "realAmount")]
        public decimal RealAmount { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public decimal GiftAmount { get; set; }
        /// <summary>
        /// 储值后金额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public decimal AftAmount { get; set; }
        /// <summary>
        /// 储值前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public decimal PrePoint { get; set; }
        /// <summary>
        /// 赠送积分
        /// </summary>
        [JsonProperty(PropertyName = "giftPoint")]
        public decimal GiftPoint { get; set; }
        /// <summary>
        /// 储值后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        public decimal AftPoint { get; set; }
        /// <summary>
        /// Group-level point balance before the recharge, alongside the member-level PrePoint;
        /// decimal, so fractional points survive.
        /// </summary>
        [JsonProperty(PropertyName = "preGroupPoint")]
        public decimal PreGroupPoint { get; set; }
        /// <summary>
        /// Group-level point balance after the recharge; the class does not check it against
        /// PreGroupPoint.
        /// </summary>
        [JsonProperty(PropertyName = "aftGroupPoint")]
        public decimal AftGroupPoint { get; set; }
        /// <summary>
        /// 赠送礼品
        /// </summary>
        [JsonProperty(PropertyName = "giftDetail")]
        public string GiftDetail { get; set; }
        /// <summary>
        /// 赠送优惠券信息
        /// </summary>
        [JsonProperty(PropertyName = "couponDetail")]
        public string CouponDetail { get; set; }
        /// <summary>
        /// 销售员编号
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }
        /// <summary>
        /// 销售员姓名
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }
        /// <summary>
        /// 员工工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        public long ShopId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }
        /// <summary>
        /// 机器POS编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 来源标识
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; }
        /// <summary>
        /// Kept as a string, unlike CreateDate and ModifyDate below, so no date parsing or
        /// formatting is applied and the text comes through verbatim.
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }
        /// <summary>
        /// Integer flag whose allowed values are not limited by this class; a missing field reads
        /// as 0.
        /// </summary>
        [JsonProperty(PropertyName = "giftAmountReturnFlag")]
        public int GiftAmountReturnFlag { get; set; }
        /// <summary>
        /// 1 是摊销方案 0非摊销方案
        /// </summary>
        [JsonProperty(PropertyName = "isAmortization")]
        public int IsAmortization { get; set; }
        /// <summary>
        /// 原始交易单号
        /// </summary>
        [JsonProperty(PropertyName = "originalTradeNo")]
        public string OriginalTradeNo { get; set; }
        /// <summary>
        /// 摊销方案Id
        /// </summary>
        [JsonProperty(PropertyName = "amorizationId")]
        public long AmorizationId { get; set; }
      
        /// <summary>
        /// 是否首次
        /// </summary>
        [JsonProperty(PropertyName = "firstRechargeFlag")]
        public int FirstRechargeFlag { get; set; }
        /// <summary>
        /// 分销编号ID
        /// </summary>
        [JsonProperty(PropertyName = "distributionId")]
        public long DistributionId { get; set; }
        /// <summary>
        /// Has no default, unlike Entity's "sync", so it stays null unless the payload or caller
        /// sets it.
        /// </summary>
        [JsonProperty(PropertyName = "createUser")]
        public string CreateUser { get; set; }
        /// <summary>
        /// A DateTime, not a string as in Entity, so a missing field leaves DateTime.MinValue; when
        /// written through Json.Serialize it appears as "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        [JsonProperty(PropertyName = "createDate")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Null unless supplied; no default user is assigned.
        /// </summary>
        [JsonProperty(PropertyName = "modifyUser")]
        public string ModifyUser { get; set; }
        /// <summary>
        /// Same DateTime handling as CreateDate: MinValue when absent, "yyyy-MM-dd HH:mm:ss" text
        /// when written by the Json helper.
        /// </summary>
        [JsonProperty(PropertyName = "modifyDate")]
        public DateTime ModifyDate { get; set; }

    }
}
