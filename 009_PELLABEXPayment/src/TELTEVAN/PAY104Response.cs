/*
 * Parses a refund or void XML reply. The base constructor loads the document and fills
 * RETURN_CODE, and fills RETURN_MSG on failure.
 */
namespace PELLABEX.Payment.TELTEVAN
{
    public class PAY104Response : TELTEVANPayResult
    {

        /// <summary>
        /// .交易序号，用来保持唯一性,和请求报文的REQUEST_SN相同
        /// </summary>
        public string REQUEST_SN
        {
            get; set;
        }
        /// <summary>
        /// 商户代码
        /// </summary>
        public string CUST_ID
        {
            get; set;
        }

        /// <summary>
        ///退款：NOTE00001
        ///撤销：NOTE00002
        /// </summary>
        public string TX_CODE
        {
            get; set;
        }

        public string LANGUAGE
        {
            get; set;
        }

        /// <summary>
        /// XDocument.Parse in the base constructor throws on malformed or null text, and PosPay104
        /// does not catch it.
        /// </summary>
        public PAY104Response(string resultXml)
            : base(resultXml)
        {
            RETURN_CODE = GetXmlValue("RETURN_CODE");
            IsReturnCodeSuccess();
        }

        /// <summary>
        /// 判断订单请求是否成功
        /// </summary>
        public bool IsResultCodeSuccess()
        {
            // Same check as IsReturnCodeSuccess.
            return RETURN_CODE == "000000";
        }
    }
}
