using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 线上支付撤销: refunds a payment made through the member service (stored value, gift card,
    /// coupons, points ...) by its original pay number, and records the outcome on the online
    /// pay log.
    /// </summary>
    public static class OnlinePayUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The callback gets the member service's answer as JSON text and whether the call
        /// succeeded.
        /// </summary>
        public static void CancelOnlinePayOrderById(string cardType, string onlinePayLogId, string orgPayNo, Action<string, bool> callback)
        {
            var result = ApiCallUtils.Call<object>("线上支付撤销", "member.trade.refund", new Dictionary<string, object>
            {
                { "cardType", cardType },
                { "payNo", orgPayNo },
                { "storeId", Global.Instance.Authc?.StoreId },
                { "posNo", Global.Instance.Authc?.PosNo },
                { "workerNo", Global.Instance.Worker?.No }
            }, ApiType.Card);
            var json = result.Item4 == null ? string.Empty : JsonUtils.Serialize(result.Item4);
            if (!string.IsNullOrEmpty(onlinePayLogId))
            {
                OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, result.Item1 ? OnLinePayPayStatusEnum.成功 : OnLinePayPayStatusEnum.失败, result.Item3);
            }
            try
            {
                callback?.Invoke(json, result.Item1);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "线上支付撤销回调异常");
            }
        }
    }
}
