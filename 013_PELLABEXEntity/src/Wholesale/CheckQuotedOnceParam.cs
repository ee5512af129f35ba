/*
 * Two logic-free parameter holders: a ticket id paired with a referenced ticket id, and store,
 * warehouse, customer and spec filter values.
 */
namespace PELLABEX.Entity.Wholesale
{
    public class CheckQuotedOnceParam
    {
        public long refTicketId { get; set; }
        public long ticketId { get; set; }
    }
    public  class AllowDuplicatesParam
    {
        public long storeId { get; set; }
        public string property { get; set; }
        public string treeId { get; set; }
        public string specIds { get; set; }
        public long customerId { get; set; }
        public long warehouseId { get; set; }
    }
}
