/*
 * Client for the 客易捷 terminal, held as a lazily created singleton. Init works in the background.
 * It loads the terminal parameters into the base fields, some of them static and shared, and
 * builds sendUrl from the host. It then pings that host and requests a token only if the host
 * answers. The callback always gets the final outcome: a configuration error, the ping result, or
 * an exception message.
 */
using PELLABEX.Common;
using PELLABEX.Common.SystemSetting;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace PELLABEX.Core.Terminal.Unattended.jiesun
{
    public class JiesunApi : UnattendedApi
    {
        /// <summary>
        /// Created on the first access to Instance.
        /// </summary>
        private static JiesunApi _instance = null;

        public static JiesunApi Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the first test from
                // constructing twice.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new JiesunApi();
                        }
                    }
                }
                return _instance;
            }
        }


        /// <summary>
        /// Runs on a pool thread and returns at once; the action callback reports the outcome when
        /// initialization finishes, and progress is visible through ShowDownloading and the log.
        /// </summary>
        public override void Init(Action<bool, string> action, bool isSetting = false)
        {
            Task.Run(() =>
            {
                try
                {
                    ///初始化参数值
                    var tuple = GetParam();
                    if (tuple.Item1)
                    {
                        var param = tuple.Item3;
                        // deviceId and host are static, so these assignments are seen by every
                        // instance and by Ping.
                        deviceId = param.DeviceId;
                        this.userName = param.UserName;
                        this.password = param.Password;
                        this.tenantCode = param.TenantCode;
                        host = param.Host;
                        // An empty host would make both the ping and sendUrl unusable, so
                        // initialization stops here.
                        if (string.IsNullOrWhiteSpace(host))
                        {
                            log.Error("Host地址不能为空");
                            action?.Invoke(false, "Host地址不能为空");
                            return;
                        }

                        // The configured host carries no scheme; endpoint names are appended after
                        // the trailing slash.
                        this.sendUrl = "https://" + host + "/api/";
                    }
                    else
                    {
                        log.Error("获取配置参数错误");
                        action?.Invoke(false, "获取配置参数错误");
                        return;
                    }

                    // With no argument, Ping uses the host just stored.
                    Tuple<bool, string> pingRes = Ping();
                    if (pingRes.Item1)
                    {
                        ShowDownloading?.Invoke("获取TOKEN");
                        GetToken();
                    }
                    // Reports the ping result even if GetToken left authorization empty; an
                    // exception from GetToken goes to the catch instead.
                    action?.Invoke(pingRes.Item1, pingRes.Item2);
                }
                catch (Exception e)
                {
                    // Any failure is logged, shown as progress text and passed to the callback.
                    log.Error(e.Message);
                    ShowDownloading?.Invoke(e.Message);
                    action?.Invoke(false, e.Message);
                }
            });
        }
    }
}
