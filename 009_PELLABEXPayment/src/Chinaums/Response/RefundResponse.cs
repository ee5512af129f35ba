/*
 * Receives the JSON reply to a refund: error code and text plus timing and reference details, all
 * as strings, with no amount field.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Response
{
    /// <summary>
    /// A key missing from the reply leaves its property null; because every property is a string,
    /// values arrive as text and any date or time parsing is left to the caller.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class RefundResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        [JsonProperty(PropertyName = "errInfo")]
        public string ErrInfo { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        [JsonProperty(PropertyName = "transactionTime")]
        public string TransactionTime { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        [JsonProperty(PropertyName = "transactionDate")]
        public string TransactionDate { get; set; }

        /// <summary>
        /// 清算日期
        /// </summary>
        [JsonProperty(PropertyName = "settlementDate")]
        public string SettlementDate { get; set; }

        /// <summary>
        /// 检索参考号
        /// </summary>
        [JsonProperty(PropertyName = "retrievalRefNum")]
        public string RetrievalRefNum { get; set; }

        /// <summary>
        /// 渠道支付方
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyName")]
        public string ThirdPartyName { get; set; }

    }
}
