/*
 * Price permission kinds; PRICE is 0, with a display label in its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 价格权限类型
    /// </summary>
    public enum PermedPriceEnum
    {
        [Description("价格")]
        PRICE = 0,
    }
}
