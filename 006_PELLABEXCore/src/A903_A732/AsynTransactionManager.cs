using System;
using PELLABEX.Core.Terminal.A903_A732;
using NLog;

namespace PELLABEX.Core.A903_A732
{
    /// <summary>
    /// Stand-in for the bank card POS transaction manager (斐讯, 易联盛, 银联, 乐刷 terminals on the
    /// serial line), whose driver is not available here. A transaction registers a notice
    /// handler; a return (refund) request answers a failed result at once and tells the handler
    /// that the terminal is not connected.
    /// </summary>
    public class AsynTransactionManager
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly AsynTransactionManager _instance = new AsynTransactionManager();
        private const string NotConnected = "未连接银行卡终端";

        /// <summary>
        /// 冲正退款通知的消息类型
        /// </summary>
        public const byte NoticeReturn = 6;

        private Action<byte, string, object, string> _notice;

        public static AsynTransactionManager getInstance() => _instance;

        /// <summary>
        /// Starts a transaction; notice gets (message type, result code, response, text).
        /// </summary>
        public void createTransaction(int type, int timeout, string prompt, Action<byte, string, object, string> notice)
        {
            _notice = notice;
        }

        public PostransResult returnTransaction(string transCode, string amountFen)
        {
            return returnTransaction(string.Empty, transCode, amountFen);
        }

        /// <summary>
        /// 退货交易, amount in fen
        /// </summary>
        public PostransResult returnTransaction(string tradeNo, string transCode, string amountFen)
        {
            logger.Info("{0}，退货交易{1}[{2}]{3}分未执行", NotConnected, tradeNo, transCode, amountFen);
            var result = new PostransResult { ResCode = "9999", ResMsg = NotConnected };
            _notice?.Invoke(NoticeReturn, result.ResCode, result, result.ResMsg);
            return result;
        }
    }
}
