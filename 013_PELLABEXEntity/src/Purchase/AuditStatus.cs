using System.ComponentModel;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 采购单据审核状态
    /// </summary>
    public enum AuditStatus
    {
        Normal = 未审核,
        UN = 未审核,
        WAITE_FOR_AUDIT = 未审核,
        /// <summary>
        /// 0 unaudited.
        /// </summary>
        [Description("未审核")]
        未审核=0,
        AUDIT = 已审核,
        [Description("已审核")]
        已审核=1,
        // 调用方使用的审核状态名：同一状态取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        VEFIRY = 已审核,
    }
}
