using PELLABEX.Payment.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// 建行支付响应消息体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PAY100Response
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
        /// 	交易金额
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public Decimal Amount { get; set; }

        /// <summary>
        /// 	成功生成并打开二维码
        /// </summary>
        [JsonProperty(PropertyName = "QRCODETYPE")]
        public String QRCodeType { get; set; }

        /// <summary>
        /// 	等待时间
        /// </summary>
        [JsonProperty(PropertyName = "WAITTIME")]
        public String WaitTime { get; set; }

        /// <summary>
        /// 	建行交易流水
        /// </summary>
        [JsonProperty(PropertyName = "TRACEID")]
        public String TraceId { get; set; }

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
