using System;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// Stand-in for the Q8U200 Mifare reader driver, which is not available here. No reader is
    /// ever attached: rf_connect answers a negative handle and every card call a non-zero status,
    /// so Q8U200Api reports that the reader cannot be opened. The hex helpers do their real work.
    /// </summary>
    public static class QTRF32
    {
        private const short NoDevice = -1;

        public static int rf_connect(short port, int baud) => NoDevice;

        public static short rf_disconnect(int icdev) => 0;

        public static short rf_lib_ver(byte[] buffer) => NoDevice;

        public static short rf_get_status(int icdev, byte[] state) => NoDevice;

        public static short rf_reset(int icdev, int msec) => NoDevice;

        public static short rf_beep(int icdev, int msec) => NoDevice;

        public static short rf_request(int icdev, int mode, out ushort tagType)
        {
            tagType = 0;
            return NoDevice;
        }

        public static short rf_anticoll(int icdev, int bcnt, out uint snr)
        {
            snr = 0;
            return NoDevice;
        }

        public static short rf_select(int icdev, uint snr, out byte size)
        {
            size = 0;
            return NoDevice;
        }

        public static short rf_load_key(int icdev, int mode, int secnr, byte[] key) => NoDevice;

        public static short rf_authentication(int icdev, int mode, int secnr) => NoDevice;

        public static short rf_read(int icdev, int adr, byte[] data) => NoDevice;

        public static short rf_write(int icdev, int adr, byte[] data) => NoDevice;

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
