/*
 * Member card recharge status codes; Success is 1, and its Description holds the display label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡充值状态
    /// </summary>
    public enum MemberCardRechargeStatus
    {
        [Description("成功")]
        Success = 1,
    }
}
