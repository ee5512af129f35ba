/*
 * Takeout list filters and states. None (0) also serves as the all-orders choice through 所有 and
 * 美团订单, 已取消 is -1, and the rest run from 1 to 16 with gaps. 待接单 (1) and 减库存通知微店自动退货推送消息 (16) are
 * the only values added after the caller comment, and 拒绝接单 shares 15 with 后台取消.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum TakeoutTypeEnum
    {
        [Description("")]
        None=0,
        Takeout = None,
        [Description("待处理")]
        待处理=2,
        [Description("待发货")]
        待发货=3,
        POST = 待发货,
        [Description("已发货")]
        已发货=4,
        [Description("已取消")]
        已取消=-1,
        [Description("已完成")]
        已完成=5,
        [Description("已退单")]
        已退单=12,
        已退款 = 已退单,
        [Description("待自提")]
        待自提=11,
        ZITI_WEIDIAN = 待自提,
        [Description("退单申请")]
        退单申请=6,
        [Description("待配送")]
        待配送 = 13,
        [Description("已配送")]
        已配送=14,
        [Description("后台取消")]
        后台取消 = 15,
        拒绝接单 = 后台取消,
        // 调用方使用的外卖单类型名：同一类型取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        待接单 = 1,
        减库存通知微店自动退货推送消息 = 16,
        所有 = None,
        美团订单 = None,
        已接单 = 待发货,
        ORDER_WAITDEAL = 待处理,
        DOOR = 待配送,
        RETURN_APPLY = 退单申请,
        微店退款单 = 退单申请,
        退款中 = 退单申请,
    }
}
