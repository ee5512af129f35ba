using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    ///     美团退单状态枚举
    /// </summary>
    public enum MeituanRefundStatus
    {
        /// <summary>
        /// None is 0; 1 to 3 apply, agree, reject.
        /// </summary>
        [Description("NONE")]
        None = 0,
        [Description("申请")]
        Apply = 1,
        [Description("同意")]
        Agree = 2,
        [Description("拒绝")]
        Reject = 3,
    }
}
