/*
 * Receives the JSON reply to a transaction query, describing the original transaction and any
 * refund against it. All values are strings, so amounts such as originalTransactionAmount,
 * refundAmonunt and actualTransactionAmount come back unparsed, and any key missing from the reply
 * leaves its property null. queryResCode and queryResDesc carry the query's own result alongside
 * errCode and errInfo.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Chinaums.Response
{
    /// <summary>
    /// The JsonProperty keys, not the C# names, decide which JSON values land where, so keys such
    /// as origialRetrievalRefNum and refundAmonunt have to keep their exact spelling for those
    /// properties to be filled. The class repeats several keys from PayResponse (thirdPartyName,
    /// the discount fields, actualTransactionAmount) but is a separate type, so a change made to
    /// one is not seen in the other.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class QueryResponse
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
        /// 原交易时间
        /// </summary>
        [JsonProperty(PropertyName = "originalTransactionTime")]
        public string OriginalTransactionTime { get; set; }

        /// <summary>
        /// 查询结果码
        /// </summary>
        [JsonProperty(PropertyName = "queryResCode")]
        public string QueryResCode { get; set; }

        /// <summary>
        /// 查询结果描述
        /// </summary>
        [JsonProperty(PropertyName = "queryResDesc")]
        public string QueryResDesc { get; set; }

        /// <summary>
        /// 原计费编码
        /// </summary>
        [JsonProperty(PropertyName = "originalPayCode")]
        public string OriginalPayCode { get; set; }

        /// <summary>
        /// 原批次号
        /// </summary>
        [JsonProperty(PropertyName = "originalBatchNo")]
        public string OriginalBatchNo { get; set; }

        /// <summary>
        /// 原系统跟踪号
        /// </summary>
        [JsonProperty(PropertyName = "originalSystemTraceNum")]
        public string OriginalSystemTraceNum { get; set; }


        /// <summary>
        /// 原检索参考号
        /// </summary>
        [JsonProperty(PropertyName = "origialRetrievalRefNum")]
        public string OrigialRetrievalRefNum { get; set; }

        /// <summary>
        /// 原交易金额
        /// </summary>
        [JsonProperty(PropertyName = "originalTransactionAmount")]
        public string OriginalTransactionAmount { get; set; }


        /// <summary>
        /// 原向银联请求唯一标识
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty(PropertyName = "refundAmonunt")]
        public string RefundAmonunt { get; set; }

        /// <summary>
        /// 实际交易金额
        /// </summary>
        [JsonProperty(PropertyName = "actualTransactionAmount")]
        public string ActualTransactionAmount { get; set; }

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
    }

}
