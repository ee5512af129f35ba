using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 达达配送: asks the back office's delivery service to send a courier for a takeout order,
    /// and queries that delivery. The data answers carry "status" ("success") and "result".
    /// </summary>
    public class TakeoutTransportUtils
    {
        private static readonly TakeoutTransportUtils _instance = new TakeoutTransportUtils();

        public static TakeoutTransportUtils Instance => _instance;

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutDadaOrderAdd(Dictionary<string, dynamic> ticket)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("达达配送下单", "dada.order.add", ticket, ApiType.Transport);
        }

        public Tuple<bool, int, string, Dictionary<string, object>> TakeoutDadaOrder(string tradeNo)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("达达配送查询", "dada.order.query", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "tradeNo", tradeNo }
            }, ApiType.Transport);
        }
    }
}
