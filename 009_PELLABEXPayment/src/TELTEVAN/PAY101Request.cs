/*
 * Carries the fields of a PAY101 status query and builds the encrypted parameter that
 * TELTEVANUtils.PostQuery sends. ToTELTEVANParam lays ten fields out in a fixed key=value order,
 * derives the key from the secret key and hands both to CCBDES.ToDESEncrypt. ToString gives the
 * JSON form that PostQuery logs before sending.
 */
using PELLABEX.Payment.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// 交易状态查询请求消息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PAY101Request 
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTID")]
        public String MerchantId { get; set; }

        /// <summary>
        /// 柜台号
        /// </summary>
        [JsonProperty(PropertyName = "POSID")]
        public String PosId { get; set; }

        /// <summary>
        /// API
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO1")]
        public String TermNo1 { get; set; }

        /// <summary>
        /// API
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO2")]
        public String TermNo2 { get; set; }

        /// <summary>
        /// 分行号
        /// </summary>
        [JsonProperty(PropertyName = "BRANCHID")]
        public String BranchId { get; set; }

        /// <summary>
        /// 建行订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public String OrderId { get; set; }

        /// <summary>
        /// 扫码方式
        /// </summary>
        [JsonProperty(PropertyName = "QRCODETYPE")]
        public String QRCodeType { get; set; }

        /// <summary>
        /// 查询时间
        /// </summary>
        [JsonProperty(PropertyName = "QRYTIME")]
        public String QueryTime { get; set; }

        /// <summary>
        /// 明文，不对外开放
        /// </summary>
        [JsonProperty(PropertyName = "MERFLAG")]
        public String MerFlag { get; set; }= "1";//默认为1
        /// <summary>
        /// 明文，不对外开放
        /// </summary>
        [JsonProperty(PropertyName = "TXCODE")]
        public String TXCode { get; set; } = "PAY101";

        /// <summary>
        /// 序列化为CCB参数
        /// </summary>
        /// <returns></returns>
        public string ToTELTEVANParam(string secretKey)
        {
            // QRCODETYPE and QRYTIME take the caller's strings unchanged, with no formatting or
            // check here, so their content must already be in the form the gateway expects. Null
            // values are written as empty values.
            var jsonBody = string.Format("MERFLAG={0}&MERCHANTID={1}&POSID={2}&TERMNO1={3}&TERMNO2={4}&BRANCHID={5}&ORDERID={6}&QRCODETYPE={7}&QRYTIME={8}&TXCODE={9}",
                                          MerFlag,
                                          MerchantId,
                                          PosId,
                                          TermNo1,
                                          TermNo2,
                                          BranchId,
                                          OrderId,
                                          QRCodeType,
                                          QueryTime,
                                          TXCode
                                          );

            // Uses the same key cut as the other requests: characters Length-30 through Length-23
            // of the secret key, for example indices 6 to 13 for a 36-character key. A null key
            // throws NullReferenceException here.
            var keyValue = secretKey.Substring(secretKey.Length - 30).Substring(0, 8);
            return CCBDES.ToDESEncrypt(jsonBody, keyValue);
        }

        /// <summary>
        /// Returns JSON of the JsonProperty members only, used for logging; it is not what is sent
        /// to the gateway.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
