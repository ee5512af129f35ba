/*
 * Wholesale settlement methods: cash on delivery (0, the default) or immediate payment (1).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 批发结算方式
    /// </summary>
    public enum WholesaleDealType
    {
        [Description("货到付款")]
        COD = 0,
        [Description("现结")]
        Current = 1,
    }
}
