/*
 * Promotion repeat cycle: unrestricted 0, weekly 1 and monthly 2. EveryDay aliases unrestricted
 * rather than naming a value of its own.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 促销执行周期类型枚举
    /// </summary>
    public enum DayTypeEnum
    {
        [Description("不限")]
        不限=0,
        [Description("每周")]
        每周 =1,
        [Description("每月")]
        每月 =2,
        // 调用方使用的日期类型名：同一类型取原值
        EveryDay = 不限,
        EveryWeek = 每周,
        EveryMonth = 每月,
    }
}
