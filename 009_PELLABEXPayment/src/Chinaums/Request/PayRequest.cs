/*
 * Describes the JSON body of a payment request: Newtonsoft.Json writes each property under the
 * camelCase key set in its JsonProperty attribute, so that key, not the C# name, is what goes on
 * the wire. TransactionAmount is an int, so it holds only whole numbers, and an unset one is sent
 * as 0.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Payment.Chinaums.Request
{
    /// <summary>
    /// OptIn makes the serializer skip any member lacking JsonProperty, so a new field must carry
    /// that attribute to appear in the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class PayRequest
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
        /// 交易金额
        /// </summary>
        [JsonProperty(PropertyName = "transactionAmount")]
        public int TransactionAmount { get; set; }

        /// <summary>
        /// 交易币种
        /// </summary>
        [JsonProperty(PropertyName = "transactionCurrencyCode")]
        public string TransactionCurrencyCode { get; set; }

        /// <summary>
        /// 商户交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "merchantOrderId")]
        public string MerchantOrderId { get; set; }

        /// <summary>
        /// 商户备注
        /// </summary>
        [JsonProperty(PropertyName = "merchantRemark")]
        public string MerchantRemark { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payMode")]
        public string PayMode { get; set; }

        /// <summary>
        /// 付款授权码
        /// </summary>
        [JsonProperty(PropertyName = "payCode")]
        public string PayCode { get; set; }

    }
}
