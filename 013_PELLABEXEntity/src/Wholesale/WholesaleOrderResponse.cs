/*
 * Summary row for a wholesale order, with amounts as decimal and ids as strings.
 */
namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleOrderResponse
    {
        public string id { get; set; }
        public string orderId { get; set; }

        public string tenantId { get; set; }
        public string no { get; set; }
        public string name { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// refamount is held separately from amount and noPayedAmount, and this class does not
        /// derive any of them from the others.
        /// </summary>
        public decimal refamount { get; set; }
        public string setMan { get; set; }
        public string setDate { get; set; }
        public string orderNo { get; set; }
        /// <summary>
        /// noPayedAmount is decimal, unlike the string unPayMent in WholesaleSellOrderListResponse.
        /// </summary>
        public decimal noPayedAmount { get; set; }
        public int status { get; set; }
        public int refStatus { get; set; }
        public int balanceStatus { get; set; }
        public string salesmanName { get; set; }
        public string deliverWorker { get; set; }
        
    }
}
