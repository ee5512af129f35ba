using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 库存: the stock shown on the till's product list.
    /// </summary>
    public partial class StockUtils
    {
        /// <summary>
        /// 库存数量刷新后的回调, set by the cashier screen to redraw the stock it shows
        /// </summary>
        public static Action<bool> RefreshStockQuantity;

        /// <summary>
        /// 结账后扣减缓存库存: each stock-tracked line (StockFlag 1) takes its quantity off the cached
        /// product's stock (a refund line, with a negative quantity, puts it back); the barcodes
        /// are noted for the next stock refresh, and the stock display is told.
        /// </summary>
        public void ReduceCachedStock(OrderObject order)
        {
            if (order == null || order.Items == null)
            {
                return;
            }
            bool changed = false;
            var products = OrderUtils.GetCanSaleProduct();
            foreach (var item in order.Items.Where(x => x.StockFlag == 1 && x.RowType != OrderRowType.deficiency))
            {
                var product = products.FirstOrDefault(x => x.Id == item.ProductId && x.SpecId == item.SpecId) ?? item.ProductExt;
                if (product == null)
                {
                    continue;
                }
                product.StockQuantity -= item.Quantity - item.RefundQuantity;
                if (!string.IsNullOrEmpty(product.BarCode) && !DataCacheManager.OrderBarcodes.Contains(product.BarCode))
                {
                    DataCacheManager.OrderBarcodes.Add(product.BarCode);
                }
                changed = true;
            }
            if (changed)
            {
                RefreshStockQuantity?.Invoke(true);
            }
        }
    }
}
