namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// Balance-slip line pairing a member card with its earlier remaining balance. The balance is
    /// held as text, already formatted for printing.
    /// </summary>
    public class BeforeSurplusAmountResidueItems
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 之前剩余金额
        /// </summary>
        public string BeforeSurplusAmountResidue { get; set; }
    }
}
