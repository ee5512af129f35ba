/*
 * Shift state; only 1 is named, and other stored values print as numbers.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 班次状态
    /// </summary>
    public enum EmShiftStatus
    {
        [Description("已交班")]
        CHECKED = 1,
    }
}
