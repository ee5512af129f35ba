/*
 * Holds the three JSON shapes of the small stored-value recharge exchange: a request for one card,
 * a response with a status and message, and the list of recharge scheme entries inside that
 * response. All three are opt-in, so only JsonProperty members are read or written. The request
 * points back to an entry through SchemeId and SchemeDetailId, the same JSON names that
 * MemberSmallRecharge carries. Entry amounts are decimals while request amounts are ints, so a
 * value taken from an entry must be converted to an int before it is sent.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 小额储值请求对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallRechargeRequest
    {
        #region 交易编号
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        #endregion

        #region 卡号
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        #endregion

        #region 充值金额，单位：分
        /// <summary>
        /// RechargeAmount, ActualAmount and GiftAmount are whole cents. Recharging 100.00 with a
        /// 10.00 gift therefore sends 10000 and 1000.
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        public int RechargeAmount { get; set; }
        #endregion

        #region 实收总金额，单位：分
        [JsonProperty(PropertyName = "actualAmount")]
        public int ActualAmount { get; set; }
        #endregion

        #region 赠送金额/优惠金额，单位：分
        [JsonProperty(PropertyName = "giftAmount")]
        public int GiftAmount { get; set; }
        #endregion

        #region 赠送积分
        [JsonProperty(PropertyName = "giftPoint")]
        public int GiftPoint { get; set; }
        #endregion

        #region 支付方式编码(现只有现金/微信/支付宝)
        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }
        #endregion

        #region 支付方式名称(现只有现金/微信/支付宝)
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { get; set; }
        #endregion

        #region 储值活动标识
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }
        #endregion

        #region 储值活动明细ID
        [JsonProperty(PropertyName = "schemeDetailId")]
        public string SchemeDetailId { get; set; }
        #endregion

        #region 备注
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        #endregion

        #region 线上线下标志：1线上 0线下
        [JsonProperty(PropertyName = "onlineFlag")]
        public int OnlineFlag { get; set; }
        #endregion

        #region 业务员编号
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }
        #endregion

        #region 业务员姓名
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }
        #endregion

        #region 渠道类型
        [JsonProperty(PropertyName = "channelNo")]
        public string ChannelNo { get; set; }
        #endregion
    }

    /// <summary>
    /// 小额储值响应对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallRechargeResponse
    {
        #region 响应码
        /// <summary>
        /// Status is a string here, unlike the int Status of the gift-card responses, so any check
        /// against it compares text rather than a number.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
        #endregion

        #region 响应码相关描述
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        #endregion

        #region 小额储值数组
        /// <summary>
        /// When the JSON has no marketingList field, Newtonsoft leaves MarketingList null. Callers
        /// should therefore expect null as well as an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "marketingList")]
        public List<MemberSmallRecharge> MarketingList { get; set; }
        #endregion
    }

    /// <summary>
    /// 小额储值数组对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallRecharge
    {
        #region 应收金额
        /// <summary>
        /// Entry amounts are decimals with no unit stated here, unlike the request's int cents.
        /// StartAmount, RechargeAmount and GiftAmount are taken as given; nothing here relates them
        /// to ReceivableAmount.
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        #endregion

        #region 储值方案Id
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }
        #endregion

        #region 储值方案编号
        [JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }
        #endregion

        #region 储值方案明细id
        [JsonProperty(PropertyName = "schemeDetailId")]
        public string SchemeDetailId { get; set; }
        #endregion

        #region 储值方案开始金额
        [JsonProperty(PropertyName = "startAmount")]
        public decimal StartAmount { get; set; }
        #endregion

        #region 储值方案充值金额
        [JsonProperty(PropertyName = "rechargeAmount")]
        public decimal RechargeAmount { get; set; }
        #endregion

        #region 储值方案赠送金额
        [JsonProperty(PropertyName = "giftAmount")]
        public decimal GiftAmount { get; set; }
        #endregion
    }
}
