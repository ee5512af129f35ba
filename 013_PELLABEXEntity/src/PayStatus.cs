/*
 * Payment order status; Waitting is 0, the same value as the pending state.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付单状态（取值同 OrderPayStatusEnum）
    /// </summary>
    public enum PayStatus
    {
        [Description("待处理")]
        Waitting = 0,
    }
}
