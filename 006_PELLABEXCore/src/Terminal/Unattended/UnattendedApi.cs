/*
 * Base for unattended-terminal API clients. GetInstance returns the JiesunApi singleton only when
 * GetParam finds the terminal feature enabled with the 客易捷 brand; otherwise it returns null. A
 * subclass fills the protected connection fields in Init. BuildRequest then POSTs to sendUrl plus
 * an endpoint name, and calls GetToken first while no authorization is held. host, deviceId and
 * ShowDownloading are static, so every instance shares them. CheckData is the shared test that a
 * reply arrived and carries code 成功.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Core.Bean;
using PELLABEX.Common.SystemSetting;
using NLog;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net;
using PELLABEX.Core.Terminal.Unattended.jiesun;

namespace PELLABEX.Core.Terminal.Unattended
{
    /// <summary>
    /// 引擎API
    /// </summary>
    public abstract class UnattendedApi
    {
        /// <summary>
        /// 日志
        /// </summary>
        protected static readonly Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static lock; JiesunApi takes it while creating its singleton.
        /// </summary>
        protected static object _lock = new object();
        
        /// <summary>
        /// Sent as the Authorization header; BuildRequest calls GetToken while this is blank.
        /// </summary>
        protected string authorization = string.Empty;

        protected string sendUrl = string.Empty;

        protected string userName = string.Empty;

        protected string password = string.Empty;

        protected string faceType = "paidui";

        protected string tenantCode = string.Empty;

        /// <summary>
        /// Optional callback for progress text; while it is null, no progress is shown.
        /// </summary>
        public static Action<string> ShowDownloading = null;

        /// <summary>
        /// Shared with Ping: a non-empty argument to Ping overwrites it, and an empty argument
        /// pings this stored value.
        /// </summary>
        protected static string host = string.Empty;

        public static string deviceId = string.Empty;

        protected int queryCount = 0;

        protected long updateTime = 0;

        public static UnattendedApi GetInstance()
        {
            // Item1 is true only when the terminal is enabled, its parameters are set and the
            // brand matches, so callers must handle a null result.
            var tuple = GetParam();
            if (tuple.Item1)
            {
                return JiesunApi.Instance;
            }
            return null;   
        }

        /// <summary>
        /// The body argument is sent as the content type (default application/json), and the
        /// Authorization and tenant-code headers go with every call.
        /// </summary>
        protected ResponsePageBase<T> BuildRequest<T>(string name, Dictionary<string, object> param, string body = "application/json") where T : class
        {
            try
            {
                // Fetches a token lazily on first use; the base GetToken does nothing, so unless a
                // subclass overrides it the header stays empty.
                if (string.IsNullOrWhiteSpace(authorization))
                {
                    GetToken();
                }

                return HttpClientUtils.PostAsync<ResponsePageBase<T>>(
                    sendUrl + name,
                     param,
                    "POST",
                    body,
                    20,
                    new Dictionary<string, object> { { "Authorization", authorization },
                        { "tenant-code", tenantCode }
                    }
                    );
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns (ok, message, parameters). When ok is false, message says why and parameters is
        /// null.
        /// </summary>
        public static Tuple<bool, string, TerminalParam> GetParam()
        {
            if (Global.Instance.GlobalConfigBoolValue(ConfigKeys.TeminalEnable))
            {
                string value = Global.Instance.GlobalConfigStringValue(ConfigKeys.TeminalDeviceParameter);

                if (string.IsNullOrEmpty(value))
                {
                    return new Tuple<bool, string, TerminalParam>(false, "获取终端设置信息为空", null);
                }

                // The parameters are stored as JSON in the device-parameter setting.
                TerminalParam terminalParam = JsonUtils.Deserialize<TerminalParam>(value);

                // Only the 客易捷 brand is handled; any other brand is reported as ignored.
                if (terminalParam.Name != TeminaBrandEnum.客易捷)
                {
                    return new Tuple<bool, string, TerminalParam>(false, "当前选择的终端机品牌不为客易捷支付,忽略", null);
                }

                return new Tuple<bool, string, TerminalParam>(true, "", terminalParam);
            }

            // When the terminal is disabled, the result is a failure with an empty message.
            return new Tuple<bool, string, TerminalParam>(false, "", null);

        }

        /// <summary>
        /// 检查API状态
        /// </summary>
        /// <returns></returns>
        public static Tuple<bool , string> Ping(string _host = "")
        {
            // Skips the network entirely while the application is offline.
            if (!Global.Instance.Online)
            {
                return new Tuple<bool, string>(false, "请注意是否处于离线状态");
            }

            if (!string.IsNullOrWhiteSpace(_host))
            {
                host = _host;
            }
            try
            {
                Ping p = new Ping();
                // Ping.Send throws on an empty host string, so an unset host ends in the catch and
                // is reported as a connection failure.
                PingReply result = p.Send(host);
                p.Dispose();
                // True only for a successful echo reply; a timeout or an unreachable host gives
                // false with an empty message.
                return new Tuple<bool , string >( result.Status == IPStatus.Success , "");
            }
            catch (Exception e)
            {
                return new Tuple<bool, string>(false, "连接地址失败");
            }
        }

        protected virtual bool CheckData<T>(ResponseBase<T> responsePageBase) where T : class
        {
            // The reply is logged before the null check, hence the null-conditional accesses.
            log.Info("KeyjieApi.CheckData(code:{0},message:{1},msg:{2})", responsePageBase?.code, responsePageBase?.message, responsePageBase?.msg);
            if (responsePageBase == null)
            {
                log.Error("接口访问失败");
                return false;
            }
            // Any code other than 成功 counts as failure, and msg rather than message is logged.
            if (responsePageBase.code != TokenResponseCode.成功)
            {
                log.Error("接口响应异常：" + responsePageBase.msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hook for subclasses to fill authorization; the base version leaves it unchanged.
        /// </summary>
        protected virtual void GetToken()
        {

        }


        /// <summary>
        /// Hook for loading settings and connecting; the base version does nothing and never calls
        /// action.
        /// </summary>
        public virtual void Init(Action<bool, string> action, bool isSetting = false)
        {

        }
    }
}
