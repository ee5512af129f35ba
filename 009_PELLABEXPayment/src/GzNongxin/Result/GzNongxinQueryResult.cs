/*
 * Maps the reply of the payment query call, whose Pay_status and OrderStatus decide the outcome in
 * GzNongxinQuery.
 */
using System;

namespace PELLABEX.Payment.GzNongxin.Result
{
    public class GzNongxinQueryResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("code")]
        public string Code { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("orderStatus")]
        public string OrderStatus { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_status")]
        public string Pay_status { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("msg")]
        public String Msg { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("main_order_no")]
        public String Main_order_no { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_info")]
        public String Pay_info { get; set; }
        /// <summary>
        /// Not filled from pay_info directly: GzNongxinQuery parses the Pay_info string and assigns
        /// the result here after deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("payInfo")]
        public GzNongxinPayInfo PayInfo { get; set; }
}
}
