/*
 * Wraps the open API's store-transfer ticket calls (outgoing tickets, incoming receive tickets,
 * variance lists) as synchronous request/response round trips. Every method takes the same path:
 * it picks an endpoint with NextApi(ApiType.LAN) and starts a parameter set with NewParameters. It
 * puts the operation under "name", serializes a request dictionary into "data", adds "sign",
 * posts, and deserializes the reply. Global.Instance supplies the shared store, worker and POS
 * values. Item1 of the returned tuple is true only when the reply Code is 0, and any exception
 * becomes a logged false result with code -1, so no method throws to its caller.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using NLog;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    public partial class StockUtils
    {
        /// <summary>
        /// 调入单明细列表
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>> DispatchReceiveTicketDetail(string ticketId, int pageNumber, int pageSize)
        {
            // Starts as null, but the try and catch each assign it on every path, so the method
            // never returns null.
            Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>> tuple = null;
            try
            {
                // A new endpoint is chosen on each call; the same currentApi object is used for
                // the parameters, the signature, the URL and the post, so all four match.
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                // SortedList keeps the keys ordered by name, so the order of the Add calls below
                // does not change how the set is laid out.
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                // SortedList.Add throws on a duplicate key. If the starting set already held
                // "name", the catch block below would report it as a -1 failure.
                parameters.Add("name", "dispatch.receive.ticket.detail");

                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                // The store comes from the logged-in session rather than from a parameter, so this
                // query always targets the current store's receive tickets.
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId;//调出单号
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;

                // The whole request travels as one JSON string under "data"; pageNumber and
                // pageSize stay numbers inside it rather than becoming separate form fields.
                parameters.Add("data", JsonUtils.Serialize(reqDic));
                // The signature is computed after "name" and "data" are added, so it is taken over
                // them; adding any parameter after this line would leave it outside what was
                // signed.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                // The raw reply string is returned here; the 20 is passed through to
                // HttpClientUtils as its time limit argument.
                string resJson = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // The raw reply is logged before parsing, so a reply that fails to deserialize can
                // still be inspected in the log.
                logger.Info("调入单明细列表返回结果：{0}", resJson);

                // If deserialization yields null, reading Code throws NullReferenceException,
                // which the catch turns into the -1 result.
                var resModel = JsonUtils.Deserialize<BasePagerResponse<DispatchReceiveTicketDetail>>(resJson);
                // Code 0 is the only success value. For example, a reply with Code 5 and Msg "x"
                // becomes (false, 5, "x", null).
                if (resModel.Code == 0)
                {
                    // On success the paging data is passed through as returned and may itself be
                    // null if the reply carried none.
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>>(true, resModel.Code, resModel.Msg, resModel.Data);
                }
                else
                {
                    // Failure results never carry data, even if the reply included some.
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>>(false, resModel.Code, resModel.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // The local error code is -1, so a server reply whose own Code is -1 cannot be
                // told apart from an exception by the code alone; only the message differs.
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>>(false, -1, "调入单明细列表查询发生异常", null);
                logger.Error(ex, "调入单明细列表查询发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// 删除调入单
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> DispatchReceiveTicketDelete(string ticketId)
        {
            Tuple<bool, int, string> tuple = null;
            try
            {
                // Same request pipeline as DispatchReceiveTicketDetail, but it sends the
                // "dispatch.receive.ticket.delete" operation.
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.receive.ticket.delete");

                var reqDic = new Dictionary<string, object>();
                reqDic["ticketId"] = ticketId;
                // Worker, store and POS are read from Global.Instance at call time. If the session
                // is not set up, the resulting exception surfaces as the -1 result.
                reqDic["workerNo"] = Global.Instance.Worker.No;
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                // The source tag is a fixed string; it is sent unchanged by every write call in
                // this class.
                reqDic["sourceSign"] = "POS-X86";

                parameters.Add("data", JsonUtils.Serialize(reqDic));
                // Signed over the default field set, unlike DispatchTicketAdd and
                // DispatchTicketEdit, which pass an explicit field list.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                logger.Info("删除调入单<{0}>返回结果：{1}", ticketId, json);

                // Deletes and status updates read only Code and Msg, so a plain BaseResponse is
                // enough here.
                var baseResponse = JsonUtils.Deserialize<BaseResponse>(json);
                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string>(true, baseResponse.Code, baseResponse.Msg);
                }
                else
                {
                    // The server's Msg is handed back unchanged, so callers can show the server's
                    // own reason text.
                    tuple = new Tuple<bool, int, string>(false, baseResponse.Code, baseResponse.Msg);
                }

            }
            catch (Exception ex)
            {
                // The log line above records ticketId with the reply, but this exception path logs
                // only the fixed message and the exception.
                tuple = new Tuple<bool, int, string>(false, -1, "删除调入单发生异常");
                logger.Error(ex, "删除调入单发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// 更改调入单状态
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> DispatchReceiveTicketUpdate(string ticketId, int status)
        {
            Tuple<bool, int, string> tuple = null;
            try
            {
                // Same request pipeline as DispatchReceiveTicketDelete, plus the new status value.
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.receive.ticket.update");

                var reqDic = new Dictionary<string, object>();
                reqDic["ticketId"] = ticketId;
                // The status is sent as a plain int; this method does not check its range, so the
                // server alone decides which values it accepts.
                reqDic["status"] = status;
                reqDic["workerNo"] = Global.Instance.Worker.No;
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";
                parameters.Add("data", JsonUtils.Serialize(reqDic));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // Logs ticket id, requested status and raw reply together, so one log line can
                // match a request to its reply.
                logger.Info("更改调入单<{0}>状态<{1}>返回结果：{2}", ticketId, status, json);

                var baseResponse = JsonUtils.Deserialize<BaseResponse>(json);
                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string>(true, baseResponse.Code, baseResponse.Msg);
                }
                else
                {
                    tuple = new Tuple<bool, int, string>(false, baseResponse.Code, baseResponse.Msg);
                }

            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string>(false, -1, "更改调入单状态发生异常");
                logger.Error(ex, "更改调入单状态发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 新增调出单
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchTicketAdd(Dictionary<string, object> reqDic)
        {
            // apiName only builds the exception message and log text below; the server never sees
            // it.
            string apiName = "新增调出单";
            Tuple<bool, int, string, Dictionary<string, object>> tuple = null;
            try
            {
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.add");

                // These entries are written into the caller's own dictionary, so after the call
                // the caller's reqDic also holds posNo and sourceSign, overwriting any values it
                // had under those keys.
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";

                // Every other entry is the caller's responsibility; this method adds only the two
                // keys above and does not check the rest.
                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // Unlike the read, delete and update calls, the signature here gets an explicit
                // field list that names only "data".
                var signFields = new List<string>();
                signFields.Add("data");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters, signFields));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // The reply's data is read as a loose dictionary rather than a typed entity, so
                // callers look up result fields by key.
                var baseResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(json);

                if (baseResponse.Code == 0)
                {
                    // The data dictionary is returned only on success. No reply is logged in this
                    // method, so the tuple is the only record of a server-side refusal.
                    tuple = new Tuple<bool, int, string, Dictionary<string, object>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, object>>(false, baseResponse.Code, baseResponse.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // An exception gives (false, -1, apiName + "发生异常", null), the same shape as a
                // server failure.
                tuple = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, apiName + "发生异常", null);
                logger.Error(ex, apiName + "发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// 修改调出单
        /// </summary>
        /// <param name="reqDic"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchTicketEdit(Dictionary<string, object> reqDic)
        {
            // Same flow as DispatchTicketAdd, except for the operation name; it also writes posNo
            // and sourceSign into the caller's dictionary.
            string apiName = "修改调出单";
            Tuple<bool, int, string, Dictionary<string, object>> tuple = null;
            try
            {
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.edit");

                // Because the caller's dictionary is changed, reusing the same dictionary for an
                // add and then an edit sends the same posNo and sourceSign both times.
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";

                parameters.Add("data", JsonUtils.Serialize(reqDic));

                var signFields = new List<string>();
                signFields.Add("data");
                // Signed over "data" only, as in DispatchTicketAdd.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters, signFields));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // Success returns the reply's data dictionary; any nonzero Code returns null data
                // with the server's code and message.
                var baseResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(json);

                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, object>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, object>>(false, baseResponse.Code, baseResponse.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, apiName + "发生异常", null);
                logger.Error(ex, apiName + "发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// 获取调出单列表
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="dispatchStoreId"></param>
        /// <param name="ticketId"></param>
        /// <param name="ticketNo"></param>
        /// <param name="refTicketNo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="status"></param>
        /// <param name="refStatus"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> DispatchTicketLists(string storeId, string dispatchStoreId, string ticketType, string ticketId, string ticketNo, string refTicketNo, int pageNumber, int pageSize, int status = -1, int refStatus = -1, string startTime = null, string endTime = null)
        {
            // The apiName text is the same as in RefDispatchTicketLists, so their exception log
            // lines look identical.
            string apiName = "调出单列表";
            Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> tuple = null;

            try
            {
                var currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.lists");

                var reqDic = new Dictionary<string, object>();
                // storeId comes from the caller rather than Global.Instance, so this list can be
                // queried for a store other than the current one.
                reqDic["storeId"] = storeId;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                // The ticketType parameter is sent under the key "type".
                reqDic["type"] = ticketType;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["refTicketNo"] = refTicketNo;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // status and refStatus default to -1 and are always sent, so "not given" reaches
                // the server as -1 rather than as a missing key.
                reqDic["status"] = status;
                reqDic["refStatus"] = refStatus;
                // startTime and endTime default to null and are still put into the dictionary;
                // whether the JSON holds null or leaves them out depends on JsonUtils.
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;

                parameters.Add("data", JsonUtils.Serialize(reqDic));

                // The signature covers the whole set, including the serialized filter JSON, so any
                // change to the filters gives a different signature.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // The reply is parsed as a paged list of DispatchTicketLists entries, the same
                // shape RefDispatchTicketLists uses.
                var baseResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchTicketLists>>(json);
                if (baseResponse.Code == 0)
                {
                    // The paging data is returned exactly as the server sent it; this method
                    // neither re-pages nor filters it.
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(false, baseResponse.Code, baseResponse.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(false, -1, apiName + "查询发生异常", null);
                logger.Error(ex, apiName + "查询发生异常");
            }

            return tuple;
        }

        /// <summary>
        /// 收货提交时获取调出单列表
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="dispatchStoreId"></param>
        /// <param name="ticketType"></param>
        /// <param name="ticketId"></param>
        /// <param name="ticketNo"></param>
        /// <param name="refTicketNo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="status"></param>
        /// <param name="refStatus"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> RefDispatchTicketLists(string storeId, string dispatchStoreId, string ticketType, string ticketId, string ticketNo, string refTicketNo, int pageNumber, int pageSize, int status, int refStatus, string startTime, string endTime)
        {
            // The same message text as DispatchTicketLists, so only the stack trace in the log
            // shows which of the two failed.
            string apiName = "调出单列表";
            Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> tuple = null;

            try
            {
                var currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                // The request body is built exactly as in DispatchTicketLists; only this operation
                // name differs.
                parameters.Add("name", "ref.dispatch.ticket.lists");

                var reqDic = new Dictionary<string, object>();
                reqDic["storeId"] = storeId;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["type"] = ticketType;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["refTicketNo"] = refTicketNo;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // There are no defaults here, so callers must pass status, refStatus and both
                // times explicitly, and may pass null times.
                reqDic["status"] = status;
                reqDic["refStatus"] = refStatus;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;

                parameters.Add("data", JsonUtils.Serialize(reqDic));

                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // The reply type matches DispatchTicketLists, so both lists can feed the same
                // display code.
                var baseResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchTicketLists>>(json);
                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(false, baseResponse.Code, baseResponse.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>>(false, -1, apiName + "查询发生异常", null);
                logger.Error(ex, apiName + "查询发生异常");
            }

            return tuple;
        }

        /// <summary>
        /// 调出单明细
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>> DispatchTicketDetail(string ticketId, int pageNumber, int pageSize)
        {
            // apiName only builds the exception message and log text; the same message text is
            // returned in the tuple on failure.
            string apiName = "调出单明细";
            Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>> tuple = null;

            try
            {
                OpenApi currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.detail");

                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                // As with receive-ticket details, the store is taken from the session rather than
                // from a parameter.
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId;//调出单号
                // The type filter is fixed to "ref" and callers cannot change it.
                reqDic["type"] = "ref";
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;

                parameters.Add("data", JsonUtils.Serialize(reqDic));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // Detail pages are parsed into DispatchTicketDetail rows, one page per call,
                // following pageNumber and pageSize.
                var baseResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchTicketDetail>>(json);

                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>>(false, baseResponse.Code, baseResponse.Msg, null);
                }

            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>>(false, -1, apiName + "查询发生异常", null);
                logger.Error(ex, apiName + "查询发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// 删除调出单
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> DispatchTicketDelete(string ticketId)
        {
            // apiName is used only in the exception message and log text below.
            string apiName = "删除调出单";
            Tuple<bool, int, string> tuple = null;

            try
            {
                var currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.delete");

                var reqDic = new Dictionary<string, object>();
                // Sends the same fields as DispatchReceiveTicketDelete; the two differ only in
                // operation name and in that this one does not log the reply.
                reqDic["ticketId"] = ticketId;
                reqDic["workerNo"] = Global.Instance.Worker.No;
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                // Uses the same fixed source tag as the other write calls.
                reqDic["sourceSign"] = "POS-X86";

                parameters.Add("data", JsonUtils.Serialize(reqDic));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // A nonzero Code passes the server's code and message through unchanged.
                var baseResponse = JsonUtils.Deserialize<BaseResponse>(json);

                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string>(true, baseResponse.Code, baseResponse.Msg);
                }
                else
                {
                    tuple = new Tuple<bool, int, string>(false, baseResponse.Code, baseResponse.Msg);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string>(false, -1, apiName + "发生异常");
                logger.Error(ex, apiName + "发生异常");
            }

            return tuple;
        }

        /// <summary>
        /// 更改调出单状态
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public Tuple<bool, int, string> DispatchTicketUpdate(string ticketId, int status)
        {
            // apiName is used only for the exception message and log text.
            string apiName = "更改调出单状态";
            Tuple<bool, int, string> tuple = null;

            try
            {
                var currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.ticket.update");

                var reqDic = new Dictionary<string, object>();
                reqDic["ticketId"] = ticketId;
                // As in DispatchReceiveTicketUpdate, the int status is forwarded without checking
                // its range.
                reqDic["status"] = status;
                reqDic["workerNo"] = Global.Instance.Worker.No;
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";

                parameters.Add("data", JsonUtils.Serialize(reqDic));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // Only Code and Msg are read from the reply; an update returns no entity.
                var baseResponse = JsonUtils.Deserialize<BaseResponse>(json);

                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string>(true, baseResponse.Code, baseResponse.Msg);
                }
                else
                {
                    tuple = new Tuple<bool, int, string>(false, baseResponse.Code, baseResponse.Msg);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string>(false, -1, apiName + "发生异常");
                logger.Error(ex, apiName + "发生异常");
            }
            return tuple;
        }

        /// <summary>
        /// Queries the current store's variance list; unlike the ticket lists, the store always
        /// comes from the session.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceLists>> DispatchVarianceLists(int operation, int ticketType, string type, string ticketId, string ticketNo, int pageNumber, int pageSize, int status, string startTime, string endTime)
        {
            string apiName = "配送差异单列表";
            Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceLists>> tuple = null;

            try
            {
                var currentApi = OpenApiUtils.Instance.NextApi(ApiType.LAN);

                var parameters = OpenApiUtils.Instance.NewParameters(currentApi);
                parameters.Add("name", "dispatch.variance.lists");

                var reqDic = new Dictionary<string, object>();
                // The store id is fixed to the logged-in store, so this query cannot target
                // another store.
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["operation"] = operation;
                // The string type and the int ticketType are sent as two separate keys, "type" and
                // "ticketType".
                reqDic["type"] = type;
                reqDic["ticketType"] = ticketType;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // The status parameter is sent under the key "refStatus"; no "status" key goes
                // out.
                reqDic["refStatus"] = status;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;

                parameters.Add("data", JsonUtils.Serialize(reqDic));

                parameters.Add("sign", OpenApiUtils.Instance.Sign(currentApi, parameters));

                var json = HttpClientUtils.PostAsync(currentApi, currentApi.Url, parameters, 20);
                // The reply is parsed as a paged list of DispatchVarianceLists entries; a nonzero
                // Code gives null data.
                var baseResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchVarianceLists>>(json);
                if (baseResponse.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceLists>>(true, baseResponse.Code, baseResponse.Msg, baseResponse.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceLists>>(false, baseResponse.Code, baseResponse.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // An exception gives (false, -1, apiName + "查询发生异常", null), matching the other
                // list queries.
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceLists>>(false, -1, apiName + "查询发生异常", null);
                logger.Error(ex, apiName + "查询发生异常");
            }

            return tuple;
        }
    }
}
