using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// The name 等待付款 and its description differ; 0 is the default state. Refund failure states
        /// 6 and 8 are separate from 部分退款.
        /// </summary>
        [Description("等待支付")]
        等待付款=0,
        [Description("已支付")]
        已支付=1,
        [Description("已退单")]
        已退单=2,
        [Description("已取消")]
        已取消=3,
        [Description("已完成")]
        已完成=4,
        [Description("部分退款")]
        部分退款 = 5,
        [Description("退单失败")]
        退单失败 = 6,
        [Description("核销退款")]
        核销退款 = 7,
        [Description("在线退款失败")]
        在线退款失败 = 8,
    }
}
