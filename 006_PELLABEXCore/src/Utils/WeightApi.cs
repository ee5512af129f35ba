/*
 * Opens a scale's serial port from its parameters, keeps it in a static cache keyed by port name,
 * and reads whatever text the scale sends. GetAllValue first calls OpenPort, so callers need not
 * open the port themselves. ClosePort drops the cache entry and closes the port. One lock guards
 * the cache, so opening, looking up and closing happen one at a time. Reading happens outside the
 * lock.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using NLog;
using PELLABEX.Core.Bean;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 电子秤直连读数(秤设置页的连接测试): 按秤参数打开串口，读取秤当前发来的一段文本。
    /// Stands in for the scale makers' own reading library; the reply is whatever text the scale
    /// sends on its port.
    /// </summary>
    public static class WeightApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds at most one SerialPort per port name, shared by every caller until ClosePort
        /// removes it.
        /// </summary>
        private static readonly Dictionary<string, SerialPort> _ports = new Dictionary<string, SerialPort>();
        private static readonly object _lock = new object();

        /// <summary>
        /// 打开秤的串口；已打开时直接返回 true
        /// </summary>
        public static bool OpenPort(SteelyardParam para)
        {
            if (para == null || string.IsNullOrEmpty(para.Port))
            {
                return false;
            }
            lock (_lock)
            {
                // A cached port that is no longer open falls through, and the newly opened port
                // replaces its entry.
                if (_ports.TryGetValue(para.Port, out var open) && open.IsOpen)
                {
                    return true;
                }
                try
                {
                    // The port uses 8 data bits, no parity and one stop bit, with the baud rate
                    // from the parameters and a one-second read timeout.
                    var port = new SerialPort(para.Port, para.Baud, Parity.None, 8, StopBits.One) { ReadTimeout = 1000 };
                    port.Open();
                    _ports[para.Port] = port;
                    return true;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "电子秤端口{0}打开失败", para.Port);
                    return false;
                }
            }
        }

        /// <summary>
        /// 读取秤在一秒内发来的文本；端口打不开或没有数据时为空文本
        /// </summary>
        public static string GetAllValue(SteelyardParam para)
        {
            if (!OpenPort(para))
            {
                return string.Empty;
            }
            SerialPort port;
            lock (_lock)
            {
                // This lookup cannot miss unless ClosePort ran in between, because OpenPort has
                // just stored or confirmed the entry.
                port = _ports[para.Port];
            }
            try
            {
                var text = new StringBuilder();
                // The loop polls for up to one second, sleeping 50 ms when nothing is waiting. It
                // stops early once 16 or more characters have arrived.
                var until = DateTime.Now.AddMilliseconds(1000);
                while (DateTime.Now < until)
                {
                    if (port.BytesToRead > 0)
                    {
                        var buffer = new byte[port.BytesToRead];
                        var read = port.Read(buffer, 0, buffer.Length);
                        // The bytes are decoded as ASCII and appended, so a reading split across
                        // several polls is joined.
                        text.Append(Encoding.ASCII.GetString(buffer, 0, read));
                        if (text.Length >= 16)
                        {
                            break;
                        }
                    }
                    else
                    {
                        Thread.Sleep(50);
                    }
                }
                // Surrounding whitespace and line ends are trimmed. If nothing arrived within the
                // second, the result is an empty string.
                return text.ToString().Trim();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "电子秤端口{0}读取失败", para.Port);
                return string.Empty;
            }
        }

        /// <summary>
        /// 关闭秤的串口
        /// </summary>
        public static void ClosePort(SteelyardParam para)
        {
            if (para == null || string.IsNullOrEmpty(para.Port))
            {
                return;
            }
            lock (_lock)
            {
                if (_ports.TryGetValue(para.Port, out var port))
                {
                    // The entry is removed before Close, so it is gone from the cache even when
                    // closing throws.
                    _ports.Remove(para.Port);
                    try
                    {
                        port.Close();
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "电子秤端口{0}关闭失败", para.Port);
                    }
                }
            }
        }
    }
}
