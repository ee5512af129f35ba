using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 收银秤引擎: reads the weighing scale set up in the steelyard settings (SteelyardEnable,
    /// SteelyardDeviceParameter) over its serial port, keeps the last weight (kg) and status, and
    /// tells listeners through "steelyard_status:notify" and "steelyard_weight:notify". Frames
    /// are read as text: the last number in a frame is the weight, "OL" means overload, and a
    /// weight repeated in StableCount frames in a row is stable. Zero, tare and cash box
    /// commands are written to the same port; their results say whether the scale took them.
    /// </summary>
    public class WeightUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static WeightUtils _instance;

        /// <summary>
        /// 连续相同读数几次算稳定
        /// </summary>
        private const int StableCount = 3;
        private static readonly Regex NumberRegex = new Regex(@"[-+]?\s*\d+(\.\d+)?", RegexOptions.Compiled);

        private SerialPortExtension _port;
        private decimal _lastReading = decimal.MinValue;
        private int _sameReadings;

        public static WeightUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new WeightUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 当前重量(kg)
        /// </summary>
        public decimal Weight { get; private set; }

        /// <summary>
        /// 当前称重状态
        /// </summary>
        public WeightStatusEnum Status { get; private set; } = WeightStatusEnum.未启用;

        /// <summary>
        /// 电子秤已启动: its port is open.
        /// </summary>
        public bool IsRunning => _port != null;

        public bool ClearZeroResult { get; private set; }

        public bool PeelSkinResult { get; private set; }

        public bool OpenCashBoxResult { get; private set; }

        /// <summary>
        /// 启动电子秤: opens the configured port; with the scale disabled or unset the status stays
        /// 未启用.
        /// </summary>
        public void StartEngine()
        {
            lock (_lock)
            {
                CloseEngine();
                if (!Global.Instance.GlobalConfigBoolValue("SteelyardEnable"))
                {
                    SetStatus(WeightStatusEnum.未启用);
                    return;
                }
                var json = Global.Instance.GlobalConfigStringValue("SteelyardDeviceParameter");
                var param = string.IsNullOrEmpty(json) ? null : JsonUtils.Deserialize<SteelyardParam>(json);
                if (param == null || param.Name == SteelyardBrandEnum.None)
                {
                    SetStatus(WeightStatusEnum.未启用);
                    return;
                }
                var port = new SerialPortExtension { LoopReceived = true };
                port.ReceiveDataEvent += (sender, args) => OnReceived(args.ReceivedBytes);
                if (!port.Open(param.Port, param.Baud.ToString(), "8", "One", "None", "None"))
                {
                    logger.Error("电子秤端口{0}打开失败", param.Port);
                    SetStatus(WeightStatusEnum.异常);
                    return;
                }
                _port = port;
                _lastReading = decimal.MinValue;
                _sameReadings = 0;
                SetStatus(WeightStatusEnum.待称重);
                logger.Info("电子秤{0}[{1}][{2}]已启动", param.Name, param.Port, param.Baud);
            }
        }

        /// <summary>
        /// 关闭电子秤, releasing the port.
        /// </summary>
        public void CloseEngine()
        {
            lock (_lock)
            {
                if (_port != null)
                {
                    _port.Close();
                    _port = null;
                    SetStatus(WeightStatusEnum.未启用);
                }
            }
        }

        /// <summary>
        /// 清零
        /// </summary>
        public bool ClearZero()
        {
            ClearZeroResult = SendCommand("Z");
            return ClearZeroResult;
        }

        /// <summary>
        /// 去皮
        /// </summary>
        public bool PeelSkin()
        {
            PeelSkinResult = SendCommand("T");
            return PeelSkinResult;
        }

        /// <summary>
        /// 通过收银秤打开钱箱
        /// </summary>
        public bool OpenCashBox()
        {
            OpenCashBoxResult = SendCommand("C");
            return OpenCashBoxResult;
        }

        private bool SendCommand(string command)
        {
            var port = _port;
            if (port == null || !port.IsOpen)
            {
                logger.Error("电子秤未启动，忽略指令{0}", command);
                return false;
            }
            return port.Send(Encoding.ASCII.GetBytes(command + "\r\n"));
        }

        /// <summary>
        /// Reads one frame (or several run together) and updates weight and status.
        /// </summary>
        internal void OnReceived(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return;
            }
            var text = Encoding.ASCII.GetString(data);
            if (text.IndexOf("OL", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                SetStatus(WeightStatusEnum.超载);
                return;
            }
            var matches = NumberRegex.Matches(text);
            if (matches.Count == 0)
            {
                return;
            }
            var number = matches[matches.Count - 1].Value.Replace(" ", string.Empty);
            if (!decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out var reading))
            {
                return;
            }
            if (reading == _lastReading)
            {
                _sameReadings++;
            }
            else
            {
                _lastReading = reading;
                _sameReadings = 1;
            }
            if (reading != Weight)
            {
                Weight = reading;
                MsgEvent.Send("steelyard_weight:notify", reading);
            }
            if (reading < 0)
            {
                SetStatus(WeightStatusEnum.异常);
            }
            else
            {
                SetStatus(_sameReadings >= StableCount ? WeightStatusEnum.稳定 : WeightStatusEnum.称重中);
            }
        }

        private void SetStatus(WeightStatusEnum status)
        {
            if (Status == status)
            {
                return;
            }
            Status = status;
            MsgEvent.Send("steelyard_status:notify", status);
        }
    }
}
