namespace PELLABEX.Core
{
    /// <summary>
    /// 串口校验位, in the order and values of System.IO.Ports.Parity.
    /// </summary>
    public enum SerialPortCheckType
    {
        None = 0,
        Odd = 1,
        Even = 2,
        Mark = 3,
        Space = 4,
    }
}
