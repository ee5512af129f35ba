/*
 * Wraps ERP open-API queries for the current store: the lines of a stock-check ticket and several
 * dispatch (配送) detail and summary reports. Every query method follows the same path: take an ERP
 * endpoint from OpenApiUtils, start a parameter set, add the operation name and a JSON 'data'
 * payload whose storeId comes from Global.Instance.Store, sign the set last, post it through
 * HttpClientUtils and deserialize a paged envelope. A response code of 0 becomes a success tuple
 * carrying the page data, and any other code becomes a failure tuple with the server's code and
 * message. Any exception becomes code -1 with a fixed message after being logged through the
 * shared logger field. GetAllInventoryGoodsLists sits on top of InventoryCheckDetail and gathers
 * every page of one ticket into a single list.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity.Inventory;
using NLog;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    public partial class StockUtils
    {
        #region 获取盘点单 inventory.check.detail
        /// <summary>
        /// Fetches one page of the lines of stock-check ticket ticketId. The tuple holds the
        /// success flag, the server code, the server message and the page data. Data is null
        /// whenever the flag is false, so callers must check Item1 before reading Item4.
        /// GetAllInventoryGoodsLists calls this once per page.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<InventoryCheckDetail>> InventoryCheckDetail(string ticketId, int pageNumber, int pageSize)
        {
            // The title only feeds the exception message and the log text, giving '存货盘点明细查询发生异常'.
            var title = "存货盘点明细";
            // Starts null, but every path through the try and the catch assigns it, so the method
            // never returns null.
            Tuple<bool, int, string, BasePagerResponseData<InventoryCheckDetail>> result = null;
            try
            {
                // The same endpoint object is used three times below: to build the base
                // parameters, to sign them and to supply the URL that is posted to.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // The operation name selects the server-side query. It is added before signing, so
                // it is in the collection that Sign receives.
                parameters.Add("name", "inventory.check.detail");

                // Query payload. It is serialized to JSON and sent as the single 'data' parameter
                // rather than as separate form fields.
                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                // The store id comes from the process-wide Global.Instance.Store, not from the
                // caller. If that store object is null, the exception is caught below and reported
                // as code -1.
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["ticketId"] = ticketId;
                // pageNumber is passed through as given. GetAllInventoryGoodsLists starts at 1 and
                // then requests 2 onward.
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // Signing must come after every other parameter has been added, because Sign is
                // handed the collection as it stands at this point. A parameter added afterwards
                // would not be part of what was signed.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The posted response body is deserialized into the paged envelope. If
                // deserialization yields null, reading Code throws, and the catch turns that into
                // the -1 failure result.
                var response = JsonUtils.Deserialize<BasePagerResponse<InventoryCheckDetail>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                // Code 0 is the only success value. Any other code, positive or negative, is
                // passed back unchanged together with the server's message.
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckDetail>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // A server-side failure keeps the code and the message but drops Data, even if
                    // the envelope carried some.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckDetail>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // -1 marks a failure raised in this method (request, serialization, missing
                // store), as opposed to a code read from a response.
                result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckDetail>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 获取盘点单商品明细（全部）
        /// </summary>
        /// <returns>
        /// <see cref="Item1"/> 是否成功
        /// <see cref="Item2"/> 消息
        /// <see cref="Item3"/> 盘点单商品里表
        /// </returns>
        public Tuple<bool, string, List<InventoryCheckDetail>> GetAllInventoryGoodsLists(string ticketId)
        {
            // Placeholder only. Every branch below replaces it, so the '初始' message never reaches
            // a caller.
            var result = new Tuple<bool, string, List<InventoryCheckDetail>>(false, "初始", null);
            try
            {
                List<InventoryCheckDetail> productCheckDetails = new List<InventoryCheckDetail>();
                // Each request asks for pages of 2000 lines. The first page also supplies
                // PageCount, which bounds the loop below.
                var resultData = InventoryCheckDetail(ticketId, 1, 2000);
                if (resultData.Item1)
                {
                    var data = resultData.Item4;
                    // If the server's ListData is null, AddRange throws ArgumentNullException. The
                    // outer catch then reports it as the generic exception message.
                    productCheckDetails.AddRange(data.ListData);

                    var pageNumber = data.PageNumber;
                    var pageSize = data.PageSize;
                    var pageCount = data.PageCount;

                    // flag stays true until a page fails. errorMsg then holds that page's
                    // 'code-message' text.
                    var flag = true;
                    var errorMsg = string.Empty;
                    // Requests pages 2 through PageCount inclusive. Example: with PageCount 3,
                    // pages 2 and 3 follow the first. With PageCount 1 or 0, the loop is skipped
                    // and the first page alone is returned.
                    for (int i = 2; i < pageCount + 1; i++)
                    {
                        // Re-uses resultData, so after a failure it holds the failing page's code
                        // and message rather than those of the first page.
                        resultData = InventoryCheckDetail(ticketId, i, 2000);
                        if (resultData.Item1)
                        {
                            data = resultData.Item4;
                            productCheckDetails.AddRange(data.ListData);
                        }
                        else
                        {
                            flag = false;
                            // Combines code and text: code 500 with message 'busy' gives
                            // '500-busy'.
                            errorMsg = $"{resultData.Item2}-{resultData.Item3}";
                            // Stops at the first failing page, and later pages are not requested.
                            break;
                        }
                    }

                    // Lines from pages already fetched are discarded on failure, so the caller
                    // gets either the complete list or null.
                    if (flag)
                    {
                        result = new Tuple<bool, string, List<InventoryCheckDetail>>(true, "获取成功", productCheckDetails);
                    }
                    else
                    {
                        result = new Tuple<bool, string, List<InventoryCheckDetail>>(false, errorMsg, null);
                    }
                }
                else
                {
                    // The first page failed, so no further pages are tried. The message uses the
                    // same 'code-message' form; after a local exception inside
                    // InventoryCheckDetail it reads '-1-存货盘点明细查询发生异常'.
                    result = new Tuple<bool, string, List<InventoryCheckDetail>>(false, $"{resultData.Item2}-{resultData.Item3}", null);
                }
            }
            catch (Exception e)
            {
                // Reached only by exceptions thrown outside InventoryCheckDetail's own catch, such
                // as a null ListData passed to AddRange or a null Item4.
                logger.Error(e, "获取盘点单商品明细异常");
                result = new Tuple<bool, string, List<InventoryCheckDetail>>(false, "获取盘点单商品明细异常", null);
            }

            return result;
        }
        #endregion

        #region 获取配送明细  dispatch.ticket.info
        /// <summary>
        /// 获取配送明细
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchTicketInfo(string receiveStoreId, string ticketNo, string ticketType,
            string categoryId, string brandId, string supplierId, string batchNo , string productNo,
            string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Fetches one page of dispatch detail for the current store. It is filtered by
            // receiving store, ticket number, type, category, brand, supplier, batch, product and
            // time range. The rows are typed as object, so callers must interpret Data's list
            // entries themselves. The tuple layout and the code-0 rule match InventoryCheckDetail.
            var title = "配送明细";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.ticket.info");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["ticketNo"] = ticketNo;//单据号
                // Here the ticket type is sent as a string under the key 'type', while
                // DispatchSummaryTicket sends it as an int under 'ticketType'. Each key must match
                // what its own server operation reads.
                itemData["type"] = ticketType;//单据类型（1:门店配送调拨单、2:门店退货单）
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["supplierId"] = supplierId;//供应商Id
                itemData["batchNo"] = batchNo;//批号
                itemData["productNo"] = productNo;//商品编号
                // startTime and endTime are forwarded exactly as the caller's strings. Their
                // format is neither checked nor converted here.
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                // Paging values are passed through without range checks, so zero or negative
                // values reach the server unchanged.
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // As in the other queries, the signature is computed last, over the name and data
                // already present.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                // Only code 0 returns Data. Every other code returns null data with the server's
                // message.
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions end here as code -1, including a null store or a null deserialized
                // response.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总  dispatch.summary.ticket

        /// <summary>
        /// 获取配送汇总 dispatch.summary.ticket
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryTicket(string receiveStoreId, string ticketNo, int ticketType,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Fetches one page of the per-ticket dispatch summary. It differs from
            // DispatchTicketInfo in taking no supplier or batch filter and in sending the ticket
            // type as an int under 'ticketType'.
            var title = "配送汇总-单据汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.ticket");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["ticketNo"] = ticketNo;//单据号
                // The int value is serialized as a number, unlike the string sent under 'type' by
                // DispatchTicketInfo.
                itemData["ticketType"] = ticketType;//单据类型（1:门店配送调拨单、2:门店退货单）
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // Sign must stay after the 'data' entry so that the payload is part of the
                // collection being signed.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                // The success test is the same as in the other queries, and Data is returned
                // without further checks.
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // The title makes the failure text '配送汇总-单据汇总查询发生异常', which lets callers tell this
                // query's local failures apart.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-门店商品汇总  dispatch.summary.store.product
        /// <summary>
        /// 获取配送汇总-门店商品汇总 dispatch.summary.store.product
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryStoreProduct(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Fetches one page of the store-product dispatch summary. This method and the four
            // summary methods after it send the same payload keys and differ only in operation
            // name and title. A change to the shared filter set has to be repeated in each of
            // them.
            var title = "配送汇总-门店商品汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // The operation name is the only request difference from the sibling summary
                // queries, so the server alone decides how rows are grouped.
                parameters.Add("name", "dispatch.summary.store.product");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                // Unlike the two ticket queries, no ticket number or ticket type is sent, so the
                // summary spans all tickets in the time range.
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The rows are deserialized as object, so callers see whatever structure the JSON
                // library produces for untyped values.
                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Logging happens after the tuple is built, and both use the same title text.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-门店汇总  dispatch.summary.store 
        /// <summary>
        /// 获取配送汇总-门店汇总 dispatch.summary.store
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryStore(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Uses the same request as DispatchSummaryStoreProduct, but under operation
            // dispatch.summary.store. Filters passed as null or empty are still put into the
            // payload dictionary as given.
            var title = "配送汇总-门店汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.store");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // Signing comes last here too, so any new filter key must be added to itemData
                // before this line.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                // A non-zero code returns null data, so callers must check Item1 before reading
                // Item4.
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Every exception in the try, from building parameters to deserializing, lands
                // here as code -1.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-品牌汇总  dispatch.summary.brand
        /// <summary>
        /// 获取配送汇总-品牌汇总 dispatch.summary.brand
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryBrand(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Sends the same payload as the other summaries, under dispatch.summary.brand. The
            // brandId filter travels alongside this operation name, and how the two combine is
            // left to the server.
            var title = "配送汇总-品牌汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.brand");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // The signature covers the name and data entries added above.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                if (response.Code == 0)
                {
                    // On success, the server's message is passed through together with the page
                    // data.
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // The failure text is '配送汇总-品牌汇总查询发生异常', built from the title.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-大类汇总  dispatch.summary.topCategory
        /// <summary>
        /// 获取配送汇总-大类汇总 dispatch.summary.topCategory
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryTopCategory(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Sends the same payload as the other summaries, under dispatch.summary.topCategory.
            // categoryId is sent as a plain filter value next to this operation name.
            var title = "配送汇总-大类汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.topCategory");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // Parameter order matters only in that sign comes after name and data.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                if (response.Code == 0)
                {
                    // Only code 0 counts as success.
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported as code -1 with this query's title in the message.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-品类汇总  dispatch.summary.category
        /// <summary>
        /// 获取配送汇总-品类汇总 dispatch.summary.category
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryCategory(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Sends the same payload as the other summaries, under dispatch.summary.category. Only
            // the operation name separates it from the top-category query.
            var title = "配送汇总-品类汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.category");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // As in the sibling methods, signing is the final step before posting.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                if (response.Code == 0)
                {
                    // Data is passed back as received, with no check for an empty page.
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported as code -1 with this query's title.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 获取配送汇总-商品汇总  dispatch.summary.product
        /// <summary>
        /// 获取配送汇总-商品汇总 dispatch.summary.product
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> DispatchSummaryProduct(string receiveStoreId,
            string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Sends the same payload as the other summaries, under dispatch.summary.product.
            // productNo narrows the rows by product number, and the other filters behave as in the
            // sibling summaries.
            var title = "配送汇总-商品汇总";
            Tuple<bool, int, string, BasePagerResponseData<object>> result = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.ERP);

                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "dispatch.summary.product");

                Dictionary<string, Object> itemData = new Dictionary<string, object>();
                itemData["storeId"] = Global.Instance.Store.Id;
                itemData["receiveStoreId"] = receiveStoreId;//配送门店ID
                itemData["categoryId"] = categoryId;//商品类别ID
                itemData["brandId"] = brandId;//商品品牌ID
                itemData["productNo"] = productNo;//商品编号
                itemData["startTime"] = startTime;//起始时间
                itemData["endTime"] = endTime;//结束时间
                itemData["pageNumber"] = pageNumber;
                itemData["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(itemData));
                // The signature is computed over the collection after 'data' has been added.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                var response = JsonUtils.Deserialize<BasePagerResponse<object>>(
                    HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20)
                    );
                if (response.Code == 0)
                {
                    // The success tuple carries the code, 0, so Item2 is 0 on every success.
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Local failures become code -1 and are logged with the same text.
                result = new Tuple<bool, int, string, BasePagerResponseData<object>>(false, -1, title + "查询发生异常", null);
                logger.Error(ex, title + "查询发生异常");
            }
            return result;
        }
        #endregion
    }
}
