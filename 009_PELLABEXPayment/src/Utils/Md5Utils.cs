using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Payment.Utils
{
    public static class Md5Utils
    {
        /// <summary>
        /// MD5 of the UTF-8 bytes as 32 lower-case hex digits.
        /// </summary>
        public static string MD5Encrypt32(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return HexUtils.ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}
