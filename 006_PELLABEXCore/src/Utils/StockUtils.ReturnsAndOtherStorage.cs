/*
 * Every public method here builds a request dictionary and passes it to StockCall, either directly
 * or through StockAction or OtherStorageLists, so all requests take one path. That path picks an
 * endpoint, adds the operation name, stamps session fields into the dictionary, serializes it as
 * data, signs, posts and unwraps an EntityResponse. StockAction drops the data slot for calls that
 * only report success. OtherStorageLists serves both the in and out ticket lists, which differ
 * only in operation name and log label. Exceptions inside StockCall are caught, so callers get a
 * tuple back instead of an exception.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Return-request actions, other in/out storage tickets and the product pickers of the
    /// stock screens, called the same way as the other stock tickets: the worker, store, till
    /// and source sign go with every request, and the result is (succeeded, the server's code,
    /// the server's message[, the data]), with code -1 when the call failed.
    /// </summary>
    public partial class StockUtils
    {
        /// <summary>
        /// Changes the caller's dictionary in place. workerId, workerNo, posNo and sourceSign are
        /// overwritten on each call, while storeId is kept when the caller set a non-null value.
        /// For example, DispatchAskProduct with storeId "A" sends "A", but with a null storeId it
        /// sends the current store's id. A missing Worker or Authc makes those fields null instead
        /// of throwing.
        /// </summary>
        private Tuple<bool, int, string, T> StockCall<T>(ApiType apiType, string apiName, Dictionary<string, object> reqDic, string action) where T : class
        {
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(apiType);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                // The name must be added before Sign runs so that the signature covers it.
                parameters.Add("name", apiName);
                reqDic["workerId"] = Global.Instance.Worker?.Id;
                reqDic["workerNo"] = Global.Instance.Worker?.No;
                // An empty but non-null storeId is kept as is; only a missing key or null triggers
                // the fallback.
                reqDic["storeId"] = reqDic.ContainsKey("storeId") && reqDic["storeId"] != null ? reqDic["storeId"] : Global.Instance.Store?.Id;
                reqDic["posNo"] = Global.Instance.Authc?.PosNo;
                reqDic["sourceSign"] = "POS-X86";
                parameters.Add("data", JsonUtils.Serialize(reqDic));
                // Sign is computed over every parameter added so far, so it must be added last,
                // after data.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));
                // Blocks until PostAsync returns a string, passing 20 as its last argument.
                var json = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20);
                // A null or empty reply becomes a null response here, while malformed JSON throws
                // into the catch below.
                var response = string.IsNullOrEmpty(json) ? null : JsonUtils.Deserialize<EntityResponse<T>>(json);
                if (response == null)
                {
                    // The message is the action label with a fixed suffix, not anything from the
                    // server.
                    return new Tuple<bool, int, string, T>(false, -1, action + "没有返回结果", null);
                }
                // Only code 0 counts as success. Any other code keeps the server's code and
                // message but returns null data.
                return new Tuple<bool, int, string, T>(response.Code == 0, response.Code, response.Msg, response.Code == 0 ? response.Data : null);
            }
            catch (Exception ex)
            {
                // The exception detail goes to the log only; the caller gets a fixed message built
                // from the action label.
                logger.Error(ex, action + "发生异常");
                return new Tuple<bool, int, string, T>(false, -1, action + "发生异常", null);
            }
        }

        /// <summary>
        /// Always uses the ITEM endpoint with object as the data type, then discards the data.
        /// Item1 to Item3 are passed through unchanged.
        /// </summary>
        private Tuple<bool, int, string> StockAction(string apiName, Dictionary<string, object> reqDic, string action)
        {
            var result = StockCall<object>(ApiType.ITEM, apiName, reqDic, action);
            return new Tuple<bool, int, string>(result.Item1, result.Item2, result.Item3);
        }

        #region 退货申请单

        /// <summary>Changes the return request's status (1 = audit).</summary>
        public Tuple<bool, int, string> DispatchReturnTicketUpdate(string ticketId, int status)
        {
            // The status value is passed through unchecked; the server decides what each number
            // means.
            return StockAction("dispatch.return.ticket.update", new Dictionary<string, object> { ["ticketId"] = ticketId, ["status"] = status }, "更新退货申请单状态");
        }

        /// <summary>The delivering store agrees to take the goods back.</summary>
        public Tuple<bool, int, string> DispatchReturnTicketAgree(string ticketId)
        {
            return StockAction("dispatch.return.ticket.agree", new Dictionary<string, object> { ["ticketId"] = ticketId }, "同意退货申请单");
        }

        /// <summary>The delivering store refuses the return.</summary>
        public Tuple<bool, int, string> DispatchReturnTicketReject(string ticketId)
        {
            return StockAction("dispatch.return.ticket.reject", new Dictionary<string, object> { ["ticketId"] = ticketId }, "驳回退货申请单");
        }

        /// <summary>Stops (closes) the return request.</summary>
        public Tuple<bool, int, string> DispatchReturnTicketStop(string ticketId)
        {
            return StockAction("dispatch.return.ticket.stop", new Dictionary<string, object> { ["ticketId"] = ticketId }, "终止退货申请单");
        }

        #endregion

        #region 其他入库/其他出库

        /// <summary>
        /// Status, paging and both times are always sent, even when startTime or endTime is null,
        /// so -1 reaches the server as-is.
        /// </summary>
        private Tuple<bool, int, string, BasePagerResponseData<OtherStorageTicketLists>> OtherStorageLists(string apiName, string action, string ticketNo, int status, string reason, int pageNumber, int pageSize, string startTime, string endTime)
        {
            var reqDic = new Dictionary<string, object>
            {
                ["status"] = status,
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize,
                ["startTime"] = startTime,
                ["endTime"] = endTime
            };
            // A blank or whitespace ticketNo is left out entirely. For example, "  " sends no
            // ticketNo key, so no ticket filter applies.
            if (!string.IsNullOrWhiteSpace(ticketNo))
            {
                reqDic["ticketNo"] = ticketNo;
            }
            if (!string.IsNullOrWhiteSpace(reason))
            {
                reqDic["reason"] = reason;
            }
            return StockCall<BasePagerResponseData<OtherStorageTicketLists>>(ApiType.ITEM, apiName, reqDic, action);
        }

        /// <summary>Other in-storage tickets (status -1 = all).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<OtherStorageTicketLists>> OtherStorageTicketLists(string ticketNo, int status, string reason, int pageNumber, int pageSize, string startTime, string endTime)
        {
            // Differs from the out-storage list only in operation name and log label; both parse
            // rows as OtherStorageTicketLists.
            return OtherStorageLists("other.storage.ticket.lists", "其他入库单列表查询", ticketNo, status, reason, pageNumber, pageSize, startTime, endTime);
        }

        /// <summary>Other out-storage tickets (status -1 = all).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<OtherStorageTicketLists>> OtherStorageOutTicketLists(string ticketNo, int status, string reason, int pageNumber, int pageSize, string startTime, string endTime)
        {
            return OtherStorageLists("other.storage.out.ticket.lists", "其他出库单列表查询", ticketNo, status, reason, pageNumber, pageSize, startTime, endTime);
        }

        public Tuple<bool, int, string> OtherStorageTicketDelete(string ticketId)
        {
            return StockAction("other.storage.ticket.delete", new Dictionary<string, object> { ["ticketId"] = ticketId }, "删除其他入库单");
        }

        public Tuple<bool, int, string> OtherStorageOutTicketDelete(string ticketId)
        {
            return StockAction("other.storage.out.ticket.delete", new Dictionary<string, object> { ["ticketId"] = ticketId }, "删除其他出库单");
        }

        /// <summary>Changes the ticket's status (1 = audit).</summary>
        public Tuple<bool, int, string> OtherStorageTicketUpdate(string ticketId, int status)
        {
            return StockAction("other.storage.ticket.update", new Dictionary<string, object> { ["ticketId"] = ticketId, ["status"] = status }, "更新其他入库单状态");
        }

        /// <summary>Changes the ticket's status (1 = audit).</summary>
        public Tuple<bool, int, string> OtherStorageOutTicketUpdate(string ticketId, int status)
        {
            return StockAction("other.storage.out.ticket.update", new Dictionary<string, object> { ["ticketId"] = ticketId, ["status"] = status }, "更新其他出库单状态");
        }

        #endregion

        #region 商品选择

        /// <summary>
        /// Products the store can ask the delivering store (and its warehouse) for, by category
        /// and keyword; each row is the product's fields by name.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<Dictionary<string, object>>> DispatchAskProduct(string storeId, string dispatchStoreId, string dispatchWarehouseId, string categoryId, string keyword, int pageNumber, int pageSize)
        {
            // Every key is sent even when null or empty. The storeId given here replaces the
            // current store in StockCall unless it is null.
            var reqDic = new Dictionary<string, object>
            {
                ["storeId"] = storeId,
                ["dispatchStoreId"] = dispatchStoreId,
                ["dispatchWarehouseId"] = dispatchWarehouseId,
                ["categoryId"] = categoryId,
                ["keyword"] = keyword,
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize
            };
            // Rows stay untyped dictionaries, so callers read fields by key.
            return StockCall<BasePagerResponseData<Dictionary<string, object>>>(ApiType.ITEM, "dispatch.askgoods.product", reqDic, "要货商品查询");
        }

        /// <summary>Products of the warehouse for an other in/out storage ticket, with their cost price.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<Dictionary<string, object>>> OtherStorageProduct(string warehouseId, string categoryId, string keyword, int pageNumber, int pageSize)
        {
            // No storeId is set here, so StockCall fills in the current store's id.
            var reqDic = new Dictionary<string, object>
            {
                ["warehouseId"] = warehouseId,
                ["categoryId"] = categoryId,
                ["keyword"] = keyword,
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize
            };
            return StockCall<BasePagerResponseData<Dictionary<string, object>>>(ApiType.ITEM, "other.storage.product", reqDic, "其他出入库商品查询");
        }

        #endregion
    }
}
