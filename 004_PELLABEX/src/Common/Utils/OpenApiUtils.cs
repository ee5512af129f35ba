/*
 * Chooses the server address and the application credentials for a call, builds the common request
 * parameters, and signs them. NextApi reads the address table and the app table from the local
 * database into two lists on first use, and Refresh reads them again. If that first read fails,
 * empty lists take the place of the missing ones, so NextApi returns an OpenApi with null fields
 * until Refresh succeeds. NewParameters and Sign both take the OpenApi that NextApi returns. Sign
 * walks the SortedList that NewParameters creates in name order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using PELLABEX.Common.HttpApi;
using PELLABEX.Entity;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 服务端接口的选择、公共参数与签名
    /// </summary>
    public class OpenApiUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly object _lock = new object();
        private static OpenApiUtils _instance = null;

        public static OpenApiUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OpenApiUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        private List<Urls> _urls = null;
        private List<Apis> _apis = null;

        private OpenApiUtils()
        {
        }

        /// <summary>
        /// 重新从本地库读取 pos_urls 与 pos_apis
        /// </summary>
        public void Refresh()
        {
            lock (_lock)
            {
                // The database handle is disposed after both queries. If the second query fails,
                // _urls already holds the new rows while _apis keeps its old ones.
                using (var db = Global.Instance.OpenDataBase)
                {
                    _urls = db.Fetch<Urls>("select * from pos_urls");
                    _apis = db.Fetch<Apis>("select * from pos_apis");
                }
            }
        }

        /// <summary>
        /// ApiType names several values twice (BusinessApi is Business), and the name ToString gives
        /// for such a value is any one of them, so a stored type is compared by its value.
        /// </summary>
        private static bool SameType(string value, ApiType apiType)
        {
            ApiType stored;
            // Text that names no ApiType member, or null, is treated as a mismatch. Case is
            // ignored, and numeric text is parsed as the underlying value.
            return Enum.TryParse(value, true, out stored) && stored == apiType;
        }

        /// <summary>
        /// 取接口：同类型的登记优先，否则使用登记的第一个服务端
        /// </summary>
        public OpenApi NextApi(ApiType apiType = default(ApiType))
        {
            if (_urls == null || _apis == null)
            {
                try
                {
                    Refresh();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "读取接口配置异常");
                    _urls = _urls ?? new List<Urls>();
                    _apis = _apis ?? new List<Apis>();
                }
            }

            // The ApiType text placed in the result comes from the Name extension, while the
            // matching below compares values through SameType.
            string type = apiType.Name();
            // Enabled addresses (Enable == 1) are preferred; when none is enabled, every
            // registered address is considered, so a disabled one can still be chosen.
            var urls = _urls.Where(x => x.Enable == 1).ToList();
            if (urls.Count == 0)
            {
                urls = _urls;
            }
            // When no row has the requested type, the first candidate address and the first app
            // row are used; when a table is empty, url or api is null, and the matching fields of
            // the result are null.
            var url = urls.FirstOrDefault(x => SameType(x.ApiType, apiType)) ?? urls.FirstOrDefault();
            var api = _apis.FirstOrDefault(x => SameType(x.ApiType, apiType)) ?? _apis.FirstOrDefault();

            // Url and Open both carry the same built address, which is null when no usable address
            // is registered.
            var address = url == null || string.IsNullOrWhiteSpace(url.Url) ? null : BuildAddress(url);
            return new OpenApi
            {
                ApiType = type,
                Url = address,
                Open = address,
                AppKey = api?.AppKey,
                AppSecret = api?.AppSecret,
                Locale = api?.Locale,
                Format = api?.Format,
                Client = api?.Client,
                Version = api?.Version
            };
        }

        private static string BuildAddress(Urls url)
        {
            var host = (url.Url ?? string.Empty).Trim();
            if (host.IndexOf("://", StringComparison.Ordinal) < 0)
            {
                var protocol = string.IsNullOrWhiteSpace(url.Protocol) ? "http" : url.Protocol.Trim().TrimEnd(':', '/');
                host = protocol + "://" + host;
            }
            var contextPath = (url.ContextPath ?? string.Empty).Trim();
            if (contextPath.Length > 0)
            {
                host = host.TrimEnd('/') + "/" + contextPath.TrimStart('/');
            }
            return host;
        }

        /// <summary>
        /// 公共参数(无应用时只有时间戳)
        /// </summary>
        public SortedList<string, string> NewParameters(OpenApi api = null)
        {
            // Ordinal ordering fixes the order in which Sign appends the parameters: "appKey"
            // sorts before "client", and uppercase letters sort before lowercase ones. Add throws
            // if a name is added twice.
            var parameters = new SortedList<string, string>(StringComparer.Ordinal);
            // The timestamp uses local time and is added even when there is no app.
            parameters.Add("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (api != null)
            {
                parameters.Add("appKey", api.AppKey ?? string.Empty);
                // Blank values fall back to json, zh_CN, pos and 1.0; appKey falls back to empty
                // text, which Sign then leaves out.
                parameters.Add("format", string.IsNullOrEmpty(api.Format) ? "json" : api.Format);
                parameters.Add("locale", string.IsNullOrEmpty(api.Locale) ? "zh_CN" : api.Locale);
                parameters.Add("client", string.IsNullOrEmpty(api.Client) ? "pos" : api.Client);
                parameters.Add("version", string.IsNullOrEmpty(api.Version) ? "1.0" : api.Version);
            }
            return parameters;
        }

        /// <summary>
        /// 签名：MD5(secret + 按名称排序的 名称值... + secret)，大写十六进制；
        /// sign、空值与 excludes 中的参数不参与
        /// </summary>
        public string Sign(OpenApi api, SortedList<string, string> parameters, List<string> excludes = null)
        {
            var builder = new StringBuilder();
            var secret = api == null ? null : api.AppSecret;
            builder.Append(secret ?? string.Empty);
            foreach (var kv in parameters)
            {
                // Example: with secret S and parameters a="1", b="" and sign="x", only a is kept,
                // so the hashed text is "Sa1S".
                if (kv.Key == "sign" || string.IsNullOrEmpty(kv.Value) || (excludes != null && excludes.Contains(kv.Key)))
                {
                    continue;
                }
                builder.Append(kv.Key).Append(kv.Value);
            }
            builder.Append(secret ?? string.Empty);
            // Md5Utils returns lowercase hex, which is upper-cased here.
            return Md5Utils.MD5(builder.ToString()).ToUpper();
        }

        /// <summary>
        /// 无应用密钥的签名(注册前)
        /// </summary>
        public string Sign(SortedList<string, string> parameters, List<string> excludes)
        {
            // Without an app the secret is empty, so only the joined names and values are hashed.
            return Sign(null, parameters, excludes);
        }
    }
}
