using System;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 后台网页地址: the back office web pages open in the built-in browser under the address of
    /// the business server (pos_urls). A page is opened through the token login page
    /// (admin/webindex/{token}) so that the cashier's login carries over, and that page then
    /// goes on to the requested module page.
    /// </summary>
    public static class WebBrowUtils
    {
        /// <summary>
        /// 业务服务地址(含上下文路径)
        /// </summary>
        public static string GetRequestURl()
        {
            return (OpenApiUtils.Instance.NextApi(ApiType.Business).Url ?? string.Empty).TrimEnd('/');
        }

        /// <summary>
        /// 业务服务站点根地址(协议、主机和端口)
        /// </summary>
        public static string GetRequestURl2()
        {
            var url = GetRequestURl();
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                return uri.GetLeftPart(UriPartial.Authority);
            }
            return url;
        }

        /// <summary>
        /// The page of a module (a path such as "admin/card/recharge/rpt") opened with the current
        /// login; without a login token the page itself.
        /// </summary>
        public static string GetUrl(string moduleUrl)
        {
            var worker = Global.Instance.Worker;
            if (worker == null || string.IsNullOrEmpty(worker.AuthToken))
            {
                return Combine(GetRequestURl(), moduleUrl);
            }
            return GetLoginUrl(moduleUrl);
        }

        /// <summary>
        /// 令牌登录地址, going on to moduleUrl after the login.
        /// </summary>
        public static string GetLoginUrl(string moduleUrl)
        {
            var worker = Global.Instance.Worker;
            var url = $"{GetRequestURl()}/admin/webindex/{worker?.AuthToken}?posNo={Uri.EscapeDataString(Global.Instance.Authc?.PosNo ?? string.Empty)}&id={Uri.EscapeDataString(worker?.LoginLogId ?? string.Empty)}";
            if (!string.IsNullOrWhiteSpace(moduleUrl))
            {
                url += "&redirect=" + Uri.EscapeDataString("/" + moduleUrl.TrimStart('/'));
            }
            return url;
        }

        private static string Combine(string baseUrl, string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return baseUrl;
            }
            if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return path;
            }
            return baseUrl + "/" + path.TrimStart('/');
        }
    }
}
