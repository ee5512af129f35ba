using System;
using PELLABEX.Core.Privilin;
using PELLABEX.Core.Terminal.A903_A732;
using NLog;

namespace PELLABEX.Core.A903_A732
{
    /// <summary>
    /// Stand-in for the A903/A732 bank card terminal (reached over the network at the address in
    /// the terminal settings), which is not available here. The terminal never answers: every
    /// request calls back with returnCode -1 and an empty retjson, so refunds through it stop
    /// with "terminal not connected".
    /// </summary>
    public class A903Api
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly A903Api _instance = new A903Api();
        private const string NotConnected = "A903终端未连接";

        public static A903Api Instance => _instance;

        public bool IsInit { get; private set; }

        /// <summary>
        /// 连接终端; reconnect drops an earlier connection first.
        /// </summary>
        public bool Init(bool reconnect)
        {
            var param = PrivilinApi.GetParam();
            logger.Info("{0}:{1}:{2}", NotConnected, param.Item3?.A903Ip, param.Item3?.A903Port);
            IsInit = false;
            return false;
        }

        private static Result Fail()
        {
            return new Result { returnCode = -1, returnMessage = NotConnected, retjson = string.Empty };
        }

        /// <summary>
        /// 链路检测
        /// </summary>
        public void Linktest(Action<Result> callback)
        {
            callback?.Invoke(Fail());
        }

        /// <summary>
        /// 支付, amount in fen, waiting at most timeoutSeconds for the card; retjson holds the
        /// terminal's PayResult
        /// </summary>
        public void Pay(Action<Result> callback, int amountFen, string tradeNo, int timeoutSeconds)
        {
            logger.Info("{0}，订单{1}支付{2}分未执行", NotConnected, tradeNo, amountFen);
            callback?.Invoke(Fail());
        }

        /// <summary>
        /// 冲正(撤销最后一笔支付), amount in fen, waiting at most timeoutSeconds for the card
        /// </summary>
        public void PayReverse(Action<Result> callback, int amountFen, string tradeNo, int timeoutSeconds)
        {
            logger.Info("{0}，订单{1}冲正{2}分未执行", NotConnected, tradeNo, amountFen);
            callback?.Invoke(Fail());
        }
    }
}
