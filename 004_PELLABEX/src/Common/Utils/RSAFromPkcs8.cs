/*
 * Encrypts text with an RSA public key given as Base64 DER, with or without PEM header lines, and
 * returns Base64 ciphertext. ReadPublicKey walks the DER structure by hand through ReadTag and
 * ReadInteger. It skips the algorithm identifier and takes the modulus and exponent from the inner
 * key sequence. Bad Base64 ends in a FormatException, and a truncated key ends in an index error.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// RSA 公钥加密(PKCS#1 v1.5 填充)，公钥为 Base64 的 X.509 SubjectPublicKeyInfo(可带 PEM 头尾)，密文为 Base64
    /// </summary>
    public class RSAFromPkcs8
    {
        public static string encryptData(string data, string publicKey, string inputCharset = "UTF-8")
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(ReadPublicKey(publicKey));
                var bytes = Encoding.GetEncoding(inputCharset).GetBytes(data ?? string.Empty);
                // Passing false selects PKCS#1 v1.5 padding, so the encoded input must fit the
                // key, for example at most 117 bytes for a 1024-bit key.
                return Convert.ToBase64String(rsa.Encrypt(bytes, false));
            }
        }

        private static RSAParameters ReadPublicKey(string publicKey)
        {
            var text = (publicKey ?? string.Empty)
                .Replace("-----BEGIN PUBLIC KEY-----", string.Empty)
                .Replace("-----END PUBLIC KEY-----", string.Empty)
                .Replace("\r", string.Empty).Replace("\n", string.Empty).Trim();
            var der = Convert.FromBase64String(text);
            int pos = 0;
            ReadTag(der, ref pos, 0x30);                 // SubjectPublicKeyInfo
            int algEnd = ReadTag(der, ref pos, 0x30);    // AlgorithmIdentifier
            // The algorithm identifier is not checked; pos jumps straight past its end.
            pos = algEnd;
            ReadTag(der, ref pos, 0x03);                 // BIT STRING
            // Skips the unused-bits byte of the BIT STRING, which comes before the wrapped key.
            pos++;                                       // unused bits
            ReadTag(der, ref pos, 0x30);                 // RSAPublicKey
            var modulus = ReadInteger(der, ref pos);
            var exponent = ReadInteger(der, ref pos);
            return new RSAParameters { Modulus = modulus, Exponent = exponent };
        }

        /// <summary>
        /// 读一个 DER 头，返回内容结束的位置，pos 停在内容开头
        /// </summary>
        private static int ReadTag(byte[] der, ref int pos, byte tag)
        {
            if (der[pos++] != tag)
            {
                throw new FormatException("公钥格式错误");
            }
            int length = der[pos++];
            // In the long form, the low 7 bits count the big-endian length bytes that follow, so
            // 0x82 0x01 0x0A means 266 content bytes.
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | der[pos++];
                }
            }
            return pos + length;
        }

        private static byte[] ReadInteger(byte[] der, ref int pos)
        {
            int end = ReadTag(der, ref pos, 0x02);
            // Leading zero bytes are dropped but at least one byte is kept, so 0x00 0xC1 0x05
            // becomes 0xC1 0x05 and a single 0x00 stays as it is.
            while (pos < end - 1 && der[pos] == 0)
            {
                pos++;
            }
            var value = new byte[end - pos];
            Array.Copy(der, pos, value, 0, value.Length);
            pos = end;
            return value;
        }
    }
}
