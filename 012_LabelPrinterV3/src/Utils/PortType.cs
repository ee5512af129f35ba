namespace LabelPrinterV3.Utils
{
    /// <summary>
    /// How the label printer is reached. The values are those of PELLABEX.Printer.PortType, and
    /// the names are the items of the port combo box.
    /// </summary>
    public enum PortType
    {
        None = 0,
        串口 = 1,
        并口 = 2,
        USB = 3,
        网口 = 4,
        驱动 = 5,
    }
}
