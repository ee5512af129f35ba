/*
 * Takeout order states with explicit, non-sequential values: NONE -2, cancelled -1, closed 0, then
 * 1 to 6, with 待自提 (11) and 已退单 (12) declared out of numeric order. CONFIRMED aliases 已关闭 (0),
 * while 已确认, Confirm and Print all give 待发货 (3).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 外卖订单状态
    /// </summary>
    public enum TakeoutOrderStatus
    {
        [Description("NONE")]
        NONE=-2,
        [Description("取消订单")]
        取消订单 =-1,
        REBUCKLING = 取消订单,
        [Description("已关闭订单")]
        已关闭 =0,
        CONFIRMED = 已关闭,
        [Description("待支付")]
        待支付=1,
        [Description("待接单")]
        待接单=2,
        RECEVIED = 待接单,
        [Description("待发货")]
        待发货=3,
        ACCEPTED = 待发货,
        [Description("已送达")]
        待收货=4,
        Delivery = 待收货,
        [Description("已完成")]
        已完成=5,
        COMPLETED = 已完成,
        [Description("已退单")]
        已退单=12,
        [Description("待自提")]
        待自提=11,
        [Description("退单申请")]
        退货申请=6,
        // 调用方使用的外卖订单状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        已删除 = 已关闭,
        REFUNDED = 已退单,
        Confirm = 待发货,
        Print = 待发货,
        已确认 = 待发货,
        Receive = 待接单,
        WAITE_ACCEPT = 待接单,
        CREATED = 待支付,
        READYOFGOODS = 待自提,
        REFUNDING = 退货申请,
    }
}
