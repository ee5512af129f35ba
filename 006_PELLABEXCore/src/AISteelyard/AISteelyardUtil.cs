/*
 * The state here is static and shared by all callers. The chosen recognition type and the minimum
 * weight are read from the settings when the class is first used, and SetAiType can change the
 * type later. Start runs InitAIEngine on a background task, which starts or checks the chosen
 * service and then launches the weight loop. That loop sends recognition requests to ShiFangApi.
 * Results come back through the OnSteelyard handler installed by SetProductMatchAction, so that
 * method must be called before results are expected. UnInitAIEngine stops the loop and the camera
 * stream token. For types other than 食方, most calls report failure or return empty data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using PELLABEX.Core.AISteelyard.ShiFang;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.AISteelyard
{
    /// <summary>
    /// AI识别秤: one front for the AI recognition services (推优, 食方, 创智链, 傲视). It keeps the
    /// chosen service (aiIndentifyGroup/aiapitype), starts it, watches the scale weight and asks
    /// for a recognition when a stable weight of at least MinWeight grams appears, and hands the
    /// matched products to the cashier page. The 食方 service is driven through ShiFangApi; the
    /// other services are stand-ins that report they are not running.
    /// </summary>
    public static class AISteelyardUtil
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 当前识别通道
        /// </summary>
        public static AIApiType aIApiType = (AIApiType)ConfigInt("aiapitype", 0);

        /// <summary>
        /// Reads the field on each access, so it reflects any SetAiType call.
        /// </summary>
        public static AIApiType CurrentApiType => aIApiType;

        /// <summary>
        /// 触发识别的最小重量(克)
        /// </summary>
        public static int MinWeight = ConfigInt("weightMinNums", 20);

        /// <summary>
        /// 手动识别中(收银员按了识别键，等待标记)
        /// </summary>
        public static bool IsManualAiDetect { get; private set; }

        /// <summary>
        /// Set by SetProductMatchAction and called from the OnSteelyard handler with the products
        /// in recognition order.
        /// </summary>
        private static Action<List<ProductExt>> _productMatchAction;
        /// <summary>
        /// Token of the running weight loop. Each StartWeihtMonitor cancels the old token, so an
        /// earlier loop stops after its current pass.
        /// </summary>
        private static CancellationTokenSource _weightMonitor;
        /// <summary>
        /// Replaced by GetCameraStream, and cancelled and cleared by SetCameraStreamCancel.
        /// </summary>
        private static CancellationTokenSource _cameraStream;

        /// <summary>
        /// 各识别服务的进程名(程序目录下 子目录\进程名.exe)
        /// </summary>
        private static readonly Dictionary<AIApiType, Tuple<string, string>> ServiceProcesses = new Dictionary<AIApiType, Tuple<string, string>>
        {
            { AIApiType.ShiFang, new Tuple<string, string>("SFScale", "SFScalePlugin") },
            { AIApiType.ChuangZhiLian, new Tuple<string, string>("ChuangZhiLian", "ChuangZhiLianService") },
            { AIApiType.OSai, new Tuple<string, string>("OSai", "OSaiService") },
            { AIApiType.YoToo, new Tuple<string, string>("ElsaRen", "ElsaRenService") },
        };

        /// <summary>
        /// A setting read when the class is first used; the default when the settings cannot be
        /// read yet.
        /// </summary>
        private static int ConfigInt(string key, int defaultValue)
        {
            // This runs inside static field initialisers. An exception escaping here would fail
            // the type's initialisation and make the whole class unusable, so it is caught and the
            // default is returned.
            try
            {
                // A blank or non-numeric setting gives the default. Example: a weightMinNums value
                // of "abc" leaves MinWeight at 20.
                return TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue(key), defaultValue);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取AI识别设置{0}异常", key);
                return defaultValue;
            }
        }

        public static void SetAiType(AIApiType apiType, bool save)
        {
            aIApiType = apiType;
            // Without save, the choice lasts only for this process; the next start reads aiapitype
            // again.
            if (save)
            {
                ConfigUtils.SaveConfig("aiIndentifyGroup", "aiapitype", ((int)apiType).ToString());
            }
        }

        public static void ToggleManualDetect(bool manual)
        {
            IsManualAiDetect = manual;
        }

        public static void ClearRequestId()
        {
            // Only the 食方 service keeps a request id; for other types this does nothing.
            if (aIApiType == AIApiType.ShiFang)
            {
                ShiFangApi.ClearRequestId();
            }
        }

        /// <summary>
        /// Whether the service of the given type is installed beside the program.
        /// </summary>
        public static bool CheckIsInstall(AIApiType apiType)
        {
            if (!ServiceProcesses.TryGetValue(apiType, out var service))
            {
                return false;
            }
            // Example: 食方 counts as installed when SFScale\SFScalePlugin.exe exists under the
            // program folder.
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, service.Item1, service.Item2 + ".exe"));
        }

        public static bool ServiceIsStart()
        {
            switch (aIApiType)
            {
                case AIApiType.ShiFang:
                    // 食方 counts as started when its connection is up, not by its process.
                    return ShiFangApi.IsConnected;
                default:
                    // Other types count as started while any process with the listed name is
                    // running. A type not in the table never counts as started.
                    return ServiceProcesses.TryGetValue(aIApiType, out var service) && Process.GetProcessesByName(service.Item2).Length > 0;
            }
        }

        public static bool InitAIEngine(bool startMonitor)
        {
            try
            {
                switch (aIApiType)
                {
                    case AIApiType.ShiFang:
                        ShiFangApi.Start();
                        // Checked right after Start, so a connection that is not up yet makes
                        // initialisation fail.
                        if (!ShiFangApi.IsConnected)
                        {
                            return false;
                        }
                        break;
                    default:
                        if (!ServiceIsStart())
                        {
                            logger.Info($"AI识别服务{aIApiType}未启动");
                            return false;
                        }
                        break;
                }
                // With startMonitor false the service is only checked, and no weight loop runs.
                if (startMonitor)
                {
                    StartWeihtMonitor();
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "初始化AI识别引擎异常");
                // Any exception from starting or checking the service is treated as failure.
                return false;
            }
        }

        public static void UnInitAIEngine()
        {
            // Cancel asks the loop to stop. Clearing the field means a later StartWeihtMonitor has
            // nothing left to cancel.
            _weightMonitor?.Cancel();
            _weightMonitor = null;
            SetCameraStreamCancel();
        }

        /// <summary>
        /// 启动识别(设置中已启用时)
        /// </summary>
        public static void Start()
        {
            if (!Global.Instance.GlobalConfigBoolValue("aiIndentifyenabled"))
            {
                return;
            }
            // The result of InitAIEngine is discarded and Start returns at once, so a failure
            // shows only in the log.
            Task.Run(() => InitAIEngine(true));
        }

        /// <summary>
        /// Ends the recognition services this program may have started.
        /// </summary>
        public static void KillAllService()
        {
            UnInitAIEngine();
            // Ends every process whose name is listed in the table, whichever type is currently
            // chosen.
            foreach (var service in ServiceProcesses.Values)
            {
                foreach (var process in Process.GetProcessesByName(service.Item2))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (Exception ex)
                    {
                        // A failed kill is logged, and the remaining processes are still tried.
                        logger.Error(ex, $"结束AI服务{service.Item2}异常");
                    }
                }
            }
        }

        public static bool IsActived()
        {
            switch (aIApiType)
            {
                case AIApiType.ShiFang:
                    // Compared with true, so only a definite true counts as activated.
                    return ShiFangApi.IsActivedStatus == true;
                case AIApiType.ChuangZhiLian:
                    return ChuangZhiLianApi.IsActivedStatus;
                case AIApiType.OSai:
                    return OSaiApi.IsActivedStatus;
                default:
                    // YoToo and any other type report not activated.
                    return false;
            }
        }

        /// <summary>
        /// 激活识别服务; the callback (when given) and the return value carry (success, message).
        /// </summary>
        public static Tuple<bool, string> ActiveCdKey(string cdKey, Action<Tuple<bool, string>> callback)
        {
            if (string.IsNullOrWhiteSpace(cdKey))
            {
                var empty = new Tuple<bool, string>(false, "激活码不能为空");
                callback?.Invoke(empty);
                return empty;
            }
            if (aIApiType == AIApiType.ShiFang)
            {
                var store = Global.Instance.Authc;
                // The store name is sent for two of the parameters. The real outcome arrives later
                // in the callback.
                var sent = ShiFangApi.Active(cdKey, store?.StoreName ?? "", store?.StoreName ?? "", store?.PosNo ?? "", r =>
                {
                    if (r.status == 0)
                    {
                        // The key is saved only when the status is 0, under ai_ followed by the
                        // SHIFANG name and _active.
                        AppConfigUtil.SaveAppSetting($"ai_{AIApiType.SHIFANG}_active", cdKey);
                    }
                    callback?.Invoke(new Tuple<bool, string>(r.status == 0, r.status == 0 ? "激活成功" : r.message));
                });
                // True here means the request was sent, not that activation succeeded; the
                // callback may still report failure.
                return new Tuple<bool, string>(sent, sent ? "激活请求已发送" : "食方AI服务未连接");
            }
            // Other types report failure both through the callback and through the return value.
            var result = new Tuple<bool, string>(false, $"AI识别服务{aIApiType.Name()}未启动，无法激活");
            callback?.Invoke(result);
            return result;
        }

        public static void SetProductMatchAction(Action<List<ProductExt>> action)
        {
            _productMatchAction = action;
            // Replaces any earlier OnSteelyard handler whatever the current type, so only the
            // latest action receives results.
            ShiFangApi.OnSteelyard = (ids, flag) =>
            {
                // The action is not called for an empty result.
                if (ids == null || ids.Count == 0)
                {
                    return;
                }
                try
                {
                    List<ProductExt> products;
                    // A database connection is opened for each result and closed before the action
                    // runs.
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        products = db.Fetch<ProductExt>("select * from pos_product where id in (@0)", ids);
                    }
                    // Keeps the order of the recognition result, best match first.
                    var ordered = ids.Select(id => products.FirstOrDefault(p => p.Id == id)).Where(p => p != null).ToList();
                    // Ids with no product row are dropped. Example: ids [b, a, x] with no row for
                    // x give [b, a].
                    _productMatchAction?.Invoke(ordered);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "AI识别商品加载异常");
                }
            };
        }

        /// <summary>
        /// 请求识别(不等重量稳定)
        /// </summary>
        public static bool AddMatchingRequestForcibly(bool isMark)
        {
            if (aIApiType == AIApiType.ShiFang)
            {
                // isMark is passed on as given, and the request is sent without checking the
                // weight or whether it is stable.
                return ShiFangApi.SendSteelyard(isMark);
            }
            // Other types send nothing and return false.
            return false;
        }

        /// <summary>
        /// Watches the scale: a stable weight of at least MinWeight grams that differs from the
        /// last recognised one asks for a recognition.
        /// </summary>
        public static void StartWeihtMonitor()
        {
            // Cancels the earlier loop first. The new loop starts with no remembered weight.
            _weightMonitor?.Cancel();
            var cts = new CancellationTokenSource();
            _weightMonitor = cts;
            Task.Run(() =>
            {
                // -1 marks that no weight has been recognised yet, so the first stable reading at
                // or above the minimum sends a request.
                decimal lastWeight = -1;
                while (!cts.IsCancellationRequested)
                {
                    try
                    {
                        var weight = WeightUtils.Instance.Weight;
                        if (WeightUtils.Instance.Status == WeightStatusEnum.稳定)
                        {
                            // The weight is multiplied by 1000 to compare it with MinWeight in
                            // grams. Example with MinWeight 20: a stable 0.025 sends a request,
                            // and another stable 0.025 does not. A stable 0.010 resets the
                            // remembered weight, so putting the same item back triggers again.
                            // Readings that are not stable change nothing.
                            if (weight * 1000 >= MinWeight && weight != lastWeight)
                            {
                                lastWeight = weight;
                                AddMatchingRequestForcibly(false);
                            }
                            else if (weight * 1000 < MinWeight)
                            {
                                lastWeight = -1;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and polling continues.
                        logger.Error(ex, "AI重量监听异常");
                    }
                    // Polls every 200 ms, so a cancel takes effect after at most one sleep.
                    Thread.Sleep(200);
                }
            });
        }

        /// <summary>
        /// 清除学习数据: all of it, or only that of the given products.
        /// </summary>
        public static void ClearStudyData(Action<bool, string> callback, List<ProductExt> products = null)
        {
            if (aIApiType != AIApiType.ShiFang)
            {
                callback?.Invoke(false, $"AI识别服务{aIApiType.Name()}未启动");
                return;
            }
            // No products gives a single request with an empty code. Otherwise one request is sent
            // per product id, so the callback may be called once for each product.
            var codes = products == null || products.Count == 0 ? new List<string> { "" } : products.Select(p => p.Id).ToList();
            foreach (var code in codes)
            {
                var sent = ShiFangApi.ClearStudyData(r => callback?.Invoke(r.status == 0, r.message), code);
                if (!sent)
                {
                    callback?.Invoke(false, "食方AI服务未连接");
                    return;
                }
            }
        }

        /// <summary>
        /// 相机列表; for 食方 the list comes later through sfCameraAction.
        /// </summary>
        public static ICameraInfo GetCameraList(Action<ShiFangCameraInfo> sfCameraAction)
        {
            switch (aIApiType)
            {
                case AIApiType.ShiFang:
                    ShiFangApi.GetCameraList(r =>
                    {
                        // The camera names may arrive as a JSON array or already as a list;
                        // anything else gives an empty list.
                        var names = r.data is Newtonsoft.Json.Linq.JArray array ? array.ToObject<List<string>>() : r.data as List<string>;
                        sfCameraAction?.Invoke(new ShiFangCameraInfo { camList = names ?? new List<string>() });
                    });
                    // For 食方 the method returns null at once, and the list comes only through the
                    // callback.
                    return null;
                case AIApiType.ChuangZhiLian:
                    // The other types return an empty list in their own camera info type.
                    return new CzlCameraInfo { camerList = new List<ChuangZhiLianApi.ChuangZhiLianCameraResult>() };
                case AIApiType.OSai:
                    return new OSAICameraInfo { camlist = new List<OSaiApi.Camera>() };
                default:
                    return new CyraTroCameraInfo { CameraList = new List<CameraInfoResult>() };
            }
        }

        public static bool OpenCamera(uint cameraId, ChuangZhiLianApi.ChuangZhiLianCameraResult camera = null)
        {
            if (aIApiType == AIApiType.ShiFang)
            {
                // The camera id is cast to int for ShiFangApi. True means the request was made,
                // not that the camera opened.
                ShiFangApi.InitCamera((int)cameraId);
                return true;
            }
            logger.Info($"AI识别服务{aIApiType}未启动，无法打开相机");
            return false;
        }

        /// <summary>
        /// 识别区域: (success, message, corner points, camera size).
        /// </summary>
        public static Tuple<bool, string, List<Point>, Size> GetCameraArea()
        {
            // Every type gets a failure with no points and an empty size.
            return new Tuple<bool, string, List<Point>, Size>(false, $"AI识别服务{aIApiType.Name()}未启动，无法获取识别区域", new List<Point>(), Size.Empty);
        }

        public static bool SetCameraArea(List<Point> points)
        {
            // Returns false for every type, and the points are not stored.
            logger.Info($"AI识别服务{aIApiType}未启动，无法保存识别区域");
            return false;
        }

        /// <summary>
        /// 相机画面: frames would arrive through the callback until SetCameraStreamCancel.
        /// </summary>
        public static void GetCameraStream(Action<byte[]> onFrame)
        {
            _cameraStream?.Cancel();
            // A new token replaces the old one, and SetCameraStreamCancel later cancels it.
            _cameraStream = new CancellationTokenSource();
            logger.Info($"AI识别服务{aIApiType}未启动，无相机画面");
        }

        public static void SetCameraStreamCancel()
        {
            // Safe to call when no stream was requested, because of the null-conditional call.
            _cameraStream?.Cancel();
            _cameraStream = null;
        }
    }
}
