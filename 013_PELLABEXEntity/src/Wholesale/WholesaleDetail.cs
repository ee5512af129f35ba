/*
 * Holds one line of a wholesale ticket. It carries keys and codes for the ticket, customer, store,
 * product, spec, unit, supplier and storage slot. It also holds ordered and gift quantities with
 * their out counterparts, several price columns and amounts, and product flags. Every property is
 * non-nullable, so an unset number reads 0, an unset Boolean reads false, and unset strings stay
 * null.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleDetail
    {
        public Int64 id { get; set; }
        public Int64 ticketId { get; set; }
        public Int64 customerId { get; set; }
        public String customerNo { get; set; }
        public String ticketNo { get; set; }
        public Int64 storeId { get; set; }
        public String storeNo { get; set; }
        /// <summary>
        /// batchEnabled, stockFlag, batchStockFlag and weightFlag are Boolean here.
        /// WholesaleStoreProductItemVModel holds stockFlag, batchStockFlag and weightFlag as int,
        /// so filling a line from a product item needs an int-to-bool conversion.
        /// </summary>
        public Boolean batchEnabled { get; set; }
        public Int64 productId { get; set; }
        public String productNo { get; set; }
        public decimal saleTax { get; set; }
        public decimal saleTaxAmount { get; set; }
        public String productName { get; set; }
        public Int64 specId { get; set; }
        public String specName { get; set; }
        public Int64 unitId { get; set; }
        public String unitName { get; set; }
        public decimal quantity { get; set; }
        /// <summary>
        /// Gift quantities are kept apart from quantity and outQuantity. Nothing here adds them
        /// together or checks that an out quantity stays within the ordered quantity.
        /// </summary>
        public decimal giftQuantity { get; set; }
        public decimal outQuantity { get; set; }
        public decimal giftOutQuantity { get; set; }
        public decimal price { get; set; }
        public decimal amount { get; set; }
        public int refStatus { get; set; }
        public String memo { get; set; }
        public String subNo { get; set; }
        public String barCode { get; set; }
        public decimal purPrice { get; set; }
        public decimal salePrice { get; set; }
        public decimal minPrice { get; set; }
        public decimal vipPrice { get; set; }
        public decimal postPrice { get; set; }
        public decimal batchPrice { get; set; }
        public decimal discount { get; set; }
        public decimal qty { get; set; }
        public decimal otherPrice { get; set; }
        public decimal saleAmount { get; set; }
        public decimal basePrice { get; set; }
        public decimal baseAmount { get; set; }
        public Int64 categoryId { get; set; }

        public String categoryPath { get; set; }
        public Int64 brandId { get; set; }
        public Boolean stockFlag { get; set; }
        public Boolean batchStockFlag { get; set; }
        /// <summary>
        /// validDays is decimal here, whereas WholesaleStoreProductItemVModel declares it as int.
        /// </summary>
        public decimal validDays { get; set; }
        public Int64 supplierId { get; set; }
        public String supplierNo { get; set; }
        public String managerType { get; set; }
        public String promotionId { get; set; }
        public int promotionType { get; set; }
        public int productType { get; set; }
        public decimal purchaseSpec { get; set; }
        public String customerBarCode { get; set; }
        public decimal warehouseStockQuantity { get; set; }
        public Int64 warehouseStorageId { get; set; }
        public String warehouseStorageNo { get; set; }
        public String warehouseStorageName { get; set; }
        public Boolean weightFlag { get; set; }
        public int weightWay { get; set; }
    }
}
