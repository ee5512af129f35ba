/*
 * Turns bytes into lowercase hex, two digits each, so {0x0A, 0xFF} gives "0aff" and an empty array
 * gives "".
 */
using System.Text;

namespace PELLABEX.Payment.Utils
{
    internal static class HexUtils
    {
        public static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
