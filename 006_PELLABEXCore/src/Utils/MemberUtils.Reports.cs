/*
 * Fetches paged member reports from the back office. Each public report method builds a request
 * object and hands it, with a "member.rpt.*" API name, to Report, which signs the request, posts
 * it to the card API and unpacks the paged answer. Methods with loose arguments first pass them
 * through ReportFilter, which always sends the period and page and drops null or blank optional
 * filters. Methods taking a parameter object send that object as it is. MemberCardBusinessTypeList
 * goes through Post instead, so it returns the three-part result with no server code.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// The member reports (会员报表): points, stored value, recharges and consumption, asked of
    /// the member API on the card API ("member.rpt.*"). Each returns (succeeded, the server's
    /// code, its message, the page); a failed call has code -1 and is logged.
    /// </summary>
    public partial class MemberUtils
    {
        /// <summary>
        /// Item1 is true only when the server's code is 0, and Item4 then holds the page. On any
        /// other code the server's code and message are passed back with no page, so callers can
        /// show that message. A missing answer and any exception both give (false, -1, message,
        /// null).
        /// </summary>
        private static Tuple<bool, int, string, BasePagerResponseData<T>> Report<T>(string name, object data)
        {
            try
            {
                // A fresh API entry is taken for each report call, and that same entry is used to
                // build, sign and send the request.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", name);
                param.Add("data", JsonUtils.Serialize(data));
                // The sign is computed over the parameters added so far, so name and data have to
                // be in the list before it; anything added afterwards would not be covered.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // A null or empty response is turned into null here without being deserialized,
                // which leads to the no-response result below.
                var resp = string.IsNullOrEmpty(response) ? null : JsonUtils.Deserialize<EntityResponse<BasePagerResponseData<T>>>(response);
                if (resp == null)
                {
                    return new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, "会员服务无响应", null);
                }
                // Example: an answer with Code 0 gives (true, 0, Msg, Data); one with Code 5 gives
                // (false, 5, Msg, null), so the page is never handed back alongside an error.
                return new Tuple<bool, int, string, BasePagerResponseData<T>>(resp.Code == 0, resp.Code, resp.Msg, resp.Code == 0 ? resp.Data : null);
            }
            catch (Exception ex)
            {
                // The report name is logged so the failing report can be told apart; the caller
                // gets only the generic message and code -1.
                logger.Error(ex, "会员报表<{0}>查询异常", name);
                return new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, "会员报表查询异常", null);
            }
        }

        /// <summary>The filter: the period and page, with the given values that are not blank.</summary>
        private static Dictionary<string, object> ReportFilter(string startTime, string endTime, int pageNumber, int pageSize, params object[] keyValues)
        {
            // The four fixed entries are always present, even when startTime or endTime is null,
            // as in MemberPeopleAmountSum; only the optional pairs are filtered.
            var data = new Dictionary<string, object>
            {
                ["startTime"] = startTime,
                ["endTime"] = endTime,
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize
            };
            // keyValues is read as name, value, name, value and so on. A trailing name without a
            // value is skipped, because the loop needs both i and i + 1 in range.
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                var value = keyValues[i + 1];
                // Null values and strings that are empty or whitespace are left out, so an unset
                // filter is not sent at all. Non-string values such as an int are always kept, for
                // example saleType -1.
                if (value == null || (value is string text && string.IsNullOrWhiteSpace(text)))
                {
                    continue;
                }
                // Names must be strings or the cast throws. A name given twice keeps its last
                // non-blank value, and a pair may also overwrite one of the four fixed entries.
                data[(string)keyValues[i]] = value;
            }
            // The dictionary is serialized by Report as the data parameter, so its keys become the
            // field names the server sees.
            return data;
        }

        #region 积分

        /// <summary>积分变动明细 (storeId: the stores' ids, comma-separated).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointChangeDetail>> PointChangeInfo(string storeId, string levelId, string sourceSign, string tradeNo, string keyword, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Every optional filter here is a string, so any left blank is simply absent from the
            // request.
            return Report<MemberPointChangeDetail>("member.rpt.point.change.info", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "levelId", levelId, "sourceSign", sourceSign, "tradeNo", tradeNo, "keyword", keyword));
        }

        /// <summary>积分变动汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointChangeSum>> PointChangeSummary(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Summary reports filter only by store on top of the period and page.
            return Report<MemberPointChangeSum>("member.rpt.point.change.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>积分抵现明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExchangeAmountDetail>> PointExChangeAmountInfo(string storeId, string levelId, string keyword, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Same pattern as the point change detail, with level and keyword as the extra
            // optional filters.
            return Report<MemberPointExchangeAmountDetail>("member.rpt.point.exchange.amount.info", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "levelId", levelId, "keyword", keyword));
        }

        /// <summary>积分抵现汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExChangeAmountSum>> PointExChangeAmountSummary(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberPointExChangeAmountSum>("member.rpt.point.exchange.amount.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>积分兑换券明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExchangeCouponDetail>> PointExChangeCouponInfo(string storeId, string levelId, string keyword, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberPointExchangeCouponDetail>("member.rpt.point.exchange.coupon.info", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "levelId", levelId, "keyword", keyword));
        }

        /// <summary>积分兑换券汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExChangeCouponSum>> PointExChangeCouponSummary(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberPointExChangeCouponSum>("member.rpt.point.exchange.coupon.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>积分兑换礼品明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExchangeDetail>> PointExChangeInfo(string storeId, string levelId, string keyword, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberPointExchangeDetail>("member.rpt.point.exchange.info", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "levelId", levelId, "keyword", keyword));
        }

        /// <summary>积分兑换礼品汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPointExChangeSum>> PointExChangeSummary(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberPointExChangeSum>("member.rpt.point.exchange.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>商品积分明细 (saleType -1 = all).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPeopleAmountDetail>> PointProductInfo(string storeId, string levelId, string keyword, string productNo, string subNo, string tradeNo, int saleType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // saleType is an int and is therefore always sent; -1 goes through to the server for
            // all sale types instead of being dropped.
            return Report<MemberPeopleAmountDetail>("member.rpt.point.product.info", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "levelId", levelId, "keyword", keyword, "productNo", productNo, "subNo", subNo, "tradeNo", tradeNo, "saleType", saleType));
        }

        /// <summary>商品积分汇总; the rows are the server's objects.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<object>> PointProductSummary(string storeId, string categoryId, string brandId, string productNo, string subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // The rows are deserialized as object, so callers get whatever shape the JSON utility
            // produces for untyped values.
            return Report<object>("member.rpt.point.product.summary", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "storeId", storeId, "categoryId", categoryId, "brandId", brandId, "productNo", productNo, "subNo", subNo));
        }

        #endregion

        #region 储值

        /// <summary>The kinds of member account change ("amount" stored value, "point" points).</summary>
        public Tuple<bool, string, List<MemberBusinessType>> MemberCardBusinessTypeList(string type)
        {
            // Uses Post rather than Report, so there is no page wrapper and no server code in the
            // result; Item3 is the list only when the call succeeds.
            return Post<List<MemberBusinessType>>("member.business.type.list", new { type });
        }

        /// <summary>储值变动明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberAmountChangeDetail>> MemberAmountChangeDetail(string businessType, string storeId, string workerNo, string member, string ticketNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Five optional filters on top of the period and page; any that are blank are not
            // sent.
            return Report<MemberAmountChangeDetail>("member.rpt.amount.change.detail", ReportFilter(startTime, endTime, pageNumber, pageSize,
                "businessType", businessType, "storeId", storeId, "workerNo", workerNo, "member", member, "ticketNo", ticketNo));
        }

        /// <summary>储值变动汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberAmountChangeSum>> MemberAmountChangeSum(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberAmountChangeSum>("member.rpt.amount.change.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>门店储值汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberAmountStoreSum>> MemberAmountStoreSum(string storeId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            return Report<MemberAmountStoreSum>("member.rpt.amount.store.summary", ReportFilter(startTime, endTime, pageNumber, pageSize, "storeId", storeId));
        }

        /// <summary>会员余额汇总 by level and member.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberPeopleAmountSum>> MemberPeopleAmountSum(string levelId, string member, int pageNumber, int pageSize)
        {
            // No period applies to balances, so null start and end times are sent; the page and
            // the level and member filters work as in the other reports.
            return Report<MemberPeopleAmountSum>("member.rpt.people.amount.summary", ReportFilter(null, null, pageNumber, pageSize, "levelId", levelId, "member", member));
        }

        /// <summary>会员卡消费汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardConsumeSummmaryList>> MemberCardConsumeSummaryRptQuery(MemberCardConsumeSummmaryParam param)
        {
            // The parameter object is serialized as it is and no blank filtering applies, so its
            // own fields decide what is sent.
            return Report<MemberCardConsumeSummmaryList>("member.rpt.card.consume.summary", param);
        }

        /// <summary>充值明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardRechargeDetailsInfo>> MemberChargeDetailRptQuery(MemberCardRechargeDetailsParam param)
        {
            // Like the consumption summary, this report passes the caller's parameter object
            // straight to Report.
            return Report<MemberCardRechargeDetailsInfo>("member.rpt.recharge.detail", param);
        }

        /// <summary>门店充值汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardRechargeStoresSummaryInfo>> MemberRechargeStoreRptQuery(MemberCardRechargeStoresSummaryParam param)
        {
            return Report<MemberCardRechargeStoresSummaryInfo>("member.rpt.recharge.store.summary", param);
        }

        /// <summary>收银员充值汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardRechargeWorkerSummaryInfo>> MemberRechargeWorkerSummaryRptQuery(MemberCardRechargeWorkerSummaryParam param)
        {
            return Report<MemberCardRechargeWorkerSummaryInfo>("member.rpt.recharge.worker.summary", param);
        }

        /// <summary>储值卡消费明细</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardConsumDetailList>> MemberAmountChangeDetailRptQuery(MemberCardConsumDetailParam param)
        {
            return Report<MemberCardConsumDetailList>("member.rpt.card.consume.detail", param);
        }

        /// <summary>门店储值卡消费汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberStoreConsumeSummmaryList>> MemberStoreConsumeSummaryRptQuery(MemberStoreConsumeSummmaryParam param)
        {
            return Report<MemberStoreConsumeSummmaryList>("member.rpt.store.consume.summary", param);
        }

        /// <summary>储值卡充值汇总</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberCardRechargeSummaryInfo>> MemberRechargeSummaryRptQuery(MemberCardRechargeSummaryParam param)
        {
            // Same pass-through form; success, code and message follow the rules of Report.
            return Report<MemberCardRechargeSummaryInfo>("member.rpt.recharge.summary", param);
        }

        #endregion
    }
}
