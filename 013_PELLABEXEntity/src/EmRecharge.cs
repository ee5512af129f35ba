/*
 * Recharge kinds numbered from 1; a default 0 matches neither member.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 充值类型
    /// </summary>
    public enum EmRecharge
    {
        [Description("会员卡充值")]
        CardRecharge = 1,
        [Description("预约卡充值")]
        SubscribeCardRecharge = 2,
    }
}
