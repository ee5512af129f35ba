/*
 * Refund scope: unknown 0, whole order 1, part of the order 2.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum TakeoutOrderReturnType
    {
        [Description("未知")]
        None=0,

        [Description("整单退")]
        整单退=1,

        [Description("部分退")]
        部分退=2
    }
}
