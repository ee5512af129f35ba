/*
 * Member card states 0 to 6, each with a Description of the same text. 新建 is 0, so an unset value
 * reads as a new card.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡状态值枚举
    /// </summary>
    public enum MemberCardStatusEnum
    {
        [Description("新建")]
        新建 = 0,
        [Description("正常")]
        正常 = 1,
        [Description("预售")]
        预售 = 2,
        [Description("挂失")]
        挂失 = 3,
        [Description("冻结")]
        冻结 = 4,
        [Description("销户")]
        销户 = 5,
        [Description("转赠中")]
        转赠中 = 6,
    }
}
