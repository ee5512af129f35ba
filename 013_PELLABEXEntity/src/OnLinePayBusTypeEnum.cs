using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上支付枚举
    /// </summary>
    public enum OnLinePayBusTypeEnum
    {
        /// <summary>
        /// 购买PLUS会员 and 购买礼品卡 both equal 6, so they compare equal and a value of 6 converts to
        /// whichever name the runtime picks; 7 and 8 sit between them in the list.
        /// </summary>
        [Description("销售")]
        销售=0,
        [Description("会员充值")]
        会员充值=1,
        [Description("消费积分独立充值")]
        消费积分独立充值=2,
        [Description("销售退款")]
        销售退款=3,
        [Description("消费积分独立退款")]
        消费积分独立退款 = 4,
        [Description("会员计次充值")]
        会员计次充值 =5,
        [Description("购买PLUS会员")]
        购买PLUS会员=6,

        会员小额充值=7,

        [Description("购买礼品卡")]
        购买礼品卡 = 6,

        会员充值错冲=8,
        [Description("换货退款")]
        换货退款=9,
        [Description("会员充值退款")]
        会员充值退款=10,

    }
}
