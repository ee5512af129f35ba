/*
 * Sends DataFrame bytes over a serial port and turns incoming bytes into DataFrame events. Start
 * opens the port and subscribes to DataReceived, and Close closes it and unsubscribes; each one
 * raises its event with the outcome. On every DataReceived callback, under thisLock, the client
 * waits about 300 ms and then reads what has queued. It appends the bytes to a shared buffer and
 * lets parse cut out complete frames that start with A5 C3. Each frame of 9 or more bytes goes
 * through DataFrame.Parse and RecvData. Leftover bytes are trimmed to the next header and kept for
 * the next callback.
 */
using KrPosSpSDK;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Terminal.KRSJ.api;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace PELLABEX.Core.Terminal.KRSJ.api
{
    public class KrSpClient
    {
        /// <summary>
        /// The same port object is reused by every Start; a repeated Start closes it first.
        /// </summary>
        private SerialPort clientSp = new SerialPort();

        /// <summary>
        /// Holds bytes that are not yet consumed across callbacks; only the DataReceived handler
        /// touches it, inside thisLock.
        /// </summary>
        private List<byte> buffer = new List<byte>();

        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public event SerialPortEventHandler OpenPortEvent;

        public event SerialPortEventHandler ClosePortEvent;

        /// <summary>
        /// Raised inside the DataReceived callback while thisLock is held, so a handler that blocks
        /// delays all further reads.
        /// </summary>
        public event Action<object, KrRcvDataEvent<DataFrame>> RecvData;

        private object thisLock = new object();

        private readonly string portName;

        private readonly int baudRate;

        /// <summary>
        /// A client for the port at the baud rate, opened by Start().
        /// </summary>
        public KrSpClient(string portName, int baudRate, KrFileLogger fileLogger)
        {
            this.portName = portName;
            this.baudRate = baudRate;
        }

        /// <summary>
        /// Opens the port given to the constructor: 8 data bits, one stop bit, no parity, no handshake.
        /// </summary>
        public bool Start()
        {
            // Handshake "None" also makes the general Start enable RTS and DTR.
            return Start(portName, baudRate.ToString(), "8", "One", "None", "None");
        }

        private void ClientSp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // A callback with nothing queued returns before taking the lock.
                if (clientSp.BytesToRead <= 0)
                {
                    return;
                }

                lock (thisLock)
                {
                    var readlength = clientSp.BytesToRead;
                    // Three 100 ms sleeps let the rest of a burst arrive; readlength is the count
                    // re-read after the last sleep, so the first read of it is overwritten.
                    int time = 3;
                    while (time > 0)
                    {
                        System.Threading.Thread.Sleep(100);
                        readlength = clientSp.BytesToRead;
                        time--;
                    }


                    byte[] readBuffer = new byte[readlength];
                    try
                    {
                        int realLenth = clientSp.Read(readBuffer, 0, readlength);
                        logger.Info(string.Format("接收数据长度:{0} 缓存长度:{1}", realLenth, readlength));
                        buffer.AddRange(readBuffer);
                        // parse removes the frames it returns, and any junk before them, from
                        // buffer in place.
                        List<byte[]> result = parse(buffer);
                        logger.Info(string.Format("数据包数量:{0}", result.Count));
                        foreach (var item in result)
                        {
                            try
                            {
                                // A frame with no data bytes is 8 bytes long, so it is logged and
                                // skipped here.
                                if (item.Length < 9)
                                {
                                    logger.Error("item长度小于9，跳过");
                                    continue;
                                }
                                // A null result from DataFrame.Parse raises no event.
                                var df = DataFrame.Parse(item);
                                if (df != null)
                                {
                                    RecvData?.Invoke(this, new KrRcvDataEvent<DataFrame>(df));
                                    logger.Info(string.Format("转换数据成功, seq:{0}", df.Seq));
                                }

                            }
                            catch (Exception exp)
                            {
                                // A frame that fails to convert is logged, and the remaining
                                // frames are still delivered.
                                logger.Error(exp, "数据转换异常");
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        logger.Error(exp.Message, "读取串口数据异常");
                    }
                    finally
                    {
                        // Bytes before the first frame header are dropped; a partial frame is kept
                        // so the rest of it can be joined on the next callback.
                        int start = 0;
                        // Example: [01 02 A5 C3 …] gives start 2, so two bytes are dropped. With
                        // no header the scan stops at Count − 1, which keeps the last byte in case
                        // it is the A5 of a header split across reads. An empty buffer removes
                        // nothing.
                        while (start < buffer.Count - 1 && !(buffer[start] == 0xA5 && buffer[start + 1] == 0xC3))
                        {
                            start++;
                        }
                        buffer.RemoveRange(0, start);
                    }

                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// The name, baud and data-bit conversions sit outside the try, so a bad number string
        /// throws to the caller and raises no OpenPortEvent.
        /// </summary>
        public bool Start(string portName, string baudRate, string dataBits, string stopBits, string parity, string handshake)
        {
            if (this.clientSp.IsOpen)
            {
                this.Close();
            }
            this.clientSp.PortName = portName;
            this.clientSp.BaudRate = Convert.ToInt32(baudRate);
            this.clientSp.DataBits = Convert.ToInt16(dataBits);
            if (handshake == "None")
            {
                // RTS and DTR are set only for handshake "None"; for any other value they keep
                // their previous state.
                this.clientSp.RtsEnable = true;
                this.clientSp.DtrEnable = true;
            }

            var evt = new SerialPortEventArgs();
            try
            {
                // Enum.Parse needs member names such as "One" or "None". A bad name, or a failing
                // Open, is caught and reported as IsOpend = false.
                this.clientSp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBits);
                this.clientSp.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                this.clientSp.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
                this.clientSp.WriteTimeout = 1000;
                this.clientSp.Open();
                // The handler is attached only after Open succeeds, and Close detaches it, so a
                // restart does not subscribe twice.
                this.clientSp.DataReceived += ClientSp_DataReceived;
                evt.IsOpend = true;
            }
            catch (Exception)
            {
                evt.IsOpend = false;
            }
            // The event fires on failure as well as on success.
            if (this.OpenPortEvent != null) this.OpenPortEvent(this, evt);

            return evt.IsOpend;
        }

        /// <summary>
        /// IsOpend reports true only when closing threw.
        /// </summary>
        public void Close()
        {
            var evt = new SerialPortEventArgs();
            evt.IsOpend = false;
            try
            {
                this.clientSp.Close();
                this.clientSp.DataReceived -= ClientSp_DataReceived;
            }
            catch (Exception)
            {
                evt.IsOpend = true;
            }

            if (this.ClosePortEvent != null) this.ClosePortEvent(this, evt);
        }

        /// <summary>
        /// 解析串口接收到的原有数据为
        /// </summary>
        /// <param name="package"></param>
        /// <returns></returns>
        private List<byte[]> parse(List<byte> package)
        {
            // Returns the complete frames in order; it returns an empty list when no full frame is
            // present yet.
            List<byte[]> dataList = new List<byte[]>();
            int i = 0;
            // The scan steps one byte at a time, so a header at any offset is found.
            while (i < package.Count - 1)
            {
                if (package[i] == 0xA5 && package[i + 1] == 0xC3)
                {
                    //命令头数据包
                    if (package.Count < i + 6)
                    {
                        // Fewer than six bytes from the header means the length field is not all
                        // there, so the rest waits for more data.
                        logger.Info(string.Format("package数量{0}小于{1}+6,跳出遍历取数据包", package.Count, i));
                        break;
                    }
                    // The four bytes after the header are read by BitConverter in the machine's
                    // byte order. Example: 05 00 00 00 gives dataLength 5 and a 13-byte packet:
                    // the header, the length, 5 data bytes and two more.
                    byte[] sizeBuffer = new byte[] { package[i + 2], package[i + 3], package[i + 4], package[i + 5] };
                    var dataLength = BitConverter.ToInt32(sizeBuffer, 0);
                    Console.WriteLine(dataLength);
                    var packetLength = dataLength + 8;
                    // A negative length or an incomplete packet is not extracted, and the scan
                    // moves on one byte.
                    if (dataLength >= 0 && packetLength > 0 && packetLength <= package.Count - i)
                    {
                        var item = new byte[packetLength];
                        for (int j = 0; j < packetLength; j++)
                        {
                            item[j] = package[i + j];
                        }
                        dataList.Add(item);
                        package.RemoveRange(0, i + packetLength);
                        // The removal shifts the remaining bytes to index 0, so the scan restarts
                        // there.
                        i = 0;
                        logger.Info(string.Format("{0}+{1}>=package数量{2}<=,跳过", packetLength, i, package.Count));
                        continue;
                    }
                }
                i++;
            }
            return dataList;
        }


        /// <summary>
        /// A closed port is only logged, and the write is still tried; any exception is caught and
        /// logged, so the caller never sees a failure.
        /// </summary>
        public void SendCommand(DataFrame df)
        {
            try
            {
                if (!this.clientSp.IsOpen)
                {
                    logger.Error("串口对象未打开");
                }
                byte[] command = df.format();
                this.clientSp.Write(command, 0, command.Length);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, "发送串口指令失败");
            }
        }



    }
}
