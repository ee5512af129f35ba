using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The AI region of the touch cashier page: the products the scale's recognition matched,
    /// shown as tiles above the product list, with their thumbnails.
    /// </summary>
    partial class CashierMenuItem
    {
        private static readonly object Locker = new object();

        /// <summary>The products the last recognition matched, best first.</summary>
        private List<ProductExt> AiProducts = new List<ProductExt>();

        /// <summary>Recognition results: kept and shown in the AI region.</summary>
        private void LoadAiProducts(List<ProductExt> products)
        {
            AiProducts = products ?? new List<ProductExt>();
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            this.UIControlSafeInvoke(() =>
            {
                if (AiProducts.Count == 0)
                {
                    CashierMenuItem_RefreshAIRegion(false);
                    return;
                }
                LoadAI();
            });
        }

        /// <summary>Shows the AI region (show) or goes back to the product list.</summary>
        private void CashierMenuItem_RefreshAIRegion(bool show)
        {
            if (pnlAIContainer == null)
            {
                return;
            }
            if (show && AiProducts.Count > 0)
            {
                LoadAI();
                return;
            }
            pnlAIContainer.Visible = false;
            panelProduct.Visible = true;
        }

        /// <summary>A product picked from the list or by scan ends the AI suggestion.</summary>
        private void DoProductClickAction(ProductExt product)
        {
            CashierMenuItem_RefreshAIRegion(false);
        }

        /// <summary>Rebinds the product list (refresh) or only repaints its tiles.</summary>
        private void RefereshProductList(bool refresh)
        {
            if (productControl1 == null)
            {
                return;
            }
            if (refresh)
            {
                OnCategoryCheckedChanged(this, null);
            }
            productControl1.Invalidate();
        }

        private void OnAIProductItemTouchClick(object sender, EventArgs e)
        {
            var product = (sender as ProductItemControl)?.Tag as ProductExt;
            if (product == null)
            {
                return;
            }
            AddProduct(product, OrderItemJoinType.AI商品点击);
            CashierMenuItem_RefreshAIRegion(false);
        }

        /// <summary>Repaints the AI tiles so their amounts follow the cart.</summary>
        private void RefreshAIProductAmount()
        {
            foreach (var control in _aiProductItemControls)
            {
                control.Invalidate();
            }
        }

        /// <summary>The folder (under the program folder, created when missing) the images of a source are kept in, with a trailing separator.</summary>
        private string GetTargetFileName(string dir)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Finds the product's local image (by id, then by bar code); true when one exists,
        /// with its path in targetFileName and its file name in fileName.
        /// </summary>
        private bool LoadLocalImg(ProductExt product, ref string targetFileName, ref string fileName)
        {
            foreach (var name in new[] { product.Id, product.BarCode })
            {
                if (string.IsNullOrWhiteSpace(name))
                {
                    continue;
                }
                var candidate = targetFileName + name + ".jpg";
                if (File.Exists(candidate))
                {
                    fileName = name + ".jpg";
                    targetFileName = candidate;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Falls back to the product's local image; an empty path when there is none.</summary>
        private string ReLoadImg(ProductExt product, ref string fileName)
        {
            var targetFileName = GetTargetFileName("productImg");
            return LoadLocalImg(product, ref targetFileName, ref fileName) ? targetFileName : string.Empty;
        }

        /// <summary>Puts the image file on the AI tile (nothing when the file is missing).</summary>
        private void ShowAIImage(ProductItemControl item, string targetFileName)
        {
            if (item == null || string.IsNullOrWhiteSpace(targetFileName) || !File.Exists(targetFileName))
            {
                return;
            }
            try
            {
                Image image;
                using (var stream = new MemoryStream(File.ReadAllBytes(targetFileName)))
                {
                    image = new Bitmap(Image.FromStream(stream));
                }
                item.ProductImage?.Dispose();
                item.ProductImage = image;
                item.Invalidate();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载AI商品图片异常");
            }
        }
    }
}
