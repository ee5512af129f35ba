using System;
using System.Runtime.InteropServices;
using System.Text;
using PELLABEX.Common;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// The 明华 Mifare (M1) member card over the reader's library (mwrf32.dll). The store's card
    /// keeps the tenant id in sector 0 block 1 and the card number in sector 1 blocks 0 and 1 (16
    /// characters each, the rest zero), and its sectors 0 and 1 are locked with the keys set from
    /// headquarters (Global.card_key_a / card_key_b). Every call answers the library's code, 0 for
    /// success.
    /// </summary>
    public static class MifareCardUtils
    {
        private const int KeyAMode = 0;
        private const int KeyBMode = 4;
        private const int CardModeAll = 1;
        private static readonly byte[] EmptyCardKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        private static readonly byte[] AccessBits = { 0xFF, 0x07, 0x80, 0x69 };

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rf_init(short port, int baud);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_exit(int icdev);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_beep(int icdev, ushort msec);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_get_status(int icdev, byte[] status);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_card(int icdev, byte mode, out uint snr);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_halt(int icdev);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_load_key(int icdev, byte mode, byte secnr, byte[] nkey);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_authentication(int icdev, byte mode, byte secnr);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_read(int icdev, byte adr, byte[] data);

        [DllImport("mwrf32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern short rf_write(int icdev, byte adr, byte[] data);

        public static int Init(short port, int baud) => rf_init(port, baud);

        public static int Exit(int handle) => rf_exit(handle);

        public static int Beep(int handle, sbyte time) => rf_beep(handle, (ushort)time);

        public static int Halt(int handle) => rf_halt(handle);

        public static string GetVersion(int handle)
        {
            var status = new byte[64];
            return rf_get_status(handle, status) == 0 ? Encoding.ASCII.GetString(status).TrimEnd('\0') : string.Empty;
        }

        /// <summary>寻卡: Item1 0 = 找到卡, Item2 卡序列号</summary>
        public static Tuple<int, string> Card(int handle)
        {
            uint serial;
            int code = rf_card(handle, CardModeAll, out serial);
            return new Tuple<int, string>(code, code == 0 ? serial.ToString("X8") : "请将会员卡放置在读卡区");
        }

        /// <summary>
        /// The text of one block (zero bytes kept), read with the card's key A (mode 0) or key B
        /// (mode 4).
        /// </summary>
        public static Tuple<int, string> Read(int handle, sbyte mode, int sector, int block)
        {
            return ReadBlock(handle, mode, sector, block, mode >= KeyBMode ? Global.Instance.card_key_b : Global.Instance.card_key_a);
        }

        /// <summary>
        /// Writes the tenant id and card number to a new card (keys FFFFFFFFFFFF) and locks sectors 0
        /// and 1 with the store's keys.
        /// </summary>
        public static Tuple<int, string> InitEmptyCard(int handle, string cardNo, string tenantId)
        {
            int code = Card(handle).Item1;
            if (code != 0)
            {
                return new Tuple<int, string>(code, "未检测到会员卡");
            }
            code = WriteText(handle, 0, 1, tenantId, EmptyCardKey);
            if (code == 0) code = WriteText(handle, 1, 0, Part(cardNo, 0), EmptyCardKey);
            if (code == 0) code = WriteText(handle, 1, 1, Part(cardNo, 1), EmptyCardKey);
            if (code == 0) code = WriteKeys(handle, 0, EmptyCardKey, Global.Instance.card_key_a, Global.Instance.card_key_b);
            if (code == 0) code = WriteKeys(handle, 1, EmptyCardKey, Global.Instance.card_key_a, Global.Instance.card_key_b);
            return new Tuple<int, string>(code, code == 0 ? "写卡成功" : "写卡失败");
        }

        /// <summary>
        /// Clears the tenant id and card number and gives sectors 0 and 1 back the keys of a new card.
        /// A new card, which opens with its own key A (FFFFFFFFFFFF) and not the store's key B, is
        /// cleared with that key.
        /// </summary>
        public static Tuple<int, string> ResetToEmptyCard(int handle, string tenantId)
        {
            int code = Card(handle).Item1;
            if (code != 0)
            {
                return new Tuple<int, string>(code, "未检测到会员卡");
            }
            byte[] keyB = Global.Instance.card_key_b;
            int mode = KeyBMode;
            if (Authenticate(handle, KeyAMode, 0, EmptyCardKey) == 0)
            {
                keyB = EmptyCardKey;
                mode = KeyAMode;
            }
            Card(handle);
            code = WriteText(handle, 0, 1, string.Empty, keyB, mode);
            if (code == 0) code = WriteText(handle, 1, 0, string.Empty, keyB, mode);
            if (code == 0) code = WriteText(handle, 1, 1, string.Empty, keyB, mode);
            if (code == 0) code = WriteKeys(handle, 0, keyB, EmptyCardKey, EmptyCardKey, mode);
            if (code == 0) code = WriteKeys(handle, 1, keyB, EmptyCardKey, EmptyCardKey, mode);
            return new Tuple<int, string>(code, code == 0 ? "还原成功" : "还原失败");
        }

        internal static Tuple<int, string> ReadBlock(int handle, int mode, int sector, int block, byte[] key)
        {
            int code = Authenticate(handle, mode, sector, key);
            var data = new byte[16];
            if (code == 0)
            {
                code = rf_read(handle, (byte)(sector * 4 + block), data);
            }
            return new Tuple<int, string>(code, code == 0 ? Encoding.ASCII.GetString(data) : string.Empty);
        }

        internal static int WriteText(int handle, int sector, int block, string text, byte[] key, int mode = KeyAMode)
        {
            int code = Authenticate(handle, mode, sector, key);
            if (code != 0)
            {
                return code;
            }
            var data = new byte[16];
            Encoding.ASCII.GetBytes(text ?? string.Empty, 0, Math.Min((text ?? string.Empty).Length, 16), data, 0);
            return rf_write(handle, (byte)(sector * 4 + block), data);
        }

        /// <summary>Sets a sector's trailer: key A, the usual access bits, key B.</summary>
        internal static int WriteKeys(int handle, int sector, byte[] key, byte[] newKeyA, byte[] newKeyB, int mode = KeyAMode)
        {
            int code = Authenticate(handle, mode, sector, key);
            if (code != 0)
            {
                return code;
            }
            var trailer = new byte[16];
            Array.Copy(Key(newKeyA), 0, trailer, 0, 6);
            Array.Copy(AccessBits, 0, trailer, 6, 4);
            Array.Copy(Key(newKeyB), 0, trailer, 10, 6);
            return rf_write(handle, (byte)(sector * 4 + 3), trailer);
        }

        private static int Authenticate(int handle, int mode, int sector, byte[] key)
        {
            int code = rf_load_key(handle, (byte)mode, (byte)sector, Key(key));
            return code == 0 ? rf_authentication(handle, (byte)mode, (byte)sector) : code;
        }

        /// <summary>The 6 bytes of a key (a shorter one padded with zero).</summary>
        private static byte[] Key(byte[] key)
        {
            var six = new byte[6];
            Array.Copy(key, six, Math.Min(key.Length, 6));
            return six;
        }

        private static string Part(string cardNo, int index) => cardNo.Length > index * 16 ? cardNo.Substring(index * 16) : string.Empty;
    }
}
