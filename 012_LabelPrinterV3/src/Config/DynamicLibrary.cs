namespace LabelPrinterV3.Config
{
    /// <summary>
    /// Which printer SDK drives a USB printer. The values are those of
    /// PELLABEX.Printer.DynamicLibrary.
    /// </summary>
    public enum DynamicLibrary
    {
        通用打印模式 = 0,
        北洋打印机专用 = 1,
        烨科 = 2,
    }
}
