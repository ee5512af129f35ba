/*
 * Records operator actions as pos_log rows. WriteLog builds each row on the caller's thread and
 * queues it, starting the saver thread the first time it is called. The saver thread inserts rows
 * one at a time under the global database lock. Info and Error write only to NLog.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using NLog;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Common
{
    /// <summary>
    /// 操作日志：写入本地库 pos_log，由后台线程依次保存
    /// </summary>
    public class LogUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly BlockingCollection<Log> _queue = new BlockingCollection<Log>();
        /// <summary>
        /// This flag is 0 until a background thread has been started, and 1 after that.
        /// </summary>
        private static int _started = 0;

        /// <summary>
        /// 启动保存操作日志的后台线程(只启动一次)
        /// </summary>
        public static void StartUp()
        {
            // Exchange returns the previous value, so only the first caller sees 0 and starts the
            // thread.
            if (Interlocked.Exchange(ref _started, 1) == 1)
            {
                return;
            }
            var thread = new Thread(() =>
            {
                // This loop blocks until a row is queued and then handles rows in the order they
                // were added.
                foreach (var log in _queue.GetConsumingEnumerable())
                {
                    try
                    {
                        // The shared SyncLock serializes this insert with other database work that
                        // uses Global.Instance.
                        lock (Global.Instance.SyncLock)
                        {
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                db.Insert(log);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed insert is logged and that row is dropped; the loop continues
                        // with the next row.
                        logger.Error(ex, "保存操作日志异常");
                    }
                }
            });
            // As a background thread, it does not keep the process alive.
            thread.IsBackground = true;
            thread.Name = "LogUtils";
            thread.Start();
        }

        /// <summary>
        /// 记一条操作日志
        /// </summary>
        public static void WriteLog(LogAction action, ModuleKeyCode module, string memo, string authNo = "", string tradeNo = "", decimal amount = 0,
            string productNo = "", string specId = "", string productName = "", string specName = "", object orderObject = null, string operateDesc = "")
        {
            var global = Global.Instance;
            // The store, terminal and worker fields are captured when WriteLog is called, not when
            // the row is saved.
            var log = new Log
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = global.Authc?.TenantId,
                StoreId = global.Store?.Id,
                StoreNo = global.Store?.Code,
                StoreName = global.Store?.Name,
                PosNo = global.Authc?.PosNo,
                WorkerNo = global.Worker?.No,
                WorkerName = global.Worker?.Name,
                AuthNo = authNo,
                Action = action.Name(),
                Module = module.Name(),
                TradeNo = tradeNo,
                Amount = amount,
                ProductNo = productNo,
                SpecId = specId,
                ProductName = productName,
                SpecName = specName,
                Memo = string.IsNullOrEmpty(operateDesc) ? memo : memo + " " + operateDesc,
                CreateUser = global.Worker?.No ?? Constant.DEFAULT_SYNC_USER,
                ModifyUser = global.Worker?.No ?? Constant.DEFAULT_SYNC_USER
            };
            _queue.Add(log);
            // The row is queued before the thread is started, so a row from the first call waits
            // and is not lost.
            StartUp();
        }

        public static void Info(string message)
        {
            logger.Info(message);
        }

        public static void Error(string message)
        {
            logger.Error(message);
        }
    }
}

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 操作日志的动作
    /// </summary>
    public enum LogAction
    {
        Common = 0,
        Info,
        Operation,
        Add,
        /// <summary>
        /// ADD has the same value as Add (3), and Insert continues from it at 4.
        /// </summary>
        ADD = Add,
        Insert,
        Edit,
        Modify,
        UPDATE,
        Set,
        Setting,
        配置,
        Found,
        CheckIn,
        Authorized,
        AdditionalRights,
        CASH,
        SALE,
        XS,
        点单操作,
        DelOrderOrRefundOrder,
        MemberCardRecharge,
        MEMBER_POINT_RECEIVE,
        VipMemberOpen,
        OP_SHIFT_OVER,
        OTHER,
    }
}
