/*
 * Business kinds an online payment record belongs to, such as sale, recharge and refund, each with
 * an explicit number from 0 to 10. Aliases let callers name the same kind in their own terms; for
 * example, Refund, SalesReturn and RefundTrade all give 3. 会员小额充值 and 会员充值错冲 carry no Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上支付枚举
    /// </summary>
    public enum OnLinePayBusTypeEnum
    {
        [Description("销售")]
        销售=0,
        Consumer = 销售,
        LocalOrder = 销售,
        OnLinePay_Salse = 销售,
        OrderPayment = 销售,
        PayLogCheck = 销售,
        Sale = 销售,
        SalseOrderPay = 销售,
        [Description("会员充值")]
        会员充值=1,
        CardRecharge = 会员充值,
        [Description("消费积分独立充值")]
        消费积分独立充值=2,
        [Description("销售退款")]
        销售退款=3,
        /// <summary>
        /// 销售退款 (3) covers sale refunds, while 换货退款 (9) and 会员充值退款 (10) are separate codes.
        /// </summary>
        MemberCardRefund = 销售退款,
        OriginalSingle = 销售退款,
        Refund = 销售退款,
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
        // 调用方使用的业务类型名：同一业务取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        MemberCard = 会员充值,
        MemberCardRecharge = 会员充值,
        Recharge = 会员充值,
        RechargeError = 会员充值错冲,
        SingleConsumer = 销售,
        消费支付 = 销售,
        RefundTrade = 销售退款,
        SalesReturn = 销售退款,
    }
}
