/*
 * Runs the AES block operations of FIPS-197 on a 4×4 state, computing both S-boxes at type load
 * from GF(2^8) arithmetic. A caller expands the key with nk = key bytes / 4, then passes the words
 * and nr = nk + 6 to Cipher or InvCipher. Both return every intermediate state. AesParser turns
 * hex text into the key bytes and the column-major state that these methods take.
 */
using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// AES 分组运算(FIPS-197)，状态为 byte[4,4]，state[c, r] 是第 c 列第 r 行，即分组的第 c*4+r 个字节。
    /// Cipher 与 InvCipher 返回每一轮后的状态，下标 nr 为结果
    /// </summary>
    public static class Aes
    {
        /// <summary>
        /// Must stay before InvSbox: static initialisers run in textual order, and InvSbox reads
        /// Sbox while it is built.
        /// </summary>
        private static readonly byte[] Sbox = BuildSbox();
        private static readonly byte[] InvSbox = BuildInvSbox();

        /// <summary>
        /// Shift-and-add multiplication: each set bit of b XORs in the current multiple of a. That
        /// multiple doubles each step and is reduced by 0x11B, the AES polynomial, when it passes 8
        /// bits. FIPS-197 example: Mul(0x57, 0x83) = 0xC1.
        /// </summary>
        private static byte Mul(byte a, byte b)
        {
            int result = 0, x = a, y = b;
            while (y != 0)
            {
                if ((y & 1) != 0) result ^= x;
                x <<= 1;
                if ((x & 0x100) != 0) x ^= 0x11B;
                y >>= 1;
            }
            return (byte)result;
        }

        private static byte[] BuildSbox()
        {
            var box = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                byte inv = 0;
                if (i != 0)
                {
                    // Finds the inverse by trying every nonzero j; 0 has no inverse and stays 0.
                    for (int j = 1; j < 256; j++)
                    {
                        if (Mul((byte)i, (byte)j) == 1) { inv = (byte)j; break; }
                    }
                }
                // Affine step: inv XOR its left rotations by 1 to 4 bits, then XOR 0x63. For i = 1
                // this gives 0x01^0x02^0x04^0x08^0x10 = 0x1F, and 0x1F^0x63 = 0x7C.
                int s = inv, x = inv;
                for (int k = 0; k < 4; k++)
                {
                    x = ((x << 1) | (x >> 7)) & 0xFF;
                    s ^= x;
                }
                box[i] = (byte)(s ^ 0x63);
            }
            return box;
        }

        private static byte[] BuildInvSbox()
        {
            var box = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                // Works because Sbox is a permutation of 0..255, so each slot is written exactly
                // once.
                box[Sbox[i]] = (byte)i;
            }
            return box;
        }

        /// <summary>
        /// 密钥扩展：nk 为密钥的字数(4、6、8)，返回 4*(nk+7) 个 4 字节的字
        /// </summary>
        public static byte[][] ExpandKey(byte[] key, int nk)
        {
            // key needs at least 4*nk bytes; nk of 4, 6 or 8 gives 10, 12 or 14 rounds.
            int nr = nk + 6;
            var w = new byte[4 * (nr + 1)][];
            for (int i = 0; i < nk; i++)
            {
                w[i] = new[] { key[4 * i], key[4 * i + 1], key[4 * i + 2], key[4 * i + 3] };
            }
            byte rcon = 1;
            for (int i = nk; i < w.Length; i++)
            {
                var temp = (byte[])w[i - 1].Clone();
                // For the first word of each key-length block: rotate left one byte, substitute,
                // then XOR rcon into byte 0. rcon doubles in GF(2^8) per use: 01, 02 … 80, 1B, 36.
                if (i % nk == 0)
                {
                    temp = new[] { Sbox[temp[1]], Sbox[temp[2]], Sbox[temp[3]], Sbox[temp[0]] };
                    temp[0] ^= rcon;
                    rcon = Mul(rcon, 2);
                }
                else if (nk > 6 && i % nk == 4)
                {
                    temp = new[] { Sbox[temp[0]], Sbox[temp[1]], Sbox[temp[2]], Sbox[temp[3]] };
                }
                w[i] = new byte[4];
                for (int j = 0; j < 4; j++)
                {
                    w[i][j] = (byte)(w[i - nk][j] ^ temp[j]);
                }
            }
            return w;
        }

        private static byte[,] AddRoundKey(byte[,] s, byte[][] w, int round)
        {
            var r = new byte[4, 4];
            for (int c = 0; c < 4; c++)
                for (int row = 0; row < 4; row++)
                    r[c, row] = (byte)(s[c, row] ^ w[round * 4 + c][row]);
            return r;
        }

        private static byte[,] SubBytes(byte[,] s, byte[] box)
        {
            var r = new byte[4, 4];
            for (int c = 0; c < 4; c++)
                for (int row = 0; row < 4; row++)
                    r[c, row] = box[s[c, row]];
            return r;
        }

        private static byte[,] ShiftRows(byte[,] s, bool inverse)
        {
            var r = new byte[4, 4];
            for (int c = 0; c < 4; c++)
                for (int row = 0; row < 4; row++)
                {
                    // Row r reads column c+r when encrypting and column c−r when decrypting, so
                    // row 0 never moves.
                    int from = inverse ? (c - row + 4) % 4 : (c + row) % 4;
                    r[c, row] = s[from, row];
                }
            return r;
        }

        private static byte[,] MixColumns(byte[,] s, bool inverse)
        {
            byte[] m = inverse ? new byte[] { 14, 11, 13, 9 } : new byte[] { 2, 3, 1, 1 };
            var r = new byte[4, 4];
            for (int c = 0; c < 4; c++)
                for (int row = 0; row < 4; row++)
                {
                    int v = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        // m is the first matrix row; shifting its index by row gives the other
                        // rows. For example, row 0 = 2·a0 ⊕ 3·a1 ⊕ a2 ⊕ a3.
                        v ^= Mul(m[(k - row + 4) % 4], s[c, k]);
                    }
                    r[c, row] = (byte)v;
                }
            return r;
        }

        public static byte[][,] Cipher(byte[,] input, byte[][] w, int nr)
        {
            // states[0] is the input after the first round key; the last round skips MixColumns,
            // as the standard requires.
            var states = new byte[nr + 1][,];
            var s = AddRoundKey(input, w, 0);
            states[0] = s;
            for (int round = 1; round <= nr; round++)
            {
                s = ShiftRows(SubBytes(s, Sbox), false);
                if (round != nr)
                {
                    s = MixColumns(s, false);
                }
                s = AddRoundKey(s, w, round);
                states[round] = s;
            }
            return states;
        }

        public static byte[][,] InvCipher(byte[,] input, byte[][] w, int nr)
        {
            var states = new byte[nr + 1][,];
            // Round keys run from last to first, and each round undoes shift, substitution, key
            // and mixing in reverse order, with no unmixing in the final round.
            var s = AddRoundKey(input, w, nr);
            states[0] = s;
            for (int round = 1; round <= nr; round++)
            {
                s = SubBytes(ShiftRows(s, true), InvSbox);
                s = AddRoundKey(s, w, nr - round);
                if (round != nr)
                {
                    s = MixColumns(s, true);
                }
                states[round] = s;
            }
            return states;
        }
    }

    /// <summary>
    /// 把十六进制文本换成 AES 的密钥字节与分组状态(见 Aes)
    /// </summary>
    public class AesParser
    {
        public byte[] ParseKey(string hex)
        {
            // An odd trailing digit is dropped; a non-hex pair throws FormatException.
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        public byte[,] ParseHexString(string hex)
        {
            var bytes = ParseKey(hex);
            var state = new byte[4, 4];
            for (int i = 0; i < 16; i++)
            {
                // Short input is zero-padded and bytes past the 16th are ignored; for example, 8
                // hex digits fill only column 0.
                state[i / 4, i % 4] = i < bytes.Length ? bytes[i] : (byte)0;
            }
            return state;
        }
    }
}
