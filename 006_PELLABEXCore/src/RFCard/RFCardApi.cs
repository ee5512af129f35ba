/*
 * Drives a card reader over a serial port: a caller asks for a purchase, a cancel or a refund, the
 * class turns that request into a hex frame and writes it, and the reply comes back later through
 * a callback. ExecuteCommand opens the port through Init when needed, stores the command and
 * callback in shared fields, builds the frame with BuildCommand and sends it. The reply arrives on
 * the port's receive event, is parsed by BuildResponse and is handed to the stored callback. The
 * callback, command type and TradeNo each live in a single field on one shared instance, so only
 * one command can be outstanding at a time, and a new call replaces the previous callback. Replies
 * with a 成功 status are also written to the database.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PELLABEX.Core.RFCard
{
    public class RFCardApi
    {
        static readonly NLog.Logger log = LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static RFCardApi _instance = null;

        /// <summary>
        /// Callback for the reply to the command in flight. ExecuteCommand sets it and the receive
        /// event handler invokes it, so a reply that arrives after another command was issued goes
        /// to the newer callback.
        /// </summary>
        public Action<ReceiveBase> CommandAction;
        /// <summary>
        /// The last command sent. It is used only to label the error message when a reply is too
        /// short.
        /// </summary>
        private RFCardCommand commandType;
        /// <summary>
        /// Created and opened only by Init. It is null before that and again after CloseSerialPort.
        /// </summary>
        private SerialPortExtension serialPort;
        /// <summary>
        /// The instance is created lazily. The second null check inside the lock stops two threads
        /// that both saw null from each creating an instance.
        /// </summary>
        public static RFCardApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new RFCardApi();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 构建交易请求指令
        /// </summary>
        /// <param name="command"></param>
        /// <param name="amountFen"></param>
        /// <param name="tradeNo"></param>
        /// <returns></returns>
        private Tuple<bool, string> BuildCommand(RFCardCommand command, int amountFen = 0, string tradeNo = "")
        {
            // This is stored before any validation, so even a rejected command overwrites the
            // order number that BuildResponse later writes to the log table.
            TradeNo = tradeNo;
            if (command == RFCardCommand.无)
            {
                return new Tuple<bool, string>(false, "请求执行终端机命令参数错误");
            }
            string sendStr = string.Empty;
            switch (command)
            {
                case RFCardCommand.请求消费:
                    // Only a zero amount is rejected here. For 1234 fen the amount field becomes
                    // the text 0000001234, which is sent as its ten ASCII bytes 30 30 30 30 30 30
                    // 31 32 33 34.
                    if (amountFen == 0)
                    {
                        return new Tuple<bool, string>(false, "发送金额不能为0");
                    }
                    //总长度 请求命令 交易金额，10位ASCII  交易单号转成ACSII·16进制  CR LF
                    sendStr = $"1B 31 {AsciiToHex(amountFen.ToString().PadLeft(10, '0'))} {ConvertOrderNoToHex(tradeNo)} 0D 0A";
                    break;
                case RFCardCommand.撤消请求:
                    //总长度 请求命令  CR LF
                    sendStr = "1B 32 0D 0A";
                    break;
                case RFCardCommand.退款请求:
                    //总长度 请求命令 交易单号转成ACSII·16进制  CR LF
                    sendStr = $"1B 33 {ConvertOrderNoToHex(tradeNo)} 0D 0A";
                    break;
                // Any other command leaves sendStr empty and still returns true. ExecuteCommand
                // catches this with its blank-string check and reports it as 异常 with an empty
                // message.
                default:
                    break;
            }

            log.Info("发送请求指令：" + sendStr);
            // Spaces are removed because HexStringToByteArray reads exactly two characters per
            // byte with no separators. For example, 1B 32 0D 0A becomes 1B320D0A and then four
            // bytes.
            return new Tuple<bool, string>(true, sendStr.Replace(" ", ""));
        }

        /// <summary>
        /// 构建交易响应指令
        /// </summary>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Tuple<bool, ReceiveBase> BuildResponse(byte[] receiveData)
        {
            try
            {
                if (receiveData == null || receiveData.Length < 1)
                {
                    return new Tuple<bool, ReceiveBase>(false, new ReceiveBase { ResultMsg = "终端响应数据为空" });
                }
                List<string> bytesStrList = ByteArrayToHex(receiveData);
                log.Info("终端响应结果：" + string.Join(" ", bytesStrList.ToArray()));
                // A one-byte reply cannot hold a status byte, so it is reported as a failure and
                // labelled with the last command.
                if (bytesStrList.Count <= 1)
                {
                    return new Tuple<bool, ReceiveBase>(false, new ReceiveBase { ResultMsg = $"{commandType}响应结果异常:{string.Join(" ", bytesStrList.ToArray())}" });
                }

                ResultEnum resultEnum = ResultEnum.异常;
                // The status is the second byte, written as two uppercase hex characters and
                // passed to Enum.TryParse. TryParse accepts a member name or a decimal number, so
                // byte 0x10 reads as value 10, and a byte such as 0x0A does not parse. Replies of
                // two or three bytes skip this check, keep 异常 and go on to the return below. A
                // failed parse leaves default(ResultEnum) in resultEnum rather than 异常.
                if (bytesStrList.Count > 3 && Enum.TryParse(bytesStrList[1], out resultEnum) && resultEnum != ResultEnum.成功)
                {
                    // A parsed status other than 成功 is returned as a failure, with the member name
                    // as its message.
                    return new Tuple<bool, ReceiveBase>(false, new ReceiveBase { ResultMsg = resultEnum.ToString(), resultEnum = resultEnum });
                }

                ReceiveBase receiveBase = new ReceiveBase { resultEnum = resultEnum };
                #region 每个终端差异处理
                // Only a 成功 status writes a log row. The shared SyncLock serialises this database
                // access with other code that holds the same lock, and the connection is disposed
                // after the insert.
                if (resultEnum == ResultEnum.成功)
                {
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database database = Global.Instance.OpenDataBase)
                        {
                            //增加保存读卡器交易日志
                            PELLABEX.Entity.Pos485 posLog = new PELLABEX.Entity.Pos485()
                            {
                                Id = IdWorkerUtils.Instance.NextId(),
                                CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                Result = resultEnum.ToString(),
                                OrderNo = TradeNo
                            };
                            database.Insert(posLog);
                        }
                    }
                }
                #endregion
                return new Tuple<bool, ReceiveBase>(true, receiveBase ?? new ReceiveBase());
            }
            catch (Exception ex)
            {
                log.Error(ex, "接收数据异常");
            }
            // Reached only after an exception. The caller still receives a ReceiveBase, so the
            // stored callback can still be run.
            return new Tuple<bool, ReceiveBase>(false, new ReceiveBase());
        }

        /// <summary>
        /// 初始化串口配置
        /// </summary>
        /// <param name="test">是否检测串口是否连接</param>
        /// <returns></returns>
        public Tuple<bool, string> Init(bool test = false)
        {
            try
            {
                // An open port is reused unless test is set. With test set, the port is closed and
                // opened again to prove the connection.
                if (serialPort != null && serialPort.IsOpen && !test)
                {
                    return new Tuple<bool, string>(true, "");
                }
                if (Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
                {
                    string param = PELLABEX.Common.Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                    if (string.IsNullOrEmpty(param))
                    {
                        return new Tuple<bool, string>(false, "获取终端设置信息为空");
                    }
                    Bean.TerminalParam terminal = JsonUtils.Deserialize<Bean.TerminalParam>(param);
                    // Only this reader brand is supported; other configured terminals are refused.
                    // A failed deserialize gives null, and the exception that follows is caught
                    // and logged, returning a failure.
                    if (terminal.Name == Entity.TeminaBrandEnum.富友读卡器)
                    {
                        try
                        {
                            // The old port is closed and the field is cleared before a new port is
                            // made, so only the new instance raises receive events into this
                            // class.
                            CloseSerialPort();
                            serialPort = null;
                            serialPort = new SerialPortExtension { LoopReceived = true };
                            // Removing the handler first keeps it attached at most once. On a
                            // freshly created object the removal has no effect.
                            serialPort.ReceiveDataEvent -= SerialPort_RFCard_ReceiveDataEvent;
                            serialPort.ReceiveDataEvent += SerialPort_RFCard_ReceiveDataEvent;

                            if (serialPort.Open(terminal.Port, terminal.Baud.ToString(), "8", "1", "0", "None"))
                            {
                                return new Tuple<bool, string>(true, "");
                            }
                            else
                            {
                                return new Tuple<bool, string>(false, "端口打开失败");
                            }
                        }
                        catch (Exception)
                        {
                            return new Tuple<bool, string>(false, "发送命令执行错误");
                        }

                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "未支持测试的型号");
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, "未启用终端设备");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "终端设备连接测试异常");
            }
            return new Tuple<bool, string>(false, "终端设备连接测试异常");
        }
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="command"></param>
        /// <param name="action"></param>
        /// <param name="amountFen"></param>
        /// <param name="tradeNo"></param>
        public void ExecuteCommand(RFCardCommand command, Action<ReceiveBase> action, int amountFen = 0, string tradeNo = "")
        {
            // The port is opened lazily. Setup failures go to action with status 异常 instead of
            // being thrown, and nothing is sent.
            if (serialPort == null || !serialPort.IsOpen)
            {
                #region 初始化串口
                var initResult = Init();
                if (!initResult.Item1)
                {
                    if (action != null)
                    {
                        action(new ReceiveBase { resultEnum = ResultEnum.异常, ResultMsg = initResult.Item2 });
                    }
                    return;
                }
                #endregion
            }

            #region 构建命令
            // The command and callback are stored before the frame is built and sent, so a reply
            // that arrives as soon as the bytes go out already finds its handler.
            commandType = command;
            CommandAction = action;
            Tuple<bool, string> buildBoardCommandResult = BuildCommand(command, amountFen, tradeNo);
            if (!buildBoardCommandResult.Item1 || string.IsNullOrWhiteSpace(buildBoardCommandResult.Item2))
            {
                if (action != null)
                {
                    action(new ReceiveBase { resultEnum = ResultEnum.异常, ResultMsg = buildBoardCommandResult.Item2 });
                }
                return;
            }
            #endregion

            #region 发送命令
            // A successful write reports nothing here. The result arrives later through
            // SerialPort_RFCard_ReceiveDataEvent.
            if (!serialPort.Send(HexStringToByteArray(buildBoardCommandResult.Item2)))
            {
                if (action != null)
                {
                    action(new ReceiveBase { resultEnum = ResultEnum.异常, ResultMsg = "串口发送命令执行错误" });
                }
                return;
            }
            #endregion
        }
        /// <summary>
        /// Adapts ExecuteCommand to a (success, message) callback, where success is true only when
        /// the reply status is 成功. Exceptions thrown before or during the send are turned into a
        /// false result.
        /// </summary>
        public void SendCommand(Action<bool, string> action, RFCardCommand command, int amountFen = 0, string tradeNo = "")
        {
            try
            {
                ExecuteCommand(command, receiveData =>
                {
                    // The stored callback is cleared on the first reply. Later frames received by
                    // the looping port are still parsed but reach no caller.
                    CommandAction = null;
                    log.Info($"{command}指令返回结果：{JsonUtils.Serialize(receiveData)}");
                    action?.Invoke(receiveData.resultEnum == ResultEnum.成功, receiveData.ResultMsg);
                }, amountFen, tradeNo);
            }
            catch (Exception ex)
            {
                action?.Invoke(false, "发起支付异常");
                log.Error("发起支付异常：" + ex.Message);
            }
        }
        #region 终端机

        /// <summary>
        /// Static and shared by every call. BuildCommand sets it and BuildResponse writes it with
        /// the log row, so it holds the order of the most recent command.
        /// </summary>
        public static string TradeNo = string.Empty;

        /// <summary>
        /// 接收富友返回报文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPort_RFCard_ReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            byte[] receiveData = e.ReceivedBytes;
            try
            {
                var result = BuildResponse(receiveData);
                // The callback is invoked even when parsing fails, so the caller always receives
                // the message. The failure is also logged below.
                CommandAction?.Invoke(result.Item2);
                if (!result.Item1)
                {
                    log.Error("构建响应数据异常：" + result.Item2.ResultMsg);
                }
            }
            catch (Exception ex)
            {
                log.Error("串口接收数据异常：" + ex.Message);
            }
        }
        /// <summary>
        /// Does nothing when no port exists. After closing, the next ExecuteCommand or Init opens a
        /// new port.
        /// </summary>
        public void CloseSerialPort()
        {
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 and shows each byte as two uppercase hex digits separated by
        /// spaces. For ASCII digits this equals their ASCII codes, so 12 gives 31 32.
        /// </summary>
        private static string AsciiToHex(string str)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            return BitConverter.ToString(bytes).Replace("-", " ");
        }

        /// <summary>
        /// HEX字符串转换为ASCII
        /// 例如，将 "48 65 6C 6C 6F" 转换为 "Hello"
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static string HexToAscii(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
            {
                return string.Empty;
            }

            // 移除所有非十六进制字符（空格、横线、冒号等）
            var cleanHex = hexString.Replace(" ", "").Replace("-", "").Replace(":", "");

            // The length is checked after separators are removed, so 48 65 6C is treated as 48656C
            // and passes.
            if (cleanHex.Length % 2 != 0)
            {
                throw new ArgumentException("HEX字符串长度必须为偶数");
            }

            try
            {
                var bytes = new StringBuilder();
                // Each byte becomes one char with that code, so a multi-byte UTF-8 sequence comes
                // back as several characters rather than one.
                for (int i = 0; i < cleanHex.Length; i += 2)
                {
                    // 将每两个字符解析为一个字节
                    char asciiChar = Convert.ToChar(Convert.ToByte(cleanHex.Substring(i, 2), 16));
                    bytes.Append(asciiChar);
                }
                return bytes.ToString();
            }
            catch (FormatException)
            {
                throw new ArgumentException("HEX字符串包含无效字符");
            }
        }

        /// <summary>
        /// 字节数组转HEX
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static List<string> ByteArrayToHex(byte[] bytes)
        {
            var bytesDataList = new List<string>(bytes.Length * 2);
            foreach (var b in bytes)
            {
                bytesDataList.Add(b.ToString("X2")); // X2 表示两位大写的十六进制
            }
            return bytesDataList;
        }

        /// <summary>
        /// HEX转字节数组
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        private static byte[] HexStringToByteArray(string hex)
        {
            // 计算需要的字节数组长度
            byte[] bytes = new byte[hex.Length / 2];

            // Integer division means an odd trailing character is ignored. Any non-hex pair makes
            // Convert.ToByte throw, and that exception reaches the try block in SendCommand.
            for (int i = 0; i < bytes.Length; i++)
            {
                // 提取两个字符并转换为一个字节
                string byteStr = hex.Substring(i * 2, 2);
                bytes[i] = Convert.ToByte(byteStr, 16);
            }

            return bytes;
        }

        /// <summary>
        /// 将字节数组转换为十六进制字符串
        /// </summary>
        /// <param name="bytes">要转换的字节数组</param>
        /// <returns>大写的十六进制字符串</returns>
        private static string BytesToHex(byte[] bytes)
        {
            // 使用StringBuilder提高性能
            var hex = new StringBuilder(bytes.Length * 2);

            // Produces one unbroken uppercase string, unlike AsciiToHex, which separates bytes
            // with spaces. The frame in BuildCommand mixes both forms and strips the spaces
            // afterwards.
            foreach (byte b in bytes)
            {
                hex.AppendFormat("{0:X2}", b);
            }

            return hex.ToString();
        }
        /// <summary>
        /// The order number is first shortened by NumberCompressor.CompressTo16Base62. The frame
        /// then carries the UTF-8 bytes of that shortened text as hex, so the reader receives the
        /// compressed form rather than the original number.
        /// </summary>
        public static string ConvertOrderNoToHex(string orderNo)
        {
            //BASE62压缩订单号：转成BYTE后转成HEX
            string shortNo = NumberCompressor.CompressTo16Base62(orderNo);
            string hexStr = BytesToHex(Encoding.UTF8.GetBytes(shortNo));
            log.Info("原单号:" + orderNo + ",BASE62压缩后字符:" + shortNo + ",实际请求HEX:" + hexStr);
            return hexStr;
        }
        #endregion
    }

    /// <summary>
    /// Result handed to callbacks. ResultMsg starts as an empty string, so a default instance never
    /// yields null for it.
    /// </summary>
    public class ReceiveBase
    {
        public ResultEnum resultEnum { get; set; }
        public string ResultMsg { get; set; } = string.Empty;
    }
}
