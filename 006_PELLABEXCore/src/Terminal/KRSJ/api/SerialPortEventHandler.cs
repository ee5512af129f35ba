using PELLABEX.Common.Utils;

namespace PELLABEX.Core.Terminal.KRSJ.api
{
    /// <summary>
    /// 串口打开、关闭事件
    /// </summary>
    public delegate void SerialPortEventHandler(object sender, SerialPortEventArgs e);
}
