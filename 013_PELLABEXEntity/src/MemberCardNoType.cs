using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum MemberCardNoType
    {
        /// <summary>
        /// Auto is 0, the default. 姓名 has no Description, so a description lookup falls back to
        /// whatever the caller does without one.
        /// </summary>
        [Description("自动识别")]
        Auto = 0,
        [Description("会员卡号")]
        真实卡号 = 1,
        [Description("手机号")]
        手机号 = 2,
        [Description("电子卡号")]
        电子卡号 = 3,
        [Description("卡面号")]
        卡面号 = 4,
        [Description("会员编号")]
        会员编号 = 5,
        [Description("openID")]
        OPENID = 6,
        姓名 = 7,
        [Description("联系电话")]
        联系电话 = 8,
        [Description("后四位")]
        手机后四位 = 9,
    }
}
