/*
 * Corner styles are numbered from 1, so default(CornerType) is 0 and matches no named member.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 边角类型枚举
    /// </summary>
    public enum CornerType
    {
        [Description("默认")]
        默认 = 1,
        [Description("圆角")]
        圆角 = 2,
        [Description("棱角")]
        棱角 = 3,
    }
}
