/*
 * Peripheral device kinds with explicit values from 1 to 11 and None as 0, so reordering the
 * members keeps each number.
 */
namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 外设类型
    /// </summary>
    public enum PeripheralType
    {
        None = 0,
        电子秤 =1,
        客显 =2,
        副屏 =3,
        钱箱 = 4,
        条码秤 = 5,
        读卡器 = 6,
        AI识别 = 7,
        HID设备 = 8,
        终端设备 = 9,
        视频叠加器 = 10,
        RFID读卡器 = 11
    }
}
