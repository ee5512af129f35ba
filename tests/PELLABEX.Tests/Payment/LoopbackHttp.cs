/*
 * Serves one HTTP exchange on a free loopback port so a payment client can be pointed at a local
 * URL. The constructor starts the listener and a background task. That task takes one request,
 * records its path, content type and UTF-8 body, and writes the fixed reply. Callers make their
 * request to Url, then call Wait before reading Path, ContentType or Body, since those are set on
 * the task.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace PELLABEX.Tests.Payment
{
    /// <summary>
    /// Answers one HTTP request on 127.0.0.1 with a fixed body and keeps what was sent.
    /// </summary>
    internal sealed class LoopbackHttp : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Task task;

        public string Url { get; }
        public string Path { get; private set; }
        public string ContentType { get; private set; }
        public string Body { get; private set; }

        public LoopbackHttp(string reply)
        {
            // Port 0 makes the OS pick a free port, which is read back and released so the
            // HttpListener can register the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // GetContext blocks until the first request, and the task serves only that one.
            task = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                Path = ctx.Request.Url.AbsolutePath;
                ContentType = ctx.Request.ContentType;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    Body = reader.ReadToEnd();
                }
                byte[] data = Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            });
        }

        public void Wait()
        {
            // At most five seconds; on a timeout nothing is thrown and the recorded properties
            // stay null.
            task.Wait(5000);
        }

        public void Dispose()
        {
            // Stopping the listener also ends a GetContext still blocked because no request came.
            try { listener.Stop(); } catch { }
        }
    }
}
