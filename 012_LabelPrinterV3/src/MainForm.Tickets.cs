/*
 * Brings products into the label print grid from several sources: label tickets, price adjustment
 * tickets, purchase receipt tickets, recently created products and current promotions. It also
 * styles the form and reacts to label type changes. Every import first loads the store's product
 * list from StoreProductUtils, where Item1 flags success and Item3 holds the products, and matches
 * entries to ticket lines by SpecId. It then fills stock quantities, runs
 * CalculatePromotionProducts, adds rows through AddProduct2Grid and ends with ResetEmptyRow. The
 * ticket imports open a modal picker and pass it a callback, and the picker's
 * TransparentEventArgs.Data carries a Tuple of ticket header and detail lines.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Forms;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TransparentEventArgs = PELLABEX.Core.TransparentEventArgs;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        #region 标签单

        /// <summary>
        /// Imports a label ticket chosen in SelectProductPriceLabelForm; each detail line becomes
        /// one grid row whose quantity is the line's Quantity.
        /// </summary>
        private void BtnLabelTicket_Click(object sender, EventArgs e)
        {
            var selectLabelFormOnSaveAction = new Action<TransparentEventArgs>(args =>
            {
                // Data of any other shape is ignored silently, so nothing is added and no message
                // appears.
                if (args.Data is Tuple<ProductPriceLabelTicketResponse, List<ProductPriceLabelTicketDetailResponse>> data)
                {
                    var order = data.Item1;
                    var details = data.Item2;

                    // The product list is loaded inside the callback, so it is read only after a
                    // ticket has been chosen, not when the dialog opens.
                    var products = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);

                    if (!products.Item1)
                    {
                        this.ShowToastNotify("获取商品失败");
                        return;
                    }

                    var sourceProducts = products.Item3;
                    var ticketProducts = new List<ProductExt>();

                    foreach (var detail in details)
                    {
                        // The first match by SpecId is used; a detail with no matching product
                        // adds null to ticketProducts.
                        var product = sourceProducts.FirstOrDefault(x => x.SpecId == detail.SpecId);

                        // With the "use ticket quantity" box checked, the ticket's Quantity is
                        // written onto the list's product object as its stock, and
                        // GetStockQuantity is then skipped.
                        if (cbxSelectTicketQuantity.Checked && product != null)
                        {
                            product.StockQuantity = detail.Quantity;
                        }

                        ticketProducts.Add(product);
                    }

                    if (!cbxSelectTicketQuantity.Checked)
                    {
                        GetStockQuantity(ticketProducts);
                    }

                    // Promotions are evaluated on the matched products before any row is built, so
                    // the row copies below are taken after stock and promotion handling.
                    CalculatePromotionProducts(ticketProducts, selectedStoreId);

                    // Detail lines are walked a second time rather than reusing ticketProducts. This
                    // way a missing product is reported once per detail line, in ticket order.
                    foreach (var detail in details)
                    {
                        var product = sourceProducts.FirstOrDefault(x => x.SpecId == detail.SpecId);

                        if (product != null)
                        {
                            // The row gets the object returned by ObjectUtils.Copy rather than the
                            // list entry, and is tagged with the ticket Id through
                            // ProductPriceLabelTicket.
                            var rowProduct = ObjectUtils.Copy(product);
                            rowProduct.ProductPriceLabelTicket = order.Id;

                            AddProduct2Grid(rowProduct, detail.Quantity, true);
                        }
                        else
                        {
                            this.ShowToastNotify($"[{detail.ProductNo}]{detail.ProductName}不存在，请更新本地基础档案数据");
                        }
                    }

                    // Runs once after all rows are added, not per row.
                    ResetEmptyRow();
                }
            });

            var form = new SelectProductPriceLabelForm(selectedStoreId, selectLabelFormOnSaveAction);
            // A form shown with ShowDialog is not disposed when it closes, hence the explicit
            // Dispose once the dialog returns.
            form.ShowDialog();
            form.Dispose();
        }

        #endregion

        #region 设置样式、设置标签样式
        private void SetTheme()
        {
            ThemeSetting.SetGridStyle(gridProduct);

            // One chained assignment sets every listed panel background, both gradient ends, to
            // white; the value flows right to left through each target.
            panelEx1.Style.BackColor1.Color = this.groupPanel1.Style.BackColor = panelEx5.Style.BackColor1.Color = panelEx6.Style.BackColor1.Color = labelDesignPanel.Style.BackColor1.Color = panelEx1.Style.BackColor2.Color = this.groupPanel1.Style.BackColor2 = this.groupPanel2.Style.BackColor = this.groupPanel2.Style.BackColor2 = panelEx5.Style.BackColor2.Color = panelEx6.Style.BackColor2.Color = labelDesignPanel.Style.BackColor2.Color = System.Drawing.Color.White;

            this.btnAddGoods.BackColor = this.Btn_Back_Color;
            this.btnAddGoods.ForeColor = System.Drawing.Color.White;
            this.btnAddGoods.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;

            this.printCom.BackColor = this.Btn_Back_Color;
            this.printCom.TextColor = System.Drawing.Color.White;
            this.printCom.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.printCom.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;

            this.btnDownload.BackColor = this.Btn_Back_Color;
            this.btnDownload.TextColor = System.Drawing.Color.White;
            this.btnDownload.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;

            // Panel buttons in panelEx1 and panelEx3 go through ThemeSetting first; the loop below
            // then flattens the ButtonX controls in panelEx3 and recolors them.
            SetPanelButtonTheme(new List<DevComponents.DotNetBar.PanelEx>() { panelEx1, panelEx3 });

            foreach (var item in panelEx3.Controls)
            {
                if (item is DevComponents.DotNetBar.ButtonX)
                {
                    (item as DevComponents.DotNetBar.ButtonX).BackColor = this.Btn_Back_Color;
                    (item as DevComponents.DotNetBar.ButtonX).TextColor = System.Drawing.Color.White;
                    (item as DevComponents.DotNetBar.ButtonX).HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                    (item as DevComponents.DotNetBar.ButtonX).ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
                }
            }

            // This single-color array is shared by the tab strip background and the selected and
            // hover tab states; unselected tabs get their own lighter color.
            var colors = new Color[] { ColorTranslator.FromHtml("#E3EEEF") };

            superTabControl1.ForeColor = Color.Black;
            superTabControl1.TabStripColor.Background.Colors = colors;

            foreach (DevComponents.DotNetBar.SuperTabItem item in superTabControl1.Tabs)
            {
                item.TabColor.Default.Selected.Background.Colors = colors;
                item.TabColor.Default.MouseOver.Background.Colors = colors;
                item.TabColor.Default.Normal.Background.Colors = new Color[] { ColorTranslator.FromHtml("#F5F8FA") };
            }
        }

        private void SetPanelButtonTheme(List<DevComponents.DotNetBar.PanelEx> panelEx)
        {
            foreach (var panel in panelEx)
            {
                ThemeSetting.SetBtnBack(panel);
            }
        }
        #endregion

        #region 标签类型
        /// <summary>
        /// Reloads the template for the newly selected label type; any exception is logged and
        /// swallowed, so a bad template file does not escape the event handler.
        /// </summary>
        private void CbxLabelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ApplySelectTypeTemplateFromFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "标签类型变更发生异常");
            }
        }
        #endregion

        #region 业务引入

        #region 业务引入新品
        /// <summary>
        /// Adds products created within the configured "new product" window.
        /// </summary>
        private void BtnAddNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The window length in days comes from the PRODUCT line system setting and is
                // converted with StringUtils.GetInt.
                var newProductDays = DataCacheManager.GetLineSystemSet("PRODUCT", "product_newProductDay");
                int newProductDay = StringUtils.GetInt(newProductDays);

                var products = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);

                if (!products.Item1)
                {
                    this.ShowToastNotify("获取商品失败");
                    return;
                }

                var newProducts = products.Item3;

                if (newProducts != null)
                {
                    // A product counts as new only when PosSellFlag is 1 and CreateDate plus the
                    // window is not earlier than now. Example: created 1 March at 10:00 with a
                    // 7-day window, it qualifies until 8 March at 10:00.
                    newProducts = newProducts.FindAll(x =>
                    {
                        if (x.PosSellFlag == 1)
                        {
                            // A CreateDate that Convert.ToDateTime cannot parse throws, and the
                            // catch below logs it, so the whole import adds nothing.
                            var tempday = Convert.ToDateTime(x.CreateDate);
                            tempday = tempday.AddDays(newProductDay);
                            return tempday.CompareTo(System.DateTime.Now) >= 0;
                        }

                        return false;
                    });
                }

                // With no new products, nothing is added and ResetEmptyRow is not called.
                if (newProducts != null && newProducts.Count > 0)
                {
                    GetStockQuantity(newProducts);

                    CalculatePromotionProducts(newProducts, selectedStoreId);

                    foreach (var product in newProducts)
                    {
                        // These rows use the filtered list's objects directly, each with quantity
                        // 1.
                        AddProduct2Grid(product, 1, true);
                    }

                    ResetEmptyRow();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "引入新品发生异常");
            }
        }

        #endregion

        /// <summary>
        /// Imports a price adjustment ticket. Each matched line becomes a row with quantity 1 that
        /// carries the ticket's new prices for the price types the ticket names.
        /// </summary>
        private void BtnAdjustPriceTicket_Click(object sender, EventArgs e)
        {
            var selectLabelFormOnSaveAction = new Action<TransparentEventArgs>(args =>
            {
                if (args.Data is Tuple<AdjustPriceTicketResponse, List<AdjustPriceTicketDetailResponse>> data)
                {
                    var order = data.Item1;
                    var details = data.Item2;

                    var products = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);

                    if (!products.Item1)
                    {
                        this.ShowToastNotify("获取商品失败");
                        return;
                    }

                    var sourceProducts = products.Item3;
                    var ticketProducts = new List<ProductExt>();

                    foreach (var detail in details)
                    {
                        var product = sourceProducts.FirstOrDefault(x => x.SpecId == detail.SpecId);
                        ticketProducts.Add(product);
                    }

                    // Stock is always looked up here; this handler does not read the
                    // ticket-quantity checkbox.
                    GetStockQuantity(ticketProducts);

                    CalculatePromotionProducts(ticketProducts, selectedStoreId);

                    // Type is a comma-separated list of price type names, with empty entries
                    // dropped. For example, "vipPrice,batchPrice," yields vipPrice and batchPrice,
                    // so only those two fields are replaced on the row.
                    List<string> priceTypes = order.Type.Split(',').Where(p => !String.IsNullOrEmpty(p)).ToList();

                    foreach (var detail in details)
                    {
                        var product = sourceProducts.FirstOrDefault(x => x.SpecId == detail.SpecId);

                        if (product != null)
                        {
                            // Prices are overwritten on the copy, so the shared product list keeps
                            // its stored prices.
                            var rowProduct = ObjectUtils.Copy(product);

                            if (order.Type.Contains("salePrice"))
                            {
                                rowProduct.SalePrice = detail.NewSalePrice;
                            }

                            // The list membership test needs an exact name, so "vipPrice" does not
                            // also match "vipPrice2".
                            if (priceTypes.Contains("vipPrice"))
                            {
                                rowProduct.VipPrice = detail.NewVipPrice;
                            }

                            if (priceTypes.Contains("vipPrice2"))
                            {
                                rowProduct.VipPrice2 = detail.NewVipPrice2;
                            }

                            if (priceTypes.Contains("vipPrice3"))
                            {
                                rowProduct.VipPrice3 = detail.NewVipPrice3;
                            }

                            if (priceTypes.Contains("vipPrice4"))
                            {
                                rowProduct.VipPrice4 = detail.NewVipPrice4;
                            }

                            if (priceTypes.Contains("batchPrice"))
                            {
                                rowProduct.BatchPrice = detail.NewBatchPrice;
                            }

                            if (priceTypes.Contains("batchPrice2"))
                            {
                                rowProduct.BatchPrice2 = detail.BatchPrice2;
                            }

                            if (priceTypes.Contains("batchPrice3"))
                            {
                                rowProduct.BatchPrice3 = detail.BatchPrice3;
                            }

                            if (priceTypes.Contains("batchPrice4"))
                            {
                                rowProduct.BatchPrice4 = detail.BatchPrice4;
                            }

                            if (priceTypes.Contains("batchPrice5"))
                            {
                                rowProduct.BatchPrice5 = detail.BatchPrice5;
                            }

                            if (priceTypes.Contains("batchPrice6"))
                            {
                                rowProduct.BatchPrice6 = detail.BatchPrice6;
                            }

                            AddProduct2Grid(rowProduct, 1, true);
                        }
                        else
                        {
                            this.ShowToastNotify($"[{detail.ProductNo}]{detail.ProductName}不存在，请更新本地基础档案数据");
                        }
                    }

                    ResetEmptyRow();
                }
            });

            // The adjustment ticket picker gets the store Id and the callback above, and is
            // disposed after it closes.
            SelectAdjustPriceOrder adjustPriceOrder = new SelectAdjustPriceOrder(selectedStoreId, selectLabelFormOnSaveAction);
            adjustPriceOrder.ShowDialog();
            adjustPriceOrder.Dispose();
        }

        #endregion

        #region 引入收货退货单

        /// <summary>
        /// Imports a purchase receipt ticket. Receipt quantity, expiry time and production date are
        /// carried onto the matched products.
        /// </summary>
        private void BtnPurchaseReceiptTicket_Click(object sender, EventArgs e)
        {
            var form = new PurchaseReceiptOrder(args =>
            {
                if (args.Data is Tuple<PurchaseReceiptTicketResponse, List<PurchaseReceiptTicketDetailResponse>> data)
                {
                    var details = data.Item2;

                    var products = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);

                    if (!products.Item1)
                    {
                        this.ShowToastNotify("获取商品失败");
                        return;
                    }

                    // Grouping by SpecId before ToDictionary keeps duplicate SpecIds in the
                    // product list from throwing; the first product of each group is the one used.
                    var dicProducts = products.Item3.GroupBy(t => t.SpecId).ToDictionary(t => t.Key);
                    List<ProductExt> productList = new List<ProductExt>();

                    foreach (var detail in details)
                    {
                        // A blank or whitespace SpecId is treated like an unknown one, and such
                        // lines are only reported in the second loop.
                        var product = !string.IsNullOrWhiteSpace(detail.SpecId) && dicProducts.ContainsKey(detail.SpecId) ? dicProducts[detail.SpecId].First() : null;
                        if (product != null)
                        {
                            if (cbxSelectTicketQuantity.Checked)
                            {
                                product.StockQuantity = detail.ReceiveQuantity;
                            }

                            // Expiry and production dates are written onto the shared product
                            // object whether or not the quantity checkbox is ticked.
                            product.ExpiryTime = detail.ExpiryTime;
                            product.ProductionDate = detail.ProductionDate;

                            // This list is not de-duplicated, so two receipt lines for one spec
                            // add the same object twice.
                            productList.Add(product);
                        }
                    }

                    if (!cbxSelectTicketQuantity.Checked)
                    {
                        GetStockQuantity(productList);
                    }

                    CalculatePromotionProducts(productList, selectedStoreId);

                    // Tracks the specs already added so each spec yields at most one row, even
                    // when several receipt lines share it.
                    var specIds = new HashSet<string>();

                    foreach (var detail in details)
                    {
                        var product = !string.IsNullOrWhiteSpace(detail.SpecId) && dicProducts.ContainsKey(detail.SpecId) ? dicProducts[detail.SpecId].First() : null;

                        if (product != null)
                        {
                            // HashSet.Add returns false for a spec already present; that line is
                            // skipped with a short toast, given 1000 as its second argument.
                            if (!specIds.Add(product.SpecId))
                            {
                                this.ShowToastNotify($"[{product.BarCode}]{product.Name}已存在", 1000);
                                continue;
                            }

                            var rowProduct = ObjectUtils.Copy(product);
                            // The two-argument-free overload of AddProduct2Grid is used, so row
                            // quantity and flag take that method's defaults.
                            AddProduct2Grid(rowProduct);
                        }
                        else
                        {
                            this.ShowToastNotify($"[{detail.ProductNo}]{detail.ProductName}不存在，请更新本地基础档案数据");
                        }
                    }

                    specIds.Clear();

                    ResetEmptyRow();
                }
            });

            form.ShowDialog();
            form.Dispose();
        }

        #endregion

        #region 引入特价

        /// <summary>
        /// Adds every store product that CalculatePromotionProducts returns, each with quantity 1.
        /// </summary>
        private void BtnPromotion_Click(object sender, EventArgs e)
        {
            var products = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);

            if (!products.Item1)
            {
                this.ShowToastNotify("获取商品失败");
                return;
            }

            var newProducts = products.Item3;

            // Unlike the ticket imports, this handler uses the method's return value as the set of
            // products to add.
            var promotionProducts = CalculatePromotionProducts(newProducts, selectedStoreId);

            if (promotionProducts.Count == 0)
            {
                this.ShowToastNotify("暂无特价商品");
                return;
            }

            // Stock is fetched only for the promoted subset, after promotions are known, which
            // saves lookups for products that will not be added.
            GetStockQuantity(promotionProducts);

            foreach (var product in promotionProducts)
            {
                AddProduct2Grid(product, 1, true);
            }

            // As in the other imports, the empty row is reset once after the last product is
            // added.
            ResetEmptyRow();
        }

        #endregion
    }
}
