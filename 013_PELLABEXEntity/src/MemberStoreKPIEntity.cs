using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    #region 会员储值卡销售统计
    /// <summary>
    ///会员-储值卡销售统计-会员储值卡销售统计
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCardRechargeDetailsInfo : BaseEntity
    {
        /// <summary>
        /// Under MemberSerialization.OptIn only members marked JsonProperty are read or written, so
        /// this member would be left out even without JsonIgnore. StatusCn below has no
        /// JsonProperty, so it is also never filled from JSON or written back. Both have to be set
        /// in code after deserialization. The amount fields in this class are typed object, so they
        /// hold whatever JSON token came in (number, string or null). Callers must convert them
        /// before doing arithmetic or formatting; a plain cast can fail when the service sends a
        /// string where a number was expected.
        /// </summary>
        [JsonIgnore]
        public object RePrint { get; set; }
        /// <summary>
        /// 实际支付金额
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public object ActualAmount { get; set; }

        /// <summary>
        /// 实际支付余额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public object AftAmount { get; set; }

        /// <summary>
        /// 充值后组积分
        /// </summary>
        [JsonProperty(PropertyName = "aftGroupPoint")]
        public string AftGroupPoint { get; set; }

        /// <summary>
        /// 充值后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        public string AftPoint { get; set; }

        /// <summary>
        /// 是否有赠券摊销
        /// </summary>
        [JsonProperty(PropertyName = "amorizationId")]
        public string AmorizationId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { get; set; }

        /// <summary>
        /// 批次流水号
        /// </summary>
        [JsonProperty(PropertyName = "batchSerialNum")]
        public object BatchSerialNum { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 会员卡id
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }
        /// <summary>
        /// 会员卡No
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        public object ChargeAmount { get; set; }
        /// <summary>
        /// 赠送券详情
        /// </summary>
        [JsonProperty(PropertyName = "couponDetail")]
        public string CouponDetail { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        /// <summary>
        /// 分配流水Id
        /// </summary>
        [JsonProperty(PropertyName = "distributionId")]
        public string DistributionId { get; set; }
        /// <summary>
        /// 是否是首次充值(0:否，1：是)
        /// </summary>
        [JsonProperty(PropertyName = "firstRechargeFlag")]
        public string FirstRechargeFlag { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public object GiftAmount { get; set; }
        /// <summary>
        /// 赠送余额是否退回了(0:否，1：是)
        /// </summary>
        [JsonProperty(PropertyName = "giftAmountReturnFlag")]
        public string GiftAmountReturnFlag { get; set; }
        /// <summary>
        /// 赠送礼品详情
        /// </summary>
        [JsonProperty(PropertyName = "giftDetail")]
        public string GiftDetail { get; set; }
        /// <summary>
        /// 赠送积分数
        /// </summary>
        [JsonProperty(PropertyName = "giftPoint")]
        public string GiftPoint { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// 充值总金额
        /// </summary>
        [JsonProperty(PropertyName = "totalChargeAmount")]
        public object TotalChargeAmount { get; set; }

        /// <summary>
        /// 出票编码
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 组Id
        /// </summary>
        [JsonProperty(PropertyName = "groupId")]
        public string GroupId { get; set; }

        /// <summary>
        /// 组编号
        /// </summary>
        [JsonProperty(PropertyName = "groupNo")]
        public string GroupNo { get; set; }

        /// <summary>
        /// 是否有摊销
        /// </summary>
        [JsonProperty(PropertyName = "isAmortization")]
        public string IsAmortization { get; set; }

        /// <summary>
        /// 会员id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [JsonProperty(PropertyName = "modifyDate")]
        public string MdifyDate { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

        /// <summary>
        /// 原订单编号
        /// </summary>
        [JsonProperty(PropertyName = "originalTradeNo")]
        public string OriginalTradeNo { get; set; }

        /// <summary>
        /// 外部交易流水
        /// </summary>
        [JsonProperty(PropertyName = "outTradeNo")]
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 状态汉字
        /// </summary>
        public string StatusCn { get; set; }

        /// <summary>
        /// 充值方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { get; set; }
        /// <summary>
        /// 充值方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }
        /// <summary>
        /// POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 充值前余额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public object PreAmount { get; set; }

        /// <summary>
        /// 充值前组积分
        /// </summary>
        [JsonProperty(PropertyName = "preGroupPoint")]
        public string PreGroupPoint { get; set; }

        /// <summary>
        /// 充值前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public string PrePoint { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public string Rate { get; set; }

        /// <summary>
        /// 实际需要支付金额
        /// </summary>
        [JsonProperty(PropertyName = "realAmount")]
        public object RealAmount { get; set; }

        /// <summary>
        /// 充值单号
        /// </summary>
        [JsonProperty(PropertyName = "rechargeNo")]
        public string RechargeNo { get; set; }

        /// <summary>
        /// 充值类型
        /// </summary>
        [JsonProperty(PropertyName = "rechargeType")]
        public string RechargeType { get; set; }

        /// <summary>
        /// 营业员
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }
        /// <summary>
        /// 营业员名称
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }

        /// <summary>
        /// 当前享受的方案单明细id
        /// </summary>
        [JsonProperty(PropertyName = "schemeDetailId")]
        public string SchemeDetailId { get; set; }

        /// <summary>
        /// 当前享用方案Id
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }

        /// <summary>
        /// 当前享用方案名称
        /// </summary>
        [JsonProperty(PropertyName = "schemeName")]
        public string SchemeName { get; set; }

        /// <summary>
        /// 当前享用方案编号
        /// </summary>
        [JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        public string ShopId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }


        /// <summary>
        /// pos,weChart,etc
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; }

        /// <summary>
        /// 订单状态1完成，2取消
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Tenant the recharge record belongs to, bound to the "tenantId" key. Every serialized
        /// member in this class is bound by its JsonProperty name, not by the C# name. That is why
        /// MdifyDate still maps to "modifyDate". Renaming a property is safe for JSON, but changing
        /// a PropertyName string breaks the wire format. Values such as FirstRechargeFlag,
        /// GiftAmountReturnFlag and Status stay as strings, so "0"/"1" and "1"/"2" must be compared
        /// as text, not as numbers.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

    }

    /// <summary>
    ///会员-储值卡销售统计-按门店汇总请求参数
    /// </summary>
    public class MemberCardRechargeStoresSummaryParam : BaseParamter
    {
        /// <summary>
        /// 门店ids
        /// </summary>
        public string StoreIds { get; set; }
        /// <summary>
        /// 是否是首次充值(0:否，1：是)
        /// </summary>
        public string FirstRechargeFlag { get; set; }
    }

    /// <summary>
    ///会员-储值卡销售统计-按销售员汇总请求参数
    /// </summary>
    public class MemberCardRechargeWorkerSummaryParam : BaseParamter
    {
        /// <summary>
        /// 门店ids
        /// </summary>
        public string StoreIds { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string WorkerNo { get; set; }

        /// <summary>
        /// 是否是首次充值(0:否，1：是)
        /// </summary>
        public string FirstRechargeFlag { get; set; }
    }

    /// <summary>
    ///会员-储值卡销售统计-按会员汇总请求参数
    /// </summary>
    public class MemberCardRechargeSummaryParam : BaseParamter
    {
        /// <summary>
        /// 会员(工号/姓名/手机号)
        /// </summary>
        public string MemberKeyword { get; set; }

        /// <summary>
        /// 会员等级id
        /// </summary>
        public string MemberLevelId { get; set; }

        /// <summary>
        /// 会员卡类型
        /// </summary>
        public string CardTypeId { get; set; }

        /// <summary>
        /// 是否是首次充值(0:否，1：是)
        /// </summary>
        public string FirstRechargeFlag { get; set; }

    }

    /// <summary>
    ///会员-储值卡销售统计-明细请求参数
    /// </summary>
    public class MemberCardRechargeDetailsParam : BaseParamter
    {
        /// <summary>
        /// 门店ids
        /// </summary>
        public string StoreIds { get; set; }
        /// <summary>
        /// 会员(工号/姓名/手机号)
        /// </summary>
        public string MemberKeyword { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        public string TicketNo { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string WorkerNo { get; set; }
        /// <summary>
        /// 营业员编号（优先）
        /// </summary>
        public string SalesCode { get; set; }
        /// <summary>
        /// 是否是首次充值(0:否，1：是)
        /// </summary>
        public string FirstRechargeFlag { get; set; }
    }
    #endregion
}
