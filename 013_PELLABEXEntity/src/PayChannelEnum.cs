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

        /// <summary>
        /// 原生支付
        /// </summary>
        原生支付=0,
        /// <summary>
        /// 聚合付
        /// </summary>
        聚好付 = 10,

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
 
    }
}
