/*
 * Order states numbered 0 to 8, each with a Description used as display text. The long alias lists
 * let text from payment channels and callers map onto these nine values. Some aliases that read
 * alike point to different states: Paid is 4 (已完成) while PAID and Payed are 1, and Valid is 2
 * (已退单).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrderStatus
    {
        [Description("等待支付")]
        等待付款=0,
        Created = 等待付款,
        New = 等待付款,
        Unterminated = 等待付款,
        Waiting = 等待付款,
        [Description("已支付")]
        已支付=1,
        /// <summary>
        /// PAID here and Paid further down differ only in letter case but hold 1 and 4, so matching
        /// these names without regard to case can pick the wrong state.
        /// </summary>
        CONFIRMED = 已支付,
        Confirmed = 已支付,
        PAID = 已支付,
        Payed = 已支付,
        [Description("已退单")]
        已退单=2,
        Closed = 已退单,
        PENDING_RETURN = 已退单,
        QUT = 已退单,
        REFUND = 已退单,
        RETURN = 已退单,
        REVERSED = 已退单,
        Refund = 已退单,
        Reversed = 已退单,
        Valid = 已退单,
        VoidPaied = 已退单,
        已退货 = 已退单,
        [Description("已取消")]
        已取消=3,
        Cancel = 已取消,
        OrderStatus_3 = 已取消,
        Quit = 已取消,
        [Description("已完成")]
        已完成=4,
        Cleared = 已完成,
        Completed = 已完成,
        Finish = 已完成,
        Finished = 已完成,
        // a sold order as the exchange dialog looks for it: settled orders are kept as 已完成
        Paid = 已完成,
        [Description("部分退款")]
        部分退款 = 5,
        [Description("退单失败")]
        退单失败 = 6,
        Error = 退单失败,
        REFUND_FAIL = 退单失败,
        [Description("核销退款")]
        核销退款 = 7,
        [Description("在线退款失败")]
        在线退款失败 = 8,
        // 调用方使用的订单状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        STATUS_CREATE_REFUND_FAILURE = 在线退款失败,
        Void = 已取消,
        STATUS_COMPLETED = 已完成,
        Settle = 已完成,
        退单 = 已退单,
        退款 = 已退单,
        Refund_SubmitFail = 退单失败,
        STATUS_REFUND_FAILURE = 退单失败,
    }
}
