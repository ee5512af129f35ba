using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 快速盘点: the stocktake the cashier builds on the till screen, kept as a draft file until it
    /// is submitted, and the stock on hand of the counted products.
    /// </summary>
    public class QuickInventoryUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly QuickInventoryUtils _instance = new QuickInventoryUtils();
        private readonly OrderDraftFile _draft = new OrderDraftFile("inventory");

        public static QuickInventoryUtils Instance => _instance;

        /// <summary>
        /// Whether the store has products whose stock it manages (nothing to count otherwise).
        /// </summary>
        public bool Init()
        {
            return OrderDraftFile.HasStockProducts();
        }

        /// <summary>
        /// 暂存盘点单; true when it could not be saved.
        /// </summary>
        public bool WriteInventoryOrderFile(string orderId, string json)
        {
            return _draft.Write(orderId, json);
        }

        public OrderObject ReloadInventoryFile()
        {
            return _draft.Read();
        }

        /// <summary>Drops the draft once the stocktake is sent.</summary>
        public void ClearInventoryFile()
        {
            _draft.Clear();
        }

        /// <summary>
        /// The lines with the stock on hand (StockQuantity) from the back office; lines it does
        /// not know keep 0.
        /// </summary>
        public List<OrderItem> QueryProductStockQuantity(List<OrderItem> items)
        {
            if (items == null || items.Count == 0)
            {
                return new List<OrderItem>();
            }
            var productIds = items.Select(x => long.TryParse(x.ProductId, out var id) ? id : 0L).Where(x => x > 0).Distinct().ToList();
            var result = StockUtils.Instance.StockSummaryProductQuantity<Dictionary<string, object>>(null, null, null, null, null, null, 0, 0, null, null, 1, Math.Max(productIds.Count, 1), null, productIds);
            if (!result.Item1 || result.Item4?.ListData == null)
            {
                logger.Info("查询商品库存失败:{0}", result.Item3);
                return items;
            }
            foreach (var item in items)
            {
                var row = result.Item4.ListData.FirstOrDefault(x => Value(x, "specId") == item.SpecId)
                    ?? result.Item4.ListData.FirstOrDefault(x => Value(x, "productId") == item.ProductId);
                if (row != null && decimal.TryParse(Value(row, "quantity"), out var quantity))
                {
                    item.StockQuantity = quantity;
                }
            }
            return items;
        }

        private static string Value(Dictionary<string, object> row, string key)
        {
            return row.TryGetValue(key, out var value) ? value?.ToString() : null;
        }
    }
}
