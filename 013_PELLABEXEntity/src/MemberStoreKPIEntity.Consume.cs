/*
 * Holds the data shapes for stored-value card sales and member consumption reports: per-store and
 * per-member balance summaries, per-store and per-card consumption summaries, per-transaction
 * consumption detail rows, and the filter parameter classes, derived from BaseParamter, that go
 * with each report. The result classes are marked MemberSerialization.OptIn, so Newtonsoft.Json
 * reads and writes only members that carry a JsonProperty attribute, under the key that attribute
 * names. Most amount fields are typed object, so whatever JSON token arrives is kept as is.
 * Derived figures such as DiffAmount4SsAndXf and DiffAmount4CzAndXf are stored as received;
 * nothing in these classes computes or checks them against the other amounts.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    #region 会员储值卡销售统计

    /// <summary>
    /// 会员储值卡销售统计门店汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberAmountStoreSum
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
        /// <summary>
        /// 充值账户消耗
        /// </summary>
        [JsonProperty(PropertyName = "rechargeSsAmount")]
        public object RechargeSsAmount { get; set; }
        /// <summary>
        /// 赠送账户消耗
        /// </summary>
        [JsonProperty(PropertyName = "rechargeZsAmount")]
        public object RechargeZsAmount { get; set; }
        /// <summary>
        /// 兑换消耗
        /// </summary>
        [JsonProperty(PropertyName = "exchangeAmount")]
        public object ExchangeAmount { get; set; }
        /// <summary>
        /// 充值总消耗
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        public object RechargeAmount { get; set; }
        /// <summary>
        /// 储值账户消费金额
        /// </summary>  
        [JsonProperty(PropertyName = "consumeSsAmount")]
        public object ConsumeSsAmount { get; set; }
        /// <summary>
        /// 赠送账户消费金额
        /// </summary> 
        [JsonProperty(PropertyName = "consumeZsAmount")]
        public object ConsumeZsAmount { get; set; }
        /// <summary>
        /// 消费总金额
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public object ConsumeAmount { get; set; }
        /// <summary>
        /// 储值账户消耗  -  储值账户消费
        /// </summary>
        [JsonProperty(PropertyName = "diffAmount4SsAndXf")]
        public object DiffAmount4SsAndXf { get; set; }
        /// <summary>
        /// 充值账户消耗+赠送账户消耗-储值账户消费-赠送账户消费
        /// </summary>
        [JsonProperty(PropertyName = "diffAmount4CzAndXf")]
        public object DiffAmount4CzAndXf { get; set; }
    }

    /// <summary>
    /// 会员储值卡销售统计会员汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberPeopleAmountSum
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 会员等级名称
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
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
        /// 初始余额
        /// </summary>
        [JsonProperty(PropertyName = "initAmount")]
        public object InitAmount { get; set; }
        /// <summary>
        /// 储值余额
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        public object RechargeAmount { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        [JsonProperty(PropertyName = "rechargeGiftAmount")]
        public object RechargeGiftAmount { get; set; }
        /// <summary>
        /// 积分兑换余额
        /// </summary>
        [JsonProperty(PropertyName = "jfdhAmount")]
        public object JfdhAmount { get; set; }
        /// <summary>
        /// 储值总余额
        /// </summary>
        [JsonProperty(PropertyName = "totalRechargeAmount")]
        public object TotalRechargeAmount { get; set; }
        /// <summary>
        /// 消耗金额
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public object ConsumeAmount { get; set; }
        /// <summary>
        /// 余额总额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public object TotalAmount { get; set; }
        /// <summary>
        /// 全局储值余额
        /// </summary>
        [JsonProperty(PropertyName = "globalAmount")]
        public object GlobalAmount { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public object GiftAmount { get; set; }
    }
    #endregion

    #region 会员消费统计

    #region 门店汇总
    /// <summary>
    /// 会员消费统计-门店汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberStoreConsumeSummmaryList:BaseEntity
    {
        /// <summary>
        /// 消费金额
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public string ConsumeAmount { get; set; }

        /// <summary>
        /// 退货金额
        /// </summary>
        [JsonProperty(PropertyName = "returnAmount")]
        public string ReturnAmount { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店区域Id
        /// </summary>
        [JsonProperty(PropertyName = "storeAreaId")]
        public string StoreAreaId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店区域名称
        /// </summary>
        [JsonProperty(PropertyName = "storeAreaName")]
        public string StoreAreaName { get; set; }
    }

    /// <summary>
    /// 会员消费统计-门店汇总请求参数
    /// </summary>
    public class MemberStoreConsumeSummmaryParam : BaseParamter
    {
        /// <summary>
        /// 门店ids
        /// </summary>
        public string StoreIds { get; set; }
    }
    #endregion

    #region 会员卡类型汇总
    /// <summary>
    /// 会员卡类型汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCardConsumeSummmaryList : BaseEntity
    {
        /// <summary>
        /// Card id, bound to the "cardId" key. The CardNo property below is keyed "CardNo" with a
        /// capital C. When reading, Newtonsoft.Json tries an exact name match and then a
        /// case-insensitive one, so a "cardNo" key still fills CardNo. When writing, the key comes
        /// out exactly as "CardNo". Changing either spelling changes the JSON that consumers of
        /// this class see.
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }

        /// <summary>
        /// 会员卡No
        /// </summary>
        [JsonProperty(PropertyName = "CardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// Id of the card type this summary row belongs to. MemberCardConsumeSummmaryParam has a
        /// CardTypeId property holding the same kind of value; both are strings, so the id is
        /// passed through without any numeric parsing or range check.
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeId")]
        public string CardTypeId { get; set; }

        /// <summary>
        /// Display name of the card type, kept alongside CardTypeId so a report can show it without
        /// a second lookup. It may be null if the payload leaves out "cardTypeName", because OptIn
        /// binding leaves unmatched properties at their default.
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }

        /// <summary>
        ///消费金额
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public string ConsumeAmount { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 会员等级id
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelId")]
        public string MemberLevelId { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName { get; set; }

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
        /// 退货金额
        /// </summary>
        [JsonProperty(PropertyName = "returnAmount")]
        public string ReturnAmount { get; set; }

        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

    }
    /// <summary>
    /// 会员消费统计-会员卡类型汇总请求参数
    /// </summary>
    public class MemberCardConsumeSummmaryParam : BaseParamter
    {
        /// <summary>
        /// 会员等级id
        /// </summary>
        public string MemberLevelId { get; set; }
        /// <summary>
        /// 会员卡类型
        /// </summary>
        public string CardTypeId { get; set; }
        /// <summary>
        /// 会员(工号/姓名/手机号)
        /// </summary>
        public string MemberKeyword { get; set; }
    }
    #endregion

    #region 明细
    /// <summary>
    /// 会员卡消费明细请求参数
    /// </summary>
    public class MemberCardConsumDetailParam : BaseParamter
    {
        /// <summary>
        /// 工号/营业员名称
        /// </summary>
        public string WorkerNo { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        public string TicketNo { get; set; }
        /// <summary>
        /// 会员(工号/姓名/手机号)
        /// </summary>
        public string MemberKeyword { get; set; }
        /// <summary>
        /// 门店ids
        /// </summary>
        public string StoreIds { get; set; }
    }
    /// <summary>
    /// 会员卡消费明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCardConsumDetailList: BaseEntity
    {
        /// <summary>
        /// 后结额度
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public object AftAmount { get; set; }

        /// <summary>
        /// Mapped from "afterPaidAmount". Like AftAmount above, it is typed object, so
        /// Newtonsoft.Json stores a JSON number as a boxed long or double and a quoted value as a
        /// string. Code that adds or compares amounts must convert first, for example with
        /// Convert.ToDecimal, and must handle null when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "afterPaidAmount")]
        public object AfterPaidAmount { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// Card id of the card used in this transaction, read from "cardId". It is a plain string,
        /// separate from CardNo and CardFaceNo, which are mapped from their own keys.
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }

        /// <summary>
        /// 会员卡No
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// Amount consumed in this transaction. It is typed object rather than decimal, so a
        /// payload value such as 12.5 arrives as a boxed double and "12.5" arrives as a string. A
        /// caller summing rows has to normalize both forms before arithmetic. An absent key leaves
        /// the property null, not zero.
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public object ConsumeAmount { get; set; }

        /// <summary>
        /// Coupon detail, kept as the raw string from "couponDetail". Nothing here parses it into a
        /// structure, so any structured content inside it stays unparsed until a consumer splits
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "couponDetail")]
        public string CouponDetail { get; set; }

        /// <summary>
        /// Free-text description from the "description" key, carried unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gift amount for the transaction, typed object. PreGiftAmount and AfterGiftAmount in the
        /// same class are typed string, so a number token for those is turned into its text form on
        /// read. Comparing before, gift and after values therefore needs each of the three
        /// converted to a numeric type first.
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public object GiftAmount { get; set; }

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
        /// 操作时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

        /// <summary>
        /// 外部交易编码
        /// </summary>
        [JsonProperty(PropertyName = "outTradeNo")]
        public string OutTradeNo { get; set; }

        /// <summary>
        /// Paid amount, typed object like ConsumeAmount and GiftAmount. Because the rest of this
        /// class mixes object and string for amounts, every numeric field needs an explicit
        /// conversion before totals are built. A missing key leaves null.
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        public object PaidAmount { get; set; }

        /// <summary>
        /// 消费前余额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public object PreAmount { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 后结额度积分
        /// </summary>
        [JsonProperty(PropertyName = "aftGroupPoint")]
        public string AftGroupPoint { get; set; }

        /// <summary>
        /// 营业员
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 交易后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        public string AftPoint { get; set; }

        /// <summary>
        /// 交易后赠送余额
        /// </summary>
        [JsonProperty(PropertyName = "afterGiftAmount")]
        public string AfterGiftAmount { get; set; }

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
        /// 会员id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 产生下月的结转额度
        /// </summary>
        [JsonProperty(PropertyName = "nextMonthAmount")]
        public string NextMonthAmount { get; set; }

        /// <summary>
        /// POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 交易前赠送余额
        /// </summary>
        [JsonProperty(PropertyName = "preGiftAmount")]
        public string PreGiftAmount { get; set; }

        /// <summary>
        /// 消费前组积分
        /// </summary>
        [JsonProperty(PropertyName = "preGroupPoint")]
        public string PreGroupPoint { get; set; }

        /// <summary>
        /// 本次使用结转的额度	
        /// </summary>
        [JsonProperty(PropertyName = "prePaidAmount")]
        public string PrePaidAmount { get; set; }

        /// <summary>
        /// 交易前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public string PrePoint { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public string Rate { get; set; }

        /// <summary>
        /// 实际扣减金额
        /// </summary>
        [JsonProperty(PropertyName = "realAmount")]
        public string RealAmount { get; set; }

        /// <summary>
        /// Return amount for this detail row, typed string here and also in both summary classes
        /// above. A numeric JSON token is converted to its text form when read, so sorting or
        /// summing these values as strings would compare characters, not magnitudes.
        /// </summary>
        [JsonProperty(PropertyName = "returnAmount")]
        public string ReturnAmount { get; set; }

        /// <summary>
        /// 返点积分
        /// </summary>
        [JsonProperty(PropertyName = "returnPoint")]
        public string ReturnPoint { get; set; }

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
        /// 补贴金额
        /// </summary>
        [JsonProperty(PropertyName = "subsidyAmount")]
        public string SubsidyAmount { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
    }
    #endregion

    #endregion
}
