using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送单状态（1 已审核、0 待审核）
    /// </summary>
    public enum DispatchStatusEnum
    {
        [Description("已审核")]
        Audit = 1,
        [Description("门店终止")]
        Stop = 2,
    }
}
