/*
 * Runs a local HTTP listener as the till's Business API server. The constructor picks a free
 * loopback port, writes it to pos_urls with a pos_apis key, refreshes OpenApiUtils and sets the
 * till online, then serves on a background task. Each request body is read as form fields, and its
 * name and data are queued in Requests. The reply wraps what Answer set for that name, or the
 * request's own data, in a code 0 envelope. Dispose stops the listener, which ends the serve loop,
 * clears pos_urls and restores the online flag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// The member service as the test answers it: registered as the till's server (pos_urls), it
    /// keeps each request's name and data and answers code 0 with the data the test set for that
    /// name (none: the request's own data). While it runs the till is online.
    /// </summary>
    internal sealed class MemberServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Keyed by request name; a later Answer for the same name replaces the earlier. Set an
        /// answer before the form sends the request that needs it.
        /// </summary>
        private readonly Dictionary<string, string> _answers = new Dictionary<string, string>();
        /// <summary>
        /// Captured before the constructor sets Online to true, so Dispose puts back the earlier
        /// value.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;

        /// <summary>
        /// Concurrent because the serve task adds while the test reads; each entry is (name, data),
        /// either null when the body lacks that field.
        /// </summary>
        public ConcurrentQueue<Tuple<string, string>> Requests { get; } = new ConcurrentQueue<Tuple<string, string>>();

        public MemberServer()
        {
            // Port 0 lets the system pick a free port; the probe stops at once so HttpListener can
            // take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var db = Global.Instance.OpenDataBase)
            {
                // Only the one row inserted below is left as a URL for OpenApiUtils to load.
                db.Execute("delete from pos_urls");
                db.Execute("delete from pos_apis");
                db.Insert(new Urls { Id = "u1", ApiType = "Business", Protocol = "http", Url = "127.0.0.1:" + port, Enable = 1 });
                db.Insert(new Apis { Id = "a1", ApiType = "Business", AppKey = "key1", AppSecret = "secret1", Version = "2.0" });
            }
            // OpenApiUtils reads the new rows, so requests go to this listener from here on.
            OpenApiUtils.Instance.Refresh();
            Global.Instance.Online = true;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            Task.Run(() => Serve());
        }

        public void Answer(string name, string dataJson)
        {
            _answers[name] = dataJson;
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    // Blocks for the next request; once Dispose stops the listener it throws and
                    // the loop returns.
                    ctx = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string name = null, data = null;
                // name=a&data=%7B%7D gives name a and data {}; '+' becomes a space before
                // unescaping, and a pair with no '=' gets an empty value.
                foreach (var pair in body.Split('&'))
                {
                    var parts = pair.Split(new[] { '=' }, 2);
                    string value = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : string.Empty;
                    if (parts[0] == "name") name = value;
                    if (parts[0] == "data") data = value;
                }
                Requests.Enqueue(Tuple.Create(name, data));
                string answer;
                // A null name is looked up as empty; with no answer set, the request's data is
                // echoed back, or JSON null when data is missing or empty.
                if (!_answers.TryGetValue(name ?? string.Empty, out answer))
                {
                    answer = string.IsNullOrEmpty(data) ? "null" : data;
                }
                // The answer goes in as raw JSON, so it must itself be valid JSON.
                var reply = Encoding.UTF8.GetBytes("{\"code\":0,\"msg\":\"\",\"data\":" + answer + "}");
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            try
            {
                // Errors from Stop are ignored so pos_urls is still cleared and Online restored.
                _listener.Stop();
            }
            catch (Exception)
            {
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // Only pos_urls is cleared; the pos_apis row stays until the next MemberServer
                // deletes it.
                db.Execute("delete from pos_urls");
            }
            OpenApiUtils.Instance.Refresh();
            Global.Instance.Online = _wasOnline;
        }
    }
}
