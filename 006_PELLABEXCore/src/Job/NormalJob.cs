/*
 * A scheduled job that clears cached objects in Global, publishes the current time on
 * "system:clock", then refreshes product special prices through PromotionEngine.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Order;
using FluentScheduler;

namespace PELLABEX.Core.Job
{
    using System;

    using NLog;

    /// <summary>
    /// The normal job.
    /// </summary>
    public class NormalJob : IJob
    {
        /// <summary>
        /// The logger.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region 接口实现

        /// <summary>
        /// 任务执行入口。
        /// </summary>
        public void Execute()
        {
            try
            {
                Global.Instance.ClearMemory(); //清空缓存对象
                // The format has minute precision, with no seconds.
                var time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                MsgEvent.Send("system:clock", time);

                #region 同步商品特例进程

                PromotionEngine.UpdateProductSpecialPrice();

                #endregion
            }
            catch (Exception ex)
            {
                // The exception is only logged, so it never leaves Execute, but the steps after
                // the one that failed are skipped for this run.
                logger.Error(ex, "系统时钟任务异常");
            }
        }
        #endregion
    }
}
