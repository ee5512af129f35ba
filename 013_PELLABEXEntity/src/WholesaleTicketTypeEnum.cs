/*
 * Wholesale document kinds: only the outbound ticket (0) exists, and Wholesale also names it.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 批发业务的单据类型
    /// </summary>
    public enum WholesaleTicketTypeEnum
    {
        [Description("批发出库单")]
        批发出库单=0,
        // 调用方使用的批发单据名
        Wholesale = 批发出库单,
    }
}
