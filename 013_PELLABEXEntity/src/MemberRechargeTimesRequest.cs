using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 充值次卡请求
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberRechargeTimesRequest
    {
        /// <summary>
        /// 充值次卡请求
        /// </summary>
        public MemberRechargeTimesRequest() { }
        /// <summary>
        /// 交易码
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { set; get; }
        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { set; get; }
        /// <summary>
        /// 次卡项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { get; set; }
        /// <summary>
        /// 充值次数
        /// </summary>
        [JsonProperty(PropertyName = "rechargeQuantity")]
        public int RechargeQuantity { set; get; }
        /// <summary>
        /// 有效天数
        /// </summary>
        [JsonProperty(PropertyName = "validiteDays")]
        public int ValiditeDays { set; get; }
        /// <summary>
        /// 项目价格
        /// </summary>
        [JsonProperty(PropertyName = "projectPrice")]
        public int ProjectPrice { set; get; }
        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public int ActualAmount { set; get; }
        /// <summary>
        /// 赠送次数
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity")]
        public int GiftQuantity { set; get; }
        /// <summary>
        /// 赠送次数1-是，0-否
        /// </summary>
        [JsonProperty(PropertyName = "freeFlag")]
        public int FreeFlag { set; get; }
        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { set; get; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { set; get; }
        /// <summary>
        /// 方案Id
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { set; get; }
        /// <summary>
        /// 充值备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { set; get; }
        /// <summary>
        /// 营业员编码
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }
        /// <summary>
        /// 营业员姓名
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }
        /// <summary>
        /// 渠道编号
        /// </summary>
        [JsonProperty(PropertyName = "channelNo")]
        public string ChannelNo { get; set; }
    }
}
