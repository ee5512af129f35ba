/*
 * Carries an order id and a worker number, both as strings.
 */
namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleCustomerDetailParam
    {
        public string orderId { get; set; }
        public string workerNo { get; set; }
    }
}
