/*
 * Wraps the back office's calls for the store's online takeout orders: three paged list queries,
 * one single-order lookup, and six state-changing steps (receive, dispatch, self pickup, return
 * apply, return handling, address coordinates). Every request dictionary passes through StoreData,
 * which adds the store, till and cashier read from Global at call time. The list queries call
 * ApiCallUtils.Call directly, while the steps share Step and return the answer's data as a raw
 * dictionary. GetLogisticsCode only maps a delivery code to its display name, and ConvertToOrder
 * hands the order to TakeoutOrderConverter.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 微店外卖订单: the store's online takeout orders at the back office, and the steps the till
    /// takes on them (receive, dispatch, self pickup, returns). Answers are (success, code,
    /// message, data); for the steps the data holds the back office's "status" field.
    /// </summary>
    public class TakeoutOrderUtils
    {
        /// <summary>
        /// One shared instance, created when the type is first used. All the members except
        /// StoreData and GetLogisticsCode are instance methods, so callers reach them through
        /// Instance.
        /// </summary>
        private static readonly TakeoutOrderUtils _instance = new TakeoutOrderUtils();

        public static TakeoutOrderUtils Instance => _instance;

        /// <summary>
        /// Writes into the caller's dictionary and returns that same object. It replaces any
        /// storeId, posNo or workerNo the caller had already set. A missing Authc or Worker sends
        /// null for those keys instead of throwing.
        /// </summary>
        private static Dictionary<string, object> StoreData(Dictionary<string, object> data)
        {
            data["storeId"] = Global.Instance.Authc?.StoreId;
            data["posNo"] = Global.Instance.Authc?.PosNo;
            data["workerNo"] = Global.Instance.Worker?.No;
            return data;
        }

        /// <summary>
        /// 美团配送方式名称
        /// </summary>
        public static string GetLogisticsCode(string code)
        {
            // Several platform codes share one name, so "1001", "1002" and "1004" all give 美团专送.
            // Any code not listed comes back unchanged, so "9999" gives "9999".
            switch (code)
            {
                case "0000":
                    return "商家自配送";
                case "1001":
                case "1002":
                case "1004":
                    return "美团专送";
                case "1003":
                    return "美团众包";
                case "2001":
                case "2002":
                    return "美团快送";
                default:
                    // A null code gives an empty string, so callers always get a non-null text.
                    return code ?? string.Empty;
            }
        }

        /// <summary>
        /// The answer is (success, message, order) and has no numeric code, unlike the API calls in
        /// this class.
        /// </summary>
        public Tuple<bool, string, OrderObject> ConvertToOrder(TakeoutOrder order)
        {
            return TakeoutOrderConverter.Convert(order);
        }

        /// <summary>
        /// 外卖订单列表
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> TakeoutOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            // All eight filters are sent even when they are null, and StoreData then adds three
            // more keys.
            return ApiCallUtils.Call<BasePagerResponseData<TakeoutOrder>>("外卖订单列表", "takeout.order.list", StoreData(new Dictionary<string, object>
            {
                { "id", orderId }, { "memberId", memberId }, { "keyword", keyword }, { "status", status },
                { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }));
        }

        /// <summary>
        /// 单个外卖订单(Ticket holds it)
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> TakeoutOrderList(string orderId)
        {
            // Passes -1 as the status and no other filters, and asks for page 1 with a page size
            // of 1.
            return TakeoutOrderList(orderId, null, null, -1, null, null, 1, 1);
        }

        /// <summary>
        /// 待处理外卖订单
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> UnDealTakeoutOrderList(string keyword, int pageNum, int pageSize, string startTime, string endTime)
        {
            // The parameter order here is keyword, pageNum, pageSize, startTime, endTime, unlike
            // the other two list methods, so positional callers must follow it.
            return ApiCallUtils.Call<BasePagerResponseData<TakeoutOrder>>("待处理外卖订单", "takeout.order.undeal.list", StoreData(new Dictionary<string, object>
            {
                { "keyword", keyword }, { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }));
        }

        /// <summary>
        /// 退货外卖订单
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> ReturnTakeoutOrderList(string keyword, string startTime, string endTime, int pageNum, int pageSize)
        {
            // The parameter order is keyword, startTime, endTime, pageNum, pageSize, matching the
            // dates-then-paging order of TakeoutOrderList.
            return ApiCallUtils.Call<BasePagerResponseData<TakeoutOrder>>("退货外卖订单", "takeout.order.return.list", StoreData(new Dictionary<string, object>
            {
                { "keyword", keyword }, { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }));
        }

        /// <summary>
        /// Shared by every step call: it adds the store data and asks for a Dictionary&lt;string,
        /// object&gt; answer, so callers read fields such as "status" by key.
        /// </summary>
        private Tuple<bool, int, string, Dictionary<string, object>> Step(string functionName, string apiName, Dictionary<string, object> data)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>(functionName, apiName, StoreData(data));
        }

        /// <summary>
        /// 接单
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReceive(string orderId)
        {
            return Step("外卖接单", "takeout.order.receive", new Dictionary<string, object> { { "id", orderId } });
        }

        /// <summary>
        /// 发货
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderDispatch(string orderId, string expressName, string expressId, string expressNo, string workerId, string workerNo)
        {
            // workerId and workerNo go out as deliveryWorkerId and deliveryWorkerNo, kept apart
            // from the workerNo that StoreData sets from the logged-in cashier.
            return Step("外卖发货", "takeout.order.dispatch", new Dictionary<string, object>
            {
                { "id", orderId }, { "expressName", expressName }, { "expressId", expressId }, { "expressNo", expressNo },
                { "deliveryWorkerId", workerId }, { "deliveryWorkerNo", workerNo }
            });
        }

        /// <summary>
        /// 自提核销
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReceiptBySelf(string orderId, string memberId, string receiptCode)
        {
            // The self-pickup call sends the member and the receipt code together with the order
            // id.
            return Step("外卖自提", "takeout.order.receipt.self", new Dictionary<string, object>
            {
                { "id", orderId }, { "memberId", memberId }, { "receiptCode", receiptCode }
            });
        }

        /// <summary>
        /// 商家申请退单
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReturnApply(string orderId)
        {
            return Step("外卖申请退单", "takeout.order.return.apply", new Dictionary<string, object> { { "id", orderId } });
        }

        /// <summary>
        /// 处理退货申请: 0 拒绝退货(reason: 拒绝原因), 1 同意退货
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReturn(string orderId, int agree, string reason = null)
        {
            // The reason key is always sent, as null when the return is accepted (agree 1) and no
            // reason is given.
            return Step("外卖退货处理", "takeout.order.return", new Dictionary<string, object> { { "id", orderId }, { "agree", agree }, { "reason", reason } });
        }

        /// <summary>
        /// 订单收货地址坐标(addressLng, addressLat)
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutStoreOrderGeo(string orderId)
        {
            // The coordinates come back inside the returned dictionary rather than as typed
            // fields.
            return Step("外卖订单坐标", "takeout.order.geo", new Dictionary<string, object> { { "id", orderId } });
        }
    }
}
