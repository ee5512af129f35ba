/*
 * Carries the fields of a PAY100 payment request and turns them into the encrypted parameter that
 * TELTEVANUtils.PostPay posts as teltevanParam. ToTELTEVANParam joins ten fields into a
 * fixed-order key=value string, cuts an 8-character key out of the secret key and passes both to
 * CCBDES.ToDESEncrypt. ToString supplies the JSON that PostPay writes to the log. MerFlag and
 * TXCode start as "1" and "PAY100" unless a caller overwrites them.
 */
using PELLABEX.Payment.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// With MemberSerialization.OptIn, Json.NET serializes only the members marked JsonProperty,
    /// under the upper-case names given there.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PAY100Request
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
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public String OrderId { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
        [JsonProperty(PropertyName = "QRCODE")]
        public String QRCode { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public Decimal Amount { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        [JsonProperty(PropertyName = "PROINFO")]
        public String ProInfo { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>
        [JsonProperty(PropertyName = "REMARK1")]
        public String Remark1 { get; set; }
        /// <summary>
        /// 备注2
        /// </summary>
        [JsonProperty(PropertyName = "REMARK2")]
        public String Remark2 { get; set; }

        /// <summary>
        /// 明文，不对外开放
        /// </summary>
        [JsonProperty(PropertyName = "MERFLAG")]
        public String MerFlag { get; set; } = "1";//默认为1
        /// <summary>
        /// 明文，不对外开放
        /// </summary>
        [JsonProperty(PropertyName = "TXCODE")]
        public String TXCode { get; set; } = "PAY100";

        /// <summary>
        /// 序列化为CCB参数
        /// </summary>
        /// <returns></returns>
        public string ToTELTEVANParam(string secretKey)
        {
            // The field order and names are fixed by this format string. Values go in as they are,
            // and a null field becomes an empty value such as ORDERID=. Amount uses the invariant
            // culture, so the separator is always a dot: 12.50m gives 12.50. ProInfo, Remark1 and
            // Remark2 are not included here, so they appear only in the ToString JSON.
            var jsonBody = string.Format("MERFLAG={0}&MERCHANTID={1}&POSID={2}&TERMNO1={3}&TERMNO2={4}&BRANCHID={5}&ORDERID={6}&QRCODE={7}&AMOUNT={8}&TXCODE={9}",
                                          MerFlag,
                                          MerchantId,
                                          PosId,
                                          TermNo1,
                                          TermNo2,
                                          BranchId,
                                          OrderId,
                                          QRCode,
                                          Amount.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                          TXCode
                                          );

            // Takes the last 30 characters, then the first 8 of those; for a 40-character key that
            // is indices 10 to 17. A key shorter than 30 characters makes Substring throw
            // ArgumentOutOfRangeException, which the Post methods catch and return as a failure
            // result.
            var keyValue = secretKey.Substring(secretKey.Length - 30).Substring(0, 8);
            return CCBDES.ToDESEncrypt(jsonBody, keyValue);
        }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
