/*
 * Response shapes for wholesale lists and sell details, all plain settable properties with no
 * logic. WholesaleListResponse is one list row, WholesaleSellOrderListResponse a shorter order
 * row, and WholesaleSellDetailResponse one product line of a ticket, which
 * WholesaleSellDetailModel holds as a list. The same field names often have different types here
 * than in WholesaleSellDetailInfo, so copying values between them needs explicit conversion.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Each numeric code (refStatus, status, balanceStatus, paymentStatus, printNum) has a matching
    /// Cn string, and nothing here keeps the two in step, so whoever fills a row must set both.
    /// customerId is long, while every other id and every date is a string.
    /// </summary>
    public class WholesaleListResponse
    {
        /// <summary>
        /// check
        /// </summary>		
        public bool check { get; set; }



        /// <summary>
        /// id
        /// </summary>		
        public string id { get; set; }



        /// <summary>
        /// no
        /// </summary>		
        public string no { get; set; }



        /// <summary>
        /// refStatus
        /// </summary>		
        public int refStatus { get; set; }



        /// <summary>
        /// refStatusCn
        /// </summary>		
        public string refStatusCn { get; set; }

        /// <summary>
        /// 路线Id
        /// </summary>
        public string routeId { get; set; }

        /// <summary>
        /// 路线名称
        /// </summary>
        public string routeName { get; set; }



        /// <summary>
        /// salesman
        /// </summary>		
        public string salesman { get; set; }



        /// <summary>
        /// salesmanName
        /// </summary>		
        public string salesmanName { get; set; }



        /// <summary>
        /// storeId
        /// </summary>		
        public string storeId { get; set; }


        /// <summary>
        /// storeNo
        /// </summary>
        public string storeNo { get; set; }

        /// <summary>
        /// setMan
        /// </summary>		
        public string setMan { get; set; }



        /// <summary>
        /// storeName
        /// </summary>		
        public string storeName { get; set; }



        /// <summary>
        /// customerId
        /// </summary>		
        public long customerId { get; set; }



        /// <summary>
        /// status
        /// </summary>		
        public int status { get; set; }



        /// <summary>
        /// statusCn
        /// </summary>		
        public string statusCn { get; set; }



        /// <summary>
        /// balanceStatus
        /// </summary>		
        public int balanceStatus { get; set; }



        /// <summary>
        /// balanceStatusCn
        /// </summary>		
        public string balanceStatusCn { get; set; }



        /// <summary>
        /// customerNo
        /// </summary>		
        public string customerNo { get; set; }



        /// <summary>
        /// customerName
        /// </summary>		
        public string customerName { get; set; }



        /// <summary>
        /// warehouseId
        /// </summary>		
        public string warehouseId { get; set; }



        /// <summary>
        /// warehouseNo
        /// </summary>		
        public string warehouseNo { get; set; }



        /// <summary>
        /// warehouseName
        /// </summary>		
        public string warehouseName { get; set; }



        /// <summary>
        /// orderId
        /// </summary>		
        public string orderId { get; set; }



        /// <summary>
        /// orderNo
        /// </summary>		
        public string orderNo { get; set; }



        /// <summary>
        /// payWay
        /// </summary>		
        public string payWay { get; set; }



        /// <summary>
        /// setDate
        /// </summary>		
        public string setDate { get; set; }



        /// <summary>
        /// confirmUser
        /// </summary>		
        public string confirmUser { get; set; }



        /// <summary>
        /// confirmDate
        /// </summary>		
        public string confirmDate { get; set; }



        /// <summary>
        /// payLimitDate
        /// </summary>		
        public string payLimitDate { get; set; }



        /// <summary>
        /// description
        /// </summary>		
        public string description { get; set; }



        /// <summary>
        /// paymentStatus
        /// </summary>		
        public int paymentStatus { get; set; }



        /// <summary>
        /// paymentStatusCn
        /// </summary>		
        public string paymentStatusCn { get; set; }



        /// <summary>
        /// paidAmount
        /// </summary>		
        public decimal paidAmount { get; set; }



        /// <summary>
        /// deliverWorker
        /// </summary>		
        public string deliverWorker { get; set; }



        /// <summary>
        /// deliverDate
        /// </summary>		
        public string deliverDate { get; set; }

        /// <summary>
        /// printNum
        /// </summary>
        public int printNum { get; set; }

        /// <summary>
        /// printNumCn
        /// </summary>
        public string printNumCn { get; set; }

        /// <summary>
        /// createDate
        /// </summary>
        public string createDate { get; set; }


        /// <summary>
        /// 区域Id
        /// </summary>
        public string areaId { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string areaName { get; set; }
        /// <summary>
        /// 区域路径
        /// </summary>
        public string areaPath { get; set; }

        /// <summary>
        /// OrderAmount
        /// </summary>
        public decimal orderAmount { get; set; }

        /// <summary>
        /// 退货单Id
        /// </summary>
        public string returnId { get; set; }
        /// <summary>
        /// 退货单号
        /// </summary>
        public string returnNo { get; set; }

        /// <summary>
        /// 付款单号
        /// </summary>
        public string payNo { get; set; }
        /// <summary>
        /// 应收统计
        /// </summary>
        public decimal amount { get; set; }
    }

    /// <summary>
    /// A shorter order row: amount is decimal, but deposit and unPayMent are strings, so any
    /// arithmetic on them needs parsing first.
    /// </summary>
    public class WholesaleSellOrderListResponse
    {
        /// <summary>
        /// Id
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// salesman and salesmanName are two separate strings, and neither is derived from the
        /// other here.
        /// </summary>
        public string salesman { get; set; }

        public string salesmanName { get; set; }

        public string deposit { get; set; }

        public string warehouseId { get; set; }

        public string warehouseNo { get; set; }

        public string no { get; set; }

        public string name { get; set; }

        /// <summary>
        /// status and refStatus are raw int codes with no text counterpart, unlike in
        /// WholesaleListResponse.
        /// </summary>
        public int status { get; set; }

        public int refStatus { get; set; }

        public string setMan { get; set; }

        /// <summary>
        /// setDate is a string, so sorting it as text matches date order only if every value uses
        /// one fixed format.
        /// </summary>
        public string setDate { get; set; }
        
        /// <summary>
        /// amount is the only decimal money field in this class.
        /// </summary>
        public decimal amount { get; set; }

        public string unPayMent { get; set; }
    }
        /// <summary>
        /// One product line of a sell ticket. id and ticketId are long, but productId, specId,
        /// unitId and supplierId are strings here, while WholesaleSellDetailInfo holds them as
        /// long.
        /// </summary>
        public class WholesaleSellDetailResponse
    {
        public long id { get; set; }
        public long ticketId { get; set; }
        public string customerId { get; set; }
        public string ticketNo { get; set; }
        public long storeId { get; set; }
        public string storeNo { get; set; }
        /// <summary>
        /// batchEnabled is a string here and an int in WholesaleSellDetailInfo.
        /// </summary>
        public string batchEnabled { get; set; }
        /// <summary>
        /// status and zkStatus are strings here, while WholesaleSellDetailInfo holds them as int.
        /// </summary>
        public string status { get; set; }
        public string zkStatus { get; set; }
        public string productId { get; set; }
        public string productNo { get; set; }
        /// <summary>
        /// saleTax and lyRate are strings while saleTaxAmount is decimal; WholesaleSellDetailInfo
        /// holds both rates as decimal.
        /// </summary>
        public string saleTax { get; set; }
        public string lyRate { get; set; }
        public string ticketDate { get; set; }
        public string productName { get; set; }
        public string specId { get; set; }
        public string specName { get; set; }
        public string supplierId { get; set; }
        public string supplierNo { get; set; }
        public string managerType { get; set; }
        public string unitId { get; set; }
        /// <summary>
        /// Return and gift quantities use different types: returnGiftQuantity is decimal, while
        /// giftOutQuantity and returnQuantity below are strings.
        /// </summary>
        public decimal returnGiftQuantity { get; set; }
        public decimal saleTaxAmount { get; set; }
        public string unitName { get; set; }
        public decimal price { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// quantity and qty are separate decimals, and nothing in this class relates one to the
        /// other.
        /// </summary>
        public decimal quantity { get; set; }
        public decimal giftQuantity { get; set; }
        public decimal outQuantity { get; set; }
        public string giftOutQuantity { get; set; }
        public string returnQuantity { get; set; }
        /// <summary>
        /// productionDate and expiryTime are non-nullable DateTime, so a line with no date holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime productionDate { get; set; }
        public DateTime expiryTime { get; set; }
        /// <summary>
        /// profitAmount is decimal but profitRate is a string, unlike WholesaleSellDetailInfo,
        /// where both are decimal.
        /// </summary>
        public decimal profitAmount { get; set; }
        public string profitRate { get; set; }
        public decimal qty { get; set; }
        public string mainSpecId { get; set; }
        public string productType { get; set; }
        /// <summary>
        /// validDays is a decimal stored on its own and is not checked against productionDate or
        /// expiryTime here.
        /// </summary>
        public decimal validDays { get; set; }
        public decimal discount { get; set; }
        public decimal basePrice { get; set; }
        public decimal baseAmount { get; set; }
        public decimal costPrice { get; set; }
        public decimal costAmount { get; set; }
        public string memo { get; set; }
        public string subNo { get; set; }
        public string barCode { get; set; }
        public decimal purPrice { get; set; }
        /// <summary>
        /// stockFlag and batchStockFlag are strings, while WholesaleSellDetailInfo holds stockFlag
        /// as int.
        /// </summary>
        public string stockFlag { get; set; }
        public string batchStockFlag { get; set; }
        /// <summary>
        /// The price tiers from salePrice to otherPrice sit beside price, basePrice and costPrice,
        /// and nothing in this class chooses among them.
        /// </summary>
        public decimal salePrice { get; set; }
        public decimal minPrice { get; set; }
        public decimal vipPrice { get; set; }
        public decimal postPrice { get; set; }
        public decimal batchPrice { get; set; }
        public decimal otherPrice { get; set; }
        public decimal saleAmount { get; set; }
        public string promotionId { get; set; }
        public string promotionType { get; set; }
        public string orderDetailId { get; set; }
        public string purchaseSpec { get; set; }
        public string customerBarCode { get; set; }
        public string categoryId { get; set; }
        public string categoryName { get; set; }
        public string batchNo { get; set; }
        public decimal warehouseStockQuantity { get; set; }
        public string warehouseStorageId { get; set; }
        public string warehouseStorageNo { get; set; }
        public string warehouseStorageName { get; set; }
    }
}
