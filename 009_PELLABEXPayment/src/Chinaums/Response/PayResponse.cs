/*
 * Receives the JSON reply to a payment: Newtonsoft.Json fills each property from the key named in
 * its JsonProperty attribute, and a key absent from the reply leaves that property null. Every
 * field, the amounts included, is a string, so a caller wanting numbers must parse
 * ActualTransactionAmount and Amount itself.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Response
{
    /// <summary>
    /// Deserialization matches on the attribute keys, so those strings must stay exactly as
    /// written, including thirdPartyDiscountInstrution; renaming the C# property is harmless, but
    /// changing a key would leave its field empty. The error fields and the result fields share
    /// this one type, so a single instance may carry either kind of reply.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class PayResponse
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
        /// 实际交易金额
        /// </summary>
        [JsonProperty(PropertyName = "actualTransactionAmount")]
        public string ActualTransactionAmount { get; set; }

        /// <summary>
        /// 计费金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }


        /// <summary>
        /// 向银联请求唯一标识
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 联盟营销优惠信息
        /// </summary>
        [JsonProperty(PropertyName = "marketingAllianceDiscountInstruction")]
        public string MarketingAllianceDiscountInstruction { get; set; }


        /// <summary>
        /// 第三方优惠信息
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyDiscountInstrution")]
        public string ThirdPartyDiscountInstrution { get; set; }

        /// <summary>
        /// 渠道支付方
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyName")]
        public string ThirdPartyName { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        public string UserId { get; set; }
    }

}
