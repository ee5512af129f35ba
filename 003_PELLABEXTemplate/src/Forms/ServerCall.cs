using System;
using System.Collections.Generic;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// One back office call for the member, gift card, takeout and stock dialogs of this folder,
    /// made the way the utility classes of Core make theirs: the API name and the data as JSON go
    /// to the server of the given type, signed, and the answer comes back as (success, message,
    /// data). The till (store, POS, worker) goes along with every call.
    /// </summary>
    internal static class ServerCall
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static Tuple<bool, string, T> Call<T>(string functionName, string apiName, Dictionary<string, object> data, ApiType apiType = ApiType.Business)
        {
            try
            {
                data = data ?? new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Authc?.StoreId;
                data["storeNo"] = Global.Instance.Store?.Code;
                data["posNo"] = Global.Instance.Authc?.PosNo;
                data["workerNo"] = Global.Instance.Worker?.No;
                var api = OpenApiUtils.Instance.NextApi(apiType);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", apiName);
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);
                var serverResponse = string.IsNullOrEmpty(response) ? null : JsonUtils.Deserialize<EntityResponse<T>>(response);
                if (serverResponse == null)
                {
                    return new Tuple<bool, string, T>(false, functionName + "无响应", default(T));
                }
                return new Tuple<bool, string, T>(serverResponse.Code == 0, serverResponse.Msg, serverResponse.Data);
            }
            catch (Exception ex)
            {
                logger.Error(ex, functionName + "发生异常");
                return new Tuple<bool, string, T>(false, functionName + "发生异常", default(T));
            }
        }

        /// <summary>A member service call whose answer is a plain map.</summary>
        public static Tuple<bool, string, Dictionary<string, object>> Member(string functionName, string apiName, Dictionary<string, object> data)
        {
            return Call<Dictionary<string, object>>(functionName, apiName, data, ApiType.Card);
        }
    }
}
