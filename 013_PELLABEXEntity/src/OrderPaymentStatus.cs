using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum OrderPaymentStatus
    {
        /// <summary>
        /// 0 unpaid is the default; partial and refund states are separate codes.
        /// </summary>
        [Description("未付款")]
        未付款 = 0,
        [Description("已付款")]
        已付款 = 1,
        [Description("部分付款")]
        部分付款 = 2,
        [Description("付款失败")]
        付款失败 = 3,
        [Description("部分退款")]
        部分退款 = 4,
        [Description("已退款")]
        已退款 = 5,
   }
}
