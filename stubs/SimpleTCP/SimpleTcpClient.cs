// Stand-in for the SimpleTCP library (not served by the package registry): a TCP client over
// System.Net.Sockets.TcpClient that raises DataReceived with whatever bytes arrive in one read.
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SimpleTCP
{
    public class SimpleTcpClient
    {
        private Thread reader;

        /// <summary>Turns received bytes into Message.MessageString.</summary>
        public Encoding StringEncoder { get; set; } = Encoding.UTF8;

        public TcpClient TcpClient { get; private set; }

        /// <summary>Raised on a background thread with the bytes of each read; no framing is applied.</summary>
        public event EventHandler<Message> DataReceived;

        public SimpleTcpClient Connect(string hostNameOrIpAddress, int port)
        {
            TcpClient = new TcpClient();
            TcpClient.Connect(hostNameOrIpAddress, port);
            reader = new Thread(ReadLoop) { IsBackground = true, Name = "SimpleTcpClient" };
            reader.Start(TcpClient);
            return this;
        }

        public void Write(byte[] data)
        {
            if (TcpClient == null)
            {
                throw new InvalidOperationException("Cannot send data to a null TcpClient (check to see if Connect was called)");
            }
            TcpClient.GetStream().Write(data, 0, data.Length);
        }

        /// <summary>Closes the connection; the read loop then ends.</summary>
        public void Dispose()
        {
            TcpClient?.Close();
        }

        private void ReadLoop(object state)
        {
            var client = (TcpClient)state;
            var buffer = new byte[8192];
            try
            {
                var stream = client.GetStream();
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    var data = new byte[read];
                    Array.Copy(buffer, data, read);
                    DataReceived?.Invoke(this, new Message(data, StringEncoder));
                }
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                // The socket was closed here or by the peer; reading simply ends.
            }
        }

    }

    /// <summary>The bytes of one read, with their text in the client's encoding.</summary>
    public class Message
    {
        private readonly Encoding encoder;

        internal Message(byte[] data, Encoding stringEncoder)
        {
            Data = data;
            encoder = stringEncoder;
        }

        public byte[] Data { get; private set; }

        public string MessageString => encoder.GetString(Data);
    }
}
