using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Payment.Utils
{
    public static class Sha1Utils
    {
        /// <summary>
        /// SHA1 of the UTF-8 bytes as 40 lower-case hex digits.
        /// </summary>
        public static string Encrypt(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return HexUtils.ToHex(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}
