using System;
using NLog;

namespace PELLABEX.Core.PayApi
{
    /// <summary>
    /// Stand-in for the direct Alipay refund interface, which is not available here: a refund is
    /// never made. Results are (success, message, refund trade number).
    /// </summary>
    public static class AlipayApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 退款并查询结果, waiting at most timeoutSeconds
        /// </summary>
        public static Tuple<bool, string, string> RefundAndQuery(string payNo, decimal refundAmount, string refundNo, string reason, int timeoutSeconds)
        {
            logger.Info("支付宝退款接口不可用，{0}退款{1}未执行", payNo, refundAmount);
            return new Tuple<bool, string, string>(false, "支付宝退款接口不可用", string.Empty);
        }
    }

    /// <summary>
    /// Stand-in for the direct WeChat Pay refund interface, which is not available here: a refund
    /// is never made. Results are (success, message, refund trade number).
    /// </summary>
    public static class WeixinApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 退款并查询结果 (total and refund amount in yuan), waiting at most timeoutSeconds
        /// </summary>
        public static Tuple<bool, string, string> RefundAndQuery(string payNo, decimal totalAmount, decimal refundAmount, string refundNo, string reason, int timeoutSeconds)
        {
            logger.Info("微信退款接口不可用，{0}退款{1}未执行", payNo, refundAmount);
            return new Tuple<bool, string, string>(false, "微信退款接口不可用", string.Empty);
        }
    }
}
