/*
 * Reads the store's online product list and puts specs on or off sale. Both kinds of call send the
 * storeId taken from Global. Unlike the other takeout helpers, the answers are cut down to
 * (success, message, data) and drop the numeric code.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 网店商品: the products the store sells online (by category, status 1 = on sale; by default
    /// those taken off, 0, as the 上架 picker offers them), and
    /// putting specs on or off sale.
    /// </summary>
    public class TakeoutProductUtils
    {
        private static readonly TakeoutProductUtils _instance = new TakeoutProductUtils();

        public static TakeoutProductUtils Instance => _instance;

        /// <summary>
        /// The defaults, no category and status 0, ask for all the store's products with status 0.
        /// </summary>
        public Tuple<bool, string, List<ProductExt>> GetAllTakeoutProductLists(string categoryId = null, int status = 0)
        {
            var result = ApiCallUtils.Call<List<ProductExt>>("网店商品列表", "takeout.product.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "categoryId", categoryId }, { "status", status }
            });
            // A null list becomes an empty one, so callers can loop over it without a null check.
            return new Tuple<bool, string, List<ProductExt>>(result.Item1, result.Item3, result.Item4 ?? new List<ProductExt>());
        }

        public Tuple<bool, string, Dictionary<string, object>> TakeoutProductUp(List<string> specIds)
        {
            return Switch("网店商品上架", "takeout.product.up", specIds);
        }

        public Tuple<bool, string, Dictionary<string, object>> TakeoutProductOff(List<string> specIds)
        {
            return Switch("网店商品下架", "takeout.product.off", specIds);
        }

        /// <summary>
        /// Shared by putting specs on and off sale. The spec id list is sent as one "specIds"
        /// value, and the two calls differ only in their names and API names.
        /// </summary>
        private static Tuple<bool, string, Dictionary<string, object>> Switch(string functionName, string apiName, List<string> specIds)
        {
            var result = ApiCallUtils.Call<Dictionary<string, object>>(functionName, apiName, new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "specIds", specIds }
            });
            // Here the data is passed through as it is, so it may be null, unlike the empty list
            // that the product query substitutes.
            return new Tuple<bool, string, Dictionary<string, object>>(result.Item1, result.Item3, result.Item4);
        }
    }
}
