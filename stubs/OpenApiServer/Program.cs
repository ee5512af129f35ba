// Stand-in for the cloud OpenAPI server that the POS, the barcode-scale assistant and LabelPrinterV3
// talk to (signed form POSTs with name/data/sign, answers {code,msg,data}). Written from its callers:
// what each request name does comes from rules.tsv beside the program; see the README.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace OpenApiServer
{
    public static class Program
    {
        public const int DefaultPort = 18080;

        /// <summary>
        /// OpenApiServer.exe [PORT] [DATA_FOLDER]: listens on 127.0.0.1:PORT (default 18080) and
        /// keeps its store and reads its master data in DATA_FOLDER (default openapi-data in the
        /// current folder).
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "openapi-data");
            var store = new Store(folder);
            var requests = new Requests(store, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rules.tsv"));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OpenApiServer listening on 127.0.0.1:{0}, data in {1}", port, folder);
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                try
                {
                    Serve(context, store, requests);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
            return 0;
        }

        /// <summary>
        /// A GET is a file of the data folder's files/ (pictures the answers name by URL); a POST is
        /// one OpenAPI request, whatever its path.
        /// </summary>
        private static void Serve(HttpListenerContext context, Store store, Requests requests)
        {
            if (context.Request.HttpMethod == "GET")
            {
                var file = store.FilePath(Uri.UnescapeDataString(context.Request.Url.AbsolutePath));
                if (file == null)
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                var bytes = File.ReadAllBytes(file);
                context.Response.ContentType = MimeMapping.GetMimeMapping(file);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            var form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            requests.Address = new Uri(context.Request.Url, "/");
            string answer = requests.Answer(form["name"], form["data"], form);
            Console.WriteLine("{0} {1}", form["name"], answer.Length > 200 ? answer.Substring(0, 200) + "..." : answer);
            var reply = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
        }
    }
}
