/*
 * Drives a card terminal over a serial port with a request/reply protocol. ExecuteCommand opens
 * the port through Init when needed, builds a hex frame for a purchase or cancel request, appends
 * an XOR check byte and sends it. Replies arrive on the port's receive event, are parsed by
 * BuildResponse, and go to whichever callback is held in CommandAction. SendCommand wraps this so
 * each caller gets a ResultCode and message, and it clears CommandAction on the first reply. One
 * shared instance holds the port, the last command and the pending callback, and each new command
 * replaces the stored callback.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.PosTerminal;
using PELLABEX.Entity;
using KrPosSpSDK;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Principal;
using System.Windows.Forms;

namespace PELLABEX.Core.NewCapc
{
    public class AlviRiaApi
    {
        private static readonly NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static AlviRiaApi _instance = null;
        /// <summary>
        /// Lazily creates the single shared instance; the second null check inside the lock stops
        /// two threads that both saw null from each building their own object.
        /// </summary>
        public static AlviRiaApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new AlviRiaApi();
                        }
                    }
                }
                return _instance;
            }
        }

        private static byte lrc = 0;

        /// <summary>
        /// Callback for the next parsed reply. The receive handler invokes whatever is stored here
        /// for every frame, so ExecuteCommand sets it before sending, and SendCommand's wrapper
        /// clears it after the first reply.
        /// </summary>
        public Action<AlviRiaReceiveBase> CommandAction;

        /// <summary>
        /// 执行终端机请求命令
        /// </summary>
        private Command commandType;

        /// <summary>
        /// 单号
        /// </summary>
        public static string TradeNo = string.Empty;

        /// <summary>
        /// 序列号（循环累加）
        /// </summary>
        public static int HexNo = 0;

        /// <summary>
        /// 串口
        /// </summary>
        private SerialPortExtension serialPort;

        /// <summary>
        /// 初始化初始化串口
        /// </summary>
        public Tuple<bool, string> Init(bool test = false)
        {
            // Returns (true, "") at once when the port is already open, unless test is set; with
            // test the port is always closed and reopened, so a connection test exercises the
            // configured port. Every other path reads the TeminalEnable flag and the JSON
            // TeminalDeviceParameter setting, and it reports the reason it stopped in Item2.
            try
            {
                if (serialPort != null && serialPort.IsOpen && !test)
                {
                    return new Tuple<bool, string>(true, "");
                }
                if (Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
                {
                    var terminalStr = Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                    if (string.IsNullOrEmpty(terminalStr))
                    {
                        return new Tuple<bool, string>(false, "获取终端设置信息为空");
                    }
                    var param = JsonUtils.Deserialize<TerminalParam>(terminalStr);
                    if (param != null)
                    {
                        try
                        {
                            // The old port is closed and dropped before the configured one is
                            // opened again.
                            CloseSerialPort();
                            serialPort = null;
                            serialPort = new SerialPortExtension { LoopReceived = true };
                            serialPort.ReceiveDataEvent -= SerialPort_RFCard_ReceiveDataEvent;
                            serialPort.ReceiveDataEvent += SerialPort_RFCard_ReceiveDataEvent;
                            // Port name and baud come from the stored TerminalParam; the remaining
                            // arguments are fixed.
                            var portResult = serialPort.Open(param.Port, param.Baud.ToString(), "8", "1", "0", "None");
                            if (!portResult)
                            {
                                return new Tuple<bool, string>(false, $"端口打开失败");
                            }
                        }
                        catch (Exception ex)
                        {
                            return new Tuple<bool, string>(false, $"发送命令执行错误");
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, $"终端支付参数不能为空");
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, $"未启用终端设备");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "终端设备连接测试交易失败");
                return new Tuple<bool, string>(false, "终端设备连接测试交易失败");
            }
            // Reached only after the port opened successfully.
            return new Tuple<bool, string>(true, "");
        }

        /// <summary>
        /// The result reaches action later, from the serial receive event. It arrives at once if
        /// the port cannot be opened, the frame cannot be built, or sending fails.
        /// </summary>
        public void SendCommand(Action<ResultCode, string> action, Command command, int amountFen = 0, string tradeNo = "")
        {
            try
            {
                ExecuteCommand(command, (AlviRiaReceiveBase receiveData) =>
                {
                    // Clearing the stored callback first means later frames from the terminal are
                    // still parsed, but they are not passed to this caller again.
                    CommandAction = null;
                    log.Info($"{command}指令返回结果：{JsonUtils.Serialize(receiveData)}");
                    action?.Invoke(receiveData.resultEnum, receiveData.ResultMsg);
                },
                amountFen, tradeNo);
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while starting the command land here; failures reported
                // through the callback do not.
                action?.Invoke(ResultCode.交易失败, "发起支付交易失败");
                log.Error($"发起支付交易失败：{ex.Message}");
            }
        }

        /// <summary>
        /// 构建终端机请求命令数据
        /// 招行卡机
        /// </summary>
        private Tuple<bool, string> BuildCommand(Command command, int amountFen = 0, string tradeNo = "")
        {
            // The order number is only stored in the shared static TradeNo; it is not part of the
            // frame.
            TradeNo = tradeNo;
            if (command == Command.NONE)
            {
                return new Tuple<bool, string>(false, "请求执行终端机命令参数错误");
            }
            string hex = string.Empty;
            switch (command)
            {
                case Command.请求消费:
                    if (amountFen == 0)
                    {
                        return new Tuple<bool, string>(false, "发送金额不能为0");
                    }
                    // HexNo is written as four hex digits and the amount in fen as eight. With
                    // HexNo 0 and 1234 fen this gives 5A 0000 01 A2 00 04 000004D2.
                    hex = string.Format("5A {0:X4} 01 A2 00 04 {1:X8}", HexNo, amountFen);
                    break;
                case Command.撤消请求:
                    // With HexNo 0 this is 5A 0000 01 A4, which becomes 5A000001A4 once the spaces
                    // are removed.
                    hex = string.Format("5A {0:X4} 01 A4", HexNo);
                    break;
                default:
                    break;
            }
            log.Info($"发送请求指令：{hex}");
            // For any command other than the two above, hex stays empty, and ExecuteCommand
            // rejects the blank result.
            return new Tuple<bool, string>(true, hex.Replace(" ", ""));
        }

        /// <summary>
        /// 执行终端机命令
        /// </summary>
        /// <param name="command">指定命令</param>
        public void ExecuteCommand(Command command, Action<AlviRiaReceiveBase> action, int amountFen = 0, string tradeNo = "")
        {
            // Opens the port on demand. If Init fails, the caller gets 交易失败 with Init's message,
            // and nothing is sent.
            if (serialPort == null || !serialPort.IsOpen)
            {
                var initResult = Init();
                if (!initResult.Item1)
                {
                    action?.Invoke(new AlviRiaReceiveBase
                    {
                        resultEnum = ResultCode.交易失败,
                        ResultMsg = initResult.Item2
                    });
                    return;
                }
            }
            // The command and callback are stored before sending, so a reply that arrives quickly
            // finds them in place.
            commandType = command;
            CommandAction = action;
            var command_data = BuildCommand(command, amountFen, tradeNo);
            if (!command_data.Item1 || string.IsNullOrWhiteSpace(command_data.Item2))
            {
                action?.Invoke(new AlviRiaReceiveBase
                {
                    resultEnum = ResultCode.交易失败,
                    ResultMsg = command_data.Item2
                });
                return;
            }
            if (command_data.Item2.Length < 5)
            {
                action?.Invoke(new AlviRiaReceiveBase
                {
                    resultEnum = ResultCode.交易失败,
                    ResultMsg = command_data.Item2
                });
                return;
            }
            // The check byte covers everything after the leading 5A byte, because the substring
            // skips its two hex characters. The two-digit result is appended at the end, so
            // 5A000001A4 is sent as 5A000001A4A5.
            string lrc = CalculateLRC(command_data.Item2.Substring(2, command_data.Item2.Length - 2));
            byte[] sendData = HexStringToByteArray(command_data.Item2 + lrc);
            // A send failure is reported through the callback; on success nothing is reported
            // until the terminal replies.
            if (!serialPort.Send(sendData))
            {
                action?.Invoke(new AlviRiaReceiveBase
                {
                    resultEnum = ResultCode.交易失败,
                    ResultMsg = "串口发送命令执行错误"
                });
            }
        }

        /// <summary>
        /// 终端机响应数据处理 招行卡机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPort_RFCard_ReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            // Each received chunk is parsed and passed to CommandAction even when parsing fails,
            // so the caller also learns of failed replies; exceptions are only logged.
            byte[] receiveData = e.ReceivedBytes;
            try
            {
                var result = BuildResponse(receiveData);
                CommandAction?.Invoke(result.Item2);
                if (!result.Item1)
                {
                    log.Error("构建响应数据交易失败：" + result.Item2.ResultMsg);
                }
            }
            catch (Exception ex)
            {
                log.Error("串口接收数据交易失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 终端机响应数据处理 招行卡机
        /// </summary>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private Tuple<bool, AlviRiaReceiveBase> BuildResponse(byte[] receiveData)
        {
            try
            {
                if (receiveData == null || receiveData.Length < 1)
                {
                    return new Tuple<bool, AlviRiaReceiveBase>(false, new AlviRiaReceiveBase
                    {
                        ResultMsg = "终端响应数据为空"
                    });
                }
                List<string> hexList = ByteArrayToHex(receiveData);
                log.Info("终端响应结果HEX：" + string.Join(" ", hexList.ToArray()));
                #region 检测数据有效性
                ResultCode result = ResultCode.交易失败;
                // The eighth reply byte, as two hex characters, is the status. Enum.TryParse reads
                // it as a decimal number or a member name, so 05 maps to the member with value 5.
                // A reply shorter than eight bytes throws here and ends in the catch below.
                if (Enum.TryParse(hexList[7], out result))
                {
                    // Any status other than SUCCESS is returned as a failure, with the member's
                    // name as the message.
                    if (result != ResultCode.SUCCESS)
                    {
                        return new Tuple<bool, AlviRiaReceiveBase>(false, new AlviRiaReceiveBase
                        {
                            ResultMsg = result.ToString(),
                            resultEnum = result
                        });
                    }
                }
                else
                {
                    log.Error($"{commandType}响应结果交易失败:{string.Join(" ", hexList.ToArray())}");
                    return new Tuple<bool, AlviRiaReceiveBase>(false, new AlviRiaReceiveBase
                    {
                        ResultMsg = result.ToString(),
                        resultEnum = result
                    });
                }
                #endregion
                // On success only the status is carried back; no other reply bytes are decoded.
                AlviRiaReceiveBase receiveBase = new AlviRiaReceiveBase
                {
                    resultEnum = result,
                };
                return new Tuple<bool, AlviRiaReceiveBase>(true, receiveBase ?? new AlviRiaReceiveBase());
            }
            catch (Exception ex)
            {
                log.Error(ex, "接收数据交易失败");
            }
            // Reached only after an exception. The default AlviRiaReceiveBase has resultEnum set
            // to 交易失败.
            return new Tuple<bool, AlviRiaReceiveBase>(false, new AlviRiaReceiveBase());
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void CloseSerialPort()
        {
            // Does nothing when no port exists. Otherwise it closes the port and drops the
            // reference, so the next ExecuteCommand calls Init again.
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
        }

        /// <summary>
        /// One list item per byte, as two uppercase hex characters, so index 7 is the eighth byte.
        /// </summary>
        private static List<string> ByteArrayToHex(byte[] bytes)
        {
            List<string> hex = new List<string>(bytes.Length * 2);
            foreach (byte b in bytes)
                hex.Add(b.ToString("X2"));
            return hex;
        }

        /// <summary>
        /// Reads two characters per byte; a trailing odd character is ignored.
        /// </summary>
        private static byte[] HexStringToByteArray(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                string twoDigitByte = hex.Substring(i * 2, 2);
                bytes[i] = Convert.ToByte(twoDigitByte, 16);
            }
            return bytes;
        }

        /// <summary>
        /// LRC 卡机的校验（异或校验）
        /// </summary>
        /// <param name="hexData"></param>
        /// <returns></returns>
        public static string CalculateLRC(string hexData)
        {
            // Pairs characters by position into bytes and XORs them all; with an odd count, the
            // last single digit becomes a byte of its own. For 000001A20004000004D2 the steps are
            // 01^A2=A3, ^04=A7, ^04=A3, ^D2=71, so 71 is returned.
            byte[] values = hexData.Replace(" ", "").Select((c, i) => new { c, i }).GroupBy(x => x.i / 2).Select(g => Convert.ToByte(new string(g.Select(x => x.c).ToArray()), 16)).ToArray();
            byte result = 0;
            foreach (var value in values)
            {
                result ^= value;
            }
            return result.ToString("X2");
        }
    }
    /// <summary>
    /// Reply handed to callbacks. resultEnum starts at 交易失败, so any instance that is not explicitly
    /// filled in reports failure.
    /// </summary>
    public class AlviRiaReceiveBase
    {
        public ResultCode resultEnum { get; set; } = ResultCode.交易失败;

        /// <summary>
        /// 结果信息
        /// </summary>
        public string ResultMsg { get; set; } = string.Empty;
    }
}
