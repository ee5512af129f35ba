using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PrintPortType
    {
        DEVICE_NONE = None,
        /// <summary>
        /// None is 0; 驱动 appears here as a port kind too.
        /// </summary>
        None=0,
        Com = 串口,
        DEVICE_SERIAL = 串口,
        [Description("串口")]
        串口 = 1,
        DEVICE_PARALLEL = 并口,
        Lpt = 并口,
        Parallel = 并口,
        [Description("并口")]
        并口 = 2,
        DEVICE_U = USB,
        [Description("USB")]
        USB = 3,
        DEVICE_NETENT = 网口,
        [Description("网口")]
        网口 = 4,
        Driver = 驱动,
        [Description("驱动")]
        驱动 = 5,
        [Description("蓝牙")]
        蓝牙 = 6,
        // 调用方使用的端口名：同一端口取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Usb = USB,
        Serial = 串口,
        Ip = 网口,
        Printer = 蓝牙,
    }
}
