/*
 * Review states of a dispatch return ticket.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送退货单状态
    /// </summary>
    public enum DispatchReturnTicketStatusEnum
    {
        /// <summary>
        /// Unset values default to NoAudit (0).
        /// </summary>
        [Description("未审核")]
        NoAudit = 0,
        [Description("已审核")]
        Audit = 1,
    }
}
