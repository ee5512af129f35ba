/*
 * Maps the replies of both the refund call and the refund query call. Code decides whether the
 * request was answered, and Refund_status decides whether it counts as success.
 */
using System;

namespace PELLABEX.Payment.GzNongxin.Result
{
    public class GzNongxinRefundResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("code")]
        public string Code { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("refund_status")]
        public string Refund_status { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("msg")]
        public String Msg { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("refund_order_no")]
        public String Refund_order_no { get; set; }
    }
}
