/*
 * Wraps the back office appointment APIs: one paged record query, and several state steps that all
 * pass through Step. Step adds the logged-in store and worker to the request before calling
 * ApiCallUtils.Call, and each step returns the raw (success, code, message, data) tuple, with the
 * data as a dictionary.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Bean;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 预约: the store's appointments at the back office, and calling, serving, passing over or
    /// cancelling one. The steps answer the appointment's record (with its "id").
    /// </summary>
    public class BespeakUtils
    {
        private static readonly BespeakUtils _instance = new BespeakUtils();

        public static BespeakUtils Instance => _instance;

        /// <summary>
        /// 预约记录 (way: the kind of record the page filters on)
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<BespeakRecord>> BespeakRecordLists(string keyword, string projectName, int way, int pageNum, int pageSize, string startDate, string endDate)
        {
            // The store id is null when there is no login; the dates are passed on as the caller's
            // strings.
            return ApiCallUtils.Call<BasePagerResponseData<BespeakRecord>>("预约记录", "bespeak.record.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "keyword", keyword }, { "projectName", projectName }, { "way", way },
                { "pageNumber", pageNum }, { "pageSize", pageSize }, { "startDate", startDate }, { "endDate", endDate }
            });
        }

        /// <summary>
        /// This is the shared path for every step call, so the store and worker fields are set in
        /// one place.
        /// </summary>
        private static Tuple<bool, int, string, Dictionary<string, object>> Step(string functionName, string apiName, Dictionary<string, object> data)
        {
            // Indexer assignment overwrites any storeId or workerNo the caller put in data, and it
            // stores null when no one is logged in.
            data["storeId"] = Global.Instance.Authc?.StoreId;
            data["workerNo"] = Global.Instance.Worker?.No;
            return ApiCallUtils.Call<Dictionary<string, object>>(functionName, apiName, data);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> BespeakCallNumber(string id)
        {
            return Step("预约叫号", "bespeak.call", new Dictionary<string, object> { { "id", id } });
        }

        public Tuple<bool, int, string, Dictionary<string, object>> BespeakServe(string id)
        {
            return Step("预约消费", "bespeak.serve", new Dictionary<string, object> { { "id", id } });
        }

        public Tuple<bool, int, string, Dictionary<string, object>> BespeakPassNumber(string id)
        {
            return Step("预约过号", "bespeak.pass", new Dictionary<string, object> { { "id", id } });
        }

        /// <summary>
        /// 取消预约, returning the member's used times
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> BespeakTimesReturn(string id, string memberId)
        {
            // Unlike the other steps, this one also sends the member id.
            return Step("取消预约", "bespeak.cancel", new Dictionary<string, object> { { "id", id }, { "memberId", memberId } });
        }

        /// <summary>
        /// 预约设置 (bespeak_member_cancelSwitch, bespeak_member_cancel ...)
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> BespeakSetting()
        {
            // The request carries only the storeId and workerNo that Step adds.
            return Step("预约设置", "bespeak.setting", new Dictionary<string, object>());
        }
    }
}
