namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 打印方式: a plain printer, a label printer through its commands or SDK, or the system
    /// driver.
    /// </summary>
    public enum PrinterTypeEnum
    {
        普通打印机 = 0,
        标签机 = 1,
        驱动 = 2,
    }
}
