/*
 * Describes the JSON body of a query for an earlier transaction, which carries both an original
 * order id and a merchant order id.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Request
{
    /// <summary>
    /// Under default serializer settings, an id left unset is still written, as JSON null, rather
    /// than dropped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class QueryRequest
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
        /// 原银联交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "originalOrderId")]
        public string OriginalOrderId { get; set; }

        /// <summary>
        /// 商户交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "merchantOrderId")]
        public string MerchantOrderId { get; set; }
    }
}
