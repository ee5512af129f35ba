/*
 * Queries the PLUS member purchase flow through ApiCallUtils on the Card API and returns the page
 * tuple as received, through one eagerly created shared instance.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// plus会员购买记录
    /// </summary>
    public class PlusMemberRechargeOrderUtils
    {
        private static readonly PlusMemberRechargeOrderUtils _instance = new PlusMemberRechargeOrderUtils();

        public static PlusMemberRechargeOrderUtils Instance => _instance;

        /// <summary>
        /// 查询plus会员购买流水 (dates "yyyy-MM-dd"; an empty store id means this store)
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> PayFlowRechargePlus(string storeId, string keyword, string validiteDays, string startDate, string endDate, int pageSize, int pageNum)
        {
            // A null or empty storeId is replaced with the logged-in store's id. pageNum is sent
            // under the key pageNumber, and the keyword, validity days and dates are passed on as
            // given.
            return ApiCallUtils.Call<BasePagerResponseData<object>>("plus会员购买记录", "plus.member.recharge.flow", new Dictionary<string, object>
            {
                { "storeId", string.IsNullOrEmpty(storeId) ? Global.Instance.Authc?.StoreId : storeId },
                { "keyword", keyword },
                { "validiteDays", validiteDays },
                { "startDate", startDate },
                { "endDate", endDate },
                { "pageSize", pageSize },
                { "pageNumber", pageNum }
            }, ApiType.Card);
        }
    }
}
