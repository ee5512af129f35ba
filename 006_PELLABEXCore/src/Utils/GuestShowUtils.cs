/*
 * Drives a serial-port customer display from the global "guestshow" settings. RefreshInstance
 * reads the enable flag and JSON parameters into static state. The two-argument DisplayData puts
 * each message on a shared static queue, and its first enabled call starts one background loop for
 * the process. That loop takes one message per 100 ms tick and passes it, with the static config,
 * to the three-argument DisplayData. Each write opens the port, clears the screen, sends the light
 * command for the display type, writes the data framed by the R1 command and closes the port.
 * While the display is disabled, messages are dropped before they are queued.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using NLog;
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 客显工具类
    /// </summary>
    public class GuestShowUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 客显实例
        /// </summary>
        private static GuestShowUtils _instance = null;

        /// <summary>
        /// Becomes true only after RefreshInstance has parsed a config and built a configured
        /// instance.
        /// </summary>
        private static bool enableKx = false;

        /// <summary>
        /// The worker loop reads this static config for every write, so a later RefreshInstance
        /// changes the settings the running loop uses.
        /// </summary>
        private static GuestShowItem param;

        private static object _lock = new object();

        /// <summary>
        /// Set once when the worker starts and never cleared, so at most one display loop runs per
        /// process.
        /// </summary>
        private static bool IsStartedGuestShow = false;

        public string spPortName;

        /// <summary>
        /// 波特率
        /// </summary>
        private int spBaudRate;

        private StopBits spStopBits;

        /// <summary>
        /// 数据位
        /// </summary>
        private int spDataBits;

        private GuestShowItem _config;

        #region 客显队列以及初始化
        /// <summary>
        /// Shared by every instance: callers enqueue from any thread, and the single worker
        /// dequeues.
        /// </summary>
        private static ConcurrentQueue<Tuple<CustomerDisplayType, string>> displayDataQueue = new ConcurrentQueue<Tuple<CustomerDisplayType, string>>();

        /// <summary>
        /// 获取客显实例
        /// </summary>
        public static GuestShowUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    RefreshInstance();
                }

                // When the display is disabled, each read returns a new parameterless instance.
                // Its _config is null, so AmountDisplayType reports 1.
                if (!enableKx)
                {
                    enableKx = false;
                    _instance = new GuestShowUtils();
                }

                return _instance;
            }
        }

        public static void RefreshInstance()
        {
            try
            {
                // State is reset first, so a missing config or a failed parse leaves the display
                // disabled instead of keeping the old instance.
                enableKx = false;
                _instance = null;
                if (Global.Instance.GlobalConfigBoolValue("guestshowEnable"))
                {
                    var jsonParam = Global.Instance.GlobalConfigStringValue("guestshowParameter");
                    if (!string.IsNullOrEmpty(jsonParam))
                    {
                        param = JsonUtils.Deserialize<GuestShowItem>(jsonParam);

                        if (param != null)
                        {
                            // StopNum is passed as text and converted to StopBits by the
                            // constructor. If that throws, the catch leaves _instance null and
                            // enableKx false.
                            _instance = new GuestShowUtils(param.Port, param.Parameter.Baud, param.Parameter.StopNum.ToString(), param.Parameter.DataNum, param);
                            enableKx = true;
                        }
                    }
                }
                logger.Info(enableKx ? "启用客显" : "不启用客显");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "初始化客显异常");
            }
        }

        private GuestShowUtils()
        {
        }

        public int AmountDisplayType
        {
            get
            {
                // Without a config the amount display type defaults to 1.
                if (_config != null)
                {
                    return _config.DisplayType;
                }
                return 1;
            }
        }


        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public GuestShowUtils(String _spPortName, int _spBaudRate, String _spStopBits, int _spDataBits, GuestShowItem config)
        {
            // The writes further down take the port settings from their param argument, not from
            // these fields.
            spBaudRate = _spBaudRate;
            spDataBits = _spDataBits;
            spPortName = _spPortName;
            _config = config;
            // Enum.Parse accepts a name or numeric text, so "1" maps to StopBits.One and "2" to
            // StopBits.Two. Any other text throws.
            this.spStopBits = (StopBits)Enum.Parse(typeof(StopBits), _spStopBits);
        }

        /// <summary>
        /// 发送数据到客显
        /// </summary>
        /// <param name="data">发送文本</param>
        public void DisplayData(CustomerDisplayType displayType, string data)
        {
            try
            {
                // The total is masked to "0.00" when OrderUtils disallows it. This runs before the
                // enable check.
                if (displayType == CustomerDisplayType.Total)
                {
                    if (!OrderUtils.Instance.CanSendTotalAmountToGuestShow())
                    {
                        data = "0.00";
                    }
                }

                if (!enableKx)
                {
                    return;
                }

                // The item is queued before the start check, so a message sent while the worker is
                // starting is still picked up.
                displayDataQueue.Enqueue(new Tuple<CustomerDisplayType, string>(displayType, data));

                // A fast path without the lock once the worker is running. The lock below
                // re-checks both flags so only one caller starts the loop.
                if (IsStartedGuestShow)
                {
                    return;
                }

                lock (_lock)
                {
                    if (!enableKx)
                    {
                        return;
                    }

                    if (IsStartedGuestShow)
                    {
                        return;
                    }

                    IsStartedGuestShow = true;
                }
                // The loop never exits. Each error is logged and the loop continues.
                Task.Run(() =>
                {
                    int DisplayDataDelay = 100;

                    while (true)
                    {
                        try
                        {
                            Tuple<CustomerDisplayType, string> tuple;

                            if (displayDataQueue.TryDequeue(out tuple))
                            {
                                try
                                {
                                    // The static param is passed here, not this instance's
                                    // _config.
                                    DisplayData(tuple.Item1, tuple.Item2, param);
                                }
                                catch (Exception ex)
                                {
                                    logger.Error(ex, "客显显示异常");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "客显显示异常");
                        }
                        finally
                        {
                            // The sleep runs after every tick, empty or not, so the queue drains
                            // at most one message per 100 ms. Five queued messages take about half
                            // a second plus port time.
                            Thread.Sleep(DisplayDataDelay);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                logger.Error(ex, "客显异常");
            }
        }

        public bool DisplayData(CustomerDisplayType displayType, string data, GuestShowItem param)
        {
            var retVal = true;
            // A new port is opened and closed for every message, so nothing holds the port between
            // writes.
            SerialPort sp = new SerialPort();

            try
            {
                sp.PortName = param.Port;
                sp.BaudRate = param.Parameter.Baud;
                sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), param.Parameter.StopNum.ToString());
                sp.DataBits = param.Parameter.DataNum;
                // Uses the same code page as ParseEscPosCommand, so parsed command bytes reach the
                // device unchanged.
                sp.Encoding = Encoding.GetEncoding(28591);
                sp.Open();

                //清屏
                sp.Write('\f'.ToString());

                //开关灯
                string renderCmd = string.Empty;

                // Display types not listed here leave renderCmd empty, and the write below then
                // sends nothing.
                switch(displayType)
                {
                    case CustomerDisplayType.Clear:
                        renderCmd = param.Parameter.OffLightCmd;
                        break;
                    case CustomerDisplayType.Price:
                        renderCmd = param.Parameter.PriceLightCmd;
                        break;
                    case CustomerDisplayType.Recive:
                        renderCmd = param.Parameter.PaidLightCmd;
                        break;
                    case CustomerDisplayType.Total:
                        renderCmd = param.Parameter.TotalLightCmd;
                        break;
                    case CustomerDisplayType.Change:
                        renderCmd = param.Parameter.ChangeLightCmd;
                        break;
                }
                sp.Write(ParseEscPosCommand(renderCmd));
                // The data line is written only when there is both data and an R1 command
                // template.
                if (!string.IsNullOrEmpty(data) && !string.IsNullOrEmpty(param.Parameter.R1DisplayCmd))
                {
                    // The letter 'd' in the template marks where data goes. For example, "1,2,d,3"
                    // splits into "1,2," and ",3". The empty entries left by the commas are
                    // skipped during parsing.
                    string[] R1DisplayCmds = param.Parameter.R1DisplayCmd.Split('d');
                    // A template without exactly one 'd' writes no data at all.
                    if (R1DisplayCmds.Count() == 2)
                    {
                        var str = ParseEscPosCommand(R1DisplayCmds[0]) + data + ParseEscPosCommand(R1DisplayCmds[1]);
                        sp.Write(str);
                    }
                }
            }
            catch (Exception ex)
            {
                // The worker loop ignores this return value, so a failed write only shows up in
                // the log.
                retVal = false;
                logger.Error(ex, "客显显示异常");
            }
            finally
            {
                if (sp != null)
                {
                    sp.Close();
                }
            }
            return retVal;
        }

        /// <summary>
        /// 解析ESC/POS命令
        /// </summary>
        /// <returns></returns>
        private string ParseEscPosCommand(string command)
        {
            if (string.IsNullOrEmpty(command))
            {
                return string.Empty;
            }

            // The command is a comma-separated list of byte values.
            string[] hexValues = command.Split(',');
            var bytes = new System.Collections.Generic.List<byte>();
            foreach (var hex in hexValues)
            {
                if (hex == null || string.IsNullOrEmpty(hex.Trim()))
                {
                    continue;
                }
                // Each entry is parsed as a decimal number from 0 to 255. Text such as "1B" or a
                // value above 255 throws, and the calling DisplayData catches it and returns
                // false.
                bytes.Add(Convert.ToByte(hex.Trim()));
            }

            // Turns the byte list back into a string in the port's encoding, so sp.Write sends
            // those exact bytes.
            return Encoding.GetEncoding(28591).GetString(bytes.ToArray());
        }
    }
}
