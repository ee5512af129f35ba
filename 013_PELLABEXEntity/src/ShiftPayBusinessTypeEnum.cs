/*
 * Shift payment business kinds numbered 1 to 4: sale, return, card recharge and counted recharge.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ShiftPayBusinessTypeEnum
    {
        [Description("销售")]
        销售=1,
        [Description("退货")]
        退货=2,
        [Description("会员卡充值")]
        会员卡充值=3,
        [Description("会员计次充值")]
        会员计次充值=4,
    }
}
