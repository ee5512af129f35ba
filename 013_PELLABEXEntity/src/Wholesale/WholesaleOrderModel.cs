/*
 * A wholesale order as a header plus product lines, each line being a flat record of ids,
 * quantities, prices, promotion, supplier, dates and audit fields. The line type holds ids as long
 * and amounts as decimal, so it differs in type from WholesaleSellDetailResponse for many of the
 * same names.
 */
using System;
using System.Collections.Generic;
namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleOrderModel
    {
        /// <summary>
        /// The header and the lines are separate properties, and nothing in this class ties each
        /// line's ticketId to the header.
        /// </summary>
        public WholesaleSellInfo wholesaleSellInfo { get; set; }
        public List<WholesaleSellDetailInfo> productList { get; set; }
    }
    public class WholesaleSellDetailInfo
    {
        public long id { get; set; }
        public string tenantId { get; set; }
        public string refType { get; set; }
        public long ticketId { get; set; }
        public string ticketNo { get; set; }
        public string orderDetailId { get; set; }
        public long storeId { get; set; }
        public string storeNo { get; set; }
        public long warehouseId { get; set; }
        public string warehouseNo { get; set; }
        public long productId { get; set; }
        public string productNo { get; set; }
        public string subNo { get; set; }
        public string customerBarCode { get; set; }
        public long specId { get; set; }
        public string specName { get; set; }
        public string productName { get; set; }
        public long unitId { get; set; }
        public string unitName { get; set; }
        public decimal saleTax { get; set; }
        public decimal lyRate { get; set; }
        /// <summary>
        /// Both qty and quantity are kept; quantity sits with outQuantity, giftQuantity and the
        /// return and receive counts, all of them decimal.
        /// </summary>
        public decimal qty { get; set; }
        public decimal quantity { get; set; }
        public decimal outQuantity { get; set; }
        /// <summary>
        /// batchEnabled, status, stockFlag, zkStatus and productType are int codes here, while
        /// WholesaleSellDetailResponse holds them as strings.
        /// </summary>
        public int batchEnabled { get; set; }
        public string batchNo { get; set; }
        public decimal giftQuantity { get; set; }
        public decimal giftOutQuantity { get; set; }
        public decimal originalPrice { get; set; }
        public decimal returnQuantity { get; set; }
        public decimal returnGiftQuantity { get; set; }
        public decimal receiveQuantity { get; set; }
        public decimal receiveAmount { get; set; }
        public decimal giftReceiveQuantity { get; set; }
        /// <summary>
        /// receiveDate, productionDate, expiryTime, ticketDate, createDate and modifyDate are
        /// non-nullable DateTime, so an unset one is DateTime.MinValue, not null.
        /// </summary>
        public DateTime receiveDate { get; set; }
        public int refStatus { get; set; }
        public decimal price { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// discount, discountAmount and the base and original prices are independent decimals, and
        /// no value is computed from another in this class.
        /// </summary>
        public decimal discount { get; set; }
        public decimal basePrice { get; set; }
        public decimal discountAmount { get; set; }
        public decimal baseAmount { get; set; }
        public decimal saleTaxAmount { get; set; }
        public string promotionTypeName { get; set; }
        public string promotionType { get; set; }
        public string promotionId { get; set; }
        public decimal royaltyAmount { get; set; }
        public decimal reRoyaltyAmount { get; set; }
        public long supplierId { get; set; }
        public string supplierNo { get; set; }
        public string managerType { get; set; }
        public DateTime productionDate { get; set; }
        public decimal validDays { get; set; }
        public DateTime expiryTime { get; set; }
        public string memo { get; set; }
        public int status { get; set; }
        public int stockFlag { get; set; }
        public int zkStatus { get; set; }
        public DateTime ticketDate { get; set; }
        public int productType { get; set; }
        public long mainSpecId { get; set; }
        public string createUser { get; set; }
        public DateTime createDate { get; set; }
        public string modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
        public decimal costAmount { get; set; }
        public decimal profitAmount { get; set; }
        /// <summary>
        /// profitRate is decimal here and a string in WholesaleSellDetailResponse.
        /// </summary>
        public decimal profitRate { get; set; }
        public decimal costPrice { get; set; }
    }
}
