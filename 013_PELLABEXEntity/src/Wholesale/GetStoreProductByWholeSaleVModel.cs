/*
 * Holds one store product row for wholesale lookup. Every value-type property is nullable, so a
 * row can leave any price, flag, date or id unset instead of reading zero.
 * WholesaleStoreProductItemVModel has many of the same fields without nullability, so copying from
 * this class into that one needs a fallback for null. Some fields also change type between the
 * two: returnType and status are int? here but decimal there, and branchPrice is int? here but
 * decimal there.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class GetStoreProductByWholeSaleVModel
    {
        /// <summary>
        /// The ids are nullable too, so code that uses them as keys must test HasValue first,
        /// because reading Value on an unset id throws InvalidOperationException.
        /// </summary>
        public long? storeId { get; set; }
        public long? productId { get; set; }
        public long? specId { get; set; }
        public decimal? purchaseSpec { get; set; }
        public string unitName { get; set; }
        public decimal? purPrice { get; set; }
        public decimal? salePrice { get; set; }
        public decimal? minPrice { get; set; }
        /// <summary>
        /// vipPrice through vipPrice5 and batchPrice through batchPrice8 are separate numbered
        /// properties rather than a collection, so choosing a tier by its number needs an explicit
        /// mapping.
        /// </summary>
        public decimal? vipPrice { get; set; }
        public decimal? vipPrice2 { get; set; }
        public decimal? vipPrice3 { get; set; }
        public decimal? vipPrice4 { get; set; }
        public decimal? vipPrice5 { get; set; }
        public decimal? postPrice { get; set; }
        public decimal? batchPrice { get; set; }
        public decimal? batchPrice2 { get; set; }
        public decimal? batchPrice3 { get; set; }
        public decimal? batchPrice4 { get; set; }
        public decimal? batchPrice5 { get; set; }
        public decimal? batchPrice6 { get; set; }
        public decimal? batchPrice7 { get; set; }
        public decimal? batchPrice8 { get; set; }
        public decimal? otherPrice { get; set; }
        public decimal? profitRate { get; set; }
        public decimal? mallSalePrice { get; set; }
        public decimal? mallVipPrice { get; set; }
        public long? supplierId { get; set; }
        public int? mallFlag { get; set; }
        public int? status { get; set; }
        public decimal? topLimit { get; set; }
        public decimal? lowerLimit { get; set; }
        public DateTime? purchaseDate { get; set; }
        public int? pointFlag { get; set; }
        public int? foreGift { get; set; }
        public int? foreDiscount { get; set; }
        public int? stockFlag { get; set; }
        public int? foreBargain { get; set; }
        public int? branchPrice { get; set; }
        public decimal? lyRate { get; set; }
        public string managerType { get; set; }
        public DateTime? lastDate { get; set; }
        public string ext1 { get; set; }
        public string ext2 { get; set; }
        public string ext3 { get; set; }
        public int? returnType { get; set; }
        public decimal? returnRate { get; set; }
        public string specName { get; set; }
        public string name { get; set; }
        public string barCode { get; set; }
        public string subNo { get; set; }
        public string rem { get; set; }
        public decimal? saleTax { get; set; }
        public decimal? costPrice { get; set; }
        public decimal? stockQuantity { get; set; }
        public decimal? lastPrice { get; set; }
        public decimal? agreedPrice { get; set; }
    }
}
