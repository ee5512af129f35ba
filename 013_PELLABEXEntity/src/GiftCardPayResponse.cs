/*
 * Carries the result of a gift-card charge as read from JSON: a status code and message, the
 * voucher and POS trade numbers, the member and card identities, and the card balance before and
 * after the charge. Serialization is opt-in, so only properties tagged with JsonProperty are read
 * or written, and a new property added without the attribute is silently left out.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡消费响应实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GiftCardPayResponse
    {
        #region 响应码
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        #endregion

        #region 消息
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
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

        #region 会员手机号
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        #endregion

        #region 礼品卡卡号 32
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        #endregion

        #region 礼品卡卡面号 32
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }
        #endregion

        #region 会员昵称
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        #endregion

        #region 支付前的礼品卡金额,单位分
        /// <summary>
        /// PreAmount, TotalAmount and AftAmount are whole cents held in an int, so a balance of
        /// 50.00 arrives as 5000. Dividing one by 100 without a decimal cast is integer division
        /// and drops the fraction, so 1234 would become 12.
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
        /// <summary>
        /// ConsumeDate stays a string in the stated form; nothing here parses it into a date.
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }
        #endregion
    }
}
