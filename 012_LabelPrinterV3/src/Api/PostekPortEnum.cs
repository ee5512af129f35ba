namespace LabelPrinterV3.Api
{
    /// <summary>
    /// Port numbers of the PPLA SDK's A_CreatePrn: 0 writes to a file, 1-3 the parallel ports,
    /// 4-6 the serial ports, 12 the USB device named by its path, 13 the network.
    /// </summary>
    public enum PostekPortEnum
    {
        PostekTxt = 0,
        PostekLPT1 = 1,
        PostekLPT2 = 2,
        PostekLPT3 = 3,
        PostekCOM1 = 4,
        PostekCOM2 = 5,
        PostekCOM3 = 6,
        PostekUSB = 12,
        PostekTCP = 13,
    }
}
