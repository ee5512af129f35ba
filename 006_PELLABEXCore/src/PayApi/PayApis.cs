using System;

namespace PELLABEX.Core.PayApi
{
    /// <summary>
    /// Alipay refunds: an Alipay pay is refunded by the route it was paid through, the enabled
    /// pay channel's gateway (JHFApi). Results are (success, message, refund trade number).
    /// </summary>
    public static class AlipayApi
    {
        /// <summary>
        /// 退款并查询结果, waiting at most timeoutSeconds
        /// </summary>
        public static Tuple<bool, string, string> RefundAndQuery(string payNo, decimal refundAmount, string refundNo, string reason, int timeoutSeconds)
        {
            return JHFApi.RefundAndQuery(payNo, refundAmount, refundNo, reason, "04", timeoutSeconds);
        }
    }

    /// <summary>
    /// WeChat Pay refunds, by the same route as AlipayApi. Results are (success, message, refund
    /// trade number).
    /// </summary>
    public static class WeixinApi
    {
        /// <summary>
        /// 退款并查询结果 (total and refund amount in yuan), waiting at most timeoutSeconds
        /// </summary>
        public static Tuple<bool, string, string> RefundAndQuery(string payNo, decimal totalAmount, decimal refundAmount, string refundNo, string reason, int timeoutSeconds)
        {
            return JHFApi.RefundAndQuery(payNo, refundAmount, refundNo, reason, "05", timeoutSeconds);
        }
    }
}
