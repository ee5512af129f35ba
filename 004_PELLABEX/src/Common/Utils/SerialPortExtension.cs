/*
 * Wraps one SerialPort: it opens the port from text settings, sends bytes, and passes received
 * bytes on through ReceiveDataEvent. Open configures and opens the port and attaches the receive
 * handler, and Close detaches the handler and closes the port. Each receive gathers what is
 * available into one array and raises it on the thread SerialPort uses for DataReceived. When
 * LoopReceived is set, it first waits for more bytes. Open, Send and Close log errors, and Open
 * and Send report them as false.
 */
using System;
using System.IO.Ports;
using System.Threading;
using NLog;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 串口参数
    /// </summary>
    public class SerialPortEventArgs : EventArgs
    {
        /// <summary>
        /// 串口是否打开
        /// </summary>
        public bool IsOpend { get; set; }

        /// <summary>
        /// 收到的数据
        /// </summary>
        public byte[] ReceivedBytes { get; set; }
    }

    /// <summary>
    /// 串口收发：Open 的参数为文本，停止位、校验与握手取枚举的名称或数值
    /// </summary>
    public class SerialPortExtension
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private readonly SerialPort _port = new SerialPort();

        /// <summary>
        /// 为真时读完缓冲区后稍候再读，直到没有新数据，把一次应答合并通知
        /// </summary>
        public bool LoopReceived { get; set; }

        public event EventHandler<SerialPortEventArgs> ReceiveDataEvent;

        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        public bool Open(string portName, string baudRate, string dataBits, string stopBits, string parity, string handshake)
        {
            try
            {
                // Reopening closes the current port first, because PortName cannot be changed
                // while the port is open.
                if (_port.IsOpen)
                {
                    Close();
                }
                _port.PortName = portName;
                // Bad number text throws and is caught below, so Open returns false; any settings
                // already applied stay on the port object.
                _port.BaudRate = Convert.ToInt32(baudRate);
                _port.DataBits = Convert.ToInt16(dataBits);
                // Enum.Parse accepts member names such as "One" or "None", or their numbers such
                // as "1", and the case of a name must match.
                _port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBits);
                _port.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                _port.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
                _port.WriteTimeout = 1000;
                _port.Open();
                // Removing the handler before adding it keeps exactly one handler attached, so
                // repeated Open calls don't raise each receive twice.
                _port.DataReceived -= OnDataReceived;
                _port.DataReceived += OnDataReceived;
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "打开串口{0}异常", portName);
                return false;
            }
        }

        public bool Send(byte[] data)
        {
            try
            {
                if (!_port.IsOpen || data == null)
                {
                    return false;
                }
                // Write blocks for up to the 1000 ms WriteTimeout, and a timeout is caught below
                // and returns false.
                _port.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "串口发送异常");
                return false;
            }
        }

        public void Close()
        {
            try
            {
                _port.DataReceived -= OnDataReceived;
                if (_port.IsOpen)
                {
                    _port.Close();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "关闭串口异常");
            }
        }

        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                var buffer = new System.Collections.Generic.List<byte>();
                do
                {
                    var length = _port.BytesToRead;
                    if (length <= 0)
                    {
                        break;
                    }
                    var bytes = new byte[length];
                    // Read may return fewer bytes than asked for, so only the bytes actually read
                    // are copied.
                    var read = _port.Read(bytes, 0, length);
                    for (int i = 0; i < read; i++)
                    {
                        buffer.Add(bytes[i]);
                    }
                    if (LoopReceived)
                    {
                        // The 50 ms pause lets the rest of a reply arrive, and the loop ends once
                        // no new bytes are waiting, so a reply with a longer gap is split across
                        // two events.
                        Thread.Sleep(50);
                    }
                } while (LoopReceived && _port.IsOpen && _port.BytesToRead > 0);

                if (buffer.Count > 0)
                {
                    // IsOpend is always true here, and handlers run on the receiving thread, not
                    // on a UI thread.
                    ReceiveDataEvent?.Invoke(this, new SerialPortEventArgs { IsOpend = true, ReceivedBytes = buffer.ToArray() });
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "串口接收异常");
            }
        }
    }
}
