/*
 * Business categories for shift-handover payment rows; values are explicit and out of numeric
 * order, so a member's position says nothing about its stored number.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班支付业务类型（取值为交班记录按业务拆分小铛时读取的值：0 订单、1 外卖、10 会员消费、12 Plus充值、13 礼品卡销售、14 会员零钱）
    /// </summary>
    public enum EmShiftOverTicketPayBusinessType
    {
        /// <summary>
        /// Zero, so an unset value reads as Sale.
        /// </summary>
        [Description("销售")]
        Sale = 0,
        [Description("会员卡充值")]
        Card = 10,
        [Description("会员计次充值")]
        TimeRecharge = 4,
        [Description("会员零钱")]
        SmallChange = 14,
        [Description("外卖")]
        Takeout = 1,
        [Description("PLUS会员充值")]
        Recharge = 12,
        [Description("报损")]
        Destory = 8,
        [Description("礼品卡销售")]
        GiftCardSale = 13,
    }
}
