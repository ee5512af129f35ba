/*
 * Print job types; Recharge is 1, with a display label in its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum PrintType
    {
        [Description("充值")]
        Recharge = 1,
    }
}
