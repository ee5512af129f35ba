using System.Runtime.InteropServices;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// The Q8U200 Mifare reader library (QTRF32.dll) as Q8U200Api calls it: connect, find the card
    /// (request, anticollision, select), open a sector with its key, read and write blocks. Each
    /// call answers the library's status, 0 for success; rf_connect answers the reader's handle,
    /// negative when it cannot be opened. The hex helpers are done here.
    /// </summary>
    public static class QTRF32
    {
        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int rf_connect(short port, int baud);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_disconnect(int icdev);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_lib_ver(byte[] buffer);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_get_status(int icdev, byte[] state);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_reset(int icdev, int msec);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_beep(int icdev, int msec);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_request(int icdev, int mode, out ushort tagType);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_anticoll(int icdev, int bcnt, out uint snr);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_select(int icdev, uint snr, out byte size);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_load_key(int icdev, int mode, int secnr, byte[] key);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_authentication(int icdev, int mode, int secnr);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_read(int icdev, int adr, byte[] data);

        [DllImport("QTRF32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern short rf_write(int icdev, int adr, byte[] data);

        /// <summary>
        /// len hex characters from hex become len/2 bytes in bytes.
        /// </summary>
        public static short a_hex(byte[] hex, byte[] bytes, int len)
        {
            for (int i = 0; i + 1 < len && i + 1 < hex.Length && i / 2 < bytes.Length; i += 2)
            {
                bytes[i / 2] = (byte)((HexValue(hex[i]) << 4) | HexValue(hex[i + 1]));
            }
            return 0;
        }

        /// <summary>
        /// len bytes from bytes become 2*len hex characters in hex.
        /// </summary>
        public static short hex_a(byte[] bytes, byte[] hex, int len)
        {
            const string digits = "0123456789ABCDEF";
            for (int i = 0; i < len && i < bytes.Length && 2 * i + 1 < hex.Length; i++)
            {
                hex[2 * i] = (byte)digits[bytes[i] >> 4];
                hex[2 * i + 1] = (byte)digits[bytes[i] & 0x0F];
            }
            return 0;
        }

        private static int HexValue(byte c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return 0;
        }
    }
}
