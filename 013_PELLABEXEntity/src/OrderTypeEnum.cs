/*
 * Order type codes; member card recharge orders carry the value 1.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderTypeEnum
    {
        [Description("会员卡充值")]
        CardRecharge = 1,
    }
}
