namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// A row of the promotion query report: one product (or category/brand) of a promotion
    /// plan, with the plan's period and limits as text.
    /// </summary>
    public class PromotionQueryRptInfo
    {
        /// <summary>The plan's number.</summary>
        public string SN { get; set; }
        public string Name { get; set; }
        /// <summary>"1" audited.</summary>
        public string ConfirmStatus { get; set; }
        public string Status { get; set; }
        /// <summary>The promotion's kind (special price, discount, gift ...).</summary>
        public string Mode { get; set; }
        public string Type { get; set; }
        public string Memo { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>"N" every day, "W" some days of the week, "M" some days of the month.</summary>
        public string DayType { get; set; }
        public string BarCode { get; set; }
        public string ProductName { get; set; }
        public string SubNo { get; set; }
        public string Price { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string BrandName { get; set; }
        public string Discount { get; set; }
        public string LowerAmountLimit { get; set; }
        public string LowerQuantityLimit { get; set; }
        public string Amount { get; set; }
        public string GiftProNumLimit { get; set; }
        public string SalePrice { get; set; }
        public string SpecialPrice { get; set; }
    }
}
