namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// One line of a printed deposit slip. The quantity received and the quantity remaining are
    /// kept separately, so both can be printed.
    /// </summary>
    public class DepositData
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }
        
        /// <summary>
        /// 寄存数量
        /// </summary>
        public decimal DepositReceiveQuantity { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public decimal ResidueQuantity { get; set; }
    }
}
