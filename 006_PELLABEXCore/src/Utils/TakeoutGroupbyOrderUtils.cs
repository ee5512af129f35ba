/*
 * Sends group-buying order requests to the back office and hands a fetched order to the converter
 * that turns it into a till order. Each request builds a parameter dictionary and passes it
 * through StoreData, which adds the logged-in store, till number and cashier. ApiCallUtils.Call
 * then sends it under a method name with a Chinese label, and its result tuple is returned as it
 * stands. One shared instance is reached through Instance, and the class keeps no state of its
 * own.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 拼团订单: the group buying orders at the back office and their dispatch or self pickup.
    /// </summary>
    public class TakeoutGroupbyOrderUtils
    {
        private static readonly TakeoutGroupbyOrderUtils _instance = new TakeoutGroupbyOrderUtils();

        public static TakeoutGroupbyOrderUtils Instance => _instance;

        /// <summary>
        /// Writes storeId, posNo and workerNo into the given dictionary and returns that same
        /// dictionary, so it can wrap an initializer inline. The null-conditional reads put null in
        /// a key when nothing is logged in, and a caller key with the same name is overwritten.
        /// </summary>
        private static Dictionary<string, object> StoreData(Dictionary<string, object> data)
        {
            data["storeId"] = Global.Instance.Authc?.StoreId;
            data["posNo"] = Global.Instance.Authc?.PosNo;
            data["workerNo"] = Global.Instance.Worker?.No;
            return data;
        }

        public Tuple<bool, string, OrderObject> ConvertToOrder(GroupbyOrder order)
        {
            return TakeoutOrderConverter.Convert(order);
        }

        /// <summary>
        /// Filters go into the request as given, nulls included; pageNum is sent under the key
        /// "pageNumber".
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<GroupbyOrder>> GroupByOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            return ApiCallUtils.Call<BasePagerResponseData<GroupbyOrder>>("拼团订单列表", "groupby.order.list", StoreData(new Dictionary<string, object>
            {
                { "id", orderId }, { "memberId", memberId }, { "keyword", keyword }, { "status", status },
                { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }));
        }

        public Tuple<bool, int, string, BasePagerResponseData<GroupbyOrder>> UnDealGroupByOrderList(string keyword, int pageNum, int pageSize)
        {
            return ApiCallUtils.Call<BasePagerResponseData<GroupbyOrder>>("待处理拼团订单", "groupby.order.undeal.list", StoreData(new Dictionary<string, object>
            {
                { "keyword", keyword }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }));
        }

        /// <summary>
        /// The workerId and workerNo arguments go out as deliveryWorkerId and deliveryWorkerNo,
        /// separate from the workerNo that StoreData adds for the logged-in cashier.
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> GroupbyOrderDispatch(string orderId, string expressName, string expressNo, string workerId, string workerNo)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("拼团订单发货", "groupby.order.dispatch", StoreData(new Dictionary<string, object>
            {
                { "id", orderId }, { "expressName", expressName }, { "expressNo", expressNo }, { "deliveryWorkerId", workerId }, { "deliveryWorkerNo", workerNo }
            }));
        }

        public Tuple<bool, int, string, Dictionary<string, object>> GroupbyOrderReceiptBySelf(string orderId, string memberId, string receiptCode)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("拼团订单自提", "groupby.order.receipt.self", StoreData(new Dictionary<string, object>
            {
                { "id", orderId }, { "memberId", memberId }, { "receiptCode", receiptCode }
            }));
        }

        /// <summary>
        /// 物流公司
        /// </summary>
        public Tuple<bool, int, string, List<LogisticsCompanyVModel>> LogisticsCcompanyLists()
        {
            var result = ApiCallUtils.Call<List<LogisticsCompanyVModel>>("物流公司列表", "logistics.company.list", StoreData(new Dictionary<string, object>()));
            // A null list becomes an empty one so callers can iterate without a null check; the
            // flag, code and message are passed on unchanged.
            return new Tuple<bool, int, string, List<LogisticsCompanyVModel>>(result.Item1, result.Item2, result.Item3, result.Item4 ?? new List<LogisticsCompanyVModel>());
        }
    }
}
