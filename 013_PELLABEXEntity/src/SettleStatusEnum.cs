/*
 * Settlement states of a record, 0 to 2, each with its Chinese display text in a Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 结算状态
    /// </summary>
    public enum SettleStatusEnum
    {
        [Description("未结算")]
        Unsettled = 0,
        [Description("部分结算")]
        Partsettle = 1,
        [Description("已结算")]
        Settled = 2,
    }
}
