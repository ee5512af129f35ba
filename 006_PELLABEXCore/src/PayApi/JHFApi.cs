using System;
using NLog;

namespace PELLABEX.Core.PayApi
{
    /// <summary>
    /// The JHF aggregated-pay gateway's refund interface. The gateway's endpoint and signing are
    /// not available here, so a refund is never made or queried: the result is a failure.
    /// </summary>
    public static class JHFApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Refunds amountFen (in fen) of the pay payNo under the refund number refundNo.
        /// Returns (refunded, message, the gateway's reply).
        /// </summary>
        public static Tuple<bool, string, JHFPay.RefundResult> RefundPayResult(string payNo, string refundNo, int amountFen, string payModeNo)
        {
            logger.Info("聚好付退款接口不可用，{0}退款{1}分未执行", payNo, amountFen);
            return new Tuple<bool, string, JHFPay.RefundResult>(false, "聚好付退款接口不可用", null);
        }

        /// <summary>
        /// Asks the gateway how the refund refundNo stands. Returns (answered, message, the
        /// gateway's reply, the refund's status: 3 while it is still being processed).
        /// </summary>
        public static Tuple<bool, string, QueryRefundOrderResult, int> QueryRefundOrder(string refundNo)
        {
            logger.Info("聚好付退款查询接口不可用，{0}未查询", refundNo);
            return new Tuple<bool, string, QueryRefundOrderResult, int>(false, "聚好付退款查询接口不可用", null, 0);
        }
    }

    /// <summary>
    /// The gateway's reply to a refund query: the same fields as its reply to a refund.
    /// </summary>
    public class QueryRefundOrderResult : JHFPay.RefundResult
    {
    }
}
