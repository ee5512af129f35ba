/*
 * Payment completion status; UnFinish is 0, meaning not yet finished.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付单完成状态（取值同 OrderPayStatusEnum）
    /// </summary>
    public enum PaymentStatus
    {
        [Description("未完成")]
        UnFinish = 0,
    }
}
