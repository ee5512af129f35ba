using System.ComponentModel;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 采购单据审核状态
    /// </summary>
    public enum AuditStatus
    {
        /// <summary>
        /// 0 unaudited.
        /// </summary>
        [Description("未审核")]
        未审核=0,
        [Description("已审核")]
        已审核=1,
    }
}
