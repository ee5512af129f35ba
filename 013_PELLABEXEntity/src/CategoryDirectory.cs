/*
 * Two placement choices, top (0) and right side (1), each with a matching Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum CategoryDirectory
    {
        [Description("顶部")]
        顶部=0,
        [Description("右侧")]
        右侧=1,
    }
}
