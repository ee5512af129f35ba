/*
 * Checkout flow states: BeginPayment is 0 and Succeed is 1, each with a display label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 结账流程状态
    /// </summary>
    public enum OrderState
    {
        [Description("开始支付")]
        BeginPayment = 0,
        [Description("成功")]
        Succeed = 1,
    }
}
