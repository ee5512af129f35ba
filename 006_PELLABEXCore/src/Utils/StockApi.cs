using PELLABEX.Common;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 商品库存缓存
    /// </summary>
    public class StockApi
    {
        private static readonly object _lock = new object();
        private static StockApi _instance;

        public static StockApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new StockApi();
                        }
                    }
                }
                return _instance;
            }
        }

        private StockApi()
        {
        }

        /// <summary>
        /// 清空商品库存缓存(退货、异常单处理后库存已变): forgets the barcodes tracked for past orders
        /// and has the stock quantities of all sellable products read again by LowerLevelUploadJob
        /// once it has uploaded the orders, so the stock read has what the till sold taken off.
        /// </summary>
        public void ClearProductStockData()
        {
            DataCacheManager.OrderBarcodes?.Clear();
            DataCacheManager.IsRefreshStockQuantity = true;
        }
    }
}
