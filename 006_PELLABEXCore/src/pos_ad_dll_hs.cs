/*
 * Wraps native scale and printer functions and decodes a raw weight buffer into typed values. The
 * extern methods take buffers and builders supplied by the caller. ParseWeight turns a filled byte
 * buffer into a WeightData object. WeightData reads flags from the status byte and parses the
 * weight text into decimals. Integer return codes are tested with IsSuccess and turned into
 * messages with GetErrorMessage.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace PELLABEX.Core
{
    public static class pos_ad_dll_hs
    {
        /// <summary>
        /// IsSuccess treats only 0xF0 (240) as success, so a return of 0 counts as a failure.
        /// </summary>
        public const int HS_OK = 0xF0;
        public const int HS_ERROR = 0xFF;

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int read_baseinfo_stdcall(byte[] buf);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int read_standard_stdcall(byte[] buf);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int send_zero_stdcall();

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int set_tare_bykey_stdcall(StringBuilder str);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int clear_tare_stdcall(byte[] str);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int PrintText_stdcall(StringBuilder str, int fontSize);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int PrintBitmapFile_stdcall(StringBuilder bmpFileName, int labelAngle);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int BeginPrint_stdcall(int printType);

        [DllImport("pos_ad_dll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int PrintCommand_stdcall(byte[] cmd, int len);

        [DllImport("pos_ad_dll_hs.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int OpenCashDrawerEx_stdcall();

        /// <summary>
        /// The status byte holds independent flags: bit 0 means stable, bit 1 means at zero and bit
        /// 2 means a tare is set. For example, 0x05 reads as stable with a tare but not at zero.
        /// </summary>
        public static bool IsStable(byte status)
        {
            return (status & 0x01) != 0;
        }

        public static bool IsAtZero(byte status)
        {
            return (status & 0x02) != 0;
        }

        public static bool HasTare(byte status)
        {
            return (status & 0x04) != 0;
        }

        public static bool IsSuccess(int errorCode)
        {
            return errorCode == HS_OK;
        }

        /// <summary>
        /// The listed negative codes and the two HS constants map to fixed Chinese messages. Any
        /// other value, such as 3, falls through to a formatted message that includes the number.
        /// </summary>
        public static string GetErrorMessage(int errorCode)
        {
            switch (errorCode)
            {
                case -1: return "欠载";
                case -2: return "过载";
                case -3: return "数传内部错误";
                case -5: return "非稳定状态禁止操作";
                case -8: return "数传通讯异常";
                case HS_ERROR: return "异常";
                case HS_OK: return "正常";
                default: return string.Format("未知错误({0})", errorCode);
            }
        }

        public static WeightData ParseWeight(byte[] buf)
        {
            // Layout read: byte 0 is status, bytes 1–7 are the net weight text and bytes 9–15 are
            // the tare text. Bytes 8, 16 and 17 are never read, but the 18-byte minimum still
            // applies. A null or shorter buffer returns null instead of throwing.
            if (buf == null || buf.Length < 18) return null;

            var data = new WeightData();
            data.Status = buf[0];
            // Trailing NUL padding is stripped so the text can parse. Spaces stay in place, and
            // NumberStyles.Number accepts leading and trailing whitespace later.
            data.NetWeight = Encoding.ASCII.GetString(buf, 1, 7).TrimEnd('\0');
            data.TareWeight = Encoding.ASCII.GetString(buf, 9, 7).TrimEnd('\0');
            return data;
        }

        public class WeightData
        {
            public byte Status { get; set; }
            public string NetWeight { get; set; }
            public string TareWeight { get; set; }

            /// <summary>
            /// Computed from Status on every read, so setting Status changes Stable at once.
            /// </summary>
            public bool Stable
            {
                get { return pos_ad_dll_hs.IsStable(Status); }
            }

            public decimal NetWeightValue
            {
                get
                {
                    decimal val;
                    // An empty, blank or unparsable weight string yields 0, so a failed parse
                    // reads the same as a true zero weight. Parsing uses the invariant culture, so
                    // "1.250" reads the same under any decimal setting.
                    return decimal.TryParse(NetWeight, NumberStyles.Number, CultureInfo.InvariantCulture, out val) ? val : 0;
                }
            }

            /// <summary>
            /// Uses the same invariant-culture parse as NetWeightValue, returning 0 when the tare
            /// text is missing or unparsable.
            /// </summary>
            public decimal TareWeightValue
            {
                get
                {
                    decimal val;
                    return decimal.TryParse(TareWeight, NumberStyles.Number, CultureInfo.InvariantCulture, out val) ? val : 0;
                }
            }
        }
    }
}
