/*
 * Filters and paging for wholesale order queries, held as plain fields.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Marked [Serializable], unlike the other Wholesale classes here.
    /// </summary>
    [Serializable]
    public class WholesaleOrderParam
    {
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public long orderId { get; set; }
        public List<string> salesmans { get; set; }
        public string keyword { get; set; }
        public long workerId { get; set; }
        public long storeId { get; set; }
        public List<long> customerIds { get; set; }
        public long warehouseId { get; set; }
        public string no { get; set; }
        /// <summary>
        /// balanceStatus and sellStatus are long while status is int, so copying them into the int?
        /// fields of WholeSaleSellRequest needs an explicit cast.
        /// </summary>
        public long balanceStatus { get; set; }
        public int status { get; set; }
        public string setMan { get; set; }
        public string deliverWorker { get; set; }
        public string confirmUser { get; set; }
        public int printNum { get; set; }
        public long sellStatus { get; set; }
        /// <summary>
        /// The dates are strings here, unlike the DateTime range in WarehouseOrderParam.
        /// </summary>
        public string startDate { get; set; }
        public string endDate { get; set; }

    }
}
