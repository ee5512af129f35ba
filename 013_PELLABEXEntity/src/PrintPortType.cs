/*
 * Printer connection kinds 0 to 6: none, serial, parallel, USB, network, driver and Bluetooth.
 * Every other name is an alias, including Printer, which resolves to Bluetooth (6).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PrintPortType
    {
        None=0,
        DEVICE_NONE = None,
        [Description("串口")]
        串口 = 1,
        Com = 串口,
        DEVICE_SERIAL = 串口,
        [Description("并口")]
        并口 = 2,
        DEVICE_PARALLEL = 并口,
        Lpt = 并口,
        Parallel = 并口,
        [Description("USB")]
        USB = 3,
        DEVICE_U = USB,
        [Description("网口")]
        网口 = 4,
        DEVICE_NETENT = 网口,
        [Description("驱动")]
        驱动 = 5,
        Driver = 驱动,
        [Description("蓝牙")]
        蓝牙 = 6,
        // 调用方使用的端口名：同一端口取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Usb = USB,
        Serial = 串口,
        Ip = 网口,
        Printer = 蓝牙,
    }
}
