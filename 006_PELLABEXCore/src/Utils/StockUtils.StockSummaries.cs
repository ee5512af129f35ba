/*
 * Queries stock summaries from the retail open API, with one method per grouping: warehouse,
 * brand, category, store and product. Each query method follows the same path. It defaults a blank
 * store id to the current store, picks an endpoint with NextApi, builds the common parameters,
 * adds the operation name and a JSON data payload, signs the parameters last, posts, and maps the
 * response into a tuple of success flag, code, message and page data. Failures do not escape these
 * methods as exceptions; they come back as a false flag with either the server's code or -1. The
 * order-based overload wraps the warehouse query to turn an order's products into a
 * product-id-to-quantity lookup, blocking the caller until the query and its processing finish.
 */
namespace PELLABEX.Core.Utils
{
    using Common;
    using Common.Transport;
    using Common.Utils;
    using Entity;
    using Order;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public partial class StockUtils
    {
        /// <summary>
        /// Returns a map from product id text to stock quantity for the products in the order,
        /// queried for the current store. An empty dictionary covers both a query that failed and
        /// one that returned no rows.
        /// </summary>
        public Dictionary<string, decimal> StockSummaryWarehouse(OrderObject order)
        {
            var dic = new Dictionary<string, decimal>();

            // Each item's ProductId goes through TryConvertUtil.ToLong, giving one list entry per
            // order item, so a product that appears twice in the order appears twice in the
            // request.
            var ids = order.Items.Select(x => TryConvertUtil.ToLong(x.ProductId))?.ToList();
            // Calls the filtered overload with every text filter empty, isNonzero 1, isNoneNgative
            // 0, no input range, page 1 with a page size of 1000, the current store and the
            // collected ids. Because ids is not null here, that overload does not add workerId.
            // Only that first page is requested and read.
            Task.Factory.StartNew(() => Instance.StockSummaryWarehouse(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 1, 0, null, null, 1, 1000, Global.Instance.Store.Id, ids))
                .ContinueWith(res =>
                {
                    // IsFaulted is true only when the query task itself threw; the overload
                    // catches its own exceptions, so ordinary failures arrive on the other branch
                    // with Item1 false.
                    if (res.IsFaulted)
                    {
                        logger.Error("查询库存-商品汇总列表异常");
                    }
                    else
                    {
                        // Result does not block here, because ContinueWith runs this delegate only
                        // after the antecedent task has completed.
                        var stocks = res.Result;
                        // Item1 is the success flag; on success Item4 holds the page data, while
                        // on failure Item4 is null and is not touched.
                        if (stocks.Item1)
                        {
                            // Rows are dynamic, so productId and quantity are bound at run time; a
                            // row lacking either member throws inside this continuation, and the
                            // Wait below then rethrows it wrapped in an AggregateException.
                            stocks.Item4.ListData?.ForEach((dynamic x) =>
                            {
                                // Keeps the first quantity seen for a product id and ignores later
                                // rows with the same id. Example: rows (101, 5) then (101, 3)
                                // leave the entry "101" mapped to 5.
                                if (!dic.ContainsKey(x.productId.ToString()))
                                    dic.Add(x.productId.ToString(), TryConvertUtil.ToDecimal(x.quantity));
                            });
                        }
                        else
                        {
                            logger.Error("查询库存-商品汇总列表异常");
                        }
                    }
                }).Wait();
            // Wait has blocked the calling thread until the continuation finished, so dic is fully
            // filled before it is returned.
            return dic;
        }
        /// <summary>The stock query warehouse.</summary>
        /// <param name="storeId" type="string"><para>store id </para></param>
        /// <param name="warehouseId" type="string"><para>warehouseId  </para></param>
        /// <param name="rem" type="string"><para>rem </para></param>
        /// <param name="productName" type="string"><para>productName </para></param>
        /// <param name="categoryId" type="string"><para>categoryId  </para></param>
        /// <param name="brandId" type="string"><para>brandId  </para></param>
        /// <param name="productNo" type="string"><para>productNo </para></param>
        /// <param name="subNo" type="string"><para>subNo  </para></param>
        /// <param name="isNonzero" type="int"><para>isNonzero  </para></param>
        /// <param name="isNoneNgative" type="int"><para>isNoneNgative  </para></param>
        /// <param name="startInput" type="string"><para>startInput </para></param>
        /// <param name="endInput" type="string"><para>endInput  </para></param>
        /// <param name="pageNumber" type="int"><para>pageNumber  </para></param>
        /// <param name="pageSize" type="int"><para>pageSize </para></param>
        public Tuple<bool, int, string, BasePagerResponseData<object>> StockSummaryWarehouse(string warehouseId, string rem, string productName, string categoryId, string brandId, string productNo, string subNo, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId, List<long> ids = null)
        {
            // typeName is the prefix for the error message and the log text in the catch block.
            var typeName = "库存查询-仓库汇总";
            // Starting result is failure with code -1, an empty message and no data; each path
            // below replaces it.
            var result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, string.Empty, null);
            try
            {
                // A null, empty or whitespace storeId falls back to the id of the current store.
                if (string.IsNullOrWhiteSpace(storeId))
                {
                    storeId = Global.Instance.Store.Id;
                }

                // The same api object feeds the parameter set, the signature and the post, so all
                // three refer to the one endpoint NextApi chose.
                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                // The name parameter selects the server operation for this summary.
                parameters.Add("name", "stock.summary.warehouse");
                // All filters travel in one dictionary that is serialized into the data parameter.
                // The id list is sent under the key ProductIds, and NeedSum is always true.
                var data = new Dictionary<string, object>
                {
                    ["storeId"] = storeId,
                    ["warehouseId"] = warehouseId,
                    ["rem"] = rem,
                    ["productName"] = productName,
                    ["categoryId"] = categoryId,
                    ["brandId"] = brandId,
                    ["ProductIds"]= ids,
                    ["productNo"] = productNo,
                    ["subNo"] = subNo,
                    ["isNonzero"] = isNonzero,
                    ["isNoneNgative"] = isNoneNgative,
                    ["startInput"] = startInput,
                    ["endInput"] = endInput,
                    ["pageNumber"] = pageNumber,
                    ["pageSize"] = pageSize,
                    ["NeedSum"] = true
                };
                // workerId is added only when no id list is given and the store number is not
                // "0000"; the order-based overload always passes a list, so its requests never
                // carry workerId.
                if(ids== null && Global.Instance.Authc.StoreNo!="0000")
                {
                    data["workerId"] = Global.Instance.Worker.Id;
                }
                // Serialization happens after the workerId step so that field, when set, is part
                // of the payload.
                parameters.Add("data", JsonUtils.Serialize(data));
                // The signature is computed over the parameters added so far, name and data
                // included, so it has to be added last; a parameter added after it would not be
                // covered.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                // PostAsync returns the response body here, which is deserialized at once; a
                // transport or parse error lands in the catch block. The product query passes 3
                // where this one passes 20.
                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 20));

                // Only ErrcodeEnum.Success counts as success; any other code keeps the server's
                // code and message but drops the data.
                if (response.Code == (int)ErrcodeEnum.Success)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // An exception maps to code -1 and a message built from typeName, and it is logged
                // with the same text.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, $"{typeName}查询发生异常", null);
                logger.Error(e, $"{typeName}查询发生异常");
            }
            return result;
        }

        /// <summary>The stock query brand.</summary>
        /// <param name="brandId" type="string"><para>brandId  </para></param>
        /// <param name="isNonzero" type="int"><para>isNonzero  </para></param>
        /// <param name="isNoneNgative" type="int"><para>isNoneNgative  </para></param>
        /// <param name="startInput" type="string"><para>startInput </para></param>
        /// <param name="endInput" type="string"><para>endInput  </para></param>
        /// <param name="pageNumber" type="int"><para>pageNumber  </para></param>
        /// <param name="pageSize" type="int"><para>pageSize </para></param>
        /// <param name="storeId" type="string"><para>store id</para></param>
        public Tuple<bool, int, string, BasePagerResponseData<object>> StockSummaryBrand(string brandId, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId)
        {
            // Follows the same flow as the warehouse query, filtered only by brand; no id list or
            // workerId is sent.
            var typeName = "库存查询-品牌汇总";
            var result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, string.Empty, null);
            try
            {
                // A blank storeId is replaced by the current store's id before it goes into the
                // payload.
                if (string.IsNullOrWhiteSpace(storeId))
                {
                    storeId = Global.Instance.Store.Id;
                }

                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                // The operation name is the only part of the parameter set that differs from the
                // other summaries.
                parameters.Add("name", "stock.summary.brand");
                // The payload is filled entry by entry; the indexer overwrites, so each key holds
                // the last value assigned to it.
                var data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                data["brandId"] = brandId;
                data["isNonzero"] = isNonzero;
                data["isNoneNgative"] = isNoneNgative;
                data["startInput"] = startInput;
                data["endInput"] = endInput;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // NeedSum is sent as true, the same as in the warehouse, category and product
                // payloads.
                data["NeedSum"] = true;
                parameters.Add("data", JsonUtils.Serialize(data));
                // Signed after data is added, for the same reason as in the warehouse query.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 20));

                // Success keeps the page data; any other code returns failure with the server's
                // code and message and no data.
                if (response.Code == (int)ErrcodeEnum.Success)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // The catch maps any exception to code -1 with the brand-specific message and logs
                // it.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, $"{typeName}查询发生异常", null);
                logger.Error(e, $"{typeName}查询发生异常");
            }
            return result;
        }
        /// <summary>The stock query category .</summary>
        /// <param name="categoryId" type="string"><para>categoryId  </para></param>
        /// <param name="isNonzero" type="int"><para>isNonzero  </para></param>
        /// <param name="isNoneNgative" type="int"><para>isNoneNgative  </para></param>
        /// <param name="startInput" type="string"><para>startInput </para></param>
        /// <param name="endInput" type="string"><para>endInput  </para></param>
        /// <param name="pageNumber" type="int"><para>pageNumber  </para></param>
        /// <param name="pageSize" type="int"><para>pageSize </para></param>
        /// <param name="storeId" type="string"><para>store id</para></param>
        public Tuple<bool, int, string, BasePagerResponseData<object>> StockSummaryCategory(string categoryId, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId)
        {
            // typeName gives the category-specific text for the failure message and the log.
            var typeName = "库存查询-类别汇总";
            var result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, string.Empty, null);
            try
            {
                // A blank storeId falls back to the current store, as in the other summaries.
                if (string.IsNullOrWhiteSpace(storeId))
                {
                    storeId = Global.Instance.Store.Id;
                }

                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                // Same flow as the brand query, with categoryId in place of brandId.
                parameters.Add("name", "stock.summary.category");
                var data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                data["categoryId"] = categoryId;
                data["isNonzero"] = isNonzero;
                data["isNoneNgative"] = isNoneNgative;
                data["startInput"] = startInput;
                data["endInput"] = endInput;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // NeedSum is true here as well.
                data["NeedSum"] = true;
                parameters.Add("data", JsonUtils.Serialize(data));
                // The signature covers name and data, so it is added after both.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 20));

                // Only the success code keeps the response data in the tuple.
                if (response.Code == (int)ErrcodeEnum.Success)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // Exceptions become code -1 with the category message and are logged.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, $"{typeName}查询发生异常", null);
                logger.Error(e, $"{typeName}查询发生异常");
            }
            return result;
        }
        /// <summary>The stock query store.</summary>
        /// <param name="rem" type="string"><para>rem </para></param>
        /// <param name="productName" type="string"><para>productName </para></param>
        /// <param name="categoryId" type="string"><para>categoryId </para></param>
        /// <param name="brandId" type="string"><para>brandId  </para></param>
        /// <param name="productNo" type="string"><para>productNo </para></param>
        /// <param name="subNo" type="string"><para>subNo  </para></param>
        /// <param name="isNonzero" type="int"><para>isNonzero  </para></param>
        /// <param name="isNoneNgative" type="int"><para>isNoneNgative  </para></param>
        /// <param name="startInput" type="string"><para>startInput </para></param>
        /// <param name="endInput" type="string"><para>endInput  </para></param>
        /// <param name="pageNumber" type="int"><para>pageNumber  </para></param>
        /// <param name="pageSize" type="int"><para>pageSize </para></param>
        /// <param name="storeId" type="string"><para>store id</para></param>
        public Tuple<bool, int, string, BasePagerResponseData<object>> StockSummaryStore(string rem, string productName, string categoryId, string brandId, string productNo, string subNo, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId)
        {
            // typeName gives the store-specific text for the failure message and the log.
            var typeName = "库存查询-门店汇总";
            var result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, string.Empty, null);
            try
            {
                // A blank storeId is replaced by the current store's id.
                if (string.IsNullOrWhiteSpace(storeId))
                {
                    storeId = Global.Instance.Store.Id;
                }

                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                // Store summary that takes the product-level filters but sends no id list.
                parameters.Add("name", "stock.summary.store");
                // Unlike the warehouse, brand, category and product payloads, this one carries no
                // NeedSum entry.
                var data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                data["rem"] = rem;
                data["productName"] = productName;
                data["categoryId"] = categoryId;
                data["brandId"] = brandId;
                data["productNo"] = productNo;
                data["subNo"] = subNo;
                data["isNonzero"] = isNonzero;
                data["isNoneNgative"] = isNoneNgative;
                data["startInput"] = startInput;
                data["endInput"] = endInput;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                parameters.Add("data", JsonUtils.Serialize(data));
                // Added after data so the signature covers the full payload.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 20));

                // Success keeps the page data; other codes return the server's code and message
                // with null data.
                if (response.Code == (int)ErrcodeEnum.Success)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // Exceptions become code -1 with the store message and are logged.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, $"{typeName}查询发生异常", null);
                logger.Error(e, $"{typeName}查询发生异常");
            }
            return result;
        }
        /// <summary>The stock query product.</summary>
        /// <param name="rem" type="string"><para>rem </para></param>
        /// <param name="productName" type="string"><para>productName </para></param>
        /// <param name="categoryId" type="string"><para>categoryId </para></param>
        /// <param name="brandId" type="string"><para>brandId  </para></param>
        /// <param name="productNo" type="string"><para>productNo </para></param>
        /// <param name="subNo" type="string"><para>subNo  </para></param>
        /// <param name="isNonzero" type="int"><para>isNonzero  </para></param>
        /// <param name="isNoneNgative" type="int"><para>isNoneNgative  </para></param>
        /// <param name="startInput" type="string"><para>startInput </para></param>
        /// <param name="endInput" type="string"><para>endInput  </para></param>
        /// <param name="pageNumber" type="int"><para>pageNumber  </para></param>
        /// <param name="pageSize" type="int"><para>pageSize </para></param>
        /// <param name="storeId" type="string"><para>store id</para></param>
        public Tuple<bool, int, string, BasePagerResponseData<T>> StockSummaryProduct<T>(string rem, string productName, string categoryId, string brandId, string productNo, string subNo, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId, List<long> productIds = null, List<string> barCodes = null)
        {
            // The store id is defaulted before the online check, so it is resolved even when the
            // method returns early.
            if (string.IsNullOrWhiteSpace(storeId))
            {
                storeId = Global.Instance.Store.Id;
            }

            // When Global.Instance.Online is false, the method returns failure at once with code
            // -1 and a network message, without sending a request or writing a log entry.
            if (!Global.Instance.Online)
            {
                return new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, $"网络异常，忽略商品库存查询", null);
            }

            // typeName is only used by the catch block below for the message and the log.
            var typeName = "库存查询-商品汇总";
            var result = new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, string.Empty, null);
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("name", "stock.summary.product");
                // productIds and barCodes are passed through as given, so they are null in the
                // payload when the caller omits them. The id list here uses the key productIds,
                // while the warehouse payload uses ProductIds.
                var data = new Dictionary<string, object>
                {
                    ["storeId"] = storeId,
                    ["rem"] = rem,
                    ["productIds"] = productIds,
                    ["productName"] = productName,
                    ["categoryId"] = categoryId,
                    ["brandId"] = brandId,
                    ["productNo"] = productNo,
                    ["subNo"] = subNo,
                    ["isNonzero"] = isNonzero,
                    ["isNoneNgative"] = isNoneNgative,
                    ["startInput"] = startInput,
                    ["endInput"] = endInput,
                    ["pageNumber"] = pageNumber,
                    ["pageSize"] = pageSize,
                    ["NeedSum"] = true,
                    ["barCodes"] = barCodes,
                };
                // The payload is serialized once all filters, including both optional lists, are
                // set.
                parameters.Add("data", JsonUtils.Serialize(data));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                // The body is deserialized straight into BasePagerResponse<T>, so T has to match
                // the row shape the server returns for this operation. This post passes 3 where
                // the other summaries pass 20.
                var response = JsonUtils.Deserialize<BasePagerResponse<T>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 3));

                // The success code keeps the typed page data; any other code returns the server's
                // code and message with no data.
                if (response.Code == (int)ErrcodeEnum.Success)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<T>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<T>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // Exceptions, including a failed deserialization into T, become code -1 with the
                // product message and are logged.
                result = new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, $"{typeName}查询发生异常", null);
                logger.Error(e, $"{typeName}查询发生异常");
            }
            return result;
        }
    }
}
