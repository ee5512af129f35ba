/*
 * Checks the AES routines against a fixed 128-bit key, block and expected ciphertext, and back
 * again. It also checks that RSAFromPkcs8.encryptData accepts a Base64 public key, built here in
 * DER from a fresh key pair, by decrypting its output with that pair.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using PELLABEX.Common.Utils;
using Xunit;

namespace PELLABEX.Tests.Common
{
    public class CryptoTests
    {
        /// <summary>
        /// Byte i is read from state[i / 4, i % 4], so byte 5 comes from [1, 1]; each byte prints
        /// as two lowercase hex digits.
        /// </summary>
        private static string Hex(byte[,] state)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < 16; i++) sb.Append(state[i / 4, i % 4].ToString("x2"));
            return sb.ToString();
        }

        [Fact]
        public void AesMatchesTheStandardVectorAndReverses()
        {
            var parser = new AesParser();
            // A 16-byte key is 4 words and AES-128 runs 10 rounds; the test takes element 10 of
            // the result as the final state.
            var w = PELLABEX.Common.Utils.Aes.ExpandKey(parser.ParseKey("000102030405060708090a0b0c0d0e0f"), 4);
            var cipher = PELLABEX.Common.Utils.Aes.Cipher(parser.ParseHexString("00112233445566778899aabbccddeeff"), w, 10)[10];
            Assert.Equal("69c4e0d86a7b0430d8cdb78070b4c55a", Hex(cipher));
            Assert.Equal("00112233445566778899aabbccddeeff", Hex(PELLABEX.Common.Utils.Aes.InvCipher(cipher, w, 10)[10]));
        }

        [Fact]
        public void RsaEncryptsWithTheBase64PublicKey()
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                var p = rsa.ExportParameters(false);
                var key = Convert.ToBase64String(SubjectPublicKeyInfo(p.Modulus, p.Exponent));
                var cipher = RSAFromPkcs8.encryptData("12345", key, "UTF-8");
                // Decrypt with false uses PKCS#1 v1.5 padding, so encryptData must output Base64
                // of such a ciphertext.
                Assert.Equal("12345", Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(cipher), false)));
            }
        }

        /// <summary>
        /// DER length uses the short form under 128 bytes, 0x81 and one byte under 256, else 0x82
        /// and two bytes; a 129-byte integer gets the head 02 81 81.
        /// </summary>
        private static byte[] Der(byte tag, byte[] content)
        {
            var len = content.Length;
            byte[] head = len < 0x80 ? new[] { tag, (byte)len } : len < 0x100 ? new[] { tag, (byte)0x81, (byte)len } : new[] { tag, (byte)0x82, (byte)(len >> 8), (byte)len };
            var r = new byte[head.Length + len];
            head.CopyTo(r, 0);
            content.CopyTo(r, head.Length);
            return r;
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var ms = new System.IO.MemoryStream();
            foreach (var p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }

        /// <summary>
        /// The zero before the modulus keeps its set high bit from reading as negative, and the
        /// zero opening the BIT STRING counts its unused bits.
        /// </summary>
        private static byte[] SubjectPublicKeyInfo(byte[] modulus, byte[] exponent)
        {
            var rsaKey = Der(0x30, Concat(Der(0x02, Concat(new byte[] { 0 }, modulus)), Der(0x02, exponent)));
            var alg = Der(0x30, Concat(new byte[] { 0x06, 0x09, 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x0d, 0x01, 0x01, 0x01 }, new byte[] { 0x05, 0x00 }));
            return Der(0x30, Concat(alg, Der(0x03, Concat(new byte[] { 0 }, rsaKey))));
        }
    }
}
