/*
 * Two containers that bundle lookup lists and wholesale settings: the list model adds filter
 * strings and a date range, and the detail model adds one ticket header, its product lines and
 * customer extension data.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleSellListModel
    {
        public string SettingSign { get; set; }
        public string WorkerCustom { get; set; }
        public string Source { get; set; }
        public string StatusType { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so a range that is not set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<Warehouse> Warehouses { get; set; }
        /// <summary>
        /// AllWorkers, WholesaleWorkers and DeliverWorkers share the Worker type and differ only in
        /// which property holds them.
        /// </summary>
        public List<Worker> AllWorkers { get; set; }
        public List<Worker> WholesaleWorkers { get; set; }
        public List<CustomerInfo> WholesaleCustomers { get; set; }
        public List<CustomerAreaInfo> CustomerAreas { get; set; }
        public List<Worker> DeliverWorkers { get; set; }
        public List<StoreInfo> StoreList { get; set; }
        public WholesaleSettingVModel WholesaleSetting { get; set; }
    }
    public class WholesaleSellDetailModel
    {
        public List<StoreInfo> StoreList { get; set; }
        public List<Warehouse> Warehouses { get; set; }
        public List<Worker> WholesaleWorkers { get; set; }
        public List<CustomerInfo> Customers { get; set; }
        public List<Worker> DeliverWorkers { get; set; }
        public List<WholesaleSellDetailResponse> Details { get; set; }
        public WholesaleSellInfo Ticket { get; set; }
        public CustomerExtendVModel CustomerExtend { get; set; }
        public WholesaleSettingVModel WholesaleSetting { get; set; }
    }
}
