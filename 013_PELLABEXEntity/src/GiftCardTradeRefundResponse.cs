/*
 * Carries the result of a gift-card refund as read from opt-in JSON, so only JsonProperty members
 * are mapped. Its shape matches GiftCardPayResponse, with RefundVoucherNo added and the member
 * mobile and name left out. Its amounts are also int cents.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡退款响应实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GiftCardTradeRefundResponse
    {
        #region 响应码
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        #endregion

        #region 消息
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        #endregion

        #region 退款流水号
        /// <summary>
        /// RefundVoucherNo identifies the refund itself. VoucherNo below holds the card transaction
        /// number, and the two are kept as separate fields.
        /// </summary>
        [JsonProperty(PropertyName = "refundVoucherNo")]
        public string RefundVoucherNo { get; set; }
        #endregion

        #region 礼品卡的交易流水号 32
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
        #endregion

        #region POS机的交易号
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        #endregion

        #region 会员ID
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        #endregion

        #region 礼品卡卡号 32
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        #endregion

        #region 礼品卡卡面号 32
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }
        #endregion

        #region 支付前的礼品卡金额,单位分
        /// <summary>
        /// The before, total and after amounts are whole cents, so 12.34 arrives as 1234.
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public int PreAmount { get; set; }
        #endregion

        #region 消费金额,单位分
        [JsonProperty(PropertyName = "totalAmount")]
        public int TotalAmount { get; set; }
        #endregion

        #region 支付后的礼品卡金额,单位分
        [JsonProperty(PropertyName = "aftAmount")]
        public int AftAmount { get; set; }
        #endregion

        #region 消费时间 格式yyyy-MM-dd HH:mm:ss
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }
        #endregion
    }
}
