using System;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 客易捷门店版(SaaS) refunds. The SaaS service is not available here, so this stand-in makes
    /// no refund: the callback gets an empty answer, which the refund page reads as a failure.
    /// </summary>
    public static class PrivilinSaasHttpUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 退款: the callback gets the service's answer as JSON text.
        /// </summary>
        public static void RefundV2(string saasOrderNo, string origTradeNo, string reasonId, Action<string> callback)
        {
            logger.Info("客易捷SAAS服务不可用，订单{0}未退款", origTradeNo);
            callback?.Invoke(string.Empty);
        }
    }
}
