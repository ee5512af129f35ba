/*
 * Provides DES encryption and decryption in CBC mode, with the ciphertext carried as Base64 text,
 * and DesUtils, which fixes the key for local use. Key8 turns the key text into the 8 bytes that
 * serve as both the key and the IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// DES 加解密(CBC，密钥与向量取密钥文本的前 8 字节，密文为 Base64)
    /// </summary>
    public class SecurityUtil
    {
        private static byte[] Key8(string key)
        {
            var bytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            var result = new byte[8];
            // UTF-8 bytes after the eighth are dropped and shorter keys are padded with zero
            // bytes, so a 10-byte key loses its last 2 bytes and a 3-byte key gets 5 added.
            Array.Copy(bytes, result, Math.Min(8, bytes.Length));
            return result;
        }

        public static string DesEncrypt(string key, string text)
        {
            using (var des = new DESCryptoServiceProvider { Key = Key8(key), IV = Key8(key) })
            using (var ms = new MemoryStream())
            {
                // Disposing the CryptoStream flushes the final padded block into ms before ToArray
                // reads it; reading inside this block would miss that block.
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DesDecrypt(string key, string cipherText)
        {
            using (var des = new DESCryptoServiceProvider { Key = Key8(key), IV = Key8(key) })
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Invalid Base64 throws a FormatException, null throws an
                    // ArgumentNullException, and a wrong key usually fails padding removal with a
                    // CryptographicException; none of these is caught here.
                    var data = Convert.FromBase64String(cipherText);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }

    /// <summary>
    /// 本机使用的 DES 加解密(密码等)
    /// </summary>
    public class DesUtils
    {
        private const string DefaultKey = "PELLABEX";

        public static string EncryptString(string text)
        {
            return SecurityUtil.DesEncrypt(DefaultKey, text);
        }

        public static string Decrypt(string cipherText)
        {
            return SecurityUtil.DesDecrypt(DefaultKey, cipherText);
        }
    }
}
