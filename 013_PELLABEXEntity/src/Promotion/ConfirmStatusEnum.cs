/*
 * Promotion review state: 未审核 is 0 and 已审核 is 1. UnderAudit and Success alias them, so Success
 * means reviewed.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 审核状态枚举
    /// </summary>
    public enum ConfirmStatusEnum
    {
        [Description("未审核")]
        未审核=0,
        UnderAudit = 未审核,
        [Description("已审核")]
        已审核 =1,
        // 调用方使用的审核状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Success = 已审核,
    }
}
