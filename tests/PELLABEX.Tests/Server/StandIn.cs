/*
 * Runs OpenApiServer as a separate mono process for one test. The constructor writes each
 * path/JSON pair under Folder's master directory, takes a free loopback port and starts the server
 * with that port and folder. It then waits until the server accepts connections, makes pos_urls
 * hold one Business row at that port and refreshes OpenApiUtils. Write changes the data later,
 * Paid posts straight to the server, and Dispose stops the process, empties pos_urls and deletes
 * the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The OpenAPI stand-in (stubs/OpenApiServer) started on a free port with a data folder of the
    /// given master files (path under master/, JSON text), and the till's pos_urls pointed at it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        private readonly int _port;

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "pellabex-openapi-" + Guid.NewGuid().ToString("N"));

        public StandIn(params string[] pathsAndJson)
        {
            // Arguments alternate path, then JSON, so an odd count throws at the last path.
            for (int i = 0; i < pathsAndJson.Length; i += 2)
            {
                Write(pathsAndJson[i], pathsAndJson[i + 1]);
            }
            // Port 0 lets the OS choose a port, and the probe stops at once so the server can bind
            // that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = _port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // tests/PELLABEX.Tests/bin/CONFIG/net48 -> stubs/OpenApiServer/bin/CONFIG/net48
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(bin.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "OpenApiServer", "bin", bin.Parent.Name, bin.Name, "OpenApiServer.exe");
            _process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, Folder)) { UseShellExecute = false, RedirectStandardOutput = true });
            _process.BeginOutputReadLine();
            // Refusals are retried while tries is below 100, so after 101 failures, about ten
            // seconds of sleeps, the SocketException escapes the constructor.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                    {
                        break;
                    }
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }

            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                db.Insert(new Urls { Id = "u1", ApiType = "Business", Protocol = "http", Url = "127.0.0.1:" + port, Enable = 1 });
            }
            OpenApiUtils.Instance.Refresh();
        }

        /// <summary>The test's own call that marks an outside payment paid (openapi.test.paid).</summary>
        public void Paid(string json)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The JSON is percent-escaped so any & or = inside it stays within the data field.
                client.UploadString("http://127.0.0.1:" + _port + "/", "name=openapi.test.paid&data=" + Uri.EscapeDataString(json));
            }
        }

        public void Write(string path, string json)
        {
            string file = Path.Combine(Folder, "master", path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, json);
        }

        public void Dispose()
        {
            // The process is awaited before its folder is deleted, and pos_urls is emptied, not
            // restored.
            _process.Kill();
            _process.WaitForExit();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
            }
            OpenApiUtils.Instance.Refresh();
            Directory.Delete(Folder, true);
        }
    }
}
