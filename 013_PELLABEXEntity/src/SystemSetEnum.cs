/*
 * Keys of online system settings; orderValidDay is 0, which is also the enum's default value.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上系统设置键
    /// </summary>
    public enum SystemSetEnum
    {
        [Description("要货单有效天数")]
        orderValidDay = 0,
    }
}
