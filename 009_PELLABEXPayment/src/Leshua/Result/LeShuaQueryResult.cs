/*
 * Holds a payment query response as 27 string properties with no serialization attributes, so no
 * value is converted here. Amounts, times and the promotion detail stay text that callers must
 * parse themselves. How the names bind to incoming keys depends on the reader that fills the
 * object.
 */
namespace PELLABEX.Payment.Leshua.Result
{
    public class LeShuaQueryResult
    {
        /// <summary>
        /// The first eleven properties, Resp_code through Leshua_order_id, match those of
        /// LeShuaRefundResult.
        /// </summary>
        public string Resp_code { get; set; }
        public string Resp_msg { get; set; }
        public string Result_code { get; set; }
        public string Error_code { get; set; }
        public string Error_msg { get; set; }
        public string Merchant_id { get; set; }
        public string Third_order_id { get; set; }
        public string Nonce_str { get; set; }
        public string Sign { get; set; }
        public string Status { get; set; }
        public string Leshua_order_id { get; set; }
        public string Pay_way { get; set; }
        public string Pay_time { get; set; }
        public string Bank_type { get; set; }
        public string Openid { get; set; }
        public string Out_transaction_id { get; set; }
        public string Sub_openid { get; set; }
        public string Attach { get; set; }
        public string Trade_type { get; set; }
        public string Channel_order_id { get; set; }
        public string Channel_datetime { get; set; }
        public string Coupon { get; set; }
        public string Settlement_amount { get; set; }
        public string Discount_amount { get; set; }
        public string Promotion_detail { get; set; }
        public string Active_flag { get; set; }
        public string Buyer_pay_amount { get; set; }
    }
}
