namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 结账单付款行: payment name and amount as one printed text.
    /// </summary>
    public class CheckoutPayItems
    {
        public string PaymentName { get; set; }
    }

    /// <summary>
    /// 结账单剩余优惠券行
    /// </summary>
    public class CheckoutCouponItems
    {
        public string CouponName { get; set; }

        public int CouponQuantity { get; set; }
    }

    /// <summary>
    /// 结账单礼品卡行
    /// </summary>
    public class GiftCardItems
    {
        public decimal CardMoney { get; set; }

        public string CardNo { get; set; }

        public long EndDate { get; set; }
    }

    /// <summary>
    /// Balance-slip line pairing a member card with its remaining balance after the order, held
    /// as text already formatted for printing.
    /// </summary>
    public class VipSurplusAmountResidueItems
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public string SurplusAmountResidue { get; set; }
    }

    /// <summary>
    /// 权限常量 (permission codes checked with Global.WorkerPriceAuth)
    /// </summary>
    public static class PELLABEXPermedConst
    {
        /// <summary>
        /// 配送价格
        /// </summary>
        public const string PERMED_POST_PRICE = "postprice";
    }
}
