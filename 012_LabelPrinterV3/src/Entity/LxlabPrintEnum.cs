namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// Port numbers of the PPLB SDK's B_CreatePrn: 1-3 the parallel ports, 4-6 the serial ports,
    /// 12 the USB device named by its path, 13 the network (0, a file, is passed as a number).
    /// </summary>
    public enum LxlabPrintEnum
    {
        并口1 = 1,
        并口2 = 2,
        并口3 = 3,
        串口1 = 4,
        串口2 = 5,
        串口3 = 6,
        USB = 12,
        网口 = 13,
    }
}
