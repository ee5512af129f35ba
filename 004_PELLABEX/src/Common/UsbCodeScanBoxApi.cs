using System;
using NLog;

namespace PELLABEX.Common
{
    /// <summary>
    /// Stand-in for the USB scan box with a speaker that announces received payments. No box is
    /// attached: OpenDevice never reports a connection and the announcements are only logged.
    /// </summary>
    public class UsbCodeScanBoxApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static event Action OnConnected;

        public static event Action OnDisconnected;

        public static void OpenDevice()
        {
            logger.Info("没有连接扫码盒子");
        }

        public static void Play(decimal amount, decimal? balance = null)
        {
            logger.Info("扫码盒子播报:收款{0}元{1}", amount, balance.HasValue ? ",余额" + balance.Value + "元" : string.Empty);
        }

        public static void PlayZfb(decimal amount)
        {
            logger.Info("扫码盒子播报:支付宝收款{0}元", amount);
        }

        public static void PlayWx(decimal amount)
        {
            logger.Info("扫码盒子播报:微信收款{0}元", amount);
        }

        public static void PlayYsf(decimal amount)
        {
            logger.Info("扫码盒子播报:云闪付收款{0}元", amount);
        }
    }
}
