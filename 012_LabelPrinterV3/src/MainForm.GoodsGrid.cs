/*
 * Runs the product grid of the label-printing main form: it fills rows from products picked in a
 * selection dialog, fetches store stock, handles a placeholder row for manual entry, deletes rows,
 * prints pages and saves the current template as JSON. A product goes from SelectGoodsForm through
 * GetStockQuantity and promotion calculation into AddProduct2Grid, which copies it into cells and
 * keeps it in the row's Tag. A row whose Tag is null is the empty placeholder that AddEmptyRow
 * reuses and AddProduct2Grid may fill in place. Printing shares state through currentPrint and
 * prepareBitmap: the first page call renders every page bitmap, and each call then draws one of
 * them. nowActiveRowIndex decides whether a product fills an existing row or is appended.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;
using NLog;
using ZXing;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using PELLABEX.Common;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using LabelPrinterV3.Component;
using System.Drawing.Printing;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        #region 打印 预览
        /// <summary>
        /// Called by the PrintDocument once per page; currentPrint counts pages already drawn in
        /// this job, so it must be 0 at the start of a job or the bitmaps kept in prepareBitmap
        /// from an earlier job are reused without rendering.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Only the first page call renders; later calls only draw from the list built here.
            if (this.currentPrint == 0)
            {
                var list = this.InstallPrintProduct();
                // Rendering happens only when at least one product is returned for printing.
                if (list.Count > 0)
                {
                    PrinterObject configOb = this.GetPrinterObject();
                    var printConfig = this.GetPrinterTemplate(true);
                    PrintDocument pd = (PrintDocument)sender;
                    // The sending PrintDocument is passed to ExportPrintImg together with the
                    // template and printer settings; the result holds one bitmap per page.
                    prepareBitmap = this.ExportPrintImg(printConfig, list, pd, configOb);
                }
            }


            // Guards against an empty list or an index past the end, which both lead to cancelling
            // the job.
            if (prepareBitmap != null && prepareBitmap.Count > this.currentPrint)
            {

                Bitmap bitmap = prepareBitmap[this.currentPrint];
                // The bitmap is drawn at the page origin with no explicit target size.
                e.Graphics.DrawImage(bitmap, Point.Empty);
                this.currentPrint += 1;
                // With 3 bitmaps, the calls draw indexes 0, 1 and 2; after the third, currentPrint
                // is 3, HasMorePages becomes false and the job ends.
                e.HasMorePages = this.currentPrint < prepareBitmap.Count;
            }
            else
            {
                // Cancelling stops the job, e.g. when the first call found no products to render.
                e.Cancel = true;

            }

        }




        #endregion
        #region 功能事件


        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectGoodsCom_Click(object sender, EventArgs e)
        {
            // The dialog gets the jin-price checkbox state so it can show prices on the same basis
            // as the grid.
            SelectGoodsForm f = new SelectGoodsForm
            {
                WeightJinPrice = cbxWeightJinPrice.Checked
            };
            // The handler is attached before Show so every accepted selection reaches the grid;
            // Show(this) is modeless, so the form stays usable while the dialog is open.
            f.SelectGoodsAccept += SelectGoodsForm_SelectGoodsAccept;
            f.Show(this);
            // The dialog is loaded with the currently selected store after it is shown.
            f.RefreshUi(selectedStoreId, false, string.Empty);
        }

        /// <summary>
        /// Adds the accepted products in order; stock and promotions are applied to the product
        /// objects before rows are built, because the print count and prices are read from them in
        /// AddProduct2Grid.
        /// </summary>
        private void SelectGoodsForm_SelectGoodsAccept(object sender, SelectGoodsEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.ProductList != null && e.ProductList.Count > 0)
            {
                this.GetStockQuantity(e.ProductList);
                this.CalculatePromotionProducts(e.ProductList, selectedStoreId);
                foreach (ProductExt productExt in e.ProductList)
                {

                    // Each product starts with a print count of 1 and goes through the SpecId
                    // duplicate check, so products already in the grid are skipped with a toast.
                    this.AddProduct2Grid(productExt, 1, true);
                }
                // Leaves an empty row active after the batch so the user can keep typing barcodes.
                this.ResetEmptyRow();
            }
        }

        /// <summary>
        /// Delegates to AddEmptyRow, which reuses an existing placeholder row instead of adding a
        /// second one.
        /// </summary>
        private void ResetEmptyRow()
        {
            var panel = gridProduct.PrimaryGrid;
            this.AddEmptyRow();
        }

        /// <summary>
        /// Puts one product into the grid: it copies any cached plus-price data onto the product,
        /// rejects a SpecId already present, then either fills the placeholder row at
        /// nowActiveRowIndex or appends a new row. The filled row keeps the product in Tag, which
        /// marks it as no longer empty. Any exception is logged and the product is simply not
        /// shown.
        /// </summary>
        private void AddProduct2Grid(ProductExt productExt, int printNum = 1, bool isCheckDuplicate = true)
        {
            try
            {
                // The first cached ProductPlus entry with the same SpecId copies its plus price
                // and validity window onto the caller's product object.
                var prouductPlusList = DataCacheManager.GetCacheList<ProductPlus>(DataCacheEnum.ProductPlus);

                if (prouductPlusList.Any()) 
                {
                    var prouductPlus = prouductPlusList.Find(x => x.SpecId == productExt.SpecId);
                    if (prouductPlus != null)
                    {
                        productExt.PlusPrice = prouductPlus.PlusPrice;
                        productExt.PlusFlag = true;
                        productExt.ValidStartDate = prouductPlus.ValidStartDate;
                        productExt.ValidendDate = prouductPlus.ValidendDate;
                    }
                }


                GridPanel panel = this.gridProduct.PrimaryGrid;
                // Linear scan over all rows comparing SpecId; a match shows a 1000 ms toast and
                // returns without changing the grid.
                if (isCheckDuplicate)
                {
                    foreach (GridElement item in panel.Rows)
                    {
                        ProductExt ext = (item as GridRow).Tag as ProductExt;
                        if (ext != null && ext.SpecId == productExt.SpecId)
                        {
                            ShowToastNotify(this, $"[{productExt.BarCode}]{productExt.Name}已存在", 1000);
                            return;
                        }
                    }
                }
                // Both weight fields are parsed to int; only WeightFlag 1 together with WeightWay
                // 1 qualifies for the halved jin pricing below.
                int weightFlag = StringUtils.GetInt(productExt.WeightFlag);
                int weightWay = StringUtils.GetInt(productExt.WeightWay);
                GridRow newRowEm = new GridRow();
                // A non-negative nowActiveRowIndex points at the row the user activated for entry
                // and is used as an index into Rows.
                if (nowActiveRowIndex >= 0)
                {
                    newRowEm = this.gridProduct.PrimaryGrid.Rows[nowActiveRowIndex] as GridRow;
                }

                // Fills the row in place only when it is still a placeholder (Tag null); an
                // activated row that already holds a product leads to appending instead.
                if (nowActiveRowIndex >= 0 && newRowEm != null && null == newRowEm.Tag)
                {
                    newRowEm.Cells["BarCode"].Value = productExt.BarCode;
                    newRowEm.Cells["Name"].Value = productExt.Name;
                    newRowEm.Cells["SubNo"].Value = productExt.SubNo;
                    newRowEm.Cells["SpecName"].Value = productExt.SpecName;
                    newRowEm.Cells["SpecCode"].Value = productExt.SpecCode;
                    newRowEm.Cells["UnitName"].Value = productExt.UnitName;
                    newRowEm.Cells["ShortName"].Value = productExt.ShortName;
                    newRowEm.Cells["StockQuantity"].Value = productExt.StockQuantity;
                    newRowEm.Cells["ValidDays"].Value = productExt.ValidDays;
                    newRowEm.Cells["PlusPrice"].Value = productExt.PlusPrice;
                    newRowEm.Cells["ValidStartDate"].Value = $"{productExt.ValidStartDate}-{productExt.ValidendDate}";
                    newRowEm.Cells["BrandName"].Value = productExt.BrandName;
                    newRowEm.Cells["SupplierNo"].Value = productExt.SupplierNo;
                    newRowEm.Cells["SupplierName"].Value = productExt.SupplierName;
                    newRowEm.Cells["ProductArea"].Value = productExt.ProductArea;
                    newRowEm.Cells["ExtProperty1"].Value = productExt.ExtProperty1;
                    newRowEm.Cells["ExtProperty2"].Value = productExt.ExtProperty2;
                    newRowEm.Cells["ExtProperty3"].Value = productExt.ExtProperty3;
                    newRowEm.Cells["ExtProperty4"].Value = productExt.ExtProperty4;
                    newRowEm.Cells["SpecialPriceLimitDateDesc"].Value = productExt.SpecialPriceLimitDateDesc;
                    // Print count: stock 5 with the stock or ticket checkbox checked gives 5;
                    // stock 5 with neither checked gives 1; stock 0 or below gives 1. This branch
                    // does not use printNum.
                    decimal pNum = productExt.StockQuantity > 0 ? (!this.cbxSelectStockQuantity.Checked && (!cbxSelectTicketQuantity.Checked) ? 1 :productExt.StockQuantity) : 1;
                    newRowEm.Cells["PrintNum"].Value = pNum;
                    // Jin pricing halves every price and rounds to 2 decimals, e.g. SalePrice
                    // 25.90 becomes 12.95, and the unit comes from cmbUnit.
                    if (this.cbxWeightJinPrice.Checked && weightFlag == 1 && weightWay == 1)
                    {
                        newRowEm.Cells["SalePrice"].Value = (productExt.SalePrice / 2).ToRound(2);
                        newRowEm.Cells["VipPrice"].Value = (productExt.VipPrice / 2).ToRound(2);
                        newRowEm.Cells["VipPrice2"].Value = (productExt.VipPrice2 / 2).ToRound(2);
                        newRowEm.Cells["VipPrice3"].Value = (productExt.VipPrice3 / 2).ToRound(2);
                        newRowEm.Cells["VipPrice4"].Value = (productExt.VipPrice4 / 2).ToRound(2);
                        newRowEm.Cells["SpecialPrice"].Value = (productExt.SpecialPrice / 2).ToRound(2);
                        newRowEm.Cells["UnitName"].Value = this.cmbUnit.SelectedValue.ToString();
                        newRowEm.Cells["PlusPrice"].Value = (productExt.PlusPrice / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice"].Value = (productExt.BatchPrice / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice2"].Value = (productExt.BatchPrice2 / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice3"].Value = (productExt.BatchPrice3 / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice4"].Value = (productExt.BatchPrice4 / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice5"].Value = (productExt.BatchPrice5 / 2).ToRound(2);
                        newRowEm.Cells["BatchPrice6"].Value = (productExt.BatchPrice6 / 2).ToRound(2);
                    }
                    else
                    {
                        newRowEm.Cells["SalePrice"].Value = (productExt.SalePrice).ToRound(2);
                        newRowEm.Cells["VipPrice"].Value = (productExt.VipPrice).ToRound(2);
                        newRowEm.Cells["VipPrice2"].Value = (productExt.VipPrice2).ToRound(2);
                        newRowEm.Cells["VipPrice3"].Value = (productExt.VipPrice3).ToRound(2);
                        newRowEm.Cells["VipPrice4"].Value = (productExt.VipPrice4).ToRound(2);
                        newRowEm.Cells["SpecialPrice"].Value = (productExt.SpecialPrice).ToRound(2);
                        newRowEm.Cells["UnitName"].Value = productExt.UnitName;
                        newRowEm.Cells["PlusPrice"].Value = (productExt.PlusPrice).ToRound(2);
                        newRowEm.Cells["BatchPrice"].Value = (productExt.BatchPrice).ToRound(2);
                        newRowEm.Cells["BatchPrice2"].Value = (productExt.BatchPrice2).ToRound(2);
                        newRowEm.Cells["BatchPrice3"].Value = (productExt.BatchPrice3).ToRound(2);
                        newRowEm.Cells["BatchPrice4"].Value = (productExt.BatchPrice4).ToRound(2);
                        newRowEm.Cells["BatchPrice5"].Value = (productExt.BatchPrice5).ToRound(2);
                        newRowEm.Cells["BatchPrice6"].Value = (productExt.BatchPrice6).ToRound(2);
                    }

                    // Storing the product in Tag marks the row as filled; resetting the index to
                    // -1 makes the next product append unless another row is activated.
                    newRowEm.Tag = productExt;
                    nowActiveRowIndex = -1;
                }
                else
                {
                    // Appended rows start from the rounded prices and replace them with the halved
                    // values only under the same jin condition as the in-place branch.
                    decimal salePrice = productExt.SalePrice.ToRound(2);
                    decimal vipPrice = productExt.VipPrice.ToRound(2);
                    decimal vipPrice2 = productExt.VipPrice2.ToRound(2);
                    decimal vipPrice3 = productExt.VipPrice3.ToRound(2);
                    decimal vipPrice4 = productExt.VipPrice4.ToRound(2);
                    decimal batchPrice = productExt.BatchPrice.ToRound(2);
                    decimal batchPrice2 = productExt.BatchPrice2.ToRound(2);
                    decimal batchPrice3 = productExt.BatchPrice3.ToRound(2);
                    decimal batchPrice4 = productExt.BatchPrice4.ToRound(2);
                    decimal batchPrice5 = productExt.BatchPrice5.ToRound(2);
                    decimal batchPrice6 = productExt.BatchPrice6.ToRound(2);
                    decimal specialPrice = productExt.SpecialPrice.ToRound(2);
                    decimal plusPrice = productExt.PlusPrice.ToRound(2);
                    string unit = productExt.UnitName;
                    if (this.cbxWeightJinPrice.Checked && weightFlag == 1 && weightWay == 1)
                    {
                        salePrice = (productExt.SalePrice / 2).ToRound(2);
                        vipPrice = (productExt.VipPrice / 2).ToRound(2);
                        vipPrice2 = (productExt.VipPrice2 / 2).ToRound(2);
                        vipPrice3 = (productExt.VipPrice3 / 2).ToRound(2);
                        vipPrice4 = (productExt.VipPrice4 / 2).ToRound(2);
                        specialPrice = (productExt.SpecialPrice / 2).ToRound(2);
                        unit = this.cmbUnit.SelectedValue.ToString();
                        plusPrice = (productExt.PlusPrice / 2).ToRound(2);
                        batchPrice = (productExt.BatchPrice / 2).ToRound(2);
                        batchPrice2 = (productExt.BatchPrice2 / 2).ToRound(2);
                        batchPrice3 = (productExt.BatchPrice3 / 2).ToRound(2);
                        batchPrice4 = (productExt.BatchPrice4 / 2).ToRound(2);
                        batchPrice5 = (productExt.BatchPrice5 / 2).ToRound(2);
                        batchPrice6 = (productExt.BatchPrice6 / 2).ToRound(2);
                    }
                    // Same rule as the in-place branch, except that a stock of 0 or below falls
                    // back to printNum, e.g. stock 0 with printNum 3 gives 3; stock above 0 with
                    // neither checkbox checked still gives 1.
                    decimal pNum = productExt.StockQuantity > 0 ? (!this.cbxSelectStockQuantity.Checked && (!cbxSelectTicketQuantity.Checked) ? 1 : productExt.StockQuantity) : printNum;
                    // Valid days are capped at 36500 so the AddDays call below stays within the
                    // DateTime range; the cap is written back to the product.
                    productExt.ValidDays = productExt.ValidDays > 36500 ? 36500 : productExt.ValidDays;
                    // Uses the product's own production date when it is not blank, otherwise today
                    // as yyyy-MM-dd.
                    string productionDate = $"{(!string.IsNullOrWhiteSpace(productExt.ProductionDate) ? productExt.ProductionDate : DateTime.Now.Date.ToString("yyyy-MM-dd"))}";
                    // The expiry date counts from today, not from the production date, e.g. 30
                    // valid days gives today plus 30.
                    var validDate = $"{DateTime.Now.Date.AddDays((double)productExt.ValidDays):yyyy-MM-dd}";
                    // Values are positional and must follow the grid's column order; the
                    // placeholder row in AddEmptyRow uses the same order.
                    GridRow newRow = new GridRow(productExt.BarCode, productExt.Name, productExt.SubNo, pNum.ToString(),
                        productExt.SpecName, productExt.SpecCode, unit, productExt.ShortName,
                        productExt.StockQuantity, salePrice,
                        vipPrice, vipPrice2, vipPrice3, vipPrice4,
                        specialPrice, productExt.SpecialPriceLimitDateDesc,
                        productionDate, productExt.ValidDays, validDate, DateTime.Now.Date.ToString("yyyy-MM-dd"), productExt.BrandName, productExt.ProductArea, productExt.SupplierNo,
                        productExt.SupplierName,
                        plusPrice, $"{productExt.ValidStartDate}-{productExt.ValidendDate}",
                        productExt.ProductPriceLabelTicket,
                        productExt.ExtProperty1, productExt.ExtProperty2, productExt.ExtProperty3, productExt.ExtProperty4,
                        batchPrice, batchPrice2, batchPrice3, batchPrice4, batchPrice5, batchPrice6)
                    { Tag = productExt };

                    panel.Rows.Add(newRow);

                }


            }
            catch (Exception ecp)
            {
                // The failure is only logged; the user sees no message.
                logger.Error(ecp, "商品加入列表异常");
            }
        }

        /// <summary>
        /// Stock is looked up only while the stock checkbox is checked; otherwise StockQuantity
        /// keeps whatever the product already had.
        /// </summary>
        private void GetStockQuantity(List<ProductExt> productList)
        {
            if (cbxSelectStockQuantity.Checked)
            {
                ApplyStockToProducts(productList, selectedStoreId);
            }
        }

        /// <summary>
        /// 按选中门店查询库存并写回商品主对象
        /// </summary>
        /// <param name="productList">商品列表</param>
        /// <param name="storeId">门店编号，传空返回全部</param>
        private void ApplyStockToProducts(List<ProductExt> productList, string storeId = null)
        {
            if (productList == null || productList.Count == 0)
            {
                return;
            }
            // Builds a comma-separated list of non-blank SpecIds; duplicates are kept, e.g. three
            // products with A, B, A give "A,B,A".
            var specIds = string.Join(",", productList.Where(x => x != null && !string.IsNullOrEmpty(x.SpecId)).Select(x => x.SpecId));
            if (string.IsNullOrEmpty(specIds))
            {
                return;
            }
            // The result is a tuple of success flag, message and data; a failure is shown as a
            // toast and leaves every product unchanged.
            var workResult = StoreProductUtils.Instance.StockSummaryWarehouseList(specIds, storeId);
            if (!workResult.Item1)
            {
                ShowToastNotify(this, workResult.Item2);
                return;
            }
            var responseData = workResult.Item3;
            if (responseData == null || responseData.ListData == null)
            {
                return;
            }
            // Groups products by SpecId so that repeated products all receive the same stock
            // value.
            var productDictionary = new Dictionary<string, List<ProductExt>>();
            foreach (var product in productList)
            {
                if (product == null || string.IsNullOrEmpty(product.SpecId))
                {
                    continue;
                }
                List<ProductExt> targetProducts;
                if (!productDictionary.TryGetValue(product.SpecId, out targetProducts))
                {
                    targetProducts = new List<ProductExt>();
                    productDictionary[product.SpecId] = targetProducts;
                }
                targetProducts.Add(product);
            }
            // Each response item writes its TotalQuantity, rounded with ToRound(), to every
            // product with its SpecId; products with no matching item keep their old value, and
            // when several items share a SpecId the last one wins.
            foreach (var item in responseData.ListData)
            {
                if (item == null || string.IsNullOrEmpty(item.SpecId))
                {
                    continue;
                }
                if (!productDictionary.TryGetValue(item.SpecId, out var targetProducts))
                {
                    continue;
                }
                foreach (var product in targetProducts)
                {
                    product.StockQuantity = item.TotalQuantity.ToRound();
                }
            }
        }

        /// <summary>
        /// 门店切换后同步刷新列表库存
        /// </summary>
        private void RefreshStockForSelectedStore(List<ProductExt> productList)
        {
            // Queries the stock again for the currently selected store and copies each filled
            // row's StockQuantity into its cell; placeholder rows are skipped, and rows whose
            // product was not in productList show their existing value.
            if (productList == null || productList.Count == 0)
            {
                return;
            }
            ApplyStockToProducts(productList, selectedStoreId);
            foreach (GridRow row in this.gridProduct.PrimaryGrid.Rows)
            {
                var productExt = row.Tag as ProductExt;
                if (productExt == null)
                {
                    continue;
                }
                row.Cells["StockQuantity"].Value = productExt.StockQuantity;
            }
            // Both layout and render are invalidated so that the changed cell values are redrawn.
            this.gridProduct.PrimaryGrid.InvalidateLayout();
            this.gridProduct.PrimaryGrid.InvalidateRender();
        }


        /// <summary>
        /// 增加空行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddGoods_Click(object sender, EventArgs e)
        {
            AddEmptyRow();
        }

        /// <summary>
        /// Keeps at most one placeholder: the first row with a null Tag is activated, scrolled into
        /// view and put into edit on its first cell; a new one is added only when none exists.
        /// </summary>
        private void AddEmptyRow()
        {
            GridPanel panel = this.gridProduct.PrimaryGrid;
            var emptyRow = panel.Rows.FirstOrDefault(x => x.Tag == null);
            if (emptyRow != null)
            {
                panel.SetActiveRow(emptyRow as GridRow);
                this.ScrollButtom(panel);

                (emptyRow as GridRow).Cells[0].BeginEdit(true);
                return;
            }
            // Placeholder values: print count "1", dates set to today, 0 valid days and 0 for the
            // numeric price columns, in the same column order as AddProduct2Grid.
            GridRow newRow = new GridRow(string.Empty, string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty,
                   string.Empty,
                   string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                   DateTime.Now.Date.ToString("yyyy-MM-dd"), 0, DateTime.Now.Date.ToString("yyyy-MM-dd"), DateTime.Now.Date.ToString("yyyy-MM-dd"), string.Empty,
                   string.Empty, string.Empty, string.Empty, 0d, string.Empty,
                   string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                  0d, 0d, 0d, 0d, 0d, 0d);


            // Failures while adding or activating the row are logged by message only.
            try
            {
                panel.Rows.Add(newRow);
                panel.SetActiveRow(newRow);
                newRow.Cells[0].BeginEdit(true);
                this.ScrollButtom(panel);
            }
            catch (Exception ecp0)
            {
                logger.Error(ecp0.Message);
            }


        }

        /// <summary>
        /// Scrolls to the bottom by setting the vertical offset to the sum of all row heights; the
        /// work is queued through Task.Run and marshalled back to the UI thread, and DoEvents lets
        /// pending layout run first so the new row's height is counted.
        /// </summary>
        private void ScrollButtom(GridPanel panel)
        {

            Task.Run(() =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    Application.DoEvents();
                    int sum = panel.Rows.Sum(p => p.Size.Height);
                    gridProduct.VScrollOffset = sum;

                });
            });
        }

        /// <summary>
        /// 清空商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteAllCom_Click(object sender, EventArgs e)
        {
            // Clearing removes the placeholder too; the index is reset so the next product is
            // appended rather than placed into a row that no longer exists.
            this.gridProduct.PrimaryGrid.Rows.Clear();
            nowActiveRowIndex = -1;
        }

        /// <summary>
        /// 删除当前光标所在的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteSelectedCom_Click(object sender, EventArgs e)
        {
            // Deletes the active row and moves the selection to the next visible row, falling back
            // to LastVisibleRow when there is none; the target is captured before removal because
            // the row's links are read from the row being removed.
            try
            {
                GridPanel panel = this.gridProduct.PrimaryGrid;
                GridRow row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    GridContainer next;
                    next = row.NextVisibleRow;
                    if (next == null)
                    {
                        next = row.LastVisibleRow;
                    }

                    panel.Rows.Remove(row);

                    // The Contains check covers the case where the captured target was removed as
                    // well; the panel's own last visible row is then used, and with no rows left
                    // nothing is selected.
                    if (panel.Rows.Contains(next))
                    {
                        panel.SetSelected(next, true);
                        panel.SetActiveRow(next);

                    }
                    else
                    {
                        if (panel.LastVisibleRow != null)
                        {
                            next = panel.LastVisibleRow;
                            panel.SetSelected(panel.LastVisibleRow, true);
                            panel.SetActiveRow(panel.LastVisibleRow);
                        }
                    }
                }
            }
            catch (Exception em)
            {
                logger.Error(em, "删除选中行发生异常");
            }
        }


        #endregion


        #region 工具栏功能

   

        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool SaveTem(string filePath)
        {
            // Returns true only when the template is written and the settings are saved; any
            // exception is logged and gives false.
            bool isSucess = false;
            try
            {
                // A blank path falls back to the default template folder under the application
                // directory, with the file name chosen by label type.
                if (string.IsNullOrEmpty(filePath))
                {
                    string full_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFAULT_TEM_PATH);
                    LabelTypeEnum labelType = LabelTypeEnum.价格标签;
                    if (cbxLabelType.SelectedValue != null)
                    {
                        // When parsing fails, TryParse sets labelType to the enum's zero value, so
                        // the initial 价格标签 value is certain only when nothing is selected.
                        Enum.TryParse(cbxLabelType.SelectedValue.ToString(), out labelType);
                    }
                    if (labelType == LabelTypeEnum.价格标签)
                    {
                        filePath = Path.Combine(full_path, DEFAULT_TEM_NAME);
                    }
                    else
                    {
                        filePath = Path.Combine(full_path, DEFAULT_BARCODE_TEM_NAME);
                    }
                    // The folder is created only for the default path; a caller-supplied path
                    // whose folder is missing makes WriteAllText throw, which returns false.
                    if (Directory.Exists(full_path) == false)//如果不存在就创建文件夹
                    {
                        DirectoryInfo di = new DirectoryInfo(full_path);
                        di.Create();
                    };
                }
                PrinterTemplate case1 = this.GetPrinterTemplate();
                // The template from GetPrinterTemplate() is serialized to JSON and replaces any
                // existing file content.
                File.WriteAllText(filePath, PELLABEX.Common.Utils.JsonUtils.Serialize(case1));
                // The path is recorded before SaveDefaultSetting runs, so that call sees the newly
                // saved template.
                last_select_template = filePath;
                SaveDefaultSetting();
                isSucess = true;
            }
            catch (Exception our)
            {
                logger.Error(our, "保存模板异常");
            }
            return isSucess;
        }
        #endregion
    }
}
