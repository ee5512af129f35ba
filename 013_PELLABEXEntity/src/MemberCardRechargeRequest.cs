using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// VIP卡购卡/充值 交易请求参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCardRechargeRequest
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberCardRechargeRequest()
        {

        }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        public int RechargeAmount { get; set; }

        /// <summary>
        /// 充值支付金额(去除优惠券金额)
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public int ActualAmount { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public int GiftAmount { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        [JsonProperty(PropertyName = "giftPoint")]
        public int GiftPoint { get; set; }

        /// <summary>
        /// 是否赠送 0:不赠送 1:赠送
        /// </summary>
        [JsonProperty(PropertyName = "freeFlag")]
        public int FreeFlag { get; set; }

        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { get; set; }

        /// <summary>
        /// 卡充值方案ID
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 业务员编号
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }

        /// <summary>
        /// 业务员名称
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }

        /// <summary>
        /// 渠道通道编号
        /// </summary>
        [JsonProperty(PropertyName = "channelNo")]
        public string ChannelNo { get; set; }
    }
}
