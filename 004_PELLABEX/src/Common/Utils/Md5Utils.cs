/*
 * Computes the MD5 digest of UTF-8 text as lowercase hex, hashing null as if it were the empty
 * string.
 */
using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// MD5 摘要(UTF-8)
    /// </summary>
    public class Md5Utils
    {
        /// <summary>
        /// 32 位小写十六进制
        /// </summary>
        public static string MD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                var builder = new StringBuilder();
                foreach (var b in hash)
                {
                    // Each byte becomes two lowercase hex digits, so the 16-byte digest gives 32
                    // characters.
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Returns exactly what MD5 returns.
        /// </summary>
        public static string MD5Encrypt32(string text)
        {
            return MD5(text);
        }
    }
}
