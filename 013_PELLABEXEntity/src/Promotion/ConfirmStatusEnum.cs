using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 审核状态枚举
    /// </summary>
    public enum ConfirmStatusEnum
    {
        /// <summary>
        /// 0 unaudited.
        /// </summary>
        [Description("未审核")]
        未审核=0,
        [Description("已审核")]
        已审核 =1,
    }
}
