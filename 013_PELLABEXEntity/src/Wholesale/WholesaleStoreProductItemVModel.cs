/*
 * Holds one product as offered for wholesale selection at a store and warehouse. It covers ids,
 * supplier and unit references, names and codes, category, a wide set of price tiers, tax and
 * limit figures, option flags, and stock and storage values. All properties are non-nullable, so
 * an unset number or flag reads 0, an unset date reads DateTime.MinValue, and an unset string
 * stays null. Several fields share names with GetStoreProductByWholeSaleVModel and WholesaleDetail
 * but differ in type, so mapping between these classes needs conversions.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class WholesaleStoreProductItemVModel
    {
        /// <summary>
        /// id is separate from productId, specId and productSupplierId, and all four are long keys
        /// whose unset value is 0.
        /// </summary>
        public long id { get; set; }
        public long productId { get; set; }
        public long specId { get; set; }
        public string specName { get; set; }
        public long supplierId { get; set; }
        public long storeId { get; set; }
        public long warehouseId { get; set; }
        public long productSupplierId { get; set; }
        public string supplierNo { get; set; }
        public string managerType { get; set; }
        public string name { get; set; }
        public string specification { get; set; }
        public string barCode { get; set; }
        public string subNo { get; set; }
        public string rem { get; set; }
        public long unitId { get; set; }
        public string unitNo { get; set; }
        public string unitName { get; set; }
        public long categoryId { get; set; }
        public string categoryName { get; set; }
        public decimal salePrice { get; set; }
        public decimal mallSalePrice { get; set; }
        public decimal mallVipPrice { get; set; }
        public decimal purPrice { get; set; }
        public decimal vipPrice { get; set; }
        public decimal postPrice { get; set; }
        public decimal batchPrice { get; set; }
        public decimal minPrice { get; set; }
        public decimal profitRate { get; set; }
        /// <summary>
        /// returnType, type and status are decimal here, while GetStoreProductByWholeSaleVModel
        /// types returnType and status as int?, so copying across needs an explicit conversion.
        /// </summary>
        public decimal returnType { get; set; }
        public decimal returnRate { get; set; }
        public decimal otherPrice { get; set; }
        public decimal type { get; set; }
        public decimal status { get; set; }
        public long brandId { get; set; }
        public DateTime createDate { get; set; }
        public DateTime purchaseDate { get; set; }
        public DateTime lastDate { get; set; }
        public string otherNo { get; set; }
        /// <summary>
        /// stockFlag, batchStockFlag and weightFlag are int here but Boolean on WholesaleDetail.
        /// </summary>
        public int stockFlag { get; set; }
        public int batchStockFlag { get; set; }
        public string categoryPath { get; set; }
        /// <summary>
        /// validDays and purchaseTax are int, while saleTax is decimal.
        /// </summary>
        public int validDays { get; set; }
        public decimal saleTax { get; set; }
        public int purchaseTax { get; set; }
        public int productType { get; set; }
        public decimal lowerLimit { get; set; }
        public decimal topLimit { get; set; }
        public string storeManagerType { get; set; }
        public int pointFlag { get; set; }
        public decimal branchPrice { get; set; }

        public int foreGift { get; set; }

        public int foreBargain { get; set; }

        public int foreDiscount { get; set; }

        public decimal purchaseSpec { get; set; }

        public decimal lyRate { get; set; }

        public decimal vipPrice2 { get; set; }

        public decimal vipPrice3 { get; set; }
        public decimal vipPrice4 { get; set; }

        public decimal vipPrice5 { get; set; }

        public decimal batchPrice2 { get; set; }

        public decimal batchPrice3 { get; set; }

        public decimal batchPrice4 { get; set; }

        public decimal batchPrice5 { get; set; }

        public decimal batchPrice6 { get; set; }

        public decimal batchPrice7 { get; set; }

        public decimal batchPrice8 { get; set; }

        public decimal lastPrice { get; set; }

        public decimal agreedPrice { get; set; }

        public string customerBarCode { get; set; }
        /// <summary>
        /// warehouseStockQuantity and warehouseStock are two separate decimals, with freezeQuantity
        /// and miniQuantity beside them, and nothing here computes one stock figure from the
        /// others.
        /// </summary>
        public decimal warehouseStockQuantity { get; set; }
        public int weightFlag { get; set; }
        public int weightWay { get; set; }
        public decimal freezeQuantity { get; set; }
        public decimal miniQuantity { get; set; }
        public string storageAddress { get; set; }
        /// <summary>
        /// orderBaseNumber is a string rather than a number type, so any arithmetic on it needs
        /// parsing first.
        /// </summary>
        public string orderBaseNumber { get; set; }
        public decimal warehouseStock { get; set; }
        public string warehouseStorageNo { get; set; }
        public string warehouseStorageName { get; set; }
    }
}
