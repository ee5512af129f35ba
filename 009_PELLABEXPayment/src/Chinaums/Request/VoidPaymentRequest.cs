/*
 * Describes the smallest request body here: merchant, terminal and the original order id, with no
 * amount.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Request
{
    /// <summary>
    /// Only the three JsonProperty members are serialized, because OptIn ignores any member without
    /// the attribute.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class VoidPaymentRequest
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
    }
}
