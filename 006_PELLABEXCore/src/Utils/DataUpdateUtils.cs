/*
 * Calls the app open API for the current store to check local data versions and to fetch
 * incremental product and promotion data. Every public method builds its request the same way: it
 * takes the next App endpoint, adds a method name and a JSON "data" payload holding the store id
 * plus call-specific fields, signs the parameters, posts them and deserializes an EntityResponse.
 * Each returns a tuple of success flag, response code, message and payload. A non-zero code gives
 * false with a null payload, and any exception gives false, code -1 and a fixed message. The only
 * shared state is the lazily created singleton and the logger.
 */
using NLog;
using System;
using System.Collections.Generic;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Common;

namespace PELLABEX.Core.Utils
{
    class DataUpdateUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Guards only the first creation of _instance.
        /// </summary>
        private static object _lock = new object();

        private static DataUpdateUtils _instance = null;
        public static DataUpdateUtils Instance
        {
            get
            {
                // Double-checked locking. The outer test skips the lock once the instance exists.
                // The inner test stops two threads that both saw null from each creating one.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DataUpdateUtils();
                        }
                    }
                }
                return _instance;
            }
        }


        /// <summary>
        /// 本地数据版本校验
        /// </summary>
        public Tuple<bool, int, string, ResponseData> DateVersionCheck(string version , string type)
        {
            // Prefixes both the failure message returned on exception and the log entry.
            var method = "校验本地数据版本";
            Tuple<bool, int, string, ResponseData> rspTuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.App);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "data.version.check");
                var dic = new Dictionary<string, Object>();
                // Global.Instance.Store must be set before any call. A null Store throws here, and
                // the catch below turns that into the code -1 tuple.
                dic["storeId"] = Global.Instance.Store.Id;
                dic["version"] = version;
                dic["type"] = type;
                // The whole payload goes out as one serialized string parameter next to "name".
                param.Add("data", JsonUtils.Serialize(dic));
                // Sign receives the parameters built so far, so it has to be added last. Anything
                // added after it would not be covered by the signature.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                // The call's return value is used directly as the response body text. Transport
                // errors thrown here end up in the catch.
                var rspText = HttpClientUtils.PostAsync(api , api.Url, param, 20);
                // If deserialization yields null, reading apiRsp.Code throws, and the caller gets
                // the code -1 tuple rather than a server code.
                var apiRsp = JsonUtils.Deserialize<Common.Transport.EntityResponse<ResponseData>>(rspText);
                // Code 0 is the only success value. Any other code is passed through with the
                // server's message and a null payload.
                if (apiRsp.Code == 0)
                {
                    rspTuple = new Tuple<bool, int, string, ResponseData>(true, apiRsp.Code, apiRsp.Msg, apiRsp.Data);
                }
                else
                {
                    rspTuple = new Tuple<bool, int, string, ResponseData>(false, apiRsp.Code, apiRsp.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Code -1 and a fixed message replace any server values, and the exception details
                // go only to the log.
                rspTuple = new Tuple<bool, int, string, ResponseData>(false, -1, method + "查询发生异常", null);
                logger.Error(ex, method + "查询发生异常");
            }

            return rspTuple;
        }


        /// <summary>
        /// 增量商品下载
        /// </summary>
        public Tuple<bool, int, string, DownloadProductResponse> NewProductDownload(List<string> productIds)
        {
            var method = "增量下载最新商品数据";
            Tuple<bool, int, string, DownloadProductResponse> rspTuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.App);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "download.new.product");
                var dic = new Dictionary<string, Object>();
                dic["storeId"] = Global.Instance.Store.Id;
                dic["version"] = "";
                // The ids to fetch are sent inside the data payload, next to storeId and the
                // version field.
                dic["productIds"] = productIds;
                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                var rspText = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // Every single quote in the raw text is doubled before deserializing, so string
                // values in the returned product data carry '' wherever the server sent '. The
                // other calls in this class deserialize the text unchanged.
                var apiRsp = JsonUtils.Deserialize<Common.Transport.EntityResponse<DownloadProductResponse>>(rspText.Replace("'", "''"));
                if (apiRsp.Code == 0)
                {
                    int count = 0;

                    // A successful response may still lack Data or its Product list. In that case
                    // count stays 0 and the log line still reports the result.
                    if (apiRsp.Data != null && apiRsp.Data.Product != null)
                    {
                        count = apiRsp.Data.Product.Count;
                    }

                    logger.Info(method + string.Format("下载成功  合计{0}条商品", count));

                    rspTuple = new Tuple<bool, int, string, DownloadProductResponse>(true, apiRsp.Code, apiRsp.Msg, apiRsp.Data);
                }
                else
                {
                    // Unlike the check calls, this download logs server-side failures with their
                    // code and message, not only exceptions.
                    logger.Error(method + string.Format(" 下载失败code:{0} msg:{1}", apiRsp.Code , apiRsp.Msg));

                    rspTuple = new Tuple<bool, int, string, DownloadProductResponse>(false, apiRsp.Code, apiRsp.Msg, null);
                }
            }
            catch (Exception ex)
            {
                rspTuple = new Tuple<bool, int, string, DownloadProductResponse>(false, -1, method + "查询发生异常", null);
                logger.Error(ex, method + "查询发生异常");
            }

            return rspTuple;
        }

        /// <summary>
        /// 校验本地商品
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, int, string, CheckProductResponse> CheckStoreProduct()
        {
            var method = "校验本地商品数据";
            Tuple<bool, int, string, CheckProductResponse> rspTuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.App);
                var param = OpenApiUtils.Instance.NewParameters(api);
                // The payload carries only storeId, with no version or id list.
                param.Add("name", "check.store.product");
                var dic = new Dictionary<string, Object>();
                dic["storeId"] = Global.Instance.Store.Id;
                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                var rspText = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                var apiRsp = JsonUtils.Deserialize<Common.Transport.EntityResponse<CheckProductResponse>>(rspText);
                if (apiRsp.Code == 0)
                {
                    rspTuple = new Tuple<bool, int, string, CheckProductResponse>(true, apiRsp.Code, apiRsp.Msg, apiRsp.Data);
                }
                else
                {
                    rspTuple = new Tuple<bool, int, string, CheckProductResponse>(false, apiRsp.Code, apiRsp.Msg, null);
                }
            }
            catch (Exception ex)
            {
                rspTuple = new Tuple<bool, int, string, CheckProductResponse>(false, -1, method + "查询发生异常", null);
                logger.Error(ex, method + "查询发生异常");
            }

            return rspTuple;
        }

        /// <summary>
        /// 增量促销下载
        /// </summary>
        public Tuple<bool, int, string, DownloadPromotionResponse> NewPromotionDownload(List<string> promotionIds)
        {
            var method = "增量下载最新促销数据";
            Tuple<bool, int, string, DownloadPromotionResponse> rspTuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.App);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "download.new.promotion");
                var dic = new Dictionary<string, Object>();
                dic["storeId"] = Global.Instance.Store.Id;
                dic["version"] = "";
                // Same request shape as the product download, with promotionIds in place of
                // productIds.
                dic["promotionIds"] = promotionIds;
                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                var rspText = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                var apiRsp = JsonUtils.Deserialize<Common.Transport.EntityResponse<DownloadPromotionResponse>>(rspText);
                if (apiRsp.Code == 0)
                {
                    rspTuple = new Tuple<bool, int, string, DownloadPromotionResponse>(true, apiRsp.Code, apiRsp.Msg, apiRsp.Data);
                }
                else
                {
                    rspTuple = new Tuple<bool, int, string, DownloadPromotionResponse>(false, apiRsp.Code, apiRsp.Msg, null);
                }
            }
            catch (Exception ex)
            {
                rspTuple = new Tuple<bool, int, string, DownloadPromotionResponse>(false, -1, method + "查询发生异常", null);
                logger.Error(ex, method + "查询发生异常");
            }

            return rspTuple;
        }

        /// <summary>
        /// 校验本地促销
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, int, string, CheckProductResponse> CheckStorePromotion()
        {
            // The promotion check deserializes into CheckProductResponse, the same payload type
            // the product check uses.
            var method = "校验本地促销数据";
            Tuple<bool, int, string, CheckProductResponse> rspTuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.App);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "check.store.promotion");
                var dic = new Dictionary<string, Object>();
                dic["storeId"] = Global.Instance.Store.Id;
                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                var rspText = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                var apiRsp = JsonUtils.Deserialize<Common.Transport.EntityResponse<CheckProductResponse>>(rspText);
                if (apiRsp.Code == 0)
                {
                    rspTuple = new Tuple<bool, int, string, CheckProductResponse>(true, apiRsp.Code, apiRsp.Msg, apiRsp.Data);
                }
                else
                {
                    rspTuple = new Tuple<bool, int, string, CheckProductResponse>(false, apiRsp.Code, apiRsp.Msg, null);
                }
            }
            catch (Exception ex)
            {
                rspTuple = new Tuple<bool, int, string, CheckProductResponse>(false, -1, method + "查询发生异常", null);
                logger.Error(ex, method + "查询发生异常");
            }

            return rspTuple;
        }
    }
}
