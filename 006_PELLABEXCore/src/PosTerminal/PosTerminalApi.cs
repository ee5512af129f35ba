/*
 * Drives a payment terminal over a serial port using a colon-delimited text protocol. Send opens
 * the port through Start when needed. It then builds a command line with BuildCommand, writes it,
 * and stores the command type and callback in instance fields. Incoming bytes reach
 * SerialPort_Pos485_ReceiveDataEvent, which parses them with BuildResponse according to the last
 * command type sent and passes the result to CommandAction. Because commandType and CommandAction
 * hold a single pending command, each Send replaces the context used to read the next reply. Sart
 * wraps Send for a KR amount command and reports progress through the "terminal:result" message.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELLABEX.Core.PosTerminal.Response;

namespace PELLABEX.Core.PosTerminal
{
    /// <summary>
    /// 与终端机485交互模式
    /// </summary>
    public class PosTerminalApi
    {
        private static object _lock = new object();

        private static PosTerminalApi _instance = null;

        /// <summary>
        /// Lazily created shared instance. The second null check inside the lock stops two threads
        /// that both saw null from each creating an instance.
        /// </summary>
        public static PosTerminalApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PosTerminalApi();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// 构建请求命令
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Tuple<bool, string> BuildCommand(PosTerminalParam param)
        {
            // A null parameter or a None type is rejected before anything is built. Item1 false
            // means Item2 holds a message rather than a command.
            if (param == null || param.TerminalCommandType == CommandType.None)
            {
                return new Tuple<bool, string>(false, "请求执行终端机命令参数错误");
            }

            // Every command body begins with this fixed prefix, and the per-type segment is
            // appended directly after it.
            var commondingContent = ":S:0:";

            switch (param.TerminalCommandType)
            {
                // ST and QP share one form: the type name followed by ":1", e.g. ":S:0:ST:1".
                case CommandType.ST:
                case CommandType.QP:
                    {
                        commondingContent += string.Format("{0}:1", param.TerminalCommandType);
                    }
                    break;
                case CommandType.KR:
                    {
                        // KR needs a positive amount in fen. A null OrderNo becomes empty, so
                        // AmountFen 1500 with OrderNo "A1" gives ":S:0:KR:1500,A1", and with no
                        // order number it gives ":S:0:KR:1500,".
                        if (param.AmountFen <= 0)
                        {
                            return new Tuple<bool, string>(false, "支付金额错误");
                        }

                        commondingContent += string.Format("{0}:{1},{2}", param.TerminalCommandType, param.AmountFen,
                            param.OrderNo ?? "");
                    }
                    break;
                case CommandType.CA:
                    {
                        commondingContent += string.Format("{0}:1", param.TerminalCommandType);
                    }
                    break;
                case CommandType.MS:
                    {
                        if (string.IsNullOrWhiteSpace(param.Tip))
                        {
                            return new Tuple<bool, string>(false, "提示信息不能为空");
                        }

                        // The tip is encoded with the system default encoding and then Base64. The
                        // Base64 alphabet contains neither ':' nor ',', so the text cannot break
                        // the delimiters. A null Voice becomes empty.
                        commondingContent += string.Format("{0}:{1},{2}", param.TerminalCommandType, Convert.ToBase64String(Encoding.Default.GetBytes(param.Tip)), param.Voice ?? "");
                    }
                    break;
                case CommandType.FC:
                    {
                        // FC ends with ":0" instead of the ":1" used by ST, QP and CA.
                        commondingContent += string.Format("{0}:0", param.TerminalCommandType);
                    }
                    break;
                // Any other type appends nothing, so only the bare ":S:0:" prefix is sent.
                default:
                    break;
            }

            // The 8-character hash prefix is computed over the body alone. The newline is added
            // after hashing and is not part of the hashed text.
            var md5Header = GetMd5Head(commondingContent);

            // The trailing newline terminates the command, giving "<8 chars>:S:0:ST:1\n" for an ST
            // request.
            var commandString = md5Header + commondingContent + "\n";

            log.Info("发送请求指令：" + commandString);

            return new Tuple<bool, string>(true, commandString);
        }

        /// <summary>
        /// 构造字符串md5前8位
        /// </summary>
        /// <param name="commandData"></param>
        /// <returns></returns>
        private string GetMd5Head(string commandData)
        {
            try
            {
                // The hash string is uppercased and its first 8 characters are kept. An empty or
                // whitespace result, a result of 8 characters or fewer, or an exception gives an
                // empty string, and the command is then sent without a prefix.
                var md5Str = Md5Utils.MD5Encrypt32(commandData).ToUpper();
                if (!string.IsNullOrWhiteSpace(md5Str))
                {
                    if (md5Str.Length > 8)
                    {
                        return md5Str.Substring(0, 8);
                    }
                    return "";
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so BuildCommand still returns success with an
                // empty prefix.
                log.Error($"生成MD5头部字符异常:{e.Message}");
            }

            return string.Empty;
        }

        /// <summary>
        /// 构造响应结果
        /// </summary>
        /// <param name="type"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Tuple<bool, ReceiveBase> BuildResponse(CommandType type, byte[] receiveData)
        {
            try
            {
                if (receiveData == null || receiveData.Length < 1)
                {
                    return new Tuple<bool, ReceiveBase>(false,
                        new ReceiveBase() { ResultMsg = "终端响应数据为空" });
                }

                // The reply is decoded with the same default encoding used for sending and then
                // split on ':'.
                var backStr = Encoding.Default.GetString(receiveData);
                string[] backStrArry = backStr.Split(':');
                // Text without any ':' yields one segment and is treated as a malformed reply that
                // carries the raw text.
                if (backStrArry.Length <= 1)
                {
                    return new Tuple<bool, ReceiveBase>(false,
                        new ReceiveBase() { ResultMsg = string.Format("{0}响应结果异常:{1}", type, backStr) });
                }

                PostReturnCodeEnum rCode;
                // Segment 3, when present and parsing to a PostReturnCodeEnum other than None,
                // turns the whole reply into a failure whose message is the code name.
                // Enum.TryParse also accepts numeric text. Text that does not parse, or None,
                // falls through to normal handling.
                if (backStrArry.Length > 3 && !string.IsNullOrWhiteSpace(backStrArry[3]) &&
                    Enum.TryParse(backStrArry[3], out rCode))
                {
                    if (rCode != PostReturnCodeEnum.None)
                    {
                        return new Tuple<bool, ReceiveBase>(false,
                            new ReceiveBase() { ResultMsg = string.Format("{0}", rCode) });
                    }
                }

                var backDatas = new string[] { };

                //返回数据
                if (!new List<CommandType>() { CommandType.KR, CommandType.CA, CommandType.MS }.Contains(type))
                {
                    backDatas = backStrArry[backStrArry.Length - 1].Split(',');
                    if (backDatas.Length == 0)
                    {
                        return new Tuple<bool, ReceiveBase>(false,
                            new ReceiveBase() { ResultMsg = string.Format("{0}响应数据异常:{1}", type, backStr) });
                    }
                }

                ReceiveBase result = null;
                switch (type)
                {
                    // ST fields 2, 3 and 4 must parse to their enums, otherwise the whole reply
                    // fails. A missing field comes back as an empty string, which TryParse
                    // rejects.
                    case CommandType.ST:
                        {
                            CommunicationTypeEnum cParse;
                            if (!Enum.TryParse(GetDataByIndex(backDatas, 2).ToString(), out cParse))
                            {
                                return new Tuple<bool, ReceiveBase>(false,
                                    new ReceiveBase()
                                    { ResultMsg = string.Format("终端请求【{0}】返回结果【通讯方式类型】异常", type) });
                            }

                            OnLineStateEnum oParse;
                            if (!Enum.TryParse(GetDataByIndex(backDatas, 3).ToString(), out oParse))
                            {
                                return new Tuple<bool, ReceiveBase>(false,
                                    new ReceiveBase()
                                    { ResultMsg = string.Format("终端请求【{0}】返回结果【联机状态】异常", type) });
                            }

                            TerminalStorageEnum tParse;
                            if (!Enum.TryParse(GetDataByIndex(backDatas, 4).ToString(), out tParse))
                            {
                                return new Tuple<bool, ReceiveBase>(false,
                                    new ReceiveBase()
                                    { ResultMsg = string.Format("终端请求【{0}】返回结果【空间状态】异常", type) });
                            }

                            result = new QueryStateResponse()
                            {
                                TerminaTime = GetDataByIndex(backDatas, 0).ToString(),
                                TerminalId = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 1)),
                                CommunicationType = cParse,
                                OnlineState = oParse,
                                TerminalStorage = tParse,
                                NotUploadNums = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 5)),
                                TerminalType = GetDataByIndex(backDatas, 6),
                                TerminalVersion = GetDataByIndex(backDatas, 7),
                                ExtendInfo = GetDataByIndex(backDatas, 8)
                            };
                        }
                        break;
                    // Unlike ST, QP never fails on a bad enum field. Empty fields are skipped,
                    // parse failures are only logged, and each field keeps its None default.
                    case CommandType.QP:
                        {

                            TerminalPayStateEnum tParse = TerminalPayStateEnum.None;
                            TradePayCommunicationTypeEnum cParse = TradePayCommunicationTypeEnum.None;
                            PostCodeEnum poParse = PostCodeEnum.None;

                            if (!string.IsNullOrWhiteSpace(GetDataByIndex(backDatas, 0).ToString()))
                            {
                                if (!Enum.TryParse(GetDataByIndex(backDatas, 0).ToString(), out tParse))
                                {
                                    log.Error(string.Format("终端请求【{0}】返回结果【支付状态】{1}", type, tParse));
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(GetDataByIndex(backDatas, 7).ToString()))
                            {
                                if (!Enum.TryParse(GetDataByIndex(backDatas, 7).ToString(), out cParse))
                                {
                                    log.Error(string.Format("终端请求【{0}】返回结果【交易联机方式】{1}", type, cParse));
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(GetDataByIndex(backDatas, 4).ToString()))
                            {
                                if (!Enum.TryParse(GetDataByIndex(backDatas, 4).ToString(), out poParse))
                                {
                                    log.Error(string.Format("终端请求【{0}】返回结果【交易结果码】{1}", type, poParse));
                                }
                            }

                            var qResult = new QueryPayResponse()
                            {
                                TerminalPayState = tParse,
                                PersonId = GetDataByIndex(backDatas, 1).ToString(),
                                PersonNo = GetDataByIndex(backDatas, 2).ToString(),
                                PersonName = GetDataByIndex(backDatas, 3).ToString()
                            };
                            // PostCode is empty for None and the enum name otherwise. The
                            // persistence step below compares it with the 成功 name.
                            qResult.PostCode = poParse == PostCodeEnum.None ? "" : poParse.ToString();
                            qResult.OrderNo = GetDataByIndex(backDatas, 5).ToString();
                            qResult.TradeTime = GetDataByIndex(backDatas, 6).ToString();
                            qResult.TradePayCommunicationType = cParse;
                            qResult.TradePayAmount = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 8), 0);
                            qResult.PaidAmount = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 9), 0);
                            qResult.AccountBlance = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 10), 0);
                            qResult.SubsidyBlance = TryConvertUtil.ToInt(GetDataByIndex(backDatas, 11), 0);
                            qResult.CardNo = GetDataByIndex(backDatas, 12);
                            // ResultMsg carries the pay-state name, or empty when the state is
                            // None.
                            qResult.ResultMsg = (tParse == TerminalPayStateEnum.None ? "" : tParse.ToString()) ?? "";

                            result = qResult;
                        }
                        break;
                    case CommandType.FC:
                        // FC takes the first comma field as the card number.
                        result = new QueryCardResponse()
                        {
                            CardNo = backDatas[0].ToString()
                        };
                        break;
                    // KR, CA and MS replies produce a bare ReceiveBase with no message.
                    case CommandType.KR:
                    case CommandType.CA:
                    case CommandType.MS:
                        result = new ReceiveBase();
                        break;
                    // Unhandled types leave result null, and the return below replaces it with an
                    // empty ReceiveBase.
                    default:
                        break;
                }
                if (result != null)
                {
                    // Only a QP reply whose PostCode equals the 成功 name is stored, as a Pos485 row
                    // holding the serialized response and its order number. The insert runs under
                    // the global SyncLock with a database connection opened and disposed for this
                    // single write.
                    var readR = result as QueryPayResponse;
                    if (readR != null)
                    {
                        if (readR.PostCode == PostCodeEnum.成功.ToString())
                        {//写响应结果日志
                            lock (Global.Instance.SyncLock)
                            {
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    var pos485 = new Pos485()
                                    {
                                        Id = IdWorkerUtils.Instance.NextId(),
                                        CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                        Result = JsonUtils.Serialize(readR),
                                        OrderNo = readR.OrderNo
                                    };
                                    db.Insert(pos485);
                                }
                            }
                        }
                    }
                }

                log.Info($"终端响应结果：{backStr}|{JsonUtils.Serialize(result)}");

                return new Tuple<bool, ReceiveBase>(true, result ?? new ReceiveBase());
            }
            catch (Exception)
            {
            }
            // Any exception thrown while parsing or inserting ends here. The caller gets a failure
            // with an empty ReceiveBase whose ResultMsg is null.
            return new Tuple<bool, ReceiveBase>(false, new ReceiveBase());
        }

        private static string GetDataByIndex(string[] value, int index)
        {
            if (value.Length > index + 1)
            {
                return value[index];
            }
            return "";
        }
        /// <summary>
        /// 开启终端机
        /// </summary>
        private Tuple<bool, string> Start(TerminalParam param = null)
        {
            try
            {
                if (Global.Instance.GlobalConfigBoolValue("TeminalEnable") ||
                    param != null)
                {
                    var cfgValue =
                        Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                    if (string.IsNullOrEmpty(cfgValue) && param == null)
                    {
                        return new Tuple<bool, string>(false, "获取终端设置信息为空");
                    }

                    if (param == null)
                    {
                        param = JsonUtils.Deserialize<TerminalParam>(cfgValue);
                    }

                    if (param.Name == TeminaBrandEnum.EPCH)
                    {
                        try
                        {
                            CloseSerialPort();
                            serialPort = null;
                            serialPort = new SerialPortExtension() { LoopReceived = true };
                            serialPort.ReceiveDataEvent -= SerialPort_Pos485_ReceiveDataEvent;
                            serialPort.ReceiveDataEvent += SerialPort_Pos485_ReceiveDataEvent;
                            // The port and baud come from the parameter. The remaining settings
                            // are fixed strings passed as given.
                            if (!serialPort.Open(param.Port, param.Baud.ToString(), "8", "1", "0", "None"))
                            {
                                return new Tuple<bool, string>(false, "端口打开失败");
                            }
                            return new Tuple<bool, string>(true, "");
                        }
                        catch (Exception)
                        {
                            return new Tuple<bool, string>(false, "发送命令执行错误");
                        }
                    }
                    return new Tuple<bool, string>(false, "未支持测试的型号");
                }
                // When the terminal is neither enabled nor given an explicit parameter, the
                // message is the 未启用终端设备 enum name.
                return new Tuple<bool, string>(false, PostCodeEnum.未启用终端设备.ToString());
            }
            catch (Exception exception)
            {
                log.Error(exception, "终端设备连接测试异常");
            }
            return new Tuple<bool, string>(false, "终端设备连接测试异常");
        }

        /// <summary>
        /// 发送消息,应答
        /// </summary>
        /// <param name="param"></param>
        public void Send(PosTerminalParam param, Action<ReceiveBase> action, TerminalParam tParam = null)
        {
            // The port is opened lazily on the first Send or after CloseSerialPort. On failure the
            // callback receives a 未知错误 PostCode and the Start message is broadcast.
            if (serialPort == null || !serialPort.IsOpen)
            {
                var result = Start(tParam);
                if (!result.Item1)
                {
                    if (action != null)
                    {
                        action.Invoke(new QueryPayResponse() { PostCode = PostCodeEnum.未知错误.ToString() });
                    }
                    MsgEvent.Send("terminal:result", result.Item2);
                    return;
                }
            }

            // The command type and callback are stored before writing so the receive handler can
            // interpret the reply to this command. A later Send overwrites both.
            commandType = param.TerminalCommandType;
            CommandAction = action;
            var commandInfo = BuildCommand(param);
            // BuildCommand's own failure text is not forwarded, so listeners see only the generic
            // message.
            if (!commandInfo.Item1 || String.IsNullOrWhiteSpace(commandInfo.Item2))
            {
                if (action != null)
                {
                    action.Invoke(new QueryPayResponse() { PostCode = PostCodeEnum.未知错误.ToString() });
                }
                MsgEvent.Send("terminal:result", "发送的终端命令为空");
                return;
            }

            if (!serialPort.Send(Encoding.Default.GetBytes(commandInfo.Item2)))
            {
                if (action != null)
                {
                    action.Invoke(new QueryPayResponse() { PostCode = PostCodeEnum.未知错误.ToString() });
                }
                MsgEvent.Send("terminal:result", "发送命令执行错误");
                return;
            }

            // Once the bytes are written, the same callback is invoked at once with 成功. This send
            // acknowledgement is separate from the terminal's later reply, which arrives through
            // CommandAction.
            if (action != null)
            {
                action.Invoke(new QueryPayResponse() { PostCode = PostCodeEnum.成功.ToString() });
            }
        }

        private readonly NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Receives every parsed reply, including failures. When null, replies are only logged and
        /// possibly persisted.
        /// </summary>
        public Action<ReceiveBase> CommandAction;

        /// <summary>
        /// The type of the last command sent. It tells BuildResponse how to read the next reply and
        /// is None before any Send.
        /// </summary>
        private CommandType commandType = CommandType.None;

        /// <summary>
        /// Null until Start succeeds and again after CloseSerialPort. A null or closed port makes
        /// Send call Start.
        /// </summary>
        private SerialPortExtension serialPort;

        /// <summary>
        /// Sends a KR command using only AmountFen and OrderNo from the parameter. The action
        /// receives true only when the send acknowledgement carries 成功, which means the amount was
        /// written, not that the card payment finished.
        /// </summary>
        public void Sart(PosTerminalParam param, Action<bool, string> action)
        {
            try
            {
                if (param == null)
                {
                    MsgEvent.Send("terminal:result", PostCodeEnum.支付参数不能为空.ToString());
                    log.Error("支付参数不能为空");
                    MsgEvent.Send("terminal:result", "支付参数不能为空");
                    return;
                }
                MsgEvent.Send("terminal:result", "开始发送金额");
                Send(new PosTerminalParam()
                {
                    TerminalCommandType = CommandType.KR,
                    AmountFen = param.AmountFen,
                    OrderNo = param.OrderNo
                }, receiveData =>
                {//发送命令响应
                    // CommandAction is cleared as soon as the acknowledgement arrives, so the
                    // terminal's later replies are no longer routed to this callback.
                    CommandAction = null;
                    log.Info($"开始发送指令结果：{JsonUtils.Serialize(receiveData)}");
                    // A result that is not a QueryPayResponse counts as a failed send.
                    var response = receiveData as QueryPayResponse;
                    if (response != null)
                    {
                        if (response.PostCode == PostCodeEnum.成功.ToString())
                        {
                            MsgEvent.Send("terminal:result", "等待用户刷卡支付，请稍候。。。");
                            action?.Invoke(true, "");
                        }
                        else
                        {
                            action?.Invoke(false, "");
                            MsgEvent.Send("terminal:result", response.ResultMsg);
                        }
                    }
                    else
                    {
                        action?.Invoke(false, "");
                        MsgEvent.Send("terminal:result", "发送请求失败");
                    }
                });
            }
            catch (Exception exception)
            {
                action?.Invoke(false, "");
                MsgEvent.Send("terminal:result", "发起支付异常");
                log.Error(exception.Message);
            }
        }


        /// <summary>
        /// Parses with whatever commandType the latest Send set. The callback receives the result
        /// even on failure, and the failure message is then logged.
        /// </summary>
        private void SerialPort_Pos485_ReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            var innerBytes = e.ReceivedBytes;
            try
            {
                var result = BuildResponse(commandType, innerBytes);
                CommandAction?.Invoke(result.Item2);
                if (!result.Item1)
                {
                    log.Error(result.Item2.ResultMsg);
                }
            }
            catch (Exception exception)
            {
                log.Error(exception.Message);
            }
        }

        /// <summary>
        /// Closes and forgets the port, so the next Send reopens it through Start.
        /// </summary>
        public void CloseSerialPort()
        {
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
        }
    }
}
