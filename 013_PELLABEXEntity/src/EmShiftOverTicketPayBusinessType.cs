using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班支付业务类型（取值同 ShiftPayBusinessTypeEnum）
    /// </summary>
    public enum EmShiftOverTicketPayBusinessType
    {
        [Description("销售")]
        Sale = 1,
        [Description("会员卡充值")]
        Card = 3,
        [Description("会员计次充值")]
        TimeRecharge = 4,
        [Description("会员零钱")]
        SmallChange = 5,
        [Description("外卖")]
        Takeout = 6,
        [Description("PLUS会员充值")]
        Recharge = 7,
        [Description("报损")]
        Destory = 8,
        [Description("礼品卡销售")]
        GiftCardSale = 9,
    }
}
