/*
 * A scheduled job that checks whether the server's date-time URL is reachable, stores the result
 * in Global.Instance.Online, and publishes it on the "system:network" event.
 */
using System;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using FluentScheduler;
using NLog;

namespace PELLABEX.Core.Job
{
    public class NetworkJob : IJob
    {
        static Logger logger = LogManager.GetCurrentClassLogger();
        void IJob.Execute()
        {
            try
            {
                #region 检测网络状况

                Global.Instance.Online = HttpClientUtils.IsAvailable(GsUrlSetting.UrlGetServerDateTime);

                #endregion
            }
            catch (Exception e)
            {
                logger.Error(e, "检测网络状况任务异常");
            }
            finally
            {
                var res = Global.Instance.Online;
                // This runs in finally, so the event fires even when the check throws; the flag
                // then keeps its previous value.
                MsgEvent.Send("system:network", res);
            }
        }
    }
}
