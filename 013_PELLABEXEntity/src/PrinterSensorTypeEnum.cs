/*
 * Label sensor kinds: gap sensor 0 and black-mark sensor 1, with aliases reusing them.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PrinterSensorTypeEnum
    {
        [Description("垂直间距感测器")]
        垂直间距感测器 = 0,
        [Description("黑标感测器")]
        黑标感测器 = 1,
        // 调用方使用的感测器名：同一感测器取原值
        SensorLabel = 垂直间距感测器,
        SensorBlankOrBlackLabel = 黑标感测器,
        定位 = 黑标感测器,
    }
}
