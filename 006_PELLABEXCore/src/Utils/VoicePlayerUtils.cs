using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using NLog;
using System;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 语音播报 through the system's speech synthesizer (System.Speech), without waiting for the
    /// speech to end; nothing is spoken when voice is switched off (aiIndentifyGroup/aiShowVoice for
    /// product announcements). Where the framework has no synthesizer the text is only logged.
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
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            logger.Info("语音播报:{0}", text);
            try
            {
                SpeakAsync(text);
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "语音播报失败");
            }
        }

        /// <summary>
        /// Kept apart, so a framework without System.Speech fails here and not in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SpeakAsync(string text)
        {
            var synthesizer = new SpeechSynthesizer();
            synthesizer.SpeakCompleted += (sender, e) => synthesizer.Dispose();
            synthesizer.SpeakAsync(text);
        }
    }
}
