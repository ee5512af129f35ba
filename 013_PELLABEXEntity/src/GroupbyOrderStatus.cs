/*
 * Group-buy order states with explicit numbers, so inserting a member moves nothing. NONE at -2 is
 * the no-selection value, and 6 to 9 add states numbered after 已退款 (5).
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 销售记录分组选择的状态（部分状态可做一定的组合处理）
    /// </summary>
    public enum GroupbyOrderStatus
    {
        NONE = -2,
        初始 = 0,
        已付款 = 1,
        CONFIRMED = 已付款,
        已发货 = 2,
        AlreadyDeliverd = 已发货,
        已收货 = 3,
        Consigneed = 已收货,
        已评价 = 4,
        已退款=5,
        // 调用方使用的拼团订单状态名：同一状态取原值，成团状态取新值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Invalidate = 6,
        待成团 = 7,
        已成团 = 8,
        已完成 = 9,
        Refund = 已退款,
    }
}
