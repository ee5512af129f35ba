using System;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Stand-in for the 明华 Mifare reader driver used with a custom key, block and sector (m1card
    /// custom setting); the driver is not available here. No card is ever found: every call
    /// answers a non-zero code.
    /// </summary>
    public static class MifareCustomCardUtils
    {
        private const int NoDevice = -1;

        public static int Beep(int handle, sbyte time) => NoDevice;

        public static int Halt(int handle) => NoDevice;

        public static Tuple<int, string> Card(int handle) => new Tuple<int, string>(NoDevice, "未检测到读卡器");

        public static Tuple<int, string> Read(int handle, int mode, int blockNo, int secNo, byte[] keyA) => new Tuple<int, string>(NoDevice, string.Empty);

        public static Tuple<int, string> InitEmptyCard(byte[] keyA, byte[] keyB, int handle, string cardNo, string tenantId, int blockNo, int secNo) => new Tuple<int, string>(NoDevice, "未检测到读卡器");
    }
}
