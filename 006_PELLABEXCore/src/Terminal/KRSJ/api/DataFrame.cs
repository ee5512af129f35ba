/*
 * Wraps text payloads in binary frames and parses received frames back. A frame is 0xA5 0xC3, a
 * 4-byte length, version, type, sequence byte, GBK payload, a checksum byte and a trailing 0xBD.
 * Parse validates the header, length and checksum and keeps the raw bytes, so format returns them
 * unchanged. Frames built from fields are serialized by format. GetSeq supplies sequence numbers
 * from one counter shared by all frames.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELLABEX.Core.Terminal.KRSJ.api
{

    /// <summary>
    /// 数据帧
    /// </summary>
    public class DataFrame
    {
        /// <summary>
        /// One counter for the whole process, guarded by seqLock so concurrent callers get distinct
        /// successive values.
        /// </summary>
        private static byte seqCounter = 0;
        private static object seqLock = new object();

        /// <summary>
        /// 返回数据帧的版本
        /// </summary>
        public byte Version { get; protected set; }

        /// <summary>
        /// 返回数据帧类型
        /// </summary>
        public byte Type { get; protected set; }

        /// <summary>
        /// 返回当前数据帧的序列号
        /// </summary>
        public byte Seq { get; protected set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public string Data { get; protected set; }

        /// <summary>
        /// 返回用于构造当前数据帧的原始数据
        /// </summary>
        public byte[] Source { get; protected set; }

        /// <summary>
        /// 解析收到的原始数据为数据帧
        /// </summary>
        /// <param name="data">原始数据</param>
        /// <returns></returns>
        public static DataFrame Parse(byte[] data)
        {
            // Input shorter than two bytes fails on indexing before this header check can run.
            if (data[0] != 0xa5 || data[1] != 0xc3)
            {
                throw new Exception(string.Format("数据头错误 data[0] != 165 || data[1] != 195  当前data[0]={0},data[1]={1}", data[0], data[1]));
            }
            // The length field counts version, type, seq and payload, so num is the payload length
            // plus 3. The total is 2 header + 4 length + num + checksum + trailer. A 2-byte
            // payload gives num 5 and a 13-byte frame.
            int num = BitConverter.ToInt32(data, 2);
            if (data.Length != num + 8)
            {
                throw new Exception(string.Format("数据长度!=num + 8[{0}]", num + 8));
            }
            byte ver = data[6];
            byte type = data[7];
            byte seq = data[8];
            // The payload starts at offset 9 and spans num − 3 bytes.
            string unit = Encoding.GetEncoding("gbk").GetString(data, 9, num - 3);
            // The checksum is stored in the second-to-last byte, just before the trailer.
            if (calCheckSum(data, num) != data[data.Length - 2])
            {
                throw new Exception(string.Format("数据长度合计检查错误!={0}", data[data.Length - 2]));
            }
            return new DataFrame(ver, type, seq, unit, data);
        }

        /// <summary>
        /// 获取一个数据包序列号
        /// </summary>
        /// <returns></returns>
        public static byte GetSeq()
        {
            // Returns the current value and then advances it, wrapping 255 back to 0, so 256
            // distinct numbers are issued before they repeat.
            lock (seqLock)
            {
                //先获取本次返回值
                byte seq = seqCounter;
                //序列号加1
                if (seqCounter == 255)
                {
                    seqCounter = 0;
                }
                else
                {
                    seqCounter++;
                }
                return seq;
            }
        }

        private DataFrame(byte version, byte type, byte seq, string data, byte[] source) :
            this(version, type, seq, data)
        {
            this.Source = source;
        }

        /// <summary>
        /// Sums lenField bytes starting at offset 6 (version onward), modulo 256. Bytes 1, 2, 3 and
        /// 250 sum to 256 and give 0. It throws if the array ends first.
        /// </summary>
        private static byte calCheckSum(byte[] data, int lenField)
        {
            int total = 0;
            for (int i = 0; i < lenField; i++)
            {
                if (data.Length > i + 6)
                {
                    total = total + data[i + 6];
                    total = total % 256;
                }
                else
                    throw new Exception("计算检查数据总和错误，数据超出索引范围");
            }
            return (byte)total;
        }

        /// <summary>
        /// 构建一个不含数据的数据帧
        /// </summary>
        /// <param name="version">数据帧版本</param>
        /// <param name="type">数据帧类型</param>
        /// <param name="seq">数据帧序列号</param>
        protected DataFrame(byte version, byte type, byte seq)
        {
            this.Version = version;
            this.Type = type;
            this.Seq = seq;
        }

        /// <summary>
        /// 构建一个数据帧
        /// </summary>
        /// <param name="version">数据帧版本</param>
        /// <param name="type">数据帧类型</param>
        /// <param name="seq">数据帧序列号</param>
        /// <param name="data">数据帧数据</param>
        public DataFrame(byte version, byte type, byte seq, string data) : this(version, type, seq)
        {
            this.Data = data;
        }

        /// <summary>
        /// 将数据格式化为字节数组
        /// </summary>
        /// <returns>帧数据字节流</returns>
        public byte[] format()
        {
            // Only Parse sets Source, so a received frame is returned exactly as received.
            if (this.Source != null)
            {
                return this.Source;
            }
            var bytes = Encoding.GetEncoding("gbk").GetBytes(this.Data);
            List<byte> rst = new List<byte>() { 0xa5, 0xc3 };
            // BitConverter uses the machine byte order, which is the same order Parse reads.
            var lenBytes = BitConverter.GetBytes(bytes.Length + 3);
            rst.AddRange(lenBytes);
            rst.Add(this.Version);
            rst.Add(this.Type);
            rst.Add(this.Seq);
            rst.AddRange(bytes);
            // The 0 is a checksum placeholder. It lies outside the summed range and is overwritten
            // at index Count − 2, leaving 0xBD last.
            rst.Add(0);
            rst.Add(0xbd);
            byte checkSum = calCheckSum(rst.ToArray(), bytes.Length + 3);
            rst[rst.Count - 2] = checkSum;
            return rst.ToArray();
        }
    }
}
