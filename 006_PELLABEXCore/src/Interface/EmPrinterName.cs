namespace PELLABEX.Core.Interface
{
    /// <summary>
    /// 打印机用途: which configured printer a job prints on.
    /// </summary>
    public enum EmPrinterName
    {
        /// <summary>
        /// 交班打印机
        /// </summary>
        SHIFT_OVER_PRINTER = 0,
    }
}
