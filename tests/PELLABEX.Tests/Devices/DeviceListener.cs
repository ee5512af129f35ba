using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PELLABEX.Tests.Devices
{
    /// <summary>
    /// A network device on this machine (a printer at 9100, a scale): it takes every connection
    /// and keeps all bytes sent to it.
    /// </summary>
    public sealed class DeviceListener : IDisposable
    {
        private readonly TcpListener listener;
        private readonly MemoryStream received = new MemoryStream();

        public DeviceListener(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(() => Accept());
        }

        /// <summary>How the device reads the text sent to it (a receipt printer: GBK).</summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        /// <summary>The address with its port, as a printer's setting names it.</summary>
        public string Address => "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    Task.Run(() =>
                    {
                        using (client)
                        {
                            var buffer = new byte[8192];
                            int n;
                            var stream = client.GetStream();
                            while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                lock (received)
                                {
                                    received.Write(buffer, 0, n);
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception)
            {
                // Stopped.
            }
        }

        public byte[] Bytes
        {
            get
            {
                lock (received)
                {
                    return received.ToArray();
                }
            }
        }

        /// <summary>The received text once it holds every part, or what arrived within 5 s.</summary>
        public string WaitForText(params string[] parts)
        {
            string text = string.Empty;
            for (int i = 0; i < 50; i++)
            {
                text = Encoding.GetString(Bytes);
                if (Array.TrueForAll(parts, text.Contains))
                {
                    break;
                }
                Thread.Sleep(100);
            }
            return text;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
