/*
 * Lists the members' point exchange orders and dispatches them through two calls, both sent with
 * Entity.ApiType.Card. Unlike TakeoutOrderUtils, each request adds only storeId, read from Global
 * at call time, and no till or cashier fields.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order.TakeoutOrder;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 积分兑换订单: the members' point exchange orders and their dispatch or self pickup.
    /// </summary>
    public class TakeoutPointOrderUtils
    {
        private static readonly TakeoutPointOrderUtils _instance = new TakeoutPointOrderUtils();

        public static TakeoutPointOrderUtils Instance => _instance;

        public Tuple<bool, int, string, BasePagerResponseData<TakeoutPointOrder>> PointOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            // Every filter is sent even when it is null, and the answer is paged like the takeout
            // order lists.
            return ApiCallUtils.Call<BasePagerResponseData<TakeoutPointOrder>>("积分兑换订单列表", "point.order.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "id", orderId }, { "memberId", memberId }, { "keyword", keyword },
                { "status", status }, { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }
            }, Entity.ApiType.Card);
        }

        /// <summary>
        /// 发货或自提(receiptCode)
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> PointOrderDispatch(string tradeNo, string memberId, string expressName, string expressNo, string receiptCode, string workerId, string workerNo)
        {
            // One call covers both courier dispatch and self pickup. The order is named by tradeNo
            // rather than id, and every field is sent, so unused ones go out as null.
            return ApiCallUtils.Call<Dictionary<string, object>>("积分兑换订单发货", "point.order.dispatch", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "tradeNo", tradeNo }, { "memberId", memberId }, { "expressName", expressName },
                { "expressNo", expressNo }, { "receiptCode", receiptCode }, { "deliveryWorkerId", workerId }, { "deliveryWorkerNo", workerNo }
            }, Entity.ApiType.Card);
        }
    }
}
