/*
 * Ways a member lookup can read the entered number. Auto (0) means auto-detect, and 1 to 9 each
 * fix one kind: card number, phone, electronic card, face number, member number, openID, name,
 * contact phone, or last four phone digits. Every other name is an alias, so NotMember and 其他 both
 * read as Auto. 姓名 has no Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum MemberCardNoType
    {
        [Description("自动识别")]
        Auto = 0,
        NotMember = Auto,
        UnKnown = Auto,
        Unknown = Auto,
        [Description("会员卡号")]
        真实卡号 = 1,
        CARD = 真实卡号,
        CardNo = 真实卡号,
        [Description("手机号")]
        手机号 = 2,
        CellPhone = 手机号,
        MemberMobile = 手机号,
        Mobile = 手机号,
        [Description("电子卡号")]
        电子卡号 = 3,
        [Description("卡面号")]
        卡面号 = 4,
        CardFaceNo = 卡面号,
        [Description("会员编号")]
        会员编号 = 5,
        CARD_MEMBER = 会员编号,
        [Description("openID")]
        OPENID = 6,
        AlipayNumber = OPENID,
        姓名 = 7,
        [Description("联系电话")]
        联系电话 = 8,
        [Description("后四位")]
        手机后四位 = 9,
        // 调用方使用的查询方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        其他 = Auto,
        WechatNumber = OPENID,
        MemberId = 会员编号,
        MemberNo = 会员编号,
        FaceNo = 卡面号,
        MobileNo = 手机号,
        手机查询 = 手机号,
        收银会员按手机搜索 = 手机号,
        CoreMemberCardNo = 真实卡号,
        No = 真实卡号,
        Number = 真实卡号,
        PhysMemberCardNo = 真实卡号,
        卡号查询 = 真实卡号,
    }
}
