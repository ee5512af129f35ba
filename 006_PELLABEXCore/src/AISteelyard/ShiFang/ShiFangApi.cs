using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using SimpleTCP;
using System.Text;

namespace PELLABEX.Core.AISteelyard.ShiFang
{
    /// <summary>
    /// Static, so there is one connection, one receive buffer and one pending callback per command
    /// for the whole process. Call Start or SendSteelyard before the other request methods, because
    /// they write to client without checking it.
    /// </summary>
    public static class ShiFangApi
    {
        /// <summary>
        /// Assigned in the static constructor, which runs before any member is used, so every
        /// method can log without a null check.
        /// </summary>
        static NLog.Logger _logger = null;
        /// <summary>
        /// Updated to Environment.TickCount whenever a cmd 200 reply arrives.
        /// </summary>
        static int _lastTickCount = Environment.TickCount - 2000;

        /// <summary>
        /// The number of candidates requested in each recognition command, read from the
        /// aiNumberOutputs setting; 5 is the fallback passed to TryConvertUtil.ToInt.
        /// </summary>
        public static int TOP_NUM = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("aiNumberOutputs"), 5);

        /// <summary>
        /// The requestId of the last successful recognition reply. MarkProduct needs it and empties
        /// it after use, so each recognition can be labelled at most once.
        /// </summary>
        static string _requestId { get; set; }
        /// <summary>
        /// Used both as the executable name under SFScale and as the process name that Start checks
        /// and KillService kills, so the two must match.
        /// </summary>
        static readonly string ServiceProcessName = "SFScalePlugin";

        /// <summary>
        /// The live protocol connection. Start replaces it, and SendSteelyard's error path sets it
        /// to null.
        /// </summary>
        static SimpleTcpClient client = null;

        /// <summary>
        /// Holds received text that has not yet reached a closing _EEEF marker, so a frame split
        /// across TCP reads is joined before parsing. It is locked together with _recvDecoder.
        /// </summary>
        static readonly StringBuilder _recvBuffer = new StringBuilder();
        /// <summary>
        /// A stateful UTF-8 decoder keeps the first bytes of a multi-byte character that was cut
        /// off at a read boundary and completes it with the next read. Decoding each chunk on its
        /// own would corrupt such characters.
        /// </summary>
        static readonly Decoder _recvDecoder = Encoding.UTF8.GetDecoder();

        //识别结果回调
        public static System.Action<List<string>, int> OnSteelyard = null;

        /// <summary>
        /// One pending reply handler per command. A new request overwrites the previous handler
        /// even if its reply has not arrived yet, and the receive path sets the handler to null
        /// after invoking it, except OnInitCamera.
        /// </summary>
        static System.Action<ShiFangResult> OnActiveResult = null;
        static System.Action<ShiFangResult> OnIsActivedResult = null;
        static System.Action<ShiFangResult> OnGetImageResult = null;
        static System.Action<ShiFangResult> OnGetImageRangeResult = null;
        static System.Action<ShiFangResult> OnSetImageRangeResult = null;
        static System.Action<ShiFangResult> OnClearStudyDataResult = null;
        static System.Action<ShiFangResult> OnGetProductImageResult = null;
        static System.Action<ShiFangResult> OnGetAIStudyDataResult = null;
        static System.Action<ShiFangResult> OnImportAIStudyDataResult = null;
        static System.Action<ShiFangResult> OnCameraListResult = null;
        static System.Action<bool> OnInitCamera = null;

        /// <summary>
        /// Stays null until a cmd 202 or 203 reply arrives. Start only sends the activation query
        /// while this has no value.
        /// </summary>
        public static bool? IsActivedStatus = null;

        /// <summary>
        /// Gets the logger named after this class's full type name.
        /// </summary>
        static ShiFangApi()
        {
            _logger = NLog.LogManager.GetLogger(typeof(PELLABEX.Core.AISteelyard.ShiFang.ShiFangApi).FullName);
        }

        /// <summary>
        /// Guards reads and writes of _requestId between the receive callback and ClearRequestId.
        /// </summary>
        static readonly object _locker = new object();

        /// <summary>
        /// Becomes true only once the executable has been found, and goes back to false on a launch
        /// error or a send failure, so the next Start tries again.
        /// </summary>
        static bool _hasStartService = false;
        /// <summary>
        /// Blocks the caller until connected, for up to about a minute when the service is not
        /// listening. Only the process launch runs in the background.
        /// </summary>
        public static void Start()
        {
            if (!_hasStartService)
            {
                // The launch runs on a worker thread while this thread probes the port below, so
                // the probe loop covers the time the process needs to start listening.
                Task.Run(() =>
                {
                    try
                    {
                        // With BaseDirectory C:\App\ this resolves to
                        // C:\App\SFScale\SFScalePlugin.exe. If the file is missing the flag stays
                        // false, but the port probe still runs.
                        string processFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SFScale", ServiceProcessName + ".exe");
                        if (!File.Exists(processFullPath))
                        {
                            return;
                        }
                        // Set before the process check so that overlapping Start calls do not
                        // launch a second copy.
                        _hasStartService = true;
                        // Launches only when no process with this name exists, then waits one
                        // second before the worker finishes.
                        if (Process.GetProcessesByName(ServiceProcessName).Length == 0)
                        {
                            Process.Start(processFullPath);
                            Thread.Sleep(1000);
                        }
                    }
                    catch (Exception ex)
                    {
                        _hasStartService = false;
                        _logger.Error(ex, "启动食方AI服务错误！");
                    }
                });
            }
            // Everything below runs only when there is no open SimpleTcpClient. An already
            // connected client returns at once.
            if (!IsConnected)
            {
                try
                {
                    var stime = DateTime.Now;
                    bool isConnected = false;
                    TcpClient client = null;
                    // The outer loop retries for up to 60 seconds. Each try opens a throwaway
                    // TcpClient only to learn whether the port accepts connections, and then
                    // closes it.
                    do
                    {
                        _logger.Info("尝试连接食方服务...");
                        client = new TcpClient();
                        // Not awaited. The inner loop polls Connected every 100 ms for up to 3
                        // seconds instead, so each failed try costs about 3 seconds.
                        client.ConnectAsync("127.0.0.1", 5566);
                        var stime1 = DateTime.Now;
                        do
                        {
                            System.Threading.Thread.Sleep(100);
                            if (client.Connected)
                            {
                                try
                                {
                                    client.Close();
                                }
                                catch { }
                                finally
                                {
                                    client = null;
                                }
                                isConnected = true;
                                break;
                            }
                        }
                        while ((DateTime.Now - stime1).TotalMilliseconds <= 3000);
                        // Closes the probe client on every pass. The empty catch absorbs errors
                        // from an already closed or nulled client, so the success check below is
                        // still reached.
                        try
                        {
                            client.Close();
                            client.Client?.Dispose();
                        }
                        catch { }
                        finally
                        {
                            client = null;
                        }
                        if (isConnected)
                        {
                            _logger.Info("食方服务连接成功");
                            break;
                        }
                    }
                    while ((DateTime.Now - stime).TotalMilliseconds <= 1000 * 60);
                    // After 60 seconds without a connection this throws into the outer catch,
                    // which only logs it. The caller then sees IsConnected still false.
                    if (!isConnected)
                    {
                        throw new Exception("已尝试连接1分钟到食方服务，无法正常连接！");
                    }
                    // Disposes any earlier protocol client before it is replaced, so a stale
                    // connection is not left open.
                    try { ShiFangApi.client?.Dispose(); } catch { }
                    // Resets the buffer and decoder under the same lock the receive path uses, so
                    // partial data from an old connection cannot be joined with the first frame of
                    // the new one.
                    lock (_recvBuffer) { _recvBuffer.Clear(); _recvDecoder.Reset(); }
                    // Opens the real protocol connection only after the probe has succeeded.
                    ShiFangApi.client = new SimpleTcpClient().Connect("127.0.0.1", 5566);
                    ShiFangApi.client.StringEncoder = Encoding.UTF8;
                    // Removing the handler before adding it keeps exactly one subscription to
                    // Client_DataReceived.
                    ShiFangApi.client.DataReceived -= Client_DataReceived;
                    ShiFangApi.client.DataReceived += Client_DataReceived;
                    // aiCameraSelect is stored as JSON, so "2" parses to camera 2. An empty value
                    // or a parse failure keeps camera 0.
                    var camera_index_config = Global.Instance.GlobalConfigStringValue("aiCameraSelect", "");
                    int camera_index = 0;
                    if (!string.IsNullOrWhiteSpace(camera_index_config))
                    {
                        try
                        {
                            camera_index = JsonUtils.Deserialize<int>(camera_index_config);
                        }
                        catch (Exception) { }
                    }
                    // Sends the camera selection right after connecting. The reply arrives later
                    // through Client_DataReceived.
                    InitCamera(camera_index);
                    // The activation query is sent with no callback. Its reply only sets
                    // IsActivedStatus and, on success, broadcasts REFRESH_AI_ACTIVE_STATE.
                    if (!IsActivedStatus.HasValue)
                    {
                        _logger.Info("开检测食方AI码激活状态");
                        IsActived(null);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "连接食方服务错误");
                }
            }
        }

        /// <summary>
        /// Sends cmd 210 with the camera index. Unlike the other request methods it has no
        /// try/catch, so a null or broken client throws to the caller; inside Start the outer
        /// handler logs it.
        /// </summary>
        public static void InitCamera(int cameraId, System.Action<bool> initCameraAction = null)
        {
            // Unlike the other handlers, this one is not cleared after a reply, so it fires on
            // every later cmd 210 reply until it is replaced. Passing null removes it.
            OnInitCamera = initCameraAction;
            string cmd = JsonConvert.SerializeObject(new
            {
                cmd = 210,
                data = cameraId
            });
            // Every outgoing message uses this framing. The receive side splits on _EEEF and
            // removes the leading FEEE_, so both markers are required.
            cmd = "FEEE_" + cmd + "_EEEF";
            client.Write(Encoding.UTF8.GetBytes(cmd));
        }

        /// <summary>
        /// True only when a protocol client exists and its socket reports Connected. That flag
        /// reflects the last socket operation, so a silently dropped peer can still read as
        /// connected until a write fails.
        /// </summary>
        public static bool IsConnected
        {
            get
            {
                // Short-circuit order matters: each later check dereferences what the earlier one
                // proved non-null.
                return ShiFangApi.client != null && ShiFangApi.client.TcpClient != null && ShiFangApi.client.TcpClient.Connected;
            }
        }

        /// <summary>
        /// Requests one recognition and returns true once the command is written. The results
        /// arrive later through OnSteelyard.
        /// </summary>
        public static bool SendSteelyard(bool isMark = false)
        {
            // Called every time so that a dropped connection is restored before sending. It can
            // block for up to a minute.
            Start();
            if (!IsConnected)
            {
                return false;
            }
            try
            {
                // When isMark is set and manual detection is on, nothing is sent: manual detection
                // is switched off and the request id is cleared instead.
                if (isMark && AISteelyardUtil.IsManualAiDetect)
                {
                    AISteelyardUtil.ToggleManualDetect(false);
                    AISteelyardUtil.ClearRequestId();
                    return true;
                }
                // Sends cmd 200 with TOP_NUM as the number of candidates to return.
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 200,
                    data = TOP_NUM
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                // After a successful send with isMark, manual detection is switched off as well.
                if (isMark)
                {
                    AISteelyardUtil.ToggleManualDetect(false);
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "发送识别数据错误");
                // Recovery on a write failure: forget the launch, drop the socket, kill the helper
                // process and run Start again, which relaunches it and reconnects. The method
                // still returns false for this call.
                _hasStartService = false;
                try
                {
                    ShiFangApi.client.TcpClient?.Close();
                }
                catch (Exception ex1)
                {
                    _logger.Error(ex1, "关闭客户端连接异常");
                }
                ShiFangApi.client = null;
                KillService();
                Start();
            }
            return false;
        }

        /// <summary>
        /// Kills every process with the service name. A failure on one is logged and the loop moves
        /// on to the next.
        /// </summary>
        internal static void KillService()
        {
            foreach (var process in Process.GetProcessesByName(ServiceProcessName))
            {
                try
                {
                    process.Kill();
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "关闭进程：" + ServiceProcessName + "失败！");
                }
            }
        }

        /// <summary>
        /// Runs on SimpleTcpClient's receive callback, so it can overlap with request methods on
        /// other threads. Each chunk may hold part of a frame, one frame or several frames.
        /// </summary>
        private static void Client_DataReceived(object sender, Message e)
        {
            try
            {
                _logger.Info("=============》接收数据:" + e.MessageString + "；ok");
                string received;
                // Decode, append and split happen under one lock, so concurrent chunks cannot
                // interleave inside the buffer.
                lock (_recvBuffer)
                {
                    // GetCharCount and GetChars on the same stateful decoder return only complete
                    // characters. Trailing bytes of a cut character wait for the next chunk.
                    char[] chars = new char[_recvDecoder.GetCharCount(e.Data, 0, e.Data.Length)];
                    _recvDecoder.GetChars(e.Data, 0, e.Data.Length, chars, 0);
                    _recvBuffer.Append(chars);
                    string all = _recvBuffer.ToString();
                    // Uses the last end marker so that every complete frame in the buffer is taken
                    // at once. With no marker, the text stays buffered and the method returns.
                    int end = all.LastIndexOf("_EEEF");
                    if (end < 0)
                    {
                        return;
                    }
                    // Example: for buffer FEEE_{a}_EEEFFEEE_{b the first 13 characters are taken,
                    // and FEEE_{b stays buffered for the next chunk.
                    received = all.Substring(0, end + 5);
                    _recvBuffer.Clear();
                    _recvBuffer.Append(all.Substring(end + 5));
                }
                // Splitting on the end marker yields one string per frame. RemoveEmptyEntries
                // drops the empty tail left after the final marker.
                string[] datas = received.Split(new string[] { "_EEEF" }, StringSplitOptions.RemoveEmptyEntries);
                List<string> list = new List<string>();
                foreach (var item in datas)
                {
                    // TrimStart takes a set of characters, so it removes every leading F, E or _
                    // and stops at the JSON's opening brace.
                    list.Add(item.Trim().TrimStart("FEEE_".ToArray()));
                }
                List<string> resList = null;
                foreach (var item in list)
                {
                    string data = item;
                    // Reads only cmd first to choose the reply shape. Invalid JSON or a missing
                    // cmd throws to the outer catch, which skips the remaining frames of this
                    // chunk, though they have already left the buffer.
                    var obj = JsonConvert.DeserializeAnonymousType(data, new { cmd = 0 });
                    if (obj.cmd == 200)
                    {
                        if (resList == null)
                        {
                            resList = new List<string>();
                        }
                        // The template types data as an array of {code, confidence} objects, so
                        // confidence is read as a float.
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new { message = "", status = 0, requestId = "", data = new[] { new { code = "101", confidence = (float)0.01 }, new { code = "101", confidence = (float)0.01 } } });
                        _lastTickCount = Environment.TickCount;
                        if (resultObj.status == 0)
                        {
                            lock (_locker)
                            {
                                // Kept so that a later MarkProduct call can label this
                                // recognition.
                                _requestId = resultObj.requestId;
                            }
                            _logger.Info("响应结果:" + data);
                            List<string> frameCodes = new List<string>();
                            // Drops candidates with confidence of 0.05 or less and sorts the rest
                            // from highest to lowest. Example: A 0.9, B 0.03, C 0.4 gives A, C.
                            resultObj.data.Where(t => t.confidence > 0.05f).OrderByDescending(t => t.confidence).ToList().ForEach(f =>
                            {
                                frameCodes.Add(f.code);
                            });
                            // Several cmd 200 frames in one chunk are merged into one list; a code
                            // already present keeps its earlier position.
                            foreach (var code in frameCodes)
                            {
                                if (resList.Contains(code) == false)
                                {
                                    //重复的数据，不加载
                                    resList.Add(code);
                                }
                            }
                        }
                        else
                        {
                            _logger.Error("识别数据错误！");
                        }
                    }
                    else if (obj.cmd == 201)//学习数据响应
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new { status = 0, message = "", data = "" });
                        if (resultObj.status == 0)
                        {
                            _logger.Info("学习响应结果:" + data);
                        }
                        else
                        {
                            _logger.Info("学习失败:" + resultObj.message);
                        }
                    }
                    else if (obj.cmd == 202)//激活响应
                    {
                        // Activation reply. Only success changes state: IsActivedStatus becomes
                        // true and REFRESH_AI_ACTIVE_STATE is broadcast. A failure leaves the
                        // previous status.
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            img = "",
                            cmd = obj.cmd
                        });
                        if (resultObj.status == 0)
                        {
                            ShiFangApi.IsActivedStatus = true;
                            MsgEvent.Send(Constant.REFRESH_AI_ACTIVE_STATE, ShiFangApi.IsActivedStatus);
                        }
                        OnActiveResult?.Invoke(resultObj);
                        OnActiveResult = null;
                    }
                    else if (obj.cmd == 203)//查询激活响应
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            img = "",
                            cmd = obj.cmd
                        });
                        // Status query reply. Success sets true and broadcasts; any other status
                        // sets false without a broadcast.
                        if (resultObj.status == 0)
                        {
                            _logger.Info("检测到食方AI码已激活");
                            ShiFangApi.IsActivedStatus = true;
                            MsgEvent.Send(Constant.REFRESH_AI_ACTIVE_STATE, ShiFangApi.IsActivedStatus);
                        }
                        else
                        {
                            ShiFangApi.IsActivedStatus = false;
                        }
                        // The callback is invoked after the status field is updated, so it can
                        // read IsActivedStatus.
                        OnIsActivedResult?.Invoke(resultObj);
                        OnIsActivedResult = null;
                    }
                    else if (obj.cmd == 204)
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            img = "",
                            cmd = obj.cmd
                        });
                        OnGetImageResult?.Invoke(resultObj);
                        OnGetImageResult = null;
                    }
                    else if (obj.cmd == 205)
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            img = "",
                            cmd = obj.cmd
                        });
                        OnSetImageRangeResult?.Invoke(resultObj);
                        OnSetImageRangeResult = null;
                    }
                    else if (obj.cmd == 206)//获取图片范围
                    {
                        // This reply uses msg rather than message, so it is parsed twice: once for
                        // the status fields and once for the rectangle.
                        var objRes = JsonConvert.DeserializeAnonymousType(data,
                            new { status = 0, msg = "", cmd = obj.cmd, img = "" });
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new
                        {
                            data = new { x = 1, y = 1, width = 1, height = 1 }
                        });
                        // The rectangle is serialized back into a JSON string in data, so the
                        // callback gets text such as {"x":1,"y":1,"width":1,"height":1}.
                        var result = new ShiFangResult
                        {
                            message = objRes.msg,
                            status = objRes.status,
                            data = JsonConvert.SerializeObject(resultObj.data),
                            img = objRes.img,
                            cmd = obj.cmd
                        };
                        OnGetImageRangeResult?.Invoke(result);
                        OnGetImageRangeResult = null;
                    }
                    else if (obj.cmd == 207)//清除学习数据
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            data = "",
                            img = "",
                            cmd = obj.cmd
                        });
                        _logger.Info("清除学习数据结果：" + data);
                        OnClearStudyDataResult?.Invoke(resultObj);
                        OnClearStudyDataResult = null;
                    }
                    else if (obj.cmd == 210)//摄像头配置成功
                    {
                        // Reports true for every cmd 210 reply without reading its status.
                        OnInitCamera?.Invoke(true);
                    }
                    else if (obj.cmd == 211)//获取AI学习数据
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            data = "",
                            img = "",
                            cmd = obj.cmd
                        });
                        _logger.Info("获取AI学习数据结果：" + data);
                        OnGetAIStudyDataResult?.Invoke(resultObj);
                        OnGetAIStudyDataResult = null;
                    }
                    else if (obj.cmd == 212)//导入AI学习数据
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            data = "",
                            img = "",
                            cmd = obj.cmd
                        });
                        _logger.Info("获取AI学习数据结果：" + data);
                        OnImportAIStudyDataResult?.Invoke(resultObj);
                        OnImportAIStudyDataResult = null;
                    }
                    else if (obj.cmd == 213)//获取商品图片
                    {
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            img = "",
                            cmd = obj.cmd
                        });
                        _logger.Info("获取图片数据结果：" + data);
                        OnGetProductImageResult?.Invoke(resultObj);
                        OnGetProductImageResult = null;
                    }
                    else if (obj.cmd == 218)//获取摄像头列表
                    {
                        // The template gives data a List<string>, matching a camera list reply.
                        var resultObj = JsonConvert.DeserializeAnonymousType(data, new ShiFangResult
                        {
                            message = "",
                            status = 0,
                            data = new List<string>(),
                            cmd = obj.cmd
                        });
                        _logger.Info("获取摄像头列表结果：" + data);
                        OnCameraListResult?.Invoke(resultObj);
                        OnCameraListResult = null;
                    }
                }

                // OnSteelyard fires once per chunk, and only when at least one candidate passed
                // the filter. Chunks without recognition replies do not trigger it.
                if (resList != null && resList.Count > 0)
                {
                    OnSteelyard?.Invoke(resList.Count == 0 ? null : resList, 1);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "识别数据错误:" + e.MessageString);
            }
        }

        /// <summary>
        /// Labels the last recognition with a product. It returns false without sending when no
        /// requestId is held, which is the case before any successful recognition and after a
        /// previous mark.
        /// </summary>
        public static bool MarkProduct(string productId, string productName)
        {
            try
            {
                // Any exception from the write, including a null client, is caught below and ends
                // in false.
                if (string.IsNullOrWhiteSpace(_requestId))
                {
                    return false;
                }
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 201,
                    requestId = _requestId,
                    data = new
                    {
                        productId = productId,
                        productName = productName
                    }
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                // Cleared after sending, so a second mark of the same recognition returns false.
                ClearRequestId();
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "标记学习商品数据错误");
            }
            return false;
        }

        /// <summary>
        /// Takes the same lock as the receive path, so an empty id cannot be overwritten halfway by
        /// an arriving reply.
        /// </summary>
        public static void ClearRequestId()
        {
            lock (_locker)
            {
                _requestId = string.Empty;
            }
        }

        /// <summary>
        /// Sends cmd 202 with merchant, store, POS number and the key. The result reaches
        /// onActiveResult later through the receive path.
        /// </summary>
        public static bool Active(string cdKey, string merchantName, string storeName, string posNo, System.Action<ShiFangResult> onActiveResult)
        {
            try
            {
                // The callback is stored before cdKey is checked, so with an empty key it stays
                // registered even though nothing is sent.
                OnActiveResult = onActiveResult;
                var aiKeyHeader = "YOUR_AI_KEY_HEADER";
                if (string.IsNullOrWhiteSpace(cdKey))
                {
                    return false;
                }
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 202,
                    data = new
                    {
                        companyName = merchantName,
                        shopName = storeName,
                        POSNo = posNo,
                        aiKeyHeader = aiKeyHeader,
                        aiKey = cdKey
                    }
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "激活错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 203 with no payload. The reply updates IsActivedStatus whether or not a
        /// callback is given.
        /// </summary>
        public static bool IsActived(System.Action<ShiFangResult> onIsActivedResult)
        {
            try
            {
                OnIsActivedResult = onIsActivedResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 203
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "查询激活错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 204. The reply is passed to the callback as a ShiFangResult.
        /// </summary>
        public static bool GetImage(Action<ShiFangResult> onGetImageResult)
        {
            try
            {
                OnGetImageResult = onGetImageResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 204,
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "获取图片错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 206. The reply's rectangle reaches the callback as a JSON string in data.
        /// </summary>
        public static bool GetImageRange(System.Action<ShiFangResult> onGetImageRangeResult)
        {
            try
            {
                OnGetImageRangeResult = onGetImageRangeResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 206
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                _logger.Info("=============》发送数据:" + cmd + "；ok");
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "获取识别范围错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 213 with productName and savePath as top-level fields rather than inside data.
        /// </summary>
        public static bool GetProductImage(System.Action<ShiFangResult> onGetProductImageResult, string productName, string saveFilePath)
        {
            try
            {
                OnGetProductImageResult = onGetProductImageResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 213,
                    productName = productName,
                    savePath = saveFilePath
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                _logger.Info("=============》发送数据:" + cmd + "；ok");
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "获取商品图片错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 211 with the directory path. The reply reaches the callback and is logged.
        /// </summary>
        public static bool GetAIStudyData(System.Action<ShiFangResult> onGetAIStudyDataResult, string dirPath)
        {
            try
            {
                OnGetAIStudyDataResult = onGetAIStudyDataResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 211,
                    dirPath = dirPath
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                _logger.Info("=============》发送数据:" + cmd + "；ok");
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "获取SHIFANG-AI学习数据错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 212 carrying filePath under the dirPath key.
        /// </summary>
        public static bool ImportAIStudyData(System.Action<ShiFangResult> onImportAIStudyDataResult, string filePath)
        {
            try
            {
                OnImportAIStudyDataResult = onImportAIStudyDataResult;
                // AIStudyOutput under the base directory is created if missing. Creating an
                // existing directory is skipped, so repeated calls are harmless.
                string dirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AIStudyOutput");
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 212,
                    dirPath = filePath
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                _logger.Info("=============》发送数据:" + cmd + "；ok");
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "导入SHIFANG-AI学习数据错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 218. The reply's data is read as a list of strings.
        /// </summary>
        public static bool GetCameraList(System.Action<ShiFangResult> onCameraListResult)
        {
            try
            {
                OnCameraListResult = onCameraListResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 218
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                _logger.Info("=============》发送数据:" + cmd + "；ok");
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "获取摄像头列表错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 205 with the rectangle in data. No range checks are made on the values.
        /// </summary>
        public static bool SetImageRange(int x,int y,int width,int height, System.Action<ShiFangResult> onSetImageRangeResult)
        {
            try
            {
                OnSetImageRangeResult = onSetImageRangeResult;
                string cmd = JsonConvert.SerializeObject(new
                {
                    cmd = 205,
                    data = new
                    {
                        x = x,
                        y = y,
                        width = width,
                        height = height
                    }
                });
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "设置识别范围错误");
            }
            return false;
        }

        /// <summary>
        /// Sends cmd 207. With a non-blank code the code goes in data; otherwise the message has no
        /// data field at all.
        /// </summary>
        public static bool ClearStudyData(System.Action<ShiFangResult> onClearStudyDataResult,string code = "")
        {
            try
            {
                OnClearStudyDataResult = onClearStudyDataResult;
                // Declared dynamic because the two branches build different anonymous types, and
                // both must flow into the same SerializeObject call.
                dynamic obj;
                if (!string.IsNullOrWhiteSpace(code))
                {
                    obj = new
                    {
                        cmd = 207,
                        data = code
                    };
                }
                else
                {
                    obj = new
                    {
                        cmd = 207
                    };
                }
                var cmd = JsonConvert.SerializeObject(obj);
                cmd = "FEEE_" + cmd + "_EEEF";
                ShiFangApi.client.Write(Encoding.UTF8.GetBytes(cmd));
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "清除学习数据错误");
            }
            return false;
        }
    }
}
