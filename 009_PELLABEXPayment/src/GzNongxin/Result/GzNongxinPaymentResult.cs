/*
 * Maps the reply of the pay and pay-URL calls; GzNongxinUtils reads Code, Pay_status, Msg and
 * PayUrl to decide success.
 */
using System;

namespace PELLABEX.Payment.GzNongxin.Result
{
    public class GzNongxinPaymentResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("code")]
        public string Code { get; set; }
        /// <summary>
        /// Typed object so that msg binds whatever JSON type comes back; callers turn it into text
        /// with ?.ToString().
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("msg")]
        public object Msg { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_status")]
        public string Pay_status { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_type")]
        public string Pay_type { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("main_order_no")]
        public string Main_order_no { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("payUrl")]
        public String PayUrl { get; set; }
    }
}
