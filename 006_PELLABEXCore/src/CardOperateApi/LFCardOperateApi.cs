using System;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// Stand-in for the 龙飞 (LF) card reader SDK, whose driver is not available here: the reader is
    /// never found, so every call answers that it cannot connect.
    /// </summary>
    public class LFCardOperateApi : AbstractCardDeviceApi
    {
        private static readonly object _lock = new object();
        private static LFCardOperateApi _instance;
        private short _port;
        private int _baud = 9600;

        public static LFCardOperateApi Instance(short port = 0, int baud = 9600)
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new LFCardOperateApi();
                }
            }
            _instance._port = port;
            _instance._baud = baud;
            return _instance;
        }

        private Tuple<bool, string> NoReader()
        {
            return new Tuple<bool, string>(false, $"未检测到读卡器(端口{_port + 1},波特率{_baud})");
        }

        public override Tuple<bool, string> TestConnect(short port, int baud)
        {
            _port = port;
            _baud = baud;
            return NoReader();
        }

        public override Tuple<bool, string> ReadCardNo()
        {
            return NoReader();
        }

        public override Tuple<bool, string> ResetToEmptyCard(string tenantId)
        {
            return NoReader();
        }

        public override Tuple<bool, string> WriteCard(string cardNo, string tenantId)
        {
            return NoReader();
        }
    }
}
