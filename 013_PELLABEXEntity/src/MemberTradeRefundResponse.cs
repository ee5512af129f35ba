using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员储值退款返回参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberTradeRefundResponse
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberTradeRefundResponse()
        {
        }

        /// <summary>
        /// 操作结果状态 0:失败 1:成功
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 出错信息(文本描述)
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }

        /// <summary>
        /// 退款凭证编号
        /// </summary>
        [JsonProperty(PropertyName = "refundVoucherNo")]
        public string RefundVoucherNo { get; set; }

        /// <summary>
        /// 凭证编号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 会员手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 消费前余额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public int PreAmount { get; set; }

        /// <summary>
        /// 总可用积分，为null表示当前卡不限制可使用的积分
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public int TotalAmount { get; set; }

        /// <summary>
        /// 消费后余额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public int AftAmount { get; set; }

        /// <summary>
        /// 消费前积分
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public int PrePoint { get; set; }

        /// <summary>
        /// 消费积分值
        /// </summary>
        [JsonProperty(PropertyName = "pointValue")]
        public int PointValue { get; set; }

        /// <summary>
        /// 消费后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        public int AftPoint { get; set; }

        /// <summary>
        /// 消费时间
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }
    }
}
