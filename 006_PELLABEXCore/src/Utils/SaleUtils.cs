/*
 * Wraps the back-office payment-in ticket calls and the cross-store pick-up report. Each method is
 * a single ApiCallUtils.Call with a log label, an API name and a body, and returns that call's
 * tuple unchanged. List, details and save add the till's store id from the global authorization.
 * Save and audit add the current worker number. A missing login sends null values rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Entity.Sales;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 缴款单: the store's payment-in tickets at the back office (list, details, add or update,
    /// approve, delete). The list, details and save answer a page whose Ticket is the ticket.
    /// </summary>
    public class SaleUtils
    {
        private static readonly SaleUtils _instance = new SaleUtils();

        public static SaleUtils Instance => _instance;

        /// <summary>
        /// Substitutes an empty PayMentParam for null, so the body always carries a param object;
        /// it does not add a store id itself.
        /// </summary>
        private static PayMentParam WithStore(PayMentParam param)
        {
            return param ?? new PayMentParam();
        }

        /// <summary>
        /// 跨店取货查询: the pick-ups of deposited goods across stores matching the filter.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<CrossPickInfo>> CrossPickRptQuery(CrossPickParam param)
        {
            // Sends the caller's filter as the whole body, without the store id that the payment
            // calls add.
            return ApiCallUtils.Call<BasePagerResponseData<CrossPickInfo>>("跨店取货查询", "deposit.cross.pick.rpt", param);
        }

        public Tuple<bool, int, string, BasePagerResponseData<PayMentListInfo>> PayMentOrderList(PayMentParam param)
        {
            return ApiCallUtils.Call<BasePagerResponseData<PayMentListInfo>>("缴款单列表", "payment.order.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "param", WithStore(param) }
            });
        }

        public Tuple<bool, int, string, BasePagerResponseData<PayMentListInfo>> PayMentOrderDetails(PayMentParam param)
        {
            return ApiCallUtils.Call<BasePagerResponseData<PayMentListInfo>>("缴款单明细", "payment.order.detail", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "param", WithStore(param) }
            });
        }

        /// <summary>
        /// 新增缴款单, or update an existing one
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<PayMentListInfo>> PayMentOrderUpdate(PayMentListInfo entity, bool update = false)
        {
            // The flag picks both the log label and the API name: false adds a new ticket, true
            // updates an existing one. Either way the entity goes under the key ticket.
            return ApiCallUtils.Call<BasePagerResponseData<PayMentListInfo>>(update ? "修改缴款单" : "新增缴款单", update ? "payment.order.update" : "payment.order.add", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "workerNo", Global.Instance.Worker?.No }, { "ticket", entity }
            });
        }

        public Tuple<bool, int, string, object> PayMentOrderAudit(string id)
        {
            // Audit sends only the ticket id and the worker number, with no store id.
            return ApiCallUtils.Call<object>("审核缴款单", "payment.order.audit", new Dictionary<string, object>
            {
                { "id", id }, { "workerNo", Global.Instance.Worker?.No }
            });
        }

        public Tuple<bool, int, string, object> PayMentOrderDelete(string id)
        {
            // Delete sends the id alone, with neither store nor worker.
            return ApiCallUtils.Call<object>("删除缴款单", "payment.order.delete", new Dictionary<string, object> { { "id", id } });
        }
    }
}
