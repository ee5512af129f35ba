/*
 * Encrypts text to bytes and decrypts bytes back to text. Both build the cipher through Create
 * with the same settings, so the same key text must be used both ways.
 */
using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Payment.Utils
{
    /// <summary>
    /// AES in ECB mode with PKCS7 padding; the key is the UTF-8 bytes of the key text (16, 24
    /// or 32 bytes).
    /// </summary>
    public static class AesParser
    {
        public static byte[] AesEncrypt(string data, string key)
        {
            using (Aes aes = Create(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(data);
                // PKCS7 pads to whole 16-byte blocks, so 5 bytes give 16 and 16 give 32.
                return encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        public static string AesDecrypt(byte[] data, string key)
        {
            using (Aes aes = Create(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes Create(string key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            // A key whose UTF-8 length isn't 16, 24 or 32 bytes makes this setter throw.
            aes.Key = Encoding.UTF8.GetBytes(key);
            return aes;
        }
    }
}
