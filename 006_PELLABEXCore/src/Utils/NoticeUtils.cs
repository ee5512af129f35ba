using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 门店消息: the notices the back office sent to this store, and marking them read or deleting
    /// them.
    /// </summary>
    public static class NoticeUtils
    {
        /// <summary>
        /// 门店消息列表 (noticeStatus 0: unread)
        /// </summary>
        public static Tuple<bool, int, string, BasePagerResponseData<NoticeDetailInfo>> StoreNoticeList(int noticeStatus)
        {
            return ApiCallUtils.Call<BasePagerResponseData<NoticeDetailInfo>>("门店消息列表", "store.notice.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId },
                { "posNo", Global.Instance.Authc?.PosNo },
                { "workerNo", Global.Instance.Worker?.No },
                { "noticeStatus", noticeStatus },
                { "pageNumber", 1 },
                { "pageSize", 100 }
            });
        }

        /// <summary>
        /// 标记已读; Item4 is the number of notices marked
        /// </summary>
        public static Tuple<bool, int, string, int> StoreNoticeRead(List<string> recipientIds)
        {
            return ApiCallUtils.Call<int>("门店消息标记已读", "store.notice.read", new Dictionary<string, object> { { "recipientIds", recipientIds } });
        }

        /// <summary>
        /// 删除消息; Item4 is the server's answer: "status" ("0" when deleted) and "msg"
        /// </summary>
        public static Tuple<bool, int, string, Dictionary<string, object>> StoreNoticeDelete(List<string> recipientIds)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("门店消息删除", "store.notice.delete", new Dictionary<string, object> { { "recipientIds", recipientIds } });
        }
    }
}
