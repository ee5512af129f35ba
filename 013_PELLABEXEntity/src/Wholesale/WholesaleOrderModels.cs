/*
 * Defines three order shapes: WholesaleOrderInfo as a full order header, WholeSaleResponse as a
 * listing row, and WholeSaleDetailResponse, which bundles a header with its detail lines,
 * customer, warehouses and delivery worker. WholeSaleResponse leaves out tenantId and the payment
 * and delivery fields, and adds display strings such as statusCn, refStatusCn, storeName and
 * customerName. It also makes most dates nullable. Mapping a header into a listing row therefore
 * needs the display text filled in separately, and a DateTime.MinValue may need turning into null.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleOrderInfo
    {
        public Int64 id { get; set; }
        public String tenantId { get; set; }
        public String sourceSign { get; set; }
        public String no { get; set; }
        public Int64 customerId { get; set; }
        public String customerNo { get; set; }
        public Int64 storeId { get; set; }
        public String storeNo { get; set; }
        public Int64 warehouseId { get; set; }
        public String warehouseNo { get; set; }
        public Int64 routeId { get; set; }
        public String routeName { get; set; }
        /// <summary>
        /// Every DateTime here is non-nullable, so a date that was never set reads
        /// DateTime.MinValue rather than null. setDate, confirmDate, endDate, balanceDate and
        /// payTime need that check before they are shown.
        /// </summary>
        public DateTime validDate { get; set; }
        public decimal deposit { get; set; }
        public String salesman { get; set; }
        public String description { get; set; }
        public int paymentStatus { get; set; }
        public decimal paidAmount { get; set; }
        public String payNo { get; set; }
        public DateTime payTime { get; set; }
        /// <summary>
        /// status, refStatus, pickingStatus, paymentStatus and balanceStatus are independent int
        /// codes, and nothing in this class ties one to another.
        /// </summary>
        public int status { get; set; }
        public int refStatus { get; set; }
        public int printNum { get; set; }
        public String setMan { get; set; }
        public DateTime setDate { get; set; }
        public String confirmUser { get; set; }
        public DateTime confirmDate { get; set; }
        public decimal amount { get; set; }
        public decimal outAmount { get; set; }
        public decimal outQuantity { get; set; }
        public int pickingStatus { get; set; }
        public String endUser { get; set; }
        public DateTime endDate { get; set; }
        public int balanceStatus { get; set; }
        public DateTime balanceDate { get; set; }
        public String receiveAddress { get; set; }
        public DateTime invalidDate { get; set; }
        public String createUser { get; set; }
        public DateTime createDate { get; set; }
        public String modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
        /// <summary>
        /// deliveryDate, deliveryStartTime and deliveryEndTime are strings, unlike the DateTime
        /// fields above. Their format is whatever the writer supplied, and comparing them is
        /// textual unless they are parsed first.
        /// </summary>
        public String deliveryDate { get; set; }
        public String deliveryStartTime { get; set; }
        public String deliveryEndTime { get; set; }
        public String deliveryCode { get; set; }
        public String shopMobile { get; set; }
        public String shopAddress { get; set; }
        public int postway { get; set; }
        /// <summary>
        /// totalAmount, discountAmount and amount are stored separately, and no property computes
        /// one from the others.
        /// </summary>
        public decimal totalAmount { get; set; }
        public decimal discountAmount { get; set; }
    }

    public class WholeSaleResponse
    {
        public Int64 id { get; set; }
        public string sourceSign { get; set; }
        public string no { get; set; }
        public Int64 customerId { get; set; }
        public string customerNo { get; set; }
        public Int64 storeId { get; set; }
        public string storeNo { get; set; }
        public Int64 warehouseId { get; set; }
        public string warehouseNo { get; set; }
        public Int64 routeId { get; set; }
        public string routeName { get; set; }
        /// <summary>
        /// The nullable dates let a listing row show an empty date where the header would hold
        /// DateTime.MinValue, while createDate and modifyDate stay non-nullable.
        /// </summary>
        public DateTime? validDate { get; set; }
        public decimal deposit { get; set; }
        public string salesman { get; set; }
        public int status { get; set; }
        /// <summary>
        /// statusCn and refStatusCn are plain settable strings beside the int codes, so they only
        /// match status and refStatus when the caller sets both together.
        /// </summary>
        public string statusCn { get; set; }
        public int refStatus { get; set; }
        public string refStatusCn { get; set; }
        public string storeName { get; set; }
        public int printNum { get; set; }
        public string setMan { get; set; }
        public DateTime? setDate { get; set; }
        public string confirmUser { get; set; }
        public DateTime? confirmDate { get; set; }
        public decimal amount { get; set; }
        public decimal outAmount { get; set; }
        public decimal outQuantity { get; set; }
        public string endUser { get; set; }
        public DateTime? endDate { get; set; }
        public int balanceStatus { get; set; }
        public DateTime? balanceDate { get; set; }
        public string customerName { get; set; }
        public string receiveAddress { get; set; }
        public DateTime? invalidDate { get; set; }
        public string description { get; set; }
        public string createUser { get; set; }
        public DateTime createDate { get; set; }
        public string modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
    }

    public class WholeSaleDetailResponse
    {
        public DateTime dealDate { get; set; }
        public CustomerInfo customer { get; set; }
        public WholesaleOrderInfo wholesaleOrderInfo { get; set; }
        /// <summary>
        /// warehouseList and dataDetail use fully qualified List types because this file imports
        /// only System, and both are null until assigned.
        /// </summary>
        public System.Collections.Generic.List<Warehouse> warehouseList { get; set; }
        public System.Collections.Generic.List<WholesaleDetail> dataDetail { get; set; }
        public Worker deliverWorker { get; set; }
    }
}
