using PELLABEX.Payment.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// 交易订单关闭响应消息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PAY103Response
    {
        /// <summary>
        /// 响应报文标记
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public String Result { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public String OrderId { get; set; }

        /// <summary>
        /// 是否建议冲正
        /// Y —建议冲正
        /// N—不建议冲正
        /// </summary>
        [JsonProperty(PropertyName = "RECALL")]
        public String ReCall { get; set; }

        /// <summary>
        /// 交易错误时错误代码
        /// </summary>
        [JsonProperty(PropertyName = "ERRCODE")]
        public String ErrCode { get; set; }

        /// <summary>
        /// 交易提示信息
        /// </summary>
        [JsonProperty(PropertyName = "ERRMSG")]
        public String ErrMsg { get; set; }

        /// <summary>
        /// 报文签名
        /// </summary>
        [JsonProperty(PropertyName = "SIGN")]
        public String Sign { get; set; }
    }
}
