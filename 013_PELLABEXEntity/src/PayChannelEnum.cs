using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 实际支付渠道
    /// </summary>
    public enum PayChannelEnum
    {
        /// <summary>
        /// 未支付
        /// </summary>
        无=-1,
        NotKnown = 无,
        Nothing = 无,
        Others = 无,

        /// <summary>
        /// 原生支付
        /// </summary>
        原生支付=0,
        Default = 原生支付,
        /// <summary>
        /// 聚合付
        /// </summary>
        聚好付 = 10,
        JHFPay = 聚好付,

        /// <summary>
        /// 会员卡消费
        /// </summary>
        会员卡消费 = 11,

        /// <summary>
        /// 无 is -1 so an unpaid record differs from 原生支付 at 0.
        /// </summary>
        [Description("积分支付")]
        积分支付=12,

        终端支付 = 13,
        // 调用方使用的支付通道名：同一通道取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Jianhang_QR_Group = 14,
        MemberCardAmount = 会员卡消费,
        MemberPointAmount = 积分支付,
        UnknownPayment = 积分支付,
        JHF_PAY = 聚好付,
    }
}
