/*
 * Holds the serial-port and server settings for the SP50 native call and renders them as one
 * pipe-separated string in a fixed 139-char array. ToString joins port name, baud rate, timeout,
 * server address, server port and protocol type in that order. CommData copies that string into
 * the array that SP50Adapter passes as the native command data.
 */
using System;
using System.Linq;
using System.Text;

namespace PELLABEX.Core.NewLand
{
    public class SP50CommData
    {
        /// <summary>
        /// 串口名
        /// </summary>
        public string PortName { get; set; } = "1";
        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate { get; set; } = 115200;
        /// <summary>
        /// 传输超时时间（秒）
        /// </summary>
        public int Timeout { get; set; } = 90;
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string ServerAddress { get; set; } = "203.0.113.10";
        /// <summary>
        /// 服务器端口
        /// </summary>
        public int ServerPort { get; set; } = 59898;
        /// <summary>
        /// 通讯类型
        /// </summary>
        public int ProtocolType { get; set; }

        /// <summary>
        /// 通讯参数
        /// </summary>
        public char[] CommData
        {
            get
            {
                string str = this.ToString();
                // Slots past the string's length stay '\0'. A settings string longer than 139
                // characters makes the copy throw.
                char[] res = new char[139];
                for (int i = 0; i < str.Length; i++)
                {
                    res[i] = str[i];
                }
                return res;
            }
        }

        /// <summary>
        /// With default values the text reads "1|115200|90|" then the server address, then
        /// "|59898|0". Only the port name is trimmed; the address is appended as given.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PortName.Trim());
            sb.Append("|");
            sb.Append(BaudRate);
            sb.Append("|");
            sb.Append(Timeout);
            sb.Append("|");
            sb.Append(ServerAddress);
            sb.Append("|");
            sb.Append(ServerPort);
            sb.Append("|");
            sb.Append(ProtocolType);
            return sb.ToString();
        }
    }
}
