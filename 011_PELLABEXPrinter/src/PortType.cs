namespace PELLABEX.Printer
{
    /// <summary>
    /// How a printer is reached. The values are those of PELLABEX.Entity.PrintPortType.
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
