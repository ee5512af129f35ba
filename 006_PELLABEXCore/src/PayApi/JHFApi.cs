using System;
using NLog;

namespace PELLABEX.Core.PayApi
{
    /// <summary>
    /// The JHF aggregated-pay gateway's refund interface. The gateway's endpoint and signing are
    /// not available here, so a refund is never made: the result is (false, message, null).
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
    }
}
