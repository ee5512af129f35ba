/*
 * Holds the payment details that GzNongxinQuery parses out of the pay_info string of a query
 * reply. Each property binds to the snake_case key named in its JsonProperty attribute.
 */
namespace PELLABEX.Payment.GzNongxin.Result
{
    public class GzNongxinPayInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("channel_order_no")]
        public string Channel_order_no { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("discount_amt")]
        public decimal Discount_amt { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("fee")]
        public decimal Fee { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("jf_amt")]
        public decimal Jf_amt { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_amt")]
        public decimal Pay_amt { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_no")]
        public string Pay_no { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_time")]
        public string Pay_time { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("pay_type")]
        public string Pay_type { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("trans_date")]
        public string Trans_date { get; set; }
    }
}
