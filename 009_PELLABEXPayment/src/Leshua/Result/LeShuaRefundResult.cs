/*
 * Holds a refund response as 19 string properties with no attributes or conversion, so amounts
 * such as Refund_amount and Order_balance remain text.
 */
namespace PELLABEX.Payment.Leshua.Result
{
    public class LeShuaRefundResult
    {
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
        /// <summary>
        /// The refund-specific properties start here; those above repeat the opening fields of
        /// LeShuaQueryResult.
        /// </summary>
        public string Refund_amount { get; set; }
        public string Merchant_refund_id { get; set; }
        public string Leshua_refund_id { get; set; }
        public string Total_amount { get; set;}
        public string Order_balance { get; set; }
        public string Settlement_refund_amount { get; set; }
        public string Discount_refund_amount { get; set; }
        public string Refund_detail { get; set; }
    }
}
