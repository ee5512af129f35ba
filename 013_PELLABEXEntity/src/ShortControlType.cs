/*
 * Column layout choices: one column (1) or two (2).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ShortControlType
    {
        [Description("单列")]
        单列=1,
        [Description("双列")]
        双列=2,
    }
}
