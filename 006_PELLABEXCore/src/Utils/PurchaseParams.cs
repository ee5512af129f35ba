/*
 * Holds the data that the purchasing calls of PurchaseUtils send and receive. Filter and body
 * objects are serialized whole by Call, with camel-case names, null text left out and integer
 * fields always sent. The rows and totals are what the server's JSON replies are read into. Most
 * amounts, prices and quantities are text, so SettingDecimalSeparator can rewrite those whose
 * names end in one of its suffixes as two-decimal numbers with thousands separators. The
 * calculation totals are decimals and are rounded instead. The only logic is RefStatusStr, which
 * turns a receipt status code into display text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Entity.Purchase.Order;

namespace PELLABEX.Core.Utils
{
    /// <summary>A purchase order (采购单) as listed by the server.</summary>
    public class PurchaseLists
    {
        /// <summary>
        /// Rows read from the purchase.order.list and purchase.order.receive.list replies. Every
        /// field is text, so dates and amounts keep whatever form the server sent.
        /// </summary>
        public string Id { get; set; }
        public string No { get; set; }
        public string TenantId { get; set; }
        public string StoreId { get; set; }
        public string StoreName { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>"0" waiting for audit, "1" audited (AuditStatus).</summary>
        public string Status { get; set; }
        /// <summary>Whether (and how far) the order has been received against.</summary>
        public string RefStatus { get; set; }
        /// <summary>RefStatus as the picker's 单据状态 column shows it, named as 采购订单's list names it.</summary>
        public string RefStatusStr
        {
            get
            {
                string strStatus = string.Empty;
                // Maps the code to text on each read, so it follows RefStatus if that changes. For
                // example, RefStatus "2" yields 部分收货 and "4" yields 已终止.
                switch (RefStatus)
                {
                    case "1":
                        strStatus = "未收货";
                        break;
                    case "2":
                        strStatus = "部分收货";
                        break;
                    case "3":
                        strStatus = "已全部收货";
                        break;
                    case "4":
                        strStatus = "已终止";
                        break;
                }
                // Any other code, including a null or empty RefStatus, gives an empty string
                // rather than an error, so the column shows blank.
                return strStatus;
            }
        }
        /// <summary>
        /// Amount and TotalAmount end in Amount, so SettingDecimalSeparator rewrites their numeric
        /// values; for example, "1200" becomes "1,200.00".
        /// </summary>
        public string Amount { get; set; }
        public string TotalAmount { get; set; }
        public string PurchaseUser { get; set; }
        public string DeliveryAddress { get; set; }
        public string SetMan { get; set; }
        public string SetDate { get; set; }
        public string SetDateStr { get; set; }
        public string ConfirmUser { get; set; }
        public string ConfirmDate { get; set; }
        public string InvalidDate { get; set; }
        public string Description { get; set; }
        public string CreateDate { get; set; }
    }

    /// <summary>Filter of the purchase order lists (and the ticket of one order).</summary>
    public class PurchaseListsParam
    {
        /// <summary>
        /// Passed whole to the purchase.order list, detail and receive calls. A null text field is
        /// left out of the request, so only the filters that were set reach the server.
        /// </summary>
        public string StoreId { get; set; }
        public string TicketId { get; set; }
        public string TicketNo { get; set; }
        public string SupplierId { get; set; }
        public string WareHouseId { get; set; }
        public string WorkerId { get; set; }
        public string SetMan { get; set; }
        /// <summary>Audit status; "-1" or empty = all.</summary>
        public string Status { get; set; }
        public string RefStatus { get; set; }
        public string SourceSign { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// Integers are always serialized, so an unset PageNumber or PageSize goes out as 0 rather
        /// than being left out.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>A purchase order sent to be added or edited, with its lines.</summary>
    public class PurchaseOrderParam
    {
        /// <summary>
        /// Sent whole by PurchaseOrderAdd and PurchaseOrderEdit, with property names camel-cased;
        /// for example, PurchaseOrderNo goes out as purchaseOrderNo.
        /// </summary>
        public string TenantId { get; set; }
        public string StoreId { get; set; }
        public string PosNo { get; set; }
        public string TicketId { get; set; }
        public string SupplierId { get; set; }
        public string WarehouseId { get; set; }
        public string PurchaseUser { get; set; }
        public string PurchaseOrderId { get; set; }
        public string PurchaseOrderNo { get; set; }
        public string Address { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Mark { get; set; }
        public string Memo { get; set; }
        public string Description { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// OrderNo and Enabled are integers, so they are always sent, as 0 when not set.
        /// </summary>
        public int OrderNo { get; set; }
        public int Enabled { get; set; }
        public string SetMan { get; set; }
        public string CreateUser { get; set; }
        public string CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public string ModifyDate { get; set; }
        public string Ext1 { get; set; }
        public string Ext2 { get; set; }
        public string Ext3 { get; set; }
        /// <summary>
        /// The lines are serialized with the same camel-case, null-omitting settings. A null list
        /// is left out of the request entirely.
        /// </summary>
        public List<PurchaseOrderDetail> DetailList { get; set; }
    }

    /// <summary>Changes the status of a purchase order ("1" = audit).</summary>
    public class PurchaseOrderUpdateParam
    {
        /// <summary>
        /// PurchaseOrderUpdate sends this as ticketId and status; a null field is left out of the
        /// request.
        /// </summary>
        public string TicketId { get; set; }
        public string Status { get; set; }
    }

    /// <summary>Filter of the purchase reports by category.</summary>
    public class PurchaseStoreCategoryParam
    {
        /// <summary>
        /// Passed whole to PurchaseRptStoreCategory and PurchaseRptCategorySummary. CategoryLevel
        /// is text, so it is left out when null.
        /// </summary>
        public string StoreId { get; set; }
        public string CategoryId { get; set; }
        public string CategoryLevel { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>
    /// A joint-operation bill (联营账款单) sent to be calculated, saved or listed, and the filter
    /// of the list. The amounts are the text of the bill's fields.
    /// </summary>
    public class PurchaseBillLYParam
    {
        /// <summary>
        /// One object serves as list filter, calculation input and bill body, so any non-null field
        /// meant for one use is still sent in another. Status and SettleStatus are integers and
        /// always go out; an unset Status is sent as 0, not -1.
        /// </summary>
        public string TicketId { get; set; }
        public string StoreId { get; set; }
        public string SupplierId { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>Audit status; -1 = all.</summary>
        public int Status { get; set; }
        /// <summary>Settle status; 0 = all.</summary>
        public int SettleStatus { get; set; }
        /// <summary>
        /// The amounts are sent as the text they hold; nothing here parses or checks them.
        /// </summary>
        public string TotalAmount { get; set; }
        public string DeductionAmount { get; set; }
        public string TaxAmount { get; set; }
        public string SupplierTaxRate { get; set; }
        public string SupplierTaxAmount { get; set; }
        public string OtherAmount { get; set; }
        public string PayableAmount { get; set; }
        public string SetMan { get; set; }
        public string SetDate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Each line goes out with camel-case names, and a null DetailData is left out.
        /// </summary>
        public List<PurchaseBillLYDetails> DetailData { get; set; }
        /// <summary>
        /// Always sent, so an unset page goes out as 0.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>A line of a joint-operation bill: one product's joint sales in a store.</summary>
    public class PurchaseBillLYDetails
    {
        /// <summary>
        /// Used both for the lines sent in DetailData and for the lines read back from the detail,
        /// calculate, add and edit replies.
        /// </summary>
        public string TicketId { get; set; }
        public string TicketNo { get; set; }
        public string StoreId { get; set; }
        public string StoreNo { get; set; }
        public string StoreName { get; set; }
        public string ProductId { get; set; }
        public string ProductNo { get; set; }
        public string ProductName { get; set; }
        public string SpecId { get; set; }
        public string SpecName { get; set; }
        public string SubNo { get; set; }
        public string SaleDate { get; set; }
        /// <summary>
        /// SaleQuantity, SaleAmount, DeductionRate, DeductionAmount, SettlePrice, SettleAmount,
        /// TaxRate and TaxAmount all match the suffixes of SettingDecimalSeparator. After it runs,
        /// values of 1000 or more carry commas; for example, "1500" becomes "1,500.00".
        /// </summary>
        public string SaleQuantity { get; set; }
        public string SaleAmount { get; set; }
        public string DeductionRate { get; set; }
        public string DeductionAmount { get; set; }
        public string SettlePrice { get; set; }
        public string SettleAmount { get; set; }
        public string TaxRate { get; set; }
        public string TaxAmount { get; set; }
        public string Description { get; set; }
        public string CreateUser { get; set; }
        public string CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public string ModifyDate { get; set; }
        public string Ext1 { get; set; }
        public string Ext2 { get; set; }
        public string Ext3 { get; set; }
    }

    /// <summary>
    /// The server's calculation of a joint-operation bill: the lines, the totals, and the number
    /// of a bill of the same supplier still waiting for audit (if any). Its base reads only the
    /// members named for JSON, so these are named too.
    /// </summary>
    public class PurchaseBillLYCalculateData : BasePagerResponseData<PurchaseBillLYDetails>
    {
        /// <summary>
        /// PurchaseBillSave and PurchaseBillLYUpdate return this object typed as its base, so
        /// BillNo and ResponseInfo can still be reached by casting back.
        /// </summary>
        [JsonProperty(PropertyName = "billNo")]
        public string BillNo { get; set; }
        [JsonProperty(PropertyName = "responseInfo")]
        public PurchaseBillLYCalculateInfo ResponseInfo { get; set; }
    }

    public class PurchaseBillLYCalculateInfo
    {
        /// <summary>
        /// All seven totals end in Amount and are decimals. SettingDecimalSeparator therefore
        /// rounds each one to two places away from zero instead of reformatting text; for example,
        /// 10.005 becomes 10.01.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal OtherAmount { get; set; }
        public decimal SupplierTaxAmount { get; set; }
        public decimal MinSettleAmount { get; set; }
        public decimal TotalTaxAmount { get; set; }
        public decimal TotalDeductionAmount { get; set; }
        public decimal PayableAmount { get; set; }
        /// <summary>
        /// ListData ends in none of the suffixes and is not walked by SettingDecimalSeparator, so
        /// its lines are formatted only when passed to it on their own.
        /// </summary>
        public List<PurchaseBillLYDetails> ListData { get; set; }
    }

    /// <summary>A row of the purchase reports by category.</summary>
    public class PurchaseCategorySumInfo
    {
        /// <summary>
        /// Rows read from the purchase.rpt.store.category and purchase.rpt.category replies.
        /// </summary>
        public string StoreNo { get; set; }
        public string StoreName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// Each Qty and Quantity field, and the three Amount fields, match the suffixes of
        /// SettingDecimalSeparator; the names and codes do not.
        /// </summary>
        public string ReceiveQty { get; set; }
        public string ReceiveQuantity { get; set; }
        public string ReturnQty { get; set; }
        public string ReturnQuantity { get; set; }
        public string GiftQty { get; set; }
        public string GiftQuantity { get; set; }
        public string Qty { get; set; }
        public string Quantity { get; set; }
        public string ReceiveAmount { get; set; }
        public string ReturnAmount { get; set; }
        public string Amount { get; set; }
    }

    /// <summary>A row of the consignment (代销) and joint-operation (联营) sales reports.</summary>
    public class ConsignSaleInfo
    {
        /// <summary>
        /// Rows read from the purchase.rpt.dx.sales and purchase.rpt.ly.sales replies, both through
        /// ConsignSales.
        /// </summary>
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public string TicketNo { get; set; }
        public string SaleSign { get; set; }
        public string SaleSignStr { get; set; }
        public string SaleType { get; set; }
        public string SaleTypeStr { get; set; }
        public string StoreName { get; set; }
        public string ProductNo { get; set; }
        public string ProductName { get; set; }
        public string SubNo { get; set; }
        public string CategoryName { get; set; }
        public string BrandName { get; set; }
        public string TicketDate { get; set; }
        public string Price { get; set; }
        public string Quantity { get; set; }
        public string Amount { get; set; }
        public string CostPrice { get; set; }
        public string CostAmount { get; set; }
        public string DeductionRate { get; set; }
        public string DeductionAmount { get; set; }
        /// <summary>
        /// These display strings are read as sent, unlike RefStatusStr on PurchaseLists, which is
        /// computed locally.
        /// </summary>
        public string Status { get; set; }
        public string StatusStr { get; set; }
        public string ZkStatusStr { get; set; }
    }

    /// <summary>A row of the supplier payment detail report.</summary>
    public class SupplierPayDetailInfo
    {
        /// <summary>
        /// Rows read from the supplier.pay.detail.rpt reply.
        /// </summary>
        public string StoreNo { get; set; }
        public string StoreName { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public string BusTypeName { get; set; }
        public string BusTicketNo { get; set; }
        public string StatusStr { get; set; }
        public string DealOrgName { get; set; }
        public string PurchaseUser { get; set; }
        /// <summary>
        /// Amount, DiscountAmount, PaidAmount and UnPaidAmount are rewritten by
        /// SettingDecimalSeparator; the dates and names are left as sent.
        /// </summary>
        public string Amount { get; set; }
        public string DiscountAmount { get; set; }
        public string PaidAmount { get; set; }
        public string UnPaidAmount { get; set; }
        public string SettleDate { get; set; }
        public string PayDate { get; set; }
        public string SetDate { get; set; }
    }
    /// <summary>A line of a purchase order as proposed for a receipt made against it.</summary>
    public class PurchaseReceiveOrderItem
    {
        /// <summary>
        /// Rows read from the purchase.order.receive.detail reply.
        /// </summary>
        public string ProductId { get; set; }
        public string ProductNo { get; set; }
        public string SubNo { get; set; }
        public string ProductName { get; set; }
        public string SpecId { get; set; }
        public string SpecName { get; set; }
        public string UnitId { get; set; }
        public string UnitName { get; set; }
        public string BrandName { get; set; }
        public string PurchaseSpec { get; set; }
        /// <summary>Quantity in purchase units.</summary>
        public string Qty { get; set; }
        /// <summary>Quantity in base units.</summary>
        public string Quantity { get; set; }
        public string GiftReceiveQuantity { get; set; }
        public string PurPrice { get; set; }
        public string Price { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// PurchaseTax, WarehouseStock and PurchaseSpec end in none of the suffixes, so
        /// SettingDecimalSeparator leaves them as sent while it rewrites the prices, amounts and
        /// quantities around them.
        /// </summary>
        public string PurchaseTax { get; set; }
        public string NoTaxPrice { get; set; }
        public string TaxAmount { get; set; }
        public string NoTaxAmount { get; set; }
        public string SalePrice { get; set; }
        public string SaleAmount { get; set; }
        public string ProductionDate { get; set; }
        public string ExpiryTime { get; set; }
        public string WarehouseStock { get; set; }
        public string Description { get; set; }
    }
}
