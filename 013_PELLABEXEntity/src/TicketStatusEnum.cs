/*
 * Return state of a document, from none (0) through partial (1) to full (2), each with a
 * Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 单据退货状态
    /// </summary>
    public enum TicketStatusEnum
    {
        [Description("未退货")]
        Unreturn = 0,
        [Description("部分退货")]
        Partreturn = 1,
        [Description("全部退货")]
        AllReturn = 2,
    }
}
