/*
 * Payment order states, stored as 0 for pending and 1 for done.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付单状态（0 待处理，1 已完成）
    /// </summary>
    public enum OrderPayStatusEnum
    {
        [Description("待处理")]
        PAY_STATUS_PENDING = 0,
        /// <summary>
        /// Normal shares the value 1 with PAY_STATUS_SUCCESS, so converting 1 back to a name yields
        /// only one of the two.
        /// </summary>
        [Description("正常")]
        Normal = 1,
        [Description("成功")]
        PAY_STATUS_SUCCESS = 1,
    }
}
