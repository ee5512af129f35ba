using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 审核状态枚举
    /// </summary>
    public enum ConfirmStatusEnum
    {
        UnderAudit = 未审核,
        /// <summary>
        /// 0 unaudited.
        /// </summary>
        [Description("未审核")]
        未审核=0,
        [Description("已审核")]
        已审核 =1,
        // 调用方使用的审核状态名：同一状态取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Success = 已审核,
    }
}
