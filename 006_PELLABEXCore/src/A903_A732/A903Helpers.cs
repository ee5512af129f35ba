using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core.Order;
using PELLABEX.Core.Privilin.Saas.Request;
using NLog;

namespace PELLABEX.Core.A903_A732
{
    /// <summary>
    /// 监控日志: appends one line per call to a dated file in the given folder (under the
    /// program folder when relative).
    /// </summary>
    public static class MonitorUtls
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();

        public static void SaveLogToFile(string message, string dir, System.Enum module)
        {
            try
            {
                var folder = Path.IsPathRooted(dir ?? string.Empty) ? dir : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir ?? "logs");
                Directory.CreateDirectory(folder);
                var file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log");
                lock (_lock)
                {
                    File.AppendAllText(file, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{module}] {message}{Environment.NewLine}");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存监控日志异常");
            }
        }
    }

    /// <summary>
    /// 客易捷下单商品
    /// </summary>
    public static class PrivilinHelper
    {
        /// <summary>
        /// The next line of the order that is not yet among products, as a 客易捷 product.
        /// </summary>
        public static Product GetProduct(OrderObject order, List<Product> products)
        {
            var item = order?.Items?.FirstOrDefault(x => products == null || !products.Any(p => p.productId == x.ProductId));
            if (item == null)
            {
                return new Product();
            }
            return new Product
            {
                productId = item.ProductId,
                productName = item.ProductName,
                price = item.Price,
                quantity = item.Quantity
            };
        }
    }

    public static class XtraMessageBoxHelper
    {
        public static DialogResult Show(string text, string caption = "提示")
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
