/*
 * Print and product-query parameters: a bill type with a data id, a template selection, and store
 * product paging filters.
 */
namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleSellPrintParam
    {
        public string billType { get; set; }
        public string printDataId { get; set; }
    }
    public class WholesalePrintContentParam
    {
        public string templateId { get; set; }
        /// <summary>
        /// isCreateTemplate is a string, not a bool.
        /// </summary>
        public string isCreateTemplate { get; set; }
        public string billType { get; set; }
    }
    public class StoreProductPagerWholesaleDataParam
    {
        public string barCode { get; set; }
        public long storeId { get; set; }
        public long warehouseId { get; set; }
        /// <summary>
        /// List is written in full because this file has no using for System.Collections.Generic.
        /// </summary>
        public System.Collections.Generic.List<long> categoryIds { get; set; }
        public System.Collections.Generic.List<long> supplierIds { get; set; }
        public System.Collections.Generic.List<long> brandIds { get; set; }
        public long customerId { get; set; }
        /// <summary>
        /// page and rows have no defaults, so if not set they are 0, unlike BaseParam's 1 and 500.
        /// </summary>
        public int page { get; set; }
        public int rows { get; set; }
        public string salesMan { get; set; }
        public string keyword { get; set; }
    }

}
