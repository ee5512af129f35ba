using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 语音播报. Speech output is a device this build does not have, so the texts that would be
    /// spoken are only written to the log; nothing is spoken when voice is switched off
    /// (aiIndentifyGroup/aiShowVoice for product announcements).
    /// </summary>
    public static class VoicePlayerUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 收款播报: "收款 12.50元" for the order's received amount.
        /// </summary>
        public static void PlayCashOrCardPay(ReceiveMoneyTypeEnum type, OrderObject order)
        {
            if (order == null)
            {
                return;
            }
            Speak($"{type.Name()}收款{order.ReceivableAmount:0.00}元");
        }

        /// <summary>
        /// 商品播报; force speaks even when product announcements are off.
        /// </summary>
        public static void PlayScanProductVoice(string text, bool force)
        {
            if (!force && !Global.Instance.GlobalConfigBoolValue("aiShowVoice"))
            {
                return;
            }
            Speak(text);
        }

        private static void Speak(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                logger.Info("语音播报:{0}", text);
            }
        }
    }
}
