/*
 * Forwards the takeout, group-buy, points-mall, deposit and PLUS recharge calls to the singleton
 * utilities TakeoutOrderUtils, TakeoutGroupbyOrderUtils, TakeoutPointOrderUtils, DepositOrderUtils
 * and PlusMemberRechargeOrderUtils. Every argument is passed on in the same order and each result
 * tuple is returned as it comes back. No member here checks, converts or caches anything, so
 * empty, null or out-of-range arguments reach the target utility unchanged. GetLogisticsCode is
 * the one static member and calls a static method; every other member is an instance method and
 * goes through the target's Instance. Several lists share parameter types but put them in
 * different orders, so a call site that swaps them still compiles.
 */
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具: the takeout, group-buy, points-mall, deposit and PLUS recharge order services
    /// under the names the screens call them by; each hands on to its own utility.
    /// </summary>
    public partial class OrderUtils
    {
        /// <summary>
        /// Static, so it can be called without an OrderUtils instance; the code goes to
        /// TakeoutOrderUtils as is.
        /// </summary>
        public static string GetLogisticsCode(string code)
        {
            return TakeoutOrderUtils.GetLogisticsCode(code);
        }

        /// <summary>
        /// The overload is picked at compile time by the argument's static type: a TakeoutOrder
        /// comes here, and a GroupbyOrder goes to the overload that uses TakeoutGroupbyOrderUtils.
        /// </summary>
        public Tuple<bool, string, OrderObject> ConvertToOrder(TakeoutOrder order)
        {
            return TakeoutOrderUtils.Instance.ConvertToOrder(order);
        }

        /// <summary>
        /// This is the fully filtered takeout list; the paging arguments come last, after the date
        /// range, and are forwarded in that order.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> TakeoutOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderList(orderId, memberId, keyword, status, startTime, endTime, pageNum, pageSize);
        }

        /// <summary>
        /// This overload looks up one order by its id; no other filter or paging is passed on.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> TakeoutOrderList(string orderId)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderList(orderId);
        }

        /// <summary>
        /// Unlike TakeoutOrderList, pageNum and pageSize come before startTime and endTime here;
        /// the strings and the ints can each be swapped without a compile error, so keep this order
        /// when calling.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> UnDealTakeoutOrderList(string keyword, int pageNum, int pageSize, string startTime, string endTime)
        {
            return TakeoutOrderUtils.Instance.UnDealTakeoutOrderList(keyword, pageNum, pageSize, startTime, endTime);
        }

        /// <summary>
        /// Here the dates come before the paging again, as in TakeoutOrderList.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>> ReturnTakeoutOrderList(string keyword, string startTime, string endTime, int pageNum, int pageSize)
        {
            return TakeoutOrderUtils.Instance.ReturnTakeoutOrderList(keyword, startTime, endTime, pageNum, pageSize);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReceive(string orderId)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderReceive(orderId);
        }

        /// <summary>
        /// Takeout dispatch takes an expressId besides the express name and number;
        /// GroupbyOrderDispatch has no such argument.
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderDispatch(string orderId, string expressName, string expressId, string expressNo, string workerId, string workerNo)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderDispatch(orderId, expressName, expressId, expressNo, workerId, workerNo);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReceiptBySelf(string orderId, string memberId, string receiptCode)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderReceiptBySelf(orderId, memberId, receiptCode);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReturnApply(string orderId)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderReturnApply(orderId);
        }

        /// <summary>
        /// agree is an int passed on unchanged; which values it may take is left to
        /// TakeoutOrderUtils.
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutOrderReturn(string orderId, int agree)
        {
            return TakeoutOrderUtils.Instance.TakeoutOrderReturn(orderId, agree);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutStoreOrderGeo(string orderId)
        {
            return TakeoutOrderUtils.Instance.TakeoutStoreOrderGeo(orderId);
        }

        public Tuple<bool, string, OrderObject> ConvertToOrder(GroupbyOrder order)
        {
            return TakeoutGroupbyOrderUtils.Instance.ConvertToOrder(order);
        }

        public Tuple<bool, int, string, BasePagerResponseData<GroupbyOrder>> GroupByOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            return TakeoutGroupbyOrderUtils.Instance.GroupByOrderList(orderId, memberId, keyword, status, startTime, endTime, pageNum, pageSize);
        }

        /// <summary>
        /// The pending group-buy list takes only a keyword and paging, with no date range, unlike
        /// UnDealTakeoutOrderList.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<GroupbyOrder>> UnDealGroupByOrderList(string keyword, int pageNum, int pageSize)
        {
            return TakeoutGroupbyOrderUtils.Instance.UnDealGroupByOrderList(keyword, pageNum, pageSize);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> GroupbyOrderDispatch(string orderId, string expressName, string expressNo, string workerId, string workerNo)
        {
            return TakeoutGroupbyOrderUtils.Instance.GroupbyOrderDispatch(orderId, expressName, expressNo, workerId, workerNo);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> GroupbyOrderReceiptBySelf(string orderId, string memberId, string receiptCode)
        {
            return TakeoutGroupbyOrderUtils.Instance.GroupbyOrderReceiptBySelf(orderId, memberId, receiptCode);
        }

        public Tuple<bool, int, string, List<LogisticsCompanyVModel>> LogisticsCcompanyLists()
        {
            return TakeoutGroupbyOrderUtils.Instance.LogisticsCcompanyLists();
        }

        public Tuple<bool, int, string, BasePagerResponseData<TakeoutPointOrder>> PointOrderList(string orderId, string memberId, string keyword, int status, string startTime, string endTime, int pageNum, int pageSize)
        {
            return TakeoutPointOrderUtils.Instance.PointOrderList(orderId, memberId, keyword, status, startTime, endTime, pageNum, pageSize);
        }

        /// <summary>
        /// Points-mall orders are dispatched by tradeNo rather than an order id, and the member id
        /// and receipt code travel with the dispatch.
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> PointOrderDispatch(string tradeNo, string memberId, string expressName, string expressNo, string receiptCode, string workerId, string workerNo)
        {
            return TakeoutPointOrderUtils.Instance.PointOrderDispatch(tradeNo, memberId, expressName, expressNo, receiptCode, workerId, workerNo);
        }

        /// <summary>
        /// memberId defaults to an empty string, so callers that omit it still pass a non-null
        /// value. The page argument is named pageNumber here rather than pageNum.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DepositOrder>> DepositOrderList(string depositNo, string tradeNo, string mobile, string cardNo, string cardfaceNo, int pageNumber, int pageSize, string memberId = "")
        {
            return DepositOrderUtils.Instance.DepositOrderList(depositNo, tradeNo, mobile, cardNo, cardfaceNo, pageNumber, pageSize, memberId);
        }

        /// <summary>
        /// status defaults to 1 when the caller leaves it out, and that value is forwarded as a
        /// plain argument.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>> DepositOrderInfo(string depositNo, string tradeNo, string mobile, string cardNo, string cardfaceNo, int pageNumber, int pageSize, int status = 1)
        {
            return DepositOrderUtils.Instance.DepositOrderInfo(depositNo, tradeNo, mobile, cardNo, cardfaceNo, pageNumber, pageSize, status);
        }

        /// <summary>
        /// This takes the whole DepositOrder object rather than an id, unlike TakeoutOrderReceive,
        /// which takes only orderId.
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> DepositOrderReceive(DepositOrder order)
        {
            return DepositOrderUtils.Instance.DepositOrderReceive(order);
        }

        public Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> DepositProductQty(string storeId, string categoryId, string brandId, string productNo, string productName, String subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return DepositOrderUtils.Instance.DepositProductQty(storeId, categoryId, brandId, productNo, productName, subNo, startTime, endTime, pageNumber, pageSize);
        }

        /// <summary>
        /// Uses the same filter as DepositProductQty, plus a trailing member argument.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> DepositProductSum(string storeId, string categoryId, string brandId, string productNo, string productName, String subNo, string startTime, string endTime, int pageNumber, int pageSize, string member)
        {
            return DepositOrderUtils.Instance.DepositProductSum(storeId, categoryId, brandId, productNo, productName, subNo, startTime, endTime, pageNumber, pageSize, member);
        }

        public Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>> DepositTakeHistory(string storeId,string takeNo,string depositNo,string workerNo,string phone,string productNo,string name,string startTime, string endTime, int pageNumber, int pageSize)
        {
            return DepositOrderUtils.Instance.DepositTakeHistory(storeId, takeNo, depositNo, workerNo, phone, productNo, name, startTime, endTime, pageNumber, pageSize);
        }

        /// <summary>
        /// All filters come in one DepositRecordParam object, which is passed on as is.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>> DepositRecordRpt(DepositRecordParam param)
        {
            return DepositOrderUtils.Instance.DepositRecordRpt(param);
        }

        /// <summary>
        /// pageSize comes before pageNum in this list and is forwarded in that order;
        /// PlusMemberRechargeOrderUtils sends pageNum under the key pageNumber.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> PayFlowRechargePlus(string storeId, string keyword, string validiteDays, string startDate, string endDate, int pageSize, int pageNum)
        {
            return PlusMemberRechargeOrderUtils.Instance.PayFlowRechargePlus(storeId, keyword, validiteDays, startDate, endDate, pageSize, pageNum);
        }
    }
}
