// Stand-in for the JHFPay payment gateway SDK (not served by the package registry): the refund
// reply the app reads from the gateway's JSON.
namespace JHFPay
{
    /// <summary>The gateway's reply to a refund, filled from its JSON by field name.</summary>
    public class RefundResult
    {
        /// <summary>"0" when the gateway took the request.</summary>
        public string resp_code { get; set; }
        public string resp_msg { get; set; }
        /// <summary>"0" when the refund itself went through.</summary>
        public string result_code { get; set; }
        public string result_msg { get; set; }
        public string order_no { get; set; }
        public string refund_no { get; set; }
        public string out_refund_no { get; set; }

        /// <summary>Both the request and the refund succeeded.</summary>
        public bool BusinessSuccessful => "0".Equals(resp_code) && "0".Equals(result_code);
    }
}
