/*
 * Promotion application state; its only member, Applied, has value 1.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 促销应用状态
    /// </summary>
    public enum AppPromotionState
    {
        [Description("已应用")]
        Applied = 1,
    }
}
