/*
 * Sends store inventory requests to a remote open API and turns each reply into a tuple: dispatch
 * and stocktake variance details, adding, editing and deleting stocktake applications and check
 * sheets, variance audit and generation, and paged lists. Every method follows the same order:
 * take a JAVA-type endpoint from OpenApiUtils.NextApi, build its base parameters, add the
 * operation "name" and a JSON "data" string, add "sign", then post, deserialize and check the
 * response code. Item one of the tuple is true only when the code equals BaseResponseCode.OK. On
 * other codes the server's code and message pass through with no payload, and any exception
 * becomes FAIL plus a fixed message and is logged. The reqDic methods write posNo and sourceSign
 * into the caller's dictionary and pass Sign a list holding "data"; the others build their own
 * dictionary from the shared Common.Global state.
 */
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity.Inventory;
using PELLABEX.Entity.Stock;
using NLog;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 库存工具类
    /// </summary>
    public partial class StockUtils
    {
        #region 配送差异明细
        /// <summary>
        /// 配送差异明细
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>> DispatchVarianceDetail(string ticketId, int pageNumber, int pageSize)
        {
            // Used only to build the message returned and logged when an exception is caught; the
            // paging query methods below append the same suffix to it.
            string module = "配送差异明细";
            // Starts as null, but the try and catch branches each assign it, so the method never
            // returns null.
            Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>> result = null;
            try
            {
                // The same openApi object goes to NewParameters, Sign and PostAsync, so the
                // request is built, signed and posted for one chosen endpoint.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // The operation name travels as its own parameter, beside the serialized data, and
                // is already present when Sign runs below.
                parameters.Add("name", "dispatch.variance.detail");
                var data = new Dictionary<string, object>();
                // Read from the shared global store; if Store is null this throws, and the catch
                // turns it into a FAIL tuple.
                data["storeId"] = Common.Global.Instance.Store.Id;
                data["ticketId"] = ticketId;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // The whole filter is sent as one JSON string parameter, so every key set above
                // must be in the dictionary before this call.
                parameters.Add("data", JsonUtils.Serialize(data));
                // Sign is called after "name" and "data" are added, so both are in the parameters
                // it receives; this overload gets no exclusion list, unlike the reqDic methods
                // below.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The post result is deserialized straight away; if it deserializes to null,
                // reading response.Code throws a NullReferenceException, and the catch reports it
                // as FAIL.
                var response = JsonUtils.Deserialize<BasePagerResponse<DispatchVarianceDetail>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                // Only this exact code counts as success; any other value, even another
                // success-like one, takes the else branch.
                if(response.Code== (int)BaseResponseCode.OK)
                {
                    // The server's page data is returned as given, so a success with an empty page
                    // still reports true.
                    result = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // The server's own code and message are kept so the caller can show them; the
                    // payload is dropped.
                    result = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>>(false, response.Code, response.Msg, null);
                }
            }
            catch(Exception e)
            {
                // Any failure lands here: endpoint lookup, signing, network, JSON parsing or a
                // null global. The code is always FAIL, and the message is the module name plus a
                // fixed suffix.
                result = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>>(false, (int)BaseResponseCode.FAIL, module + "查询发生异常", null);
                // The exception is logged with the same text the caller receives, so a tuple can
                // be matched to its log entry.
                logger.Error(e, module + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 新增盘点申请
        /// <summary>
        /// 新增盘点申请
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> InventoryApplyAdd(Dictionary<string, object> reqDic)
        {
            // Used only in the exception message, with no query suffix, unlike the list methods.
            string module = "新增盘点申请";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            try
            {
                // Same endpoint selection as the other methods; the returned object is reused for
                // parameters, signing and posting.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.apply.add");
                // Written into the caller's own dictionary, so any posNo the caller set is
                // overwritten, and the key stays there after the method returns.
                reqDic["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                // A fixed source tag; every method here that sends sourceSign uses this same
                // literal.
                reqDic["sourceSign"] = "POS-X86";//来源标识
                // Serialized only after posNo and sourceSign are set, so both keys are in the
                // posted payload.
                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // Each reqDic method builds this list with the single entry "data" and passes it
                // to Sign.
                var excludes = new List<string>();
                excludes.Add("data");
                // The list is passed to Sign together with the parameters that now hold "name" and
                // "data".
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, excludes));

                // The reply's data is read as a free-form dictionary, so the caller must look up
                // keys by name.
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // On success the server's dictionary is returned as is; it may be null if the
                    // reply had no data.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // On failure the payload is null even if the server sent one.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // Same fallback as every method here: FAIL code, module-based text, null payload.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, (int)BaseResponseCode.FAIL, module + "发生异常", null);
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 新增存货盘点单
        /// <summary>
        /// 新增存货盘点单
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> InventoryCheckAdd(Dictionary<string, object> reqDic)
        {
            // Used only in the exception message.
            string module = "新增存货盘点单";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            try
            {
                // Same request pattern as InventoryApplyAdd, but for the check-sheet operation.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // Only this operation name differs from InventoryApplyAdd; the payload comes
                // entirely from reqDic.
                parameters.Add("name", "inventory.check.add");
                // Mutates the caller's dictionary; calling twice with the same dictionary just
                // rewrites the same two keys.
                reqDic["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                // Same fixed tag as the other write methods.
                reqDic["sourceSign"] = "POS-X86";//来源标识
                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // The list holds only "data", the same as in the other reqDic methods.
                var excludes = new List<string>();
                excludes.Add("data");
                // Sign runs after data is added, so the serialized payload is already in the
                // parameters.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, excludes));

                // The reply is read as a dictionary; its keys come from the server.
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // Data is passed through unchanged on success.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Non-OK replies keep the server code and message and drop the data.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // Exceptions never propagate; callers only see the tuple.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, (int)BaseResponseCode.FAIL, module + "发生异常", null);
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 编辑存货盘点单
        /// <summary>
        /// 编辑存货盘点单
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> InventoryCheckEdit(Dictionary<string, object> reqDic)
        {
            // Used only in the exception message.
            string module = "编辑存货盘点单";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            try
            {
                // Same pattern as InventoryCheckAdd; only the operation name differs.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.check.edit");
                // Overwrites posNo in the caller's dictionary, as the add methods do.
                reqDic["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                reqDic["sourceSign"] = "POS-X86";//来源标识
                // The edited sheet is sent exactly as the caller built it, plus the two keys
                // above.
                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // The list holds only "data", the same as in the add methods.
                var excludes = new List<string>();
                excludes.Add("data");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, excludes));

                // The reply is read as a free-form dictionary.
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // Success returns the server data unchanged.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Failure returns no data.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // A caught exception always yields the FAIL code.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, (int)BaseResponseCode.FAIL, module + "发生异常", null);
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 审核盘点差异
        /// <summary>
        /// 审核盘点差异
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> InventoryVarianceAudit(Dictionary<string, object> reqDic)
        {
            // Used only in the exception message.
            string module = "审核盘点差异";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            try
            {
                // Same reqDic pattern as the add and edit methods, for the variance audit
                // operation.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.variance.audit");
                // Written into the caller's dictionary before it is serialized.
                reqDic["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                reqDic["sourceSign"] = "POS-X86";//来源标识
                // The audit payload is whatever the caller put in reqDic, plus posNo and
                // sourceSign.
                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // The list again holds only "data".
                var excludes = new List<string>();
                excludes.Add("data");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, excludes));

                // The reply data is a dictionary, as with the other reqDic methods.
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The server data is returned as is.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // On a non-OK code the data is null.
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // The exception text is the module name plus the fixed suffix.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, (int)BaseResponseCode.FAIL, module + "发生异常", null);
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 生成盘点差异数据
        /// <summary>
        /// 生成盘点差异数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, string> InventoryUpdateVarianceAudit(long id)
        {
            // Used only in the exception message.
            string module = "生成盘点差异数据";
            Tuple<bool, int, string, string> result = null;
            try
            {
                // The request carries only the id; no store, worker, posNo or sourceSign is added.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // The operation name "inventory.update.variance" is what the server receives.
                parameters.Add("name", "inventory.update.variance");
                var data = new Dictionary<string, object>();
                // The long id is serialized as a JSON number.
                data["id"] = id;
                parameters.Add("data", JsonUtils.Serialize(data));

                // Unlike the reqDic methods, this list is left empty before it goes to Sign.
                var excludes = new List<string>();
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, excludes));

                // Read as a plain BaseResponse with no data, so only the code and message are
                // available.
                var response = JsonUtils.Deserialize<BaseResponse>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The fourth item is null on success too; callers get only the flag, code and
                    // message.
                    result = new Tuple<bool, int, string, string>(true, response.Code, response.Msg, null);
                }
                else
                {
                    // Failure has the same shape, with the server code and message.
                    result = new Tuple<bool, int, string, string>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // A caught exception gives FAIL and a null fourth item.
                result = new Tuple<bool, int, string, string>(false, (int)BaseResponseCode.FAIL, module + "发生异常", null);
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 删除存货盘点单   
        /// <summary>
        /// 删除存货盘点单   
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> InventoryCheckDelete(string ticketId)
        {
            // Used only in the exception message.
            string module = "删除存货盘点单";
            Tuple<bool, int, string> result = null;
            try
            {
                // Same request pattern, with a dictionary built here rather than passed in.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.check.delete");
                var data = new Dictionary<string, object>();
                // The sheet to delete is identified only by ticketId.
                data["ticketId"] = ticketId;
                // Taken from the global worker; if Worker is null the throw is caught and reported
                // as FAIL.
                data["workerNo"] = Common.Global.Instance.Worker.No;//员工号
                data["storeId"] = Common.Global.Instance.Store.Id;//门店id
                // Same posNo and sourceSign values as the reqDic methods set, but on a local
                // dictionary, so the caller's data is not touched.
                data["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                data["sourceSign"] = "POS-X86";//来源标识
                // Serialized after all five keys are set.
                parameters.Add("data", JsonUtils.Serialize(data));
                // Sign is called without an exclusion list, as in the query methods.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // Read as a plain BaseResponse; there is no data to return.
                var response = JsonUtils.Deserialize<BaseResponse>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // Returns a three-item tuple with no payload slot.
                    result = new Tuple<bool, int, string>(true, response.Code, response.Msg);
                }
                else
                {
                    // Non-OK keeps the server code and message.
                    result = new Tuple<bool, int, string>(false, response.Code, response.Msg);
                }
            }
            catch (Exception e)
            {
                // An exception becomes FAIL with the module-based message.
                result = new Tuple<bool, int, string>(false, (int)BaseResponseCode.FAIL, module + "发生异常");
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 删除盘点申请   
        /// <summary>
        /// 删除盘点申请  
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> InventoryApplyDelete(string ticketId)
        {
            // Used only in the exception message.
            string module = "删除盘点申请";
            Tuple<bool, int, string> result = null;
            try
            {
                // Same shape as InventoryCheckDelete; only the operation name differs.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.apply.delete");
                var data = new Dictionary<string, object>();
                // The application to delete is identified only by ticketId.
                data["ticketId"] = ticketId;
                // A null global Worker throws here and is caught below.
                data["workerNo"] = Common.Global.Instance.Worker.No;//员工号
                data["storeId"] = Common.Global.Instance.Store.Id;//门店id
                // The terminal number and source tag are sent with the delete, as in
                // InventoryCheckDelete.
                data["posNo"] = Common.Global.Instance.Authc.PosNo;//终端编号
                data["sourceSign"] = "POS-X86";//来源标识
                parameters.Add("data", JsonUtils.Serialize(data));
                // No exclusion list is passed, the same as in InventoryCheckDelete.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The response carries only a code and message.
                var response = JsonUtils.Deserialize<BaseResponse>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // Success returns the server code and message.
                    result = new Tuple<bool, int, string>(true, response.Code, response.Msg);
                }
                else
                {
                    // Failure returns the server's code and message unchanged.
                    result = new Tuple<bool, int, string>(false, response.Code, response.Msg);
                }
            }
            catch (Exception e)
            {
                // An exception becomes a FAIL tuple.
                result = new Tuple<bool, int, string>(false, (int)BaseResponseCode.FAIL, module + "发生异常");
                logger.Error(e, module + "发生异常");
            }
            return result;
        }
        #endregion

        #region 查询盘点商品列表
        /// <summary>
        /// 查询盘点商品列表
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<InventoryGoodsLists>> InventoryGoodsLists(string property, string value, string keyword, string checkId, string checkNo, int pageNumber, int pageSize)
        {
            // Used in the exception message with the query suffix.
            string module = "盘点商品列表";
            Tuple<bool, int, string, BasePagerResponseData<InventoryGoodsLists>> result = null;
            try
            {
                // Paged goods query; every filter argument is copied into data without checks.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.goods.lists");
                var data = new Dictionary<string, object>();
                // The store always comes from global state, not from a parameter.
                data["storeId"] = Common.Global.Instance.Store.Id;//门店id
                data["checkId"] = checkId;
                data["checkNo"] = checkNo;
                // property, value and keyword are sent exactly as given; this method adds no
                // meaning or defaults.
                data["property"] = property;
                data["value"] = value;
                data["keyword"] = keyword;
                // The page number and size are passed through unchanged; no range check is made.
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                parameters.Add("data", JsonUtils.Serialize(data));
                // Sign is called after data is added, without an exclusion list.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The reply is read as a paged response of InventoryGoodsLists items.
                var response = JsonUtils.Deserialize<BasePagerResponse<InventoryGoodsLists>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The page data goes back to the caller.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryGoodsLists>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Non-OK gives a null page.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryGoodsLists>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // An exception gives FAIL, the query message and a null page.
                result = new Tuple<bool, int, string, BasePagerResponseData<InventoryGoodsLists>>(false, (int)BaseResponseCode.FAIL, module + "查询发生异常", null);
                logger.Error(e, module + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 查询盘点申请列表
        /// <summary>
        /// 查询盘点申请列表
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<InventoryApplyLists>> InventoryApplyLists(string warehouseId, int type, string checkId, string checkNo, int pageNumber, int pageSize, int status, string startTime, string endTime)
        {
            // Used in the exception message with the query suffix.
            string module = "盘点申请列表";
            Tuple<bool, int, string, BasePagerResponseData<InventoryApplyLists>> result = null;
            try
            {
                // Paged application query; the status argument is rewritten before sending, unlike
                // in InventoryCheckLists.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.apply.lists");
                var data = new Dictionary<string, object>();
                // The store always comes from global state.
                data["storeId"] = Common.Global.Instance.Store.Id;//门店id
                data["warehouseId"] = warehouseId;
                data["type"] = type;
                data["checkId"] = checkId;
                data["checkNo"] = checkNo;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                // -2 and -3 are not sent as they are: each sets status to -1 and adds a statuses
                // list. For example, -2 posts "status":-1 with "statuses":[0,1,3].
                if (status == -2)
                {
                    data["status"] = -1;
                    data["statuses"] = new List<int>()
                    {
                        0,
                        1,
                        3
                    };
                }
                else if (status == -3)
                {
                    // For -3 the request carries "status":-1 and "statuses":[2,3]; both special
                    // values share status 3 in their lists.
                    data["status"] = -1;
                    data["statuses"] = new List<int>()
                    {
                        2,
                        3
                    };
                }
                else
                    data["status"] = status;

                // Serialized only after the status mapping, so the payload holds either a plain
                // status or the -1 plus list form.
                parameters.Add("data", JsonUtils.Serialize(data));
                // Signed without an exclusion list, as in the other query methods.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The reply is read as a paged response of InventoryApplyLists items.
                var response = JsonUtils.Deserialize<BasePagerResponse<InventoryApplyLists>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The page data is returned to the caller.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryApplyLists>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Non-OK returns a null page.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryApplyLists>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // An exception returns FAIL and a null page.
                result = new Tuple<bool, int, string, BasePagerResponseData<InventoryApplyLists>>(false, (int)BaseResponseCode.FAIL, module + "查询发生异常", null);
                logger.Error(e, module + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 查询盘点差异明细
        /// <summary>
        /// 查询盘点差异明细
        /// </summary>
        /// <param name="checkId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<InventoryVarianceDetail>> InventoryVarianceDetail(string checkId, int pageNumber, int pageSize)
        {
            // Used in the exception message with the query suffix.
            string module = "盘点差异明细";
            Tuple<bool, int, string, BasePagerResponseData<InventoryVarianceDetail>> result = null;
            try
            {
                // Paged variance-detail query keyed by checkId, built like DispatchVarianceDetail.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.variance.detail");
                var data = new Dictionary<string, object>();
                // The store comes from global state; a null Store throws and is caught.
                data["storeId"] = Common.Global.Instance.Store.Id;
                // Only checkId and the paging values identify which details are returned.
                data["checkId"] = checkId;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                parameters.Add("data", JsonUtils.Serialize(data));
                // No exclusion list is passed to Sign.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The reply is read as a paged response of InventoryVarianceDetail items.
                var response = JsonUtils.Deserialize<BasePagerResponse<InventoryVarianceDetail>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The page data is passed through.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryVarianceDetail>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Non-OK returns a null page.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryVarianceDetail>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // An exception returns FAIL and a null page.
                result = new Tuple<bool, int, string, BasePagerResponseData<InventoryVarianceDetail>>(false, (int)BaseResponseCode.FAIL, module + "查询发生异常", null);
                logger.Error(e, module + "查询发生异常");
            }
            return result;
        }
        #endregion

        #region 查询存货盘点列表
        /// <summary>
        /// 查询存货盘点列表
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<InventoryCheckLists>> InventoryCheckLists(string warehouseId, int type, string checkId, string checkNo, string ticketId, string ticketNo, int pageNumber, int pageSize, int status, string startTime, string endTime)
        {
            // Used in the exception message with the query suffix.
            string module = "存货盘点列表";
            Tuple<bool, int, string, BasePagerResponseData<InventoryCheckLists>> result = null;
            try
            {
                // Paged check-sheet query; unlike InventoryApplyLists, status is sent with no
                // special-value mapping.
                var openApi = OpenApiUtils.Instance.NextApi(Entity.ApiType.JAVA);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "inventory.check.lists");
                var data = new Dictionary<string, object>();
                // The store comes from global state.
                data["storeId"] = Common.Global.Instance.Store.Id;//门店id
                data["checkId"] = checkId;
                data["checkNo"] = checkNo;
                data["ticketId"] = ticketId;
                data["ticketNo"] = ticketNo;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // A -2 or -3 here goes out as that literal number, with no statuses list.
                data["status"] = status;
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                // The warehouse id and type are added to the request as given.
                data["warehouseId"] = warehouseId;
                data["type"] = type;
                // Serialized after warehouseId and type are added, so all filters are in the
                // payload.
                parameters.Add("data", JsonUtils.Serialize(data));
                // No exclusion list is passed to Sign.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                // The reply is read as a paged response of InventoryCheckLists items.
                var response = JsonUtils.Deserialize<BasePagerResponse<InventoryCheckLists>>(HttpClientUtils.PostAsync(openApi, openApi.Url, parameters));
                if (response.Code == (int)BaseResponseCode.OK)
                {
                    // The page data is returned to the caller.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckLists>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Non-OK returns a null page.
                    result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckLists>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                // An exception returns FAIL and a null page.
                result = new Tuple<bool, int, string, BasePagerResponseData<InventoryCheckLists>>(false, (int)BaseResponseCode.FAIL, module + "查询发生异常", null);
                logger.Error(e, module + "查询发生异常");
            }
            return result;
        }
        #endregion
    }
}
