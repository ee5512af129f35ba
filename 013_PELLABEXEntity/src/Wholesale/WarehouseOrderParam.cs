/*
 * Query parameters for warehouse orders: BaseParam holds id-list filters, sort fields and paging,
 * and WarehouseOrderParam inherits it and adds worker, store, customer, status and date filters.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    public class BaseParam
    {
        public List<long> ProductIds { get; set; }
        public List<long> BrandIds { get; set; }
        public List<long> CategoryIds { get; set; }
        public List<long> SupplierIds { get; set; }
        public List<long> StoreIds { get; set; }

        public string sidx { get; set; }
        public string sord { get; set; }//后台统一排序规则，sortType :1:升序  , 2: 降序
        public string sortType { get; set; }
        public string sortName { get; set; }
        /// <summary>
        /// If these are not set, paging starts at page 1 with 500 rows; they are the only defaults
        /// in BaseParam.
        /// </summary>
        public int rows { get; set; } = 500;
        public int page { get; set; } = 1;
    }
    public class WarehouseOrderParam: BaseParam
    {
       
        public long workerId { get; set; }
        public long storeId { get; set; }
        public string warehouseId { get; set; }
        public string customerId { get; set; }
        public string no { get; set; }
        public string salesmanNo { get; set; }
        public string keyWord { get; set; }
        public int status { get; set; }
        public int refStatus { get; set; }
        public int newRefStatus { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public int pickingFlag { get; set; }
        /// <summary>
        /// A second pair of paging fields with no defaults, separate from the inherited page and
        /// rows; if not set, both are 0.
        /// </summary>
        public int pageNumber { get; set; }
        public int pageSize { get; set; }

        public long ticketId { get; set; }
        /// <summary>
        /// Starts at -1, unlike status and refStatus, which are 0 when not set.
        /// </summary>
        public int newStatus { get; set; } = -1;
    }
}
