using System;
using System.Collections.Generic;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// One back office call in the form the utility classes use: the API name and the data as
    /// JSON go to the server of the given type, and the answer comes back as (success, code,
    /// message, data). A call that fails locally answers code -1.
    /// </summary>
    internal static class ApiCallUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static Tuple<bool, int, string, T> Call<T>(string functionName, string apiName, object data, ApiType apiType = ApiType.Business, int timeout = 20)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(apiType);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", apiName);
                param.Add("data", JsonUtils.Serialize(data ?? new Dictionary<string, object>()));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var response = HttpClientUtils.PostAsync(api, api.Url, param, timeout);
                logger.Info(functionName + "返回结果：{0}", response);
                var serverResponse = JsonUtils.Deserialize<EntityResponse<T>>(response);
                if (serverResponse == null)
                {
                    return new Tuple<bool, int, string, T>(false, -1, functionName + "无响应", default(T));
                }
                return new Tuple<bool, int, string, T>(serverResponse.Code == 0, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
            }
            catch (Exception ex)
            {
                logger.Error(ex, functionName + "发生异常");
                return new Tuple<bool, int, string, T>(false, -1, functionName + "发生异常", default(T));
            }
        }
    }
}
