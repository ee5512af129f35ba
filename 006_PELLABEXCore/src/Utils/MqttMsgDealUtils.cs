/*
 * Sorts each pushed message by the reqTopic field that GetNotifyType reads, then either starts a
 * version check or forwards the raw message text as a MsgEvent under a fixed event name.
 * CheckNewVersion asks the back office on a worker task. When a newer version with a URL is
 * reported, it stores that version in _pendingVersion and signals the single download task that
 * StartDownTask creates. The download task takes the pending version, saves it under the upgrade
 * folder, checks its length and MD5, and starts it. _pendingVersion and _downSignal are the only
 * state shared between the checking tasks and the download task.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using Newtonsoft.Json.Linq;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 推送消息处理: turns the back office messages that MqttClientUtils receives into local
    /// actions (version check, store notice, data refresh, takeout orders), and checks for and
    /// downloads new versions of the program.
    /// </summary>
    public static class MqttMsgDealUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 升级包下载目录(程序目录下)
        /// </summary>
        public const string UpgradeDir = "upgrade";

        /// <summary>
        /// Auto-reset: each Set wakes the download task once, and several Sets made while a
        /// download is running collapse into a single wake.
        /// </summary>
        private static readonly AutoResetEvent _downSignal = new AutoResetEvent(false);
        /// <summary>
        /// Holds only the most recent version; a newer check overwrites one that has not yet been
        /// taken.
        /// </summary>
        private static VersionObject _pendingVersion;
        /// <summary>
        /// 0 until the download task has been started, then 1; changed only through Interlocked.
        /// </summary>
        private static int _downTaskStarted;

        /// <summary>
        /// The notice type a message carries in its reqTopic field; None when it has none.
        /// </summary>
        internal static MqttNotifyTypeEnum GetNotifyType(string message)
        {
            // Text that is not JSON, or that has no reqTopic, yields None.
            try
            {
                var obj = JObject.Parse(message);
                var token = obj["reqTopic"];
                if (token == null)
                {
                    return MqttNotifyTypeEnum.None;
                }
                if (token.Type == JTokenType.Integer)
                {
                    // An integer is cast as it is, so a number with no named member reaches the
                    // default branch of the handlers.
                    return (MqttNotifyTypeEnum)token.Value<int>();
                }
                // Enum.TryParse accepts either a member name or numeric text; anything else yields
                // None.
                return Enum.TryParse(token.ToString(), out MqttNotifyTypeEnum type) ? type : MqttNotifyTypeEnum.None;
            }
            catch (Exception)
            {
                return MqttNotifyTypeEnum.None;
            }
        }

        /// <summary>
        /// 收银端消息处理
        /// </summary>
        public static void MsgDeal(string topic, string message)
        {
            var type = GetNotifyType(message);
            logger.Info("收到推送消息[{0}]{1}:{2}", topic, type, message);
            switch (type)
            {
                case MqttNotifyTypeEnum.升级检测:
                    CheckNewVersion();
                    break;
                case MqttNotifyTypeEnum.门店消息通知:
                case MqttNotifyTypeEnum.运维发送提示消息:
                    // The raw message text is passed on unchanged.
                    MsgEvent.Send("store:notify", message);
                    break;
                case MqttNotifyTypeEnum.数据更新:
                    MsgEvent.Send("product:change", message);
                    break;
                case MqttNotifyTypeEnum.饿了么外卖通知:
                case MqttNotifyTypeEnum.美团订单通知:
                case MqttNotifyTypeEnum.微店订单通知:
                    // All three takeout notices share one event name.
                    MsgEvent.Send("waimai_reload_data", message);
                    break;
                default:
                    logger.Info("推送消息{0}无本地处理", type);
                    break;
            }
        }

        /// <summary>
        /// 标签助手消息处理: the label assistant only refreshes its data and checks versions.
        /// </summary>
        public static void AssistantMsgDeal(string topic, string message)
        {
            var type = GetNotifyType(message);
            logger.Info("收到推送消息[{0}]{1}:{2}", topic, type, message);
            // Types other than these two are ignored after being logged above.
            switch (type)
            {
                case MqttNotifyTypeEnum.升级检测:
                    CheckNewVersion();
                    break;
                case MqttNotifyTypeEnum.数据更新:
                    MsgEvent.Send("product:change", message);
                    break;
            }
        }

        /// <summary>
        /// Asks the back office whether a newer version exists for this client type; null when
        /// it cannot be asked.
        /// </summary>
        public static VersionObject GetVersionObject()
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi();
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "pos.version.check");
                param.Add("data", JsonUtils.Serialize(new
                {
                    terminalType = MqttClientUtils.ClientType,
                    versionNum = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? string.Empty
                }));
                // The signature is added last because it is computed over the parameters already
                // present.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                var result = JsonUtils.Deserialize<EntityResponse<VersionObject>>(response);
                // A Code of 0 is the only success; any other code, a null result or an exception
                // makes the method return null.
                if (result != null && result.Code == 0)
                {
                    return result.Data;
                }
                logger.Info("版本检测失败:{0}", result?.Msg);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "版本检测异常");
            }
            return null;
        }

        /// <summary>
        /// 检测新版本: a newer version is handed to the download task.
        /// </summary>
        public static void CheckNewVersion()
        {
            // While offline no check is made at all.
            if (!Global.Instance.Online)
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                var version = GetVersionObject();
                if (version != null && version.HasNew && !string.IsNullOrWhiteSpace(version.Url))
                {
                    // The order matters: the version is stored first, the task is made to exist
                    // next, and only then is the signal set, so the woken task finds the version
                    // waiting.
                    _pendingVersion = version;
                    StartDownTask();
                    _downSignal.Set();
                }
            });
        }

        /// <summary>
        /// Starts (once) the task that downloads a new version into the upgrade folder and, once
        /// the file matches its length and check number, runs its start program (one that does not
        /// is deleted, so the updater never unpacks it).
        /// </summary>
        public static void StartDownTask()
        {
            // Exchange returns the previous value, so only the first caller sees 0 and starts the
            // task.
            if (Interlocked.Exchange(ref _downTaskStarted, 1) == 1)
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    _downSignal.WaitOne();
                    // The version is taken and cleared in one atomic step; a wake that finds
                    // nothing pending goes back to waiting.
                    var version = Interlocked.Exchange(ref _pendingVersion, null);
                    if (version == null)
                    {
                        continue;
                    }
                    try
                    {
                        // Errors are logged and the loop goes on, so a later version can still be
                        // downloaded.
                        Download(version);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "下载新版本异常");
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        private static void Download(VersionObject version)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpgradeDir);
            Directory.CreateDirectory(dir);
            // The file name is the last segment of the URL path: a path ending in /files/pos.zip
            // is saved as upgrade\pos.zip, and WebClient.DownloadFile overwrites an existing file
            // of that name.
            var file = Path.Combine(dir, Path.GetFileName(new Uri(version.Url).LocalPath));
            using (var client = new WebClient())
            {
                client.DownloadFile(version.Url, file);
            }
            var length = new FileInfo(file).Length;
            // The length check applies only when the back office gives a positive length.
            if (version.Length > 0 && length != version.Length)
            {
                logger.Error("新版本{0}文件长度不符:{1}/{2}", version.VersionNum, length, version.Length);
                File.Delete(file);
                return;
            }
            if (!string.IsNullOrEmpty(version.CheckNum))
            {
                string md5;
                using (var stream = File.OpenRead(file))
                using (var hash = MD5.Create())
                {
                    // The MD5 is uppercase hex without dashes and is compared ignoring case, so a
                    // lowercase CheckNum also matches.
                    md5 = BitConverter.ToString(hash.ComputeHash(stream)).Replace("-", string.Empty);
                }
                if (!md5.Equals(version.CheckNum, StringComparison.OrdinalIgnoreCase))
                {
                    logger.Error("新版本{0}校验失败", version.VersionNum);
                    File.Delete(file);
                    return;
                }
            }
            logger.Info("新版本{0}已下载:{1}", version.VersionNum, file);
            if (!string.IsNullOrEmpty(version.StartApplication))
            {
                // StartApplication is looked up inside the upgrade folder. When it is not there,
                // the downloaded file itself is started; when no StartApplication is given,
                // nothing is started.
                var start = Path.Combine(dir, version.StartApplication);
                Process.Start(File.Exists(start) ? start : file);
            }
        }
    }
}
