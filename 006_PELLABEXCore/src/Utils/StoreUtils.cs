/*
 * Fetches two store-level settings from the open API and caches each in a static field: the store
 * configuration and the purchase-receipt defaults. Each request gets its parameters from
 * OpenApiUtils, is signed, and is posted through HttpClientUtils. The store-config reply is
 * DES-decrypted before it is deserialized. A failed or skipped fetch leaves its cache null, so a
 * later call tries again. A request flag held under a shared lock lets only one store-config fetch
 * run at a time.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PELLABEX.Core.Utils
{
    public static class StoreUtils
    {
       
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Guards the writes to both cached fields and the check-and-set of _isRequesting.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// Null until a store-config fetch succeeds; GetStoreConfig(false) replaces it with a fresh
        /// copy.
        /// </summary>
        private static StoreConfigResponse _config = null;

        private static StoreDefaultProductSeetingResponse _defaultProductSeeting = null;
        /// <summary>
        /// Never blocks. On a cold cache it starts a fetch on the thread pool and returns null; a
        /// later call gets the value once that fetch has stored it.
        /// </summary>
        public static StoreConfigResponse GetStoreConfigFromCache()
        {
            if (_config == null)
            {
                Task.Factory.StartNew(() => { GetStoreConfig(); });
            }

            return _config;
        }

        /// <summary>
        /// 获取采购入库默认设置
        /// </summary>
        /// <returns></returns>
        public static StoreDefaultProductSeetingResponse GetPurchaseReceiptDefaultSetting()
        {
            // Unlike the store-config accessor, this fetches on the caller's thread and waits for
            // the HTTP call to finish.
            if (_defaultProductSeeting == null)
            {
                GetPurchaseReceiptSetting();
            }

            return _defaultProductSeeting;
        }

        /// <summary>
        /// 获取采购入库默认设置
        /// </summary>
        /// <returns></returns>
        public static StoreDefaultProductSeetingResponse GetPurchaseReceiptSetting()
        {
            try
            {
                if (_defaultProductSeeting != null)
                {
                    return _defaultProductSeeting;
                }

                // With no signed-in store it returns null without a request and caches nothing.
                if (Global.Instance.Authc == null || string.IsNullOrWhiteSpace(Global.Instance.Authc.StoreId))
                {
                    return null;
                }

                var api = OpenApiUtils.Instance.NextApi(ApiType.Http);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("name", "purchase.receipt.default.setting");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));

                var s = HttpClientUtils.PostAsync(api, api.Url, parameters, timeout: 20);
                var response = JsonUtils.Deserialize<OpenResponse<StoreDefaultProductSeetingResponse>>(s);
                // A non-zero code falls through to return null and leaves the cache empty.
                if (response.Code == 0)
                {
                    lock (_locker)
                    {
                        _defaultProductSeeting = response.Data;
                    }

                    return _defaultProductSeeting;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取商品默认值错误");
            }
            return null;
        }

        // 防止重复请求接口
        private static bool _isRequesting = false;

        public static StoreConfigResponse GetStoreConfig(bool fromCache = true)
        {
            bool acquired = false;
            try
            {
                // Passing fromCache as false skips the cache and forces a new request.
                if (fromCache && _config != null)
                {
                    return _config;
                }

                if (Global.Instance.Authc == null || string.IsNullOrWhiteSpace(Global.Instance.Authc.StoreId))
                {
                    return null;
                }

                // The flag is tested and set inside one lock, so only one caller gets past it.
                // Callers that arrive during a fetch get null at once and do not wait.
                lock (_locker)
                {
                    if (_isRequesting)
                    {
                        return null;
                    }

                    _isRequesting = true;
                    // Records that this caller set the flag, so the finally block clears it only
                    // for the caller that owns it.
                    acquired = true;
                }
                var api = OpenApiUtils.Instance.NextApi(ApiType.Http);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("name", "store.config");
                Dictionary<string, object> d = new Dictionary<string, object>();
                d.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("data", JsonUtils.Serialize(d));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));

                var s = HttpClientUtils.PostAsync(api, api.Url, parameters, timeout: 20);
                var response = JsonUtils.Deserialize<OpenResponse<Dictionary<string, string>>>(s);
                if (response.Code == 0)
                {
                    // If either key is missing, the lookup throws; the exception is caught and
                    // logged below, and the method returns null.
                    var salt = response.Data["Salt"];
                    var json = response.Data["Data"];
                    // The decryption key is the salt followed by the store id. For example, salt
                    // "ab" with store "S1" gives the key "abS1".
                    var config = JsonConvert.DeserializeObject<StoreConfigResponse>(SecurityUtil.DesDecrypt(salt + Global.Instance.Authc.StoreId, json));
                    lock (_locker)
                    {
                        _config = config;
                    }

                    return _config;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取店铺配置错误");
            }
            finally
            {
                // This runs on every exit path after the flag is taken, including exceptions, so
                // the flag cannot stay stuck on.
                if (acquired)
                {
                    _isRequesting = false;
                }
            }
            return null;
        }
    }
}
