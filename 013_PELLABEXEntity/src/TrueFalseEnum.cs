/*
 * Only YES, with value 1, is named, so the default value 0 has no member.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 是否
    /// </summary>
    public enum TrueFalseEnum
    {
        [Description("是")]
        YES = 1,
    }
}
