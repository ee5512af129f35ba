/*
 * Member sex codes whose numbers match the stored Member.Sex values; each Description gives the
 * display label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员性别枚举（与 Member.Sex 的存储值一致：0女，1男，2保密）
    /// </summary>
    public enum MemberSex
    {
        [Description("女")]
        Female = 0,
        [Description("男")]
        Male = 1,
        [Description("保密")]
        Confidential = 2,
    }
}
