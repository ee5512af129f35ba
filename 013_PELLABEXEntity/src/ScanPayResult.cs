using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 扫码支付结果
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ScanPayResult
    {
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 支付单号
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        public string PayNo { get; set; }

        /// <summary>
        /// 支付凭证号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public string PayType { get; set; }

        /// <summary>
        /// 支付通道编号
        /// </summary>
        [JsonProperty(PropertyName = "channelNo")]
        public string ChannelNo { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// 支付状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc")]
        public string StatusDesc { get; set; }

        /// <summary>
        /// 积分支付结果（支付记录、积分支付应答）
        /// </summary>
        public Tuple<OnLinePayLog, MemberPointPayResponse> PointPayResponse { get; set; }
    }
}
