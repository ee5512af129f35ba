/*
 * Request filters for wholesale sell queries, including a single worker and a worker list.
 */
using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    public class WholeSaleSellRequest
    {
        /// <summary>
        /// The four nullable filters can be left null, while warehouseId, orderId and ticketId fall
        /// back to 0.
        /// </summary>
        public int? balanceStatus { get; set; }

        public int? sellStatus { get; set; }

        public int? status { get; set; }

        public long warehouseId { get; set; }

        public long? customerId { get; set; }

        public string keyWord { get; set; }

        public long orderId { get; set; }

        public string no { get; set; }

        public string salesmanNo { get; set; }
        public Worker Worker { get; set; }
        public List<Worker> Workers { get; set; }

        public long ticketId { get; set; }
    }
}
