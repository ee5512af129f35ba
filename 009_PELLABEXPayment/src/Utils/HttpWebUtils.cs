using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace PELLABEX.Payment.Utils
{
    /// <summary>
    /// Plain HTTP POSTs to the payment gateways; the reply body is read as UTF-8. Network and
    /// HTTP errors are thrown to the caller.
    /// </summary>
    public static class HttpWebUtils
    {
        /// <summary>
        /// Posts the values as a form (application/x-www-form-urlencoded) and returns the reply.
        /// </summary>
        public static string SendHttpRequest(string url, Dictionary<string, string> values)
        {
            string body = string.Join("&", values.Select(x => WebUtility.UrlEncode(x.Key) + "=" + WebUtility.UrlEncode(x.Value)));
            return Post(url, "application/x-www-form-urlencoded;charset=utf-8", body);
        }

        /// <summary>
        /// Posts the JSON text and appends the reply to result.
        /// </summary>
        public static void JsonPost(string url, string json, StringBuilder result)
        {
            result.Append(Post(url, "application/json;charset=utf-8", json));
        }

        private static string Post(string url, string contentType, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.Timeout = 30000;
            byte[] data = Encoding.UTF8.GetBytes(body ?? string.Empty);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
