using System;
using System.Collections.Generic;
using NLog;
using PELLABEX.Entity;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 门店商品: the store's goods as the till's database holds them.
    /// </summary>
    public class StoreProductUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static StoreProductUtils Instance { get; } = new StoreProductUtils();

        /// <summary>
        /// The store's goods read again from the database (the goods cache is reloaded first, so
        /// edits to the goods since it was filled are seen), as (ok, message, goods).
        /// </summary>
        public Tuple<bool, string, List<ProductExt>> GetStoreProductList(string storeId)
        {
            try
            {
                DataCacheManager.CacheProductExtSilent(false);
                var products = DataCacheManager.GetCanSaleProduct() ?? new List<ProductExt>();
                return new Tuple<bool, string, List<ProductExt>>(true, "获取商品成功", products);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取门店<{0}>商品异常", storeId);
                return new Tuple<bool, string, List<ProductExt>>(false, "获取商品异常:" + ex.Message, null);
            }
        }
    }
}
