using System;
using System.Collections.Concurrent;
using NLog;

namespace PELLABEX.Core
{
    /// <summary>
    /// Keeps the last status reported for each order paid at this till ("02" = paid), with the
    /// id the order has in the outside system it came from, if any.
    /// </summary>
    public class OrderTracker
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly OrderTracker _instance = new OrderTracker();
        private readonly ConcurrentDictionary<string, Tuple<string, string, DateTime>> _states = new ConcurrentDictionary<string, Tuple<string, string, DateTime>>();

        public static OrderTracker Instance()
        {
            return _instance;
        }

        private OrderTracker()
        {
        }

        /// <summary>Records that the order reached this status.</summary>
        public void Complete(string orderId, string status, string outerOrderId)
        {
            if (string.IsNullOrEmpty(orderId))
            {
                return;
            }
            _states[orderId] = new Tuple<string, string, DateTime>(status, outerOrderId, DateTime.Now);
            logger.Info("订单[{0}]状态[{1}]，外部单号[{2}]", orderId, status, outerOrderId);
        }

        /// <summary>The last status recorded for the order, or null.</summary>
        public string GetStatus(string orderId)
        {
            return orderId != null && _states.TryGetValue(orderId, out var state) ? state.Item1 : null;
        }
    }

    /// <summary>
    /// Screens opened from a screen that is not a main menu tile; each names the tile the screen
    /// goes back to.
    /// </summary>
    public static class OtherMenuItem
    {
        /// <summary>The payment-order add screen goes back to the payment-order list.</summary>
        public const MainMenuItem PayMentAddControl = MainMenuItem.PayMentOrder;
    }

    /// <summary>
    /// Video overlay of the till's sales onto a surveillance recorder. No recorder interface is
    /// available here: starting only logs, according to the VideoAttachEnable setting.
    /// </summary>
    public static class VideoAttachlApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static bool IsRunning { get; private set; }

        public static void StartVideoAttach()
        {
            if (!PELLABEX.Common.Global.Instance.GlobalConfigBoolValue("VideoAttachEnable"))
            {
                return;
            }
            logger.Info("视频叠加接口不可用，未启动");
            IsRunning = false;
        }

        public static void ExitVideoAttatch()
        {
            IsRunning = false;
        }
    }
}
