using System;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// The 明华 Mifare member card when the m1card setting gives its own keys, block and sector:
    /// the card number is the text of that one block. The reader calls are those of
    /// MifareCardUtils.
    /// </summary>
    public static class MifareCustomCardUtils
    {
        public static int Beep(int handle, sbyte time) => MifareCardUtils.Beep(handle, time);

        public static int Halt(int handle) => MifareCardUtils.Halt(handle);

        public static Tuple<int, string> Card(int handle) => MifareCardUtils.Card(handle);

        public static Tuple<int, string> Read(int handle, int mode, int blockNo, int secNo, byte[] keyA) => MifareCardUtils.ReadBlock(handle, mode, secNo, blockNo, keyA);

        /// <summary>
        /// Writes the card number to the block of a new card and sets the sector's keys.
        /// </summary>
        public static Tuple<int, string> InitEmptyCard(byte[] keyA, byte[] keyB, int handle, string cardNo, string tenantId, int blockNo, int secNo)
        {
            int code = Card(handle).Item1;
            if (code == 0) code = MifareCardUtils.WriteText(handle, secNo, blockNo, cardNo, keyA);
            if (code == 0) code = MifareCardUtils.WriteKeys(handle, secNo, keyA, keyA, keyB);
            return new Tuple<int, string>(code, code == 0 ? "写卡成功" : "写卡失败");
        }
    }
}
