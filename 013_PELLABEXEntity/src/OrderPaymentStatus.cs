/*
 * Payment state of an order, 0 to 5 from unpaid to refunded, each with a Description. Caller
 * aliases map onto these, so Pending and Unpay mean 0, and RefundFailed shares 3 with 付款失败 rather
 * than having a value of its own.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum OrderPaymentStatus
    {
        [Description("未付款")]
        未付款 = 0,
        None = 未付款,
        [Description("已付款")]
        已付款 = 1,
        [Description("部分付款")]
        部分付款 = 2,
        [Description("付款失败")]
        付款失败 = 3,
        Failed = 付款失败,
        [Description("部分退款")]
        部分退款 = 4,
        [Description("已退款")]
        已退款 = 5,
        FinishOrder = 已退款,
        Invalid = 已退款,
        // 调用方使用的付款状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        PAYMENT_STATUS_FAILED = 付款失败,
        RefundFailed = 付款失败,
        PAY_SUCCESS = 已付款,
        Paid = 已付款,
        Payed = 已付款,
        Success = 已付款,
        Refund = 已退款,
        退款完成 = 已退款,
        Pending = 未付款,
        Unpay = 未付款,
   }
}
