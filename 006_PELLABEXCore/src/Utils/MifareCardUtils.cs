using System;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Stand-in for the 明华 Mifare (M1) reader driver, which is not available here. No reader is
    /// ever attached: Init answers a negative handle and every card call answers a non-zero code,
    /// so the callers report that the reader cannot be connected.
    /// </summary>
    public static class MifareCardUtils
    {
        private const int NoDevice = -1;

        public static int Init(short port, int baud) => NoDevice;

        public static int Exit(int handle) => 0;

        public static int Beep(int handle, sbyte time) => NoDevice;

        public static int Halt(int handle) => NoDevice;

        public static string GetVersion(int handle) => string.Empty;

        /// <summary>寻卡: Item1 0 = 找到卡, Item2 卡序列号</summary>
        public static Tuple<int, string> Card(int handle) => new Tuple<int, string>(NoDevice, "未检测到读卡器");

        public static Tuple<int, string> Read(int handle, sbyte mode, int sector, int block) => new Tuple<int, string>(NoDevice, string.Empty);

        public static Tuple<int, string> InitEmptyCard(int handle, string cardNo, string tenantId) => new Tuple<int, string>(NoDevice, "未检测到读卡器");

        public static Tuple<int, string> ResetToEmptyCard(int handle, string tenantId) => new Tuple<int, string>(NoDevice, "未检测到读卡器");
    }
}
