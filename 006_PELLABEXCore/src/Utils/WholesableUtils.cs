/*
 * Wraps wholesale operations of a remote open API in static methods that each return a tuple of a
 * success flag, a message and, in all but one method, typed data. Every method takes the same
 * path: pick an ApiV2 endpoint, start a sorted parameter list for it, add the operation name and
 * the JSON-serialized request as "data", sign the list, post it, deserialize the reply into a
 * response envelope and treat Code 0 as success. The static logger is the only shared state, since
 * each call builds its own parameters. A server-side failure passes the server's message through
 * with null data. An exception thrown while building, sending or parsing the request is caught,
 * logged and returned as a failure with a fixed message.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Stateless holder of static request methods; because every method creates its own endpoint
    /// and parameter list, calls do not depend on each other and need no setup or ordering beyond
    /// what OpenApiUtils.Instance requires.
    /// </summary>
    public class WholesableUtils
    {
        /// <summary>
        /// One logger for the whole class, used only in the catch blocks to record the exception
        /// behind a failed call; the returned tuple carries just a short message, so the stack
        /// trace exists only in this log.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 批发出库单列表
        /// </summary>
        /// <returns>元组</returns>
        public static Tuple<bool, string, BasePagerResponseData3<Entity.Wholesale.WholesaleListResponse>> WholesaleSellLists(Entity.Wholesale.WholesaleOrderParam orderParam)
        {
            #region 异常提示

            // Label for this operation, used only to build the failure message and log text in the
            // catch block, e.g. "批发出库单列表" + "查询发生异常".
            var msgBusiness = "批发出库单列表";

            #endregion
            // Starts as null, but every path below assigns it: success and server failure in the
            // try, exceptions in the catch, so the method never returns null.
            Tuple<bool, string, BasePagerResponseData3<Entity.Wholesale.WholesaleListResponse>> ret = null;

            try
            {
                // An endpoint is requested on every call rather than cached, and the same openApi
                // instance is then passed to NewParameters, Sign and PostAsync, so the parameters,
                // signature and URL all belong to one endpoint.
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                // SortedList keeps its keys in sorted order whatever the order of the Add calls,
                // and Add throws on a duplicate key; a clash with a key NewParameters already put
                // in would therefore end in the catch block, not in a request.
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // The "name" value picks the remote operation; each method here differs mainly in
                // this string and in the envelope type used to read the reply.
                Params.Add("name", "wholesale.sell.lists");
                // The whole request object is serialized to a single JSON string and sent as one
                // form value, so its fields are not signed one by one but as part of this string.
                Params.Add("data", JsonUtils.Serialize(orderParam));
                // The signature is computed over the list as it stands, so it must be added after
                // "name" and "data"; a parameter added after this line would not be covered by the
                // signature.
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                // Despite its name, PostAsync returns the response body as a string here, so the
                // calling thread waits for the reply and any transport error surfaces as an
                // exception caught below.
                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The list envelope type BasePagerResponse3 must match the shape the server
                // returns for this operation; a mismatch or malformed body makes Deserialize
                // throw, and a null result makes the Code read below throw, both ending in the
                // catch block.
                BasePagerResponse3<Entity.Wholesale.WholesaleListResponse> response = JsonUtils.Deserialize<BasePagerResponse3<Entity.Wholesale.WholesaleListResponse>>(result);

                // Code 0 is the only value treated as success; any other code, positive or
                // negative, is reported as a failure carrying the server's own message.
                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, BasePagerResponseData3<Entity.Wholesale.WholesaleListResponse>>(true, response.Msg, response.Data);

                } else
                {
                    // On a server-side failure the data slot is explicitly null even if the
                    // envelope carried data, so callers must check the flag before reading Item3.
                    ret = new Tuple<bool, string, BasePagerResponseData3<Entity.Wholesale.WholesaleListResponse>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                // The returned message is fixed text and does not include the exception message,
                // so a caller cannot tell a network error from a parsing error; only the log below
                // records the difference.
                ret = new Tuple<bool, string, BasePagerResponseData3<Entity.Wholesale.WholesaleListResponse>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            // Single exit point, so the tuple is always built the same way: Item1 success flag,
            // Item2 message, Item3 data or null.
            return ret;
        }
        /// <summary>
        /// 获取批发销售单客户详情
        /// </summary>
        /// <returns>详情</returns>
        public static Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel> GetWholesaleCustomer(Entity.Wholesale.StoreProductPagerWholesaleDataParam detailParam)
        {
            #region 异常提示

            // Same request pipeline as the list method, but the reply is read as a single-object
            // envelope (BaseResponse2) instead of a pager envelope.
            var msgBusiness = "批发销售单客户详情";

            #endregion
            Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // The same operation name is also sent by WholesaleSellDetail, which serializes a
                // different parameter type and reads the reply into a different model; the two
                // differ only in what they send and how they read the result.
                Params.Add("name", "wholesale.sell.detail");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Only the fields of the reply that match CustomerExtendVModel are kept; the rest
                // of the server's data is dropped during deserialization.
                BaseResponse2<Entity.Wholesale.CustomerExtendVModel> response = JsonUtils.Deserialize<BaseResponse2<Entity.Wholesale.CustomerExtendVModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 选择打印模板
        /// </summary>
        /// <returns>分页</returns>
        public static Tuple<bool, string, Entity.Wholesale.ReceiptPrintSelectPageModel> TemplateSelectPage(Entity.Wholesale.WholesaleSellPrintParam param)
        {
            #region 异常提示

            // Follows the same pipeline; only the operation name, the request type and the model
            // read from the reply differ from the methods above.
            var msgBusiness = "选择打印模板";

            #endregion
            Tuple<bool, string, Entity.Wholesale.ReceiptPrintSelectPageModel> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Operation name sent for template selection; the request object is serialized as
                // is, so any paging fields it has are whatever the caller set on it.
                Params.Add("name", "wholesale.sell.templateSelectPage");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                BaseResponse2<Entity.Wholesale.ReceiptPrintSelectPageModel> response = JsonUtils.Deserialize<BaseResponse2<Entity.Wholesale.ReceiptPrintSelectPageModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.ReceiptPrintSelectPageModel>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.ReceiptPrintSelectPageModel>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Entity.Wholesale.ReceiptPrintSelectPageModel>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 获取模板内容
        /// </summary>
        /// <returns>模板内容</returns>
        public static Tuple<bool, string, Dictionary<string, object>> GetTemplateContent(Entity.Wholesale.WholesalePrintContentParam param)
        {
            #region 异常提示

            // Same pipeline, but the reply data is not bound to a model class.
            var msgBusiness = "获取模板内容";

            #endregion
            Tuple<bool, string, Dictionary<string, object>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                Params.Add("name", "wholesale.sell.getTemplateContent");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Data is read into a Dictionary<string, object>, so the template content keeps
                // whatever keys the server sends and callers must look values up by key and cast
                // them themselves.
                BaseResponse2<Dictionary<string, object>> response = JsonUtils.Deserialize<BaseResponse2<Dictionary<string, object>>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Dictionary<string, object>>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Dictionary<string, object>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Dictionary<string, object>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 获取指定门店商品库存列表
        /// </summary>
        /// <returns>列表</returns>
        public static Tuple<bool, string, List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>> GetStoreStockListAllowDuplicates(Entity.Wholesale.AllowDuplicatesParam param)
        {
            #region 异常提示

            // Same pipeline returning a plain list rather than a pager object, so there is no
            // total count to page with.
            var msgBusiness = "获取指定门店商品库存列表";

            #endregion
            Tuple<bool, string, List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // The operation name is passed on unchanged; this method does not filter or merge
                // the rows it gets back.
                Params.Add("name", "wholesale.storeStock.getInfoListAllowDuplicates");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The list is read straight from the envelope; on success it may still be null or
                // empty if the server sends no rows, and callers should allow for both.
                BaseResponse2<List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>> response = JsonUtils.Deserialize<BaseResponse2<List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, List<Entity.Wholesale.GetStoreProductByWholeSaleVModel>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 查询是否被未审核调入单引用
        /// </summary>
        /// <returns>查询结果</returns>
        public static Tuple<bool, string, Dictionary<string, object>> CheckQuotedOnce(Entity.Wholesale.CheckQuotedOnceParam param)
        {
            #region 异常提示

            // Same pipeline; the answer comes back as loose key/value data.
            var msgBusiness = "查询是否被未审核调入单引用";

            #endregion
            Tuple<bool, string, Dictionary<string, object>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Operation name for the reference check; the meaning of the answer lies in the
                // keys of the returned dictionary, which this method does not inspect.
                Params.Add("name", "wholesale.pos.checkQuotedOnce");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Success here only means the query ran (Code 0); whether the document is
                // referenced has to be read from the dictionary by the caller.
                BaseResponse2<Dictionary<string, object>> response = JsonUtils.Deserialize<BaseResponse2<Dictionary<string, object>>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Dictionary<string, object>>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Dictionary<string, object>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Dictionary<string, object>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 引用批发单列表
        /// </summary>
        /// <returns>元组</returns>
        public static Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholeSaleResponse>> GetWholesaleOrderList(Entity.Wholesale.WholesaleOrderParam param)
        {
            #region 异常提示

            // Same pipeline, read through the first pager envelope type, BasePagerResponse, rather
            // than BasePagerResponse3.
            var msgBusiness = "引用批发单列表";

            #endregion
            Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholeSaleResponse>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // The operation name is sent with this exact mix of upper and lower case; it is a
                // plain string value, so changing its case changes what is sent.
                Params.Add("name", "wholesale.Order.list");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Uses BasePagerResponse and returns its Data as BasePagerResponseData, while
                // WholesaleSellLists uses the ...3 variants, so the two list results are different
                // types even though both take WholesaleOrderParam.
                BasePagerResponse<Entity.Wholesale.WholeSaleResponse> response = JsonUtils.Deserialize<BasePagerResponse<Entity.Wholesale.WholeSaleResponse>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholeSaleResponse>>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholeSaleResponse>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholeSaleResponse>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 获取批发单明细
        /// </summary>
        /// <returns>元组</returns>
        public static Tuple<bool, string, Entity.Wholesale.WholeSaleDetailResponse> GetWholesaleDetails(Entity.Wholesale.WholesaleOrderParam param)
        {
            #region 异常提示

            // Same pipeline, returning one detail object.
            var msgBusiness = "获取批发单明细";

            #endregion
            Tuple<bool, string, Entity.Wholesale.WholeSaleDetailResponse> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Takes the same WholesaleOrderParam type as the two list methods, so the same
                // parameter object can be reused between listing orders and fetching their
                // details.
                Params.Add("name", "wholesale.order.details");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Single-object envelope; on success Data holds the whole detail model as the
                // server sent it.
                BaseResponse2<Entity.Wholesale.WholeSaleDetailResponse> response = JsonUtils.Deserialize<BaseResponse2<Entity.Wholesale.WholeSaleDetailResponse>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.WholeSaleDetailResponse>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.WholeSaleDetailResponse>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Entity.Wholesale.WholeSaleDetailResponse>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 批发出库商品列表
        /// </summary>
        /// <returns>列表</returns>
        public static Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholesaleStoreProductItemVModel>> GetStoreProductWholesaleProducts(Entity.Wholesale.StoreProductPagerWholesaleDataParam param)
        {
            #region 异常提示

            // Same pipeline, reading the reply through the BasePagerResponse envelope into a paged
            // product list.
            var msgBusiness = "批发出库商品列表";

            #endregion
            Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholesaleStoreProductItemVModel>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // This operation name is under "storeProduct" rather than "wholesale", yet it is
                // posted through the same ApiV2 endpoint selection and signing as the others.
                Params.Add("name", "storeProduct.wholesaleProduct.getProductInfos");
                Params.Add("data", JsonUtils.Serialize(param));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Pager envelope; its Data is returned whole, so paging fields and rows arrive
                // together in Item3.
                BasePagerResponse<Entity.Wholesale.WholesaleStoreProductItemVModel> response = JsonUtils.Deserialize<BasePagerResponse<Entity.Wholesale.WholesaleStoreProductItemVModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholesaleStoreProductItemVModel>>(true, response.Msg, response.Data);
                } else
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholesaleStoreProductItemVModel>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.WholesaleStoreProductItemVModel>>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 打印批发单
        /// </summary>
        /// <returns></returns>
        public static Tuple<bool, string, string> WholesaleSellPrint(string ids)
        {
            #region 异常提示

            // Same pipeline, but the request body is built here from one string instead of a
            // caller-supplied object.
            var msgBusiness = "打印批发单";

            #endregion
            Tuple<bool, string, string> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // The name is added before the data dictionary is built; both must be in the list
                // before signing.
                Params.Add("name", "wholesale.sell.print");

                // Wraps the id string in an object so "data" becomes a JSON object with a single
                // "ids" field; the string is sent as is, without splitting or checking.
                Dictionary<string, object> dctRequest = new Dictionary<string, object>();
                dctRequest.Add("ids", ids);

                // A null or empty ids is not rejected here; it is serialized as given and the
                // server's answer decides the outcome.
                Params.Add("data", JsonUtils.Serialize(dctRequest));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The print result is read as a plain string in Data and handed back unchanged as
                // Item3.
                BaseResponse2<string> response = JsonUtils.Deserialize<BaseResponse2<string>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, string>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, string>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, string>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }

        /// <summary>
        /// 获取对应客户的商品信息
        /// </summary>
        /// <returns>元组</returns>
        public static Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel> GetWholesaleCustomerChangeInfo(Entity.Wholesale.StoreProductPagerWholesaleDataParam detailParam)
        {
            #region 异常提示

            // Same pipeline and same return model as GetWholesaleCustomer, under a different
            // operation name.
            var msgBusiness = "获取对应客户的商品信息";

            #endregion
            Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Only this name differs from GetWholesaleCustomer; the request type and the model
                // read from the reply are the same.
                Params.Add("name", "wholesale.customerChange.getInfo");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The reply is bound to CustomerExtendVModel, so only the fields that model
                // declares survive deserialization.
                BaseResponse2<Entity.Wholesale.CustomerExtendVModel> response = JsonUtils.Deserialize<BaseResponse2<Entity.Wholesale.CustomerExtendVModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Entity.Wholesale.CustomerExtendVModel>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 批发销售单详情
        /// </summary>
        /// <param name="detailParam"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Entity.Wholesale.WholesaleSellDetailModel> WholesaleSellDetail(Entity.Wholesale.WholesaleCustomerDetailParam detailParam)
        {
            #region 异常提示

            // Same pipeline; shares its operation name with GetWholesaleCustomer but takes a
            // WholesaleCustomerDetailParam and returns a WholesaleSellDetailModel.
            var msgBusiness = "批发销售单详情";

            #endregion
            Tuple<bool, string, Entity.Wholesale.WholesaleSellDetailModel> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Same name as in GetWholesaleCustomer; which model the caller gets back is
                // decided only by the type passed to Deserialize below.
                Params.Add("name", "wholesale.sell.detail");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Reading the same operation into WholesaleSellDetailModel yields the fields that
                // model declares, independent of the customer model used elsewhere.
                BaseResponse2<Entity.Wholesale.WholesaleSellDetailModel> response = JsonUtils.Deserialize<BaseResponse2<Entity.Wholesale.WholesaleSellDetailModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.WholesaleSellDetailModel>(true, response.Msg, response.Data);

                } else
                {
                    ret = new Tuple<bool, string, Entity.Wholesale.WholesaleSellDetailModel>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                ret = new Tuple<bool, string, Entity.Wholesale.WholesaleSellDetailModel>(false, msgBusiness + "查询发生异常", null);
                logger.Error(ex, msgBusiness + "查询发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 批发出库单修改
        /// </summary>
        /// <param name="detailParam"></param>
        /// <returns></returns>
        public static Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>> WholesaleSellUpdate(Entity.Wholesale.WholesaleOrderModel detailParam)
        {
            #region 异常提示
            // This write operation follows the same pipeline, and its failure text uses "发生异常"
            // without "查询", e.g. "批发出库单修改发生异常".
            var msgBusiness = "批发出库单修改";
            #endregion
            Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Sends the full order model as "data"; nothing here checks or trims it before it
                // is serialized.
                Params.Add("name", "wholesale.sell.update");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The reply is read through a pager envelope of TicketModel, so a successful
                // update yields a paged ticket set, not a single updated record.
                BasePagerResponse<Entity.Wholesale.TicketModel> response = JsonUtils.Deserialize<BasePagerResponse<Entity.Wholesale.TicketModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(true, response.Msg, response.Data);
                } else
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                // A thrown exception after the post means the update may or may not have taken
                // effect on the server; the method reports failure either way.
                ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(false, msgBusiness + "发生异常", null);
                logger.Error(ex, msgBusiness + "发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 批发出库单审核
        /// </summary>
        /// <param name="detailParam"></param>
        /// <returns></returns>
        public static Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>> WholesaleSellAudit(Entity.Wholesale.WholesaleCustomerDetailParam detailParam)
        {
            #region 异常提示
            // Same write pipeline as the update, taking the detail parameter type used by
            // WholesaleSellDetail and WholesaleSellDelete.
            var msgBusiness = "批发出库单审核";
            #endregion
            Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Operation name for the audit; the request carries only what detailParam holds,
                // not a full order.
                Params.Add("name", "wholesale.sell.audit");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // Like the update, the reply is read into a pager envelope of TicketModel and its
                // Data is returned as Item3 on success.
                BasePagerResponse<Entity.Wholesale.TicketModel> response = JsonUtils.Deserialize<BasePagerResponse<Entity.Wholesale.TicketModel>>(result);

                if (response.Code == 0)
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(true, response.Msg, response.Data);
                } else
                {
                    ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(false, response.Msg, null);
                }
            } catch (Exception ex)
            {
                // As with the update, an exception here does not tell whether the server applied
                // the audit.
                ret = new Tuple<bool, string, BasePagerResponseData<Entity.Wholesale.TicketModel>>(false, msgBusiness + "发生异常", null);
                logger.Error(ex, msgBusiness + "发生异常");
            }

            return ret;
        }
        /// <summary>
        /// 批发出库单删除
        /// </summary>
        /// <param name="detailParam"></param>
        /// <returns></returns>
        public static Tuple<bool, string> WholesaleSellDelete(Entity.Wholesale.WholesaleCustomerDetailParam detailParam)
        {
            #region 异常提示
            // Same write pipeline, but the result carries no data.
            var msgBusiness = "批发出库单删除";
            #endregion
            Tuple<bool, string> ret = null;

            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.ApiV2);
                SortedList<string, string> Params = OpenApiUtils.Instance.NewParameters(openApi);

                // Uses the same parameter type as the audit, so one WholesaleCustomerDetailParam
                // can drive detail, audit and delete calls.
                Params.Add("name", "wholesale.sell.delete");
                Params.Add("data", JsonUtils.Serialize(detailParam));
                Params.Add("sign", OpenApiUtils.Instance.Sign(openApi, Params));

                string result = HttpClientUtils.PostAsync(openApi, openApi.Url, Params);
                // The plain BaseResponse envelope is enough because only Code and Msg are read.
                BaseResponse response = JsonUtils.Deserialize<BaseResponse>(result);

                if (response.Code == 0)
                {
                    // Both branches pass the server's message, so Item2 may hold a confirmation
                    // text on success as well as an error text on failure.
                    ret = new Tuple<bool, string>(true, response.Msg);
                } else
                {
                    ret = new Tuple<bool, string>(false, response.Msg);
                }
            } catch (Exception ex)
            {
                // On an exception the server-side outcome is unknown; the method returns false
                // with fixed text and logs the cause.
                ret = new Tuple<bool, string>(false, msgBusiness + "发生异常");
                logger.Error(ex, msgBusiness + "发生异常");
            }

            return ret;
        }
    }
}
