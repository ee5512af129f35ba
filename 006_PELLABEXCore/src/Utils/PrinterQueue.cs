using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Printer;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 打印队列: package-mode labels are queued while the cashier goes on working and printed one
    /// after another on a single worker, on the printer set up for the ticket kind. Clear drops
    /// what has not been printed yet (used when the program exits).
    /// </summary>
    public class PrinterQueue
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static PrinterQueue _instance;

        private readonly ConcurrentQueue<Tuple<PrintTicketEnum, object>> _queue = new ConcurrentQueue<Tuple<PrintTicketEnum, object>>();
        private int _consuming;

        public static PrinterQueue Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PrinterQueue();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 未打印的条数
        /// </summary>
        public int Count => _queue.Count;

        /// <summary>
        /// 包装模式价签入队
        /// </summary>
        public void PackpageModeEnqueue(Tuple<PrintTicketEnum, object> item)
        {
            if (item != null)
            {
                _queue.Enqueue(item);
            }
        }

        /// <summary>
        /// Starts the worker unless it is already running; it stops when the queue is empty.
        /// </summary>
        public void StartConsume()
        {
            if (Interlocked.CompareExchange(ref _consuming, 1, 0) != 0)
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                try
                {
                    while (_queue.TryDequeue(out var item))
                    {
                        try
                        {
                            var result = Print(item.Item1, item.Item2);
                            if (result != null && !result.Item1)
                            {
                                logger.Warn("打印{0}失败:{1}", item.Item1, result.Item2);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "打印队列打印异常");
                        }
                    }
                }
                finally
                {
                    Interlocked.Exchange(ref _consuming, 0);
                }
                // An item queued just as the worker stopped is picked up by a new worker.
                if (!_queue.IsEmpty)
                {
                    StartConsume();
                }
            });
        }

        /// <summary>
        /// 清空打印队列
        /// </summary>
        public void Clear()
        {
            while (_queue.TryDequeue(out _))
            {
            }
        }

        private static Tuple<bool, string> Print(PrintTicketEnum ticket, object data)
        {
            var item = data as OrderItem;
            if (item == null)
            {
                return new Tuple<bool, string>(false, "不支持的打印内容");
            }
            return new Tuple<bool, string>(PrintHelper.PrintItemLabel(null, item), "包装价签打印失败");
        }
    }
}
