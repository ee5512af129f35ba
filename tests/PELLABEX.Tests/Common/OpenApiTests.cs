/*
 * Tests OpenApiUtils and HttpClientUtils: Refresh loads the server and key rows in pos_urls and
 * pos_apis, NextApi chooses an endpoint by type, NewParameters and Sign build a signed form, and
 * PostAsync sends it. A local HttpListener receives the post and answers with JSON, which is
 * decoded into the response envelope types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Common
{
    [Collection("Common database")]
    public class OpenApiTests
    {
        public OpenApiTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        /// <summary>
        /// Binding port 0 makes the system choose a free port, which is read back and released for
        /// the listener.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void SignedRequestGoesToTheRegisteredServerAndReplyIsDecoded()
        {
            int port = FreePort();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                db.Execute("delete from pos_apis");
                // Another server registered first: the request must still go to the Business one, which
                // the callers also name BusinessApi.
                db.Insert(new Urls { Id = "u0", ApiType = "WaiMai", Protocol = "http", Url = "127.0.0.1:1", Enable = 1 });
                // The request path is expected to be this row's ContextPath, /api.
                db.Insert(new Urls { Id = "u1", ApiType = "Business", Protocol = "http", Url = "127.0.0.1:" + port, ContextPath = "/api", Enable = 1 });
                db.Insert(new Apis { Id = "a1", ApiType = "Business", AppKey = "key1", AppSecret = "secret1", Version = "2.0" });
            }
            // Refresh comes after the table changes so that NextApi sees the new rows.
            OpenApiUtils.Instance.Refresh();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string path = null, body = null;
            // Serves one request: it records the path and body, then replies with a worker page
            // (page 2 of 3, size 1, 3 items in all).
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                path = ctx.Request.Url.AbsolutePath;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var reply = Encoding.UTF8.GetBytes("{\"code\":0,\"msg\":\"ok\",\"data\":{\"pageNumber\":2,\"pageSize\":1,\"pageCount\":3,\"totalCount\":3,\"list\":[{\"id\":\"w9\",\"no\":\"009\"}]}}");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            try
            {
                // Calls run in this order: NextApi picks the endpoint, NewParameters gives the
                // common fields such as appKey, the call's name and data are added, Sign covers
                // them all, and sign is added last.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.BusinessApi);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "worker.list");
                param.Add("data", "{\"a\":1}");
                string sign = OpenApiUtils.Instance.Sign(api, param);
                param.Add("sign", sign);

                var json = HttpClientUtils.PostAsync(api, api.Url, param, 5);
                // Waiting for the server task makes sure path and body are set before they are
                // asserted.
                server.Wait(5000);
                var response = JsonUtils.Deserialize<BasePagerResponse<Worker>>(json);

                Assert.Equal("/api", path);
                Assert.Contains("appKey=key1", body);
                Assert.Contains("sign=" + sign, body);
                Assert.Equal(0, response.Code);
                Assert.Equal(2, response.Data.PageNumber);
                Assert.Equal(3, response.Data.PageCount);
                Assert.Equal("009", response.Data.ListData[0].No);
            }
            finally
            {
                // The listener is stopped even when an assertion fails, which frees the port.
                listener.Stop();
            }
        }

        [Fact]
        public void SignCoversEveryFilledParameterButSign()
        {
            var api = new OpenApi { AppSecret = "s" };
            var param = new SortedList<string, string>(StringComparer.Ordinal) { { "b", "2" }, { "a", "1" }, { "empty", "" } };
            // With secret s, the signed text is the secret, then each non-empty parameter as key
            // then value in ordinal key order, then the secret again: a=1 and b=2 give "sa1b2s".
            string expected = Md5Utils.MD5("sa1b2s").ToUpper();

            Assert.Equal(expected, OpenApiUtils.Instance.Sign(api, param));
            param.Add("sign", "whatever");
            Assert.Equal(expected, OpenApiUtils.Instance.Sign(api, param));
            // An added sign parameter is ignored, a key in the exclusion list drops out and leaves
            // "sb2s", and a changed value changes the result.
            Assert.Equal(Md5Utils.MD5("sb2s").ToUpper(), OpenApiUtils.Instance.Sign(api, param, new List<string> { "a" }));
            param["a"] = "changed";
            Assert.NotEqual(expected, OpenApiUtils.Instance.Sign(api, param));
        }

        [Fact]
        public void NoRegisteredServerMeansNoRequest()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
            }
            OpenApiUtils.Instance.Refresh();
            var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
            // With no server row, NextApi still returns an api whose Url is null; posting to it
            // throws InvalidOperationException, and IsAvailable reports false.
            Assert.Null(api.Url);
            Assert.Throws<InvalidOperationException>(() => HttpClientUtils.PostAsync(api, api.Url, OpenApiUtils.Instance.NewParameters(api)));
            Assert.False(HttpClientUtils.IsAvailable());
        }

        [Fact]
        public void EnvelopesShareOneShape()
        {
            var entity = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>("{\"code\":1001,\"msg\":\"无权限\",\"data\":{\"x\":1}}");
            Assert.Equal(1001, entity.Code);
            Assert.Equal("无权限", entity.Msg);
            // An untyped JSON number in the dictionary comes back as a long, and an empty string
            // deserializes to null.
            Assert.Equal(1L, entity.Data["x"]);

            var list = JsonUtils.Deserialize<BaseListResponse<Worker>>("{\"code\":0,\"msg\":\"\",\"data\":[{\"no\":\"1\"},{\"no\":\"2\"}]}");
            Assert.Equal(2, list.Data.Count);
            Assert.Null(JsonUtils.Deserialize<BaseResponse>(""));
        }
    }
}
