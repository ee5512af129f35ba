/*
 * The property names line up with the PrintItemNameEnums members, so a template item such as Wipe
 * or Flow prints the property of the same name. An area whose LoopDataSourceProperty names one of
 * the lists here repeats its items once per element. Computed amounts stay decimals, while counts,
 * points, balances and a product row's quantity and prices arrive as finished text.
 */
using System.Collections.Generic;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 结账单打印数据: the values a checkout ticket template prints, read by item key; the lists
    /// feed the looped areas (products, payments, cards, coupons).
    /// </summary>
    public class CheckoutDataSource : BaseDataSource
    {
        public string Title { get; set; }
        public string StoreName { get; set; }
        public string HeadStoreName { get; set; }
        public bool HeadSoreNameBold { get; set; }
        public int HeadStoreNameFontSize { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string PosNo { get; set; }
        public string OrderNo { get; set; }
        public string OrderType { get; set; }
        public string Flow { get; set; }
        public string Cashier { get; set; }
        public string CashierNo { get; set; }
        public string SalePerson { get; set; }
        public string SaleTime { get; set; }
        public string PrintTime { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Products drives the product loop area, one CheckoutProductItem per row; ProductCount
        /// arrives as text while ProductSum is a number.
        /// </summary>
        public List<CheckoutProductItem> Products { get; set; }
        public string ProductCount { get; set; }
        public decimal ProductSum { get; set; }

        public decimal TotalAmount { get; set; }
        public decimal NormalTotalAmount { get; set; }
        public decimal DiscountTotalAmount { get; set; }
        public decimal ConsumeAmount { get; set; }
        public decimal PlusConsume { get; set; }
        public decimal SaleAmount { get; set; }
        public decimal ReceivableAmount { get; set; }
        public decimal Wipe { get; set; }
        /// <summary>
        /// Each PayDetails row is a single PaymentName text, so a payment's name and amount are
        /// formatted together before they reach the ticket.
        /// </summary>
        public List<CheckoutPayItems> PayDetails { get; set; }

        public string VipNo { get; set; }
        public string VipName { get; set; }
        public string MemberNo { get; set; }
        public string MemberPhone { get; set; }
        public string Point { get; set; }
        public string PointResidue { get; set; }
        public string SurplusAmount { get; set; }
        /// <summary>
        /// One row per member card with its balance after the order, already formatted; an empty
        /// list repeats the looped area zero times.
        /// </summary>
        public List<VipSurplusAmountResidueItems> SurplusAmountResidue { get; set; }
        public List<BeforeSurplusAmountResidueItems> BeforeSurplusAmountResidue { get; set; }
        /// <summary>
        /// Rows of CheckoutCouponItems, each a coupon name with its quantity.
        /// </summary>
        public List<CheckoutCouponItems> SurplusConsume { get; set; }
        /// <summary>
        /// Gift card rows keep CardMoney as a number and EndDate as a long rather than formatted
        /// text.
        /// </summary>
        public List<GiftCardItems> GiftCards { get; set; }
        public string SmallChangeAmount { get; set; }
        public string SmallChangeAmountResidue { get; set; }

        public string TickBarCode { get; set; }
        public string TickQrCode { get; set; }
        public string TickFootMsg { get; set; }
    }

    /// <summary>
    /// 结账单商品行: quantity and prices as printed texts, the line total as a number.
    /// </summary>
    public class CheckoutProductItem
    {
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Number { get; set; }
        public string Price { get; set; }
        public string OldPrice { get; set; }
        /// <summary>
        /// Total is the row's only numeric value, the line amount, while Number, Price and OldPrice
        /// arrive already formatted.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 原零售价
        /// </summary>
        public string DiscountReason { get; set; }
        /// <summary>
        /// 折扣备注
        /// </summary>
        public string DiscountReasonRemark { get; set; }
        public decimal VipDiscount { get; set; }
        /// <summary>
        /// 做法: the line's makes with their prices, on a row of their own under the line
        /// </summary>
        public string FlavorNames { get; set; }
    }
}
