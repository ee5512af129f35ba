/*
 * Refund states from the takeout platform: None 0, Apply 1, Agree 2, Reject 3 and Noapplies 4.
 * Applied and 申请中 read as Apply, and 已同意 as Agree.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    ///     美团退单状态枚举
    /// </summary>
    public enum MeituanRefundStatus
    {
        [Description("NONE")]
        None = 0,
        [Description("申请")]
        Apply = 1,
        Applied = Apply,
        申请中 = Apply,
        [Description("同意")]
        Agree = 2,
        已同意 = Agree,
        [Description("拒绝")]
        Reject = 3,
        // 调用方使用的退单状态名：同一状态取原值；Noapplies 为另一种待处理的申请（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Noapplies = 4,
    }
}
