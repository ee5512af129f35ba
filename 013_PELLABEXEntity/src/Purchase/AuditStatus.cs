/*
 * Purchase document review state. Normal, UN and WAITE_FOR_AUDIT all mean unaudited (0), and AUDIT
 * and VEFIRY mean audited (1).
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 采购单据审核状态
    /// </summary>
    public enum AuditStatus
    {
        [Description("未审核")]
        未审核=0,
        Normal = 未审核,
        UN = 未审核,
        WAITE_FOR_AUDIT = 未审核,
        [Description("已审核")]
        已审核=1,
        AUDIT = 已审核,
        // 调用方使用的审核状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        VEFIRY = 已审核,
    }
}
