using System;
using System.Collections.Generic;
using NLog;
using PELLABEX.Common.Transport;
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
                var products = (storeId == Global.Instance.Authc?.StoreId ? DataCacheManager.GetCanSaleProduct() : DataCacheManager.GetStoreProduct(storeId)) ?? new List<ProductExt>();
                return new Tuple<bool, string, List<ProductExt>>(true, "获取商品成功", products);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取门店<{0}>商品异常", storeId);
                return new Tuple<bool, string, List<ProductExt>>(false, "获取商品异常:" + ex.Message, null);
            }
        }

        /// <summary>
        /// 预先缓存商品列表: the goods cache, filled from the database when it is empty.
        /// </summary>
        public List<ProductExt> GetDBProduct()
        {
            return DataCacheManager.GetCanSaleProduct();
        }

        /// <summary>
        /// 重建商品缓存 (after a download or a message from the back office)
        /// </summary>
        public void InitCacaheProduct()
        {
            try
            {
                DataCacheManager.CacheProductExtSilent();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "重建商品缓存异常");
            }
        }

        /// <summary>
        /// 仓库库存汇总: the stock of the given specs (comma separated) in the store's warehouses,
        /// as (ok, message, page of stock rows).
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData<StockSummaryWarehouse>> StockSummaryWarehouseList(string specIds, string storeId)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Retail);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("name", "stock.summary.warehouse");
                var ids = (specIds ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var data = new Dictionary<string, object>
                {
                    ["storeId"] = storeId,
                    ["specIds"] = specIds,
                    ["pageNumber"] = 1,
                    ["pageSize"] = Math.Max(ids.Length, 1)
                };
                parameters.Add("data", JsonUtils.Serialize(data));
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                var response = JsonUtils.Deserialize<BasePagerResponse<StockSummaryWarehouse>>(HttpClientUtils.PostAsync(api, api.Url, parameters, 20));
                if (response != null && response.Code == 0)
                {
                    return new Tuple<bool, string, BasePagerResponseData<StockSummaryWarehouse>>(true, response.Msg, response.Data);
                }
                return new Tuple<bool, string, BasePagerResponseData<StockSummaryWarehouse>>(false, response?.Msg ?? "查询库存失败", null);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询门店<{0}>库存异常", storeId);
                return new Tuple<bool, string, BasePagerResponseData<StockSummaryWarehouse>>(false, "查询库存异常", null);
            }
        }
    }
}
