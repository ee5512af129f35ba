using System;
using System.Net.Sockets;

namespace PELLABEX.Printer
{
    /// <summary>
    /// A TCP connection to a network printer, opened with a timeout. A refused connection
    /// throws SocketException; one that does not complete in time leaves IsConnected false.
    /// </summary>
    public class TelnetConnection
    {
        private TcpClient tcpSocket;

        public TelnetConnection(string hostname, int port, int timeoutMilliseconds)
        {
            tcpSocket = new TcpClient();
            IAsyncResult ar = tcpSocket.BeginConnect(hostname, port, null, null);
            if (ar.AsyncWaitHandle.WaitOne(timeoutMilliseconds))
            {
                tcpSocket.EndConnect(ar);
            }
        }

        public bool IsConnected
        {
            get { return tcpSocket != null && tcpSocket.Connected; }
        }

        public void DisConnect()
        {
            if (tcpSocket != null)
            {
                tcpSocket.Close();
                tcpSocket = null;
            }
        }
    }
}
