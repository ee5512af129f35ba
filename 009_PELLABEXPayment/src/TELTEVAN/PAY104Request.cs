/*
 * Holds the fields of a refund or void request and renders them as the XML body that
 * TELTEVANUtils.PosPay104 posts. ToTELTEVANParamXML writes a TX root with header fields and a
 * TX_INFO block. TX_CODE selects the operation, as documented on that property.
 */
using System.Linq;
using System.Text;

namespace PELLABEX.Payment.TELTEVAN
{
    public class PAY104Request
    {
        /// <summary>
        /// .交易序号，用来保持唯一性
        /// </summary>
        public string REQUEST_SN { get; set; }

        /// <summary>
        /// 商户代码
        /// </summary>
        public string CUST_ID { get; set; }

        /// <summary>
        /// 商户操作员
        /// </summary>
        public string USER_ID { get; set; }

        /// <summary>
        /// 商户操作员密码
        /// </summary>
        public string PASSWORD { get; set; }
        /// <summary>
        /// 退款：NOTE00001
        /// 撤销：NOTE00002
        /// </summary>
        public string TX_CODE { get; set; }
        /// <summary>
        /// Not read by ToTELTEVANParamXML, which writes CN as the language whatever this property
        /// holds.
        /// </summary>
        public string LANGUAGE { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string MONEY { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string ORDER { get; set; }

        /// <summary>
        /// 退货请求流水号
        /// </summary>
        public string REFUND_CODE { get; set; }

        public string ToTELTEVANParamXML()
        {
            var body = new StringBuilder();
            body.Append($"<?xml version=\"1.0\" encoding=\"GB2312\" standalone=\"yes\" ?>");
            body.Append($"<TX>");
            body.Append($"<REQUEST_SN>{this.REQUEST_SN}</REQUEST_SN>");
            body.Append($"<CUST_ID>{this.CUST_ID}</CUST_ID>");
            body.Append($"<USER_ID>{this.USER_ID}</USER_ID>");
            // PosPay104 masks this exact <PASSWORD>…</PASSWORD> text in its log line, so changing
            // the form of this tag would put the password into the log.
            body.Append($"<PASSWORD>{this.PASSWORD}</PASSWORD>");
            body.Append($"<TX_CODE>{this.TX_CODE}</TX_CODE>");
            body.Append($"<LANGUAGE>CN</LANGUAGE>");
            body.Append($"<TX_INFO>");
            body.Append($"<MONEY>{this.MONEY}</MONEY>");
            body.Append($"<ORDER>{this.ORDER}</ORDER>");
            // REFUND_CODE is left out entirely when null or empty. MONEY and ORDER are always
            // written, as empty elements if unset.
            if (!string.IsNullOrEmpty(this.REFUND_CODE))
                body.Append($"<REFUND_CODE>{this.REFUND_CODE}</REFUND_CODE>");
            body.Append($"</TX_INFO>");
            body.Append($"</TX>");
            return body.ToString();
        }
    }
}
