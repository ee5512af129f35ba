/*
 * Enumerates document reference states, each labelled through a Description attribute.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 单据引用状态
    /// </summary>
    public enum RefStatus
    {
        [Description("未引用")]
        Initialize = 0,
    }
}
