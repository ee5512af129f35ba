/*
 * Coupon kinds numbered 0 to 5, each with display text in its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 券类型
    /// </summary>
    public enum CouponTypeEnum
    {
        /// <summary>
        /// Zero, so a default value means no coupon.
        /// </summary>
        [Description("不使用")]
        NoUse = 0,
        [Description("兑换券")]
        ExchangeCoupon = 1,
        [Description("积分赠券")]
        MemberPointsGift = 2,
        [Description("代金券")]
        MoneyCoupon = 3,
        [Description("POS优惠")]
        PosPrivilege = 4,
        [Description("随机金额券")]
        RandomMoney = 5,
    }
}
