/*
 * Order operation status codes; Paid is 1, with a display label in its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单操作状态
    /// </summary>
    public enum OrderOperStatusEnum
    {
        [Description("已支付")]
        Paid = 1,
    }
}
