/*
 * Holds one wholesale sell ticket header. It carries customer, store, route, warehouse and
 * linked-order references, payment terms, workflow status codes, a set of amount and credit
 * figures, receipt details, a linked picking ticket and audit fields. Like WholesaleOrderInfo, it
 * uses non-nullable DateTimes, so unset dates read DateTime.MinValue.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleSellInfo
    {
        public Int64 id { get; set; }
        public String tenantId { get; set; }
        public String sourceSign { get; set; }
        public String no { get; set; }
        public Int64 customerId { get; set; }
        public String customerNo { get; set; }
        public Int64 storeId { get; set; }
        public String storeNo { get; set; }
        /// <summary>
        /// routeId and deliverWorker are String here, while CustomerRouteInfo keeps id and
        /// deliverWorker as Int64. Moving a route onto a sell ticket therefore needs a conversion
        /// to text, and reading it back needs parsing.
        /// </summary>
        public String routeId { get; set; }
        public String routeName { get; set; }
        public String deliverWorker { get; set; }
        public DateTime deliverDate { get; set; }
        public Int64 warehouseId { get; set; }
        public String warehouseNo { get; set; }
        public String refType { get; set; }
        /// <summary>
        /// orderId with orderNo, and pickingTicketId with pickingTicketNo, each keep an id and a
        /// number side by side, and nothing here keeps the pairs in step.
        /// </summary>
        public Int64 orderId { get; set; }
        public String orderNo { get; set; }
        public String payWay { get; set; }
        public DateTime payLimitDate { get; set; }
        public DateTime payDate { get; set; }
        public String salesman { get; set; }
        public int status { get; set; }
        public int refStatus { get; set; }
        public int printNum { get; set; }
        public int pickingStatus { get; set; }
        public String setMan { get; set; }
        public DateTime setDate { get; set; }
        public String confirmUser { get; set; }
        public DateTime confirmDate { get; set; }
        /// <summary>
        /// confirmTimeStamp is an int held apart from confirmDate, and nothing here derives one
        /// from the other.
        /// </summary>
        public int confirmTimeStamp { get; set; }
        public decimal saleAmount { get; set; }
        public decimal discountAmount { get; set; }
        public decimal amount { get; set; }
        public String endUser { get; set; }
        public DateTime endDate { get; set; }
        public int balanceStatus { get; set; }
        /// <summary>
        /// The amount, paid, unpaid, credit and prepay figures are independent decimals. This class
        /// does not derive unpaidAmount or noPayedAmount from the others, so whatever writes them
        /// must keep them consistent.
        /// </summary>
        public decimal actualAmount { get; set; }
        public decimal payedAmount { get; set; }
        public decimal unpaidAmount { get; set; }
        public decimal creditline { get; set; }
        public decimal validCreditline { get; set; }
        public decimal prePayAmount { get; set; }
        public decimal noPayedAmount { get; set; }
        public decimal giftAmount { get; set; }
        public DateTime balanceDate { get; set; }
        public DateTime receiveDate { get; set; }
        public decimal receiveAmount { get; set; }
        public String description { get; set; }
        public decimal profitAmount { get; set; }
        public int paymentStatus { get; set; }
        public decimal paidAmount { get; set; }
        public Int64 pickingTicketId { get; set; }
        public String pickingTicketNo { get; set; }
        public String ext1 { get; set; }
        public String ext2 { get; set; }
        public String ext3 { get; set; }
        public String createUser { get; set; }
        public DateTime createDate { get; set; }
        public String modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
        public String payQrCode { get; set; }
    }
}
