/*
 * Two audit states for purchase documents, each labelled by its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 采购单据审核状态
    /// </summary>
    public enum DoodStatusEnum
    {
        /// <summary>
        /// Unset values default to Unaudited (0).
        /// </summary>
        [Description("未审核")]
        Unaudited = 0,
        [Description("已审核")]
        Audited = 1,
    }
}
