using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using NLog;
using PELLABEX.Common.HttpApi;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 访问服务端的 HTTP 调用
    /// </summary>
    public class HttpClientUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 浏览器运行库是否存在
        /// </summary>
        public static bool IsChromiumExists { get; set; }

        /// <summary>
        /// 以表单方式提交参数，返回应答正文；失败时抛出异常
        /// </summary>
        public static string PostAsync(OpenApi api, string url, SortedList<string, string> parameters, int timeout = 10)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new InvalidOperationException("没有配置服务端地址(pos_urls)");
            }
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(timeout <= 0 ? 10 : timeout) })
            using (var content = new StringContent(FormBody(parameters), Encoding.UTF8, "application/x-www-form-urlencoded"))
            {
                var response = client.PostAsync(url, content).Result;
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// 表单正文(FormUrlEncodedContent 不接受很长的值，如上传的单据)
        /// </summary>
        private static string FormBody(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            if (parameters == null)
            {
                return string.Empty;
            }
            return string.Join("&", parameters.Select(x => WebUtility.UrlEncode(x.Key) + "=" + WebUtility.UrlEncode(x.Value ?? string.Empty)));
        }

        /// <summary>
        /// 以 JSON(或表单)提交并把应答解析为 T
        /// </summary>
        public static T PostAsync<T>(string url, Dictionary<string, object> param, string method = "POST", string body = "application/json", int timeout = 10, Dictionary<string, object> headers = null)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(timeout <= 0 ? 10 : timeout) })
            {
                var request = new HttpRequestMessage(new HttpMethod(method ?? "POST"), url);
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value == null ? string.Empty : header.Value.ToString());
                    }
                }
                if (param != null && !string.Equals(method, "GET", StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(body) || body.Contains("json"))
                    {
                        request.Content = new StringContent(JsonUtils.Serialize(param), Encoding.UTF8, "application/json");
                    }
                    else
                    {
                        request.Content = new StringContent(FormBody(param.Select(x => new KeyValuePair<string, string>(x.Key, x.Value == null ? string.Empty : x.Value.ToString()))), Encoding.UTF8, "application/x-www-form-urlencoded");
                    }
                }
                var response = client.SendAsync(request).Result;
                var text = response.Content.ReadAsStringAsync().Result;
                return JsonUtils.Deserialize<T>(text);
            }
        }

        /// <summary>
        /// 服务端是否可以连接(pos_urls 登记的地址)
        /// </summary>
        public static bool IsAvailable(string name = null)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi();
                if (string.IsNullOrWhiteSpace(api.Url))
                {
                    return false;
                }
                var uri = new Uri(api.Url);
                using (var client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "检测服务端连接异常");
                return false;
            }
        }

        /// <summary>
        /// 检测设备地址是否可以连通
        /// </summary>
        public static Tuple<bool, string> Ping(string address)
        {
            try
            {
                using (var ping = new System.Net.NetworkInformation.Ping())
                {
                    var reply = ping.Send(address, 3000);
                    return new Tuple<bool, string>(reply.Status == System.Net.NetworkInformation.IPStatus.Success, reply.Status.ToString());
                }
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// 上报终端运行状态
        /// </summary>
        public static void PosMonitor(string terminalType)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi();
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("name", "pos.monitor");
                parameters.Add("data", JsonUtils.Serialize(new Dictionary<string, object>
                {
                    { "tenantId", Global.Instance.Authc?.TenantId },
                    { "storeId", Global.Instance.Authc?.StoreId },
                    { "posNo", Global.Instance.Authc?.PosNo },
                    { "terminalType", terminalType }
                }));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                PostAsync(api, api.Url, parameters, 10);
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "上报终端状态异常");
            }
        }
    }
}
