/*
 * Stock difference settlement types; Short is 1, so the default 0 has no named member.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 库存差异结算类型
    /// </summary>
    public enum StockSettlementType
    {
        [Description("短缺")]
        Short = 1,
    }
}
