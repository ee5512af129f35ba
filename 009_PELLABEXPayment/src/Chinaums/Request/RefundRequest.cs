/*
 * Describes the JSON body of a refund: it names the original order, a whole-number amount and a
 * refund request id, keyed by the camelCase names in the attributes.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Request
{
    /// <summary>
    /// TransactionAmount is a non-nullable int, so it is always written; leaving it unset sends 0
    /// rather than omitting the key.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class RefundRequest
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty(PropertyName = "merchantCode")]
        public string MerchantCode { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty(PropertyName = "terminalCode")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 原始订单号
        /// </summary>
        [JsonProperty(PropertyName = "originalOrderId")]
        public string OriginalOrderId { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        [JsonProperty(PropertyName = "transactionAmount")]
        public int TransactionAmount { get; set; }

        /// <summary>
        /// 退款请求号
        /// </summary>
        [JsonProperty(PropertyName = "refundRequestId")]
        public string RefundRequestId { get; set; }

    }
}
