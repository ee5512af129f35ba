/*
 * Encrypts and decrypts strings with DES in ECB mode in a form that can travel in URLs. For
 * encryption, text becomes UTF-16 big-endian bytes behind an FE FF byte-order mark, which are
 * encrypted, Base64-encoded with '+' swapped for ',', then URL-encoded. Decryption undoes each
 * step in reverse order. Both methods print any exception to the console and return their input
 * unchanged, so a failed call cannot be told apart from a result by its type.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// CCBDES的摘要说明。
    /// </summary>
    public class CCBDES
    {
        /// <summary> 加密 </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <param name="sKey">密钥,且必须为8位</param>
        /// <returns>加密后的字符串</returns>
        public static string ToDESEncrypt(string encryptString, string sKey)
        {
            try
            {
                Encoding iso = Encoding.GetEncoding("iso-8859-1");
                // Each ISO-8859-1 character is one byte, so an 8-character key yields the 8 bytes
                // DES requires; any other length makes key setup throw, and the input comes back
                // unchanged. The IV is set, but ECB mode does not use it.
                byte[] rgbKey = iso.GetBytes(sKey);
                byte[] rgbIV = rgbKey;
                byte[] inputByteArray = Encoding.BigEndianUnicode.GetBytes(encryptString);
                // Worked size: "ab" is 4 bytes, the 2-byte mark makes 6, PKCS7 pads that to one
                // 8-byte block, and Base64 of 8 bytes is 12 characters.
                byte[] bom = new byte[inputByteArray.Length + 2];
                bom[0] = 0xfe;
                bom[1] = 0xff;
                System.Buffer.BlockCopy(inputByteArray, 0, bom, 2, inputByteArray.Length);

                using (DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider())
                {
                    dCSP.Mode = CipherMode.ECB;
                    dCSP.Padding = PaddingMode.PKCS7;
                    using (MemoryStream mStream = new MemoryStream())
                    {
                        using (CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                        {
                            cStream.Write(bom, 0, bom.Length);
                            // FlushFinalBlock writes the padded last block, which must happen
                            // before mStream.ToArray() or the output would be missing that block.
                            cStream.FlushFinalBlock();
                            return HttpUtility.UrlEncode(Convert.ToBase64String(mStream.ToArray()).Replace("+", ","), iso);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return encryptString;
            }
        }

        /// <summary> 解密 </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <param name="sKey">密钥,且必须为8位</param>
        /// <returns>解密后的字符串</returns>
        public static string ToDESDecrypt(string decryptString, string sKey)
        {
            try
            {
                Encoding iso = Encoding.GetEncoding("iso-8859-1");
                // Swaps ',' back to '+', reversing the swap done in ToDESEncrypt, before Base64
                // decoding.
                byte[] cryptByteArray = Convert.FromBase64String(HttpUtility.UrlDecode(decryptString, iso).Replace(",", "+"));

                byte[] rgbKey = iso.GetBytes(sKey);
                byte[] rgbIV = rgbKey;

                using (DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider())
                {
                    dCSP.Mode = CipherMode.ECB;
                    dCSP.Padding = PaddingMode.PKCS7;
                    using (MemoryStream mStream = new MemoryStream())
                    {
                        using (CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                        {
                            cStream.Write(cryptByteArray, 0, cryptByteArray.Length);
                            cStream.FlushFinalBlock();
                            byte[] bom = mStream.ToArray();
                            // Drops the first two bytes, the mark that ToDESEncrypt prepends.
                            // Plaintext shorter than two bytes makes the length negative and
                            // throws, so the input string is returned.
                            byte[] buffer = new byte[bom.Length - 2];
                            System.Buffer.BlockCopy(bom, 2, buffer, 0, bom.Length - 2);
                            return Encoding.BigEndianUnicode.GetString(buffer);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return decryptString;
            }
        }
    }
}
