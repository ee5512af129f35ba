/*
 * Shopping-cart half of the product selection form: it lays out the cart grid's columns from a
 * ShoppingCart definition, binds a GridProductCollection as rows, and adds clicked products to
 * that collection and grid. A click copies the product and passes it to AddGridRowGetWeight,
 * which, for scale-weighed products, reads the scale or asks for authorization and a quantity
 * dialog. AddGridRow then fixes the quantity and spec and either merges into an existing row with
 * the same SpecId or prices a new GridProduct that AddGridRowEx appends. All paths share
 * _gridProductCollection, _priceType and the form's flags, and finish with RefreshRow and
 * RefreshSummary.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using TransparentEventArgs = PELLABEX.Core.TransparentEventArgs;
using Style = DevComponents.DotNetBar.SuperGrid.Style;

namespace PELLABEX.Template.Forms
{
    public partial class SelectProductForm : BaseForm
    {
        /// <summary>
        /// Rebuilds every column from item.Rows and writes back to those rows: price and amount get
        /// their Display flag from the worker's price permission, and price gets its Alias and Text
        /// from _priceType. The finally block still sizes the grid and container if styling throws.
        /// </summary>
        protected void RefreshShoppingCart(ShoppingCart item, SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {
            // OrderBy is lazy, so this sequence is sorted again at each enumeration, once in the
            // loop and once in the finally block. Both passes see the same row objects, so Display
            // changes made in the loop show up in the width sum.
            IOrderedEnumerable<ShoppingCartRow> orderedEnumerable = item.Rows.OrderBy((ShoppingCartRow x) => x.Order);
            try
            {
                GridPanel primaryGrid = gridControl.PrimaryGrid;
                // Columns are cleared first, so each call replaces the layout rather than adding
                // to it.
                primaryGrid.Columns.Clear();
                foreach (ShoppingCartRow row in orderedEnumerable)
                {
                    GridColumn gridColumn = new GridColumn(row.Name);
                    gridColumn.CellStyles.Default.Font = Global.Instance.GetSystemFont(item.TitleFont);
                    switch (row.Name)
                    {
                        case "name":
                            gridColumn.CellStyles.Default.Alignment = Style.Alignment.MiddleLeft;
                            gridColumn.CellStyles.Default.AllowMultiLine = Style.Tbool.True;
                            gridColumn.CellStyles.Default.AllowWrap = Style.Tbool.True;
                            break;
                        case "price":
                            // The price header always shows the current price type's name and
                            // overrides any configured alias.
                            row.Alias = _priceType.Name();
                            row.Text = row.Alias;
                            gridColumn.CellStyles.Default.Alignment = Style.Alignment.MiddleCenter;
                            gridColumn.CellStyles.Default.AllowMultiLine = Style.Tbool.False;
                            gridColumn.CellStyles.Default.AllowWrap = Style.Tbool.False;
                            {
                                // Permission code: costprice when _otherStorageFlag is set,
                                // otherwise purprice for purchase mode and postprice for the rest.
                                string noAuthzSourceTypeCode = ((!_otherStorageFlag) ? ((_purchaseProductFlag ? "purprice" : "postprice")) : "costprice");
                                // A positive customer id overrides the choice above. Example:
                                // _otherStorageFlag false, _purchaseProductFlag true, _customerId
                                // 5 gives batchprice, not purprice.
                                if (_customerId > 0) noAuthzSourceTypeCode = "batchprice";
                                if (Global.Instance.WorkerPriceAuth(noAuthzSourceTypeCode, "select", "price"))
                                {
                                    row.Display = true;
                                }
                                else
                                {
                                    row.Display = false;
                                }
                                break;
                            }
                        case "amount":
                            gridColumn.CellStyles.Default.Alignment = Style.Alignment.MiddleCenter;
                            gridColumn.CellStyles.Default.AllowMultiLine = Style.Tbool.False;
                            gridColumn.CellStyles.Default.AllowWrap = Style.Tbool.False;
                            {
                                // Same choice as for price but without the customer override, so
                                // with a customer set, price and amount can be governed by
                                // different permission codes.
                                string noAuthzSourceTypeCode = ((!_otherStorageFlag) ? ((!_purchaseProductFlag) ? "postprice" : "purprice") : "costprice");
                                if (Global.Instance.WorkerPriceAuth(noAuthzSourceTypeCode, "select", "price"))
                                {
                                    row.Display = true;
                                }
                                else
                                {
                                    row.Display = false;
                                }
                                break;
                            }
                        default:
                            gridColumn.CellStyles.Default.Alignment = Style.Alignment.MiddleCenter;
                            gridColumn.CellStyles.Default.AllowMultiLine = Style.Tbool.False;
                            gridColumn.CellStyles.Default.AllowWrap = Style.Tbool.False;
                            break;
                    }
                    Font systemFont = Global.Instance.GetSystemFont(item.TitleFont);
                    // The header font is a bold copy of the configured title font, keeping its
                    // family, size, unit and charset.
                    gridColumn.HeaderStyles.Default.Font = new Font(systemFont.FontFamily, systemFont.Size, FontStyle.Bold, systemFont.Unit, systemFont.GdiCharSet);
                    gridColumn.HeaderStyles.Default.Alignment = Style.Alignment.MiddleCenter;
                    // Both gradient colours, for default and mouse-over, are the same parsed HTML
                    // colour, so the header is a flat fill that does not change on hover.
                    gridColumn.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    gridColumn.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    gridColumn.HeaderStyles.MouseOver.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    gridColumn.HeaderStyles.MouseOver.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    gridColumn.HeaderStyles.Default.TextColor = Color.White;
                    // Width, minimum width and fill weight all come from row.Width.
                    // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even,
                    // so 80.5 becomes 80.
                    gridColumn.MinimumWidth = Convert.ToInt32(row.Width);
                    gridColumn.Width = Convert.ToInt32(row.Width);
                    gridColumn.FillWeight = Convert.ToInt32(row.Width);
                    // On-screen order follows row.No, while the loop adds columns in row.Order
                    // order.
                    gridColumn.DisplayIndex = row.No;
                    gridColumn.Visible = row.Display;
                    // Alias wins over Text when it is non-empty.
                    gridColumn.HeaderText = (string.IsNullOrEmpty(row.Alias) ? row.Text : row.Alias);
                    primaryGrid.Columns.Add(gridColumn);
                }
                // Selected cells, with or without the mouse over them, get the same solid BgSelect
                // colour.
                primaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                primaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                primaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                primaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                // Rows are at least 27 pixels high, and the grid opens with no selected or active
                // row.
                primaryGrid.MinRowHeight = 27;
                primaryGrid.DefaultRowHeight = 0;
                primaryGrid.InitialSelection = RelativeSelection.None;
                primaryGrid.InitialActiveRow = RelativeRow.None;
            }
            finally
            {
                // Summed once the loop above has rewritten Display on the price and amount rows, so
                // the width uses the final flags. Example: displayed widths 120, 80 and 80 plus a
                // hidden 60 give 280.
                decimal totalWidth = Enumerable.Sum(Enumerable.Where(orderedEnumerable, (ShoppingCartRow x) => x.Display), (ShoppingCartRow m) => m.Width);
                // The grid is exactly as wide as its visible columns.
                gridControl.Width = Convert.ToInt32(totalWidth);
                gridControl.HScrollBarVisible = false;
                gridControl.VScrollBarVisible = true;
                // The vertical bar stays enabled but takes no width, so it does not eat into the
                // column total set above.
                gridControl.VScrollBar.Width = 0;
                if (container != null)
                {
                    // The container is matched to the same width and repainted.
                    container.Width = Convert.ToInt32(totalWidth);
                    container.Invalidate();
                }
            }
        }

        /// <summary>
        /// Replaces all rows with one row per GridProduct. Each row and product point at each other
        /// through Tag and GridRow, which later row refreshes use. A null collection just leaves
        /// the grid empty.
        /// </summary>
        private void BindGrid(SuperGridControl gridControl, GridProductCollection productCollection)
        {
            GridPanel primaryGrid = gridControl.PrimaryGrid;
            primaryGrid.Rows.Clear();
            primaryGrid.EnableCellRangeMarkup = true;
            if (productCollection != null)
            {
                List<GridRow> list = new List<GridRow>();
                foreach (GridProduct item in productCollection.Items)
                {
                    GridRow gridRow = new GridRow((IEnumerable<GridCell>)GetGridCells(item));
                    gridRow.RowHeight = 0;
                    gridRow.Tag = item;
                    item.GridRow = gridRow;
                    list.Add(gridRow);
                }
                if (list.Count > 0)
                {
                    primaryGrid.Rows.AddRange((IEnumerable<GridElement>)list);
                    // Pumping messages lets the grid lay out the new rows, so their heights are
                    // real when summed on the next line.
                    Application.DoEvents();
                    // An offset equal to the total row height scrolls to the bottom.
                    gridControl.VScrollOffset = Enumerable.Sum(primaryGrid.Rows, (GridElement p) => p.Size.Height);
                    if (gridControl.VScrollOffset > 0)
                    {
                        // Once there is something to scroll, the grid is widened to the left
                        // container's width plus 16.
                        gridControl.Width = leftContainer.Width + 16;
                    }
                    // The first row becomes selected and active even though the view scrolls to
                    // the bottom.
                    primaryGrid.SetSelected(list[0], true);
                    primaryGrid.SetActiveRow(list[0]);
                }
            }
            primaryGrid.InvalidateLayout();
            primaryGrid.InvalidateRender();
        }

        private void OnProductClick(object sender, ProductEventArgs e)
        {
            // Clears the search box so the next scan or typed code starts empty.
            txtSearchCode.Text = string.Empty;
            ProductExt data = e.Data;
            // The collection is created lazily. AddGridRow and AddGridRowEx read it without a null
            // check, so this must run before them.
            if (_gridProductCollection == null)
            {
                _gridProductCollection = new GridProductCollection();
                _gridProductCollection.Items = new List<GridProduct>();
            }
            ProductExt product = ObjectUtils.Copy<ProductExt>(data);
            // Quantity 0 means "not given". It sends weighed products to the scale and later
            // becomes 1 for the rest.
            AddGridRowGetWeight(product, 0m, OrderItemJoinType.None);
        }

        /// <summary>
        /// The scale is consulted only when WeightFlag and WeightWay are both 1 and no quantity was
        /// passed. Every other case goes straight to AddGridRow. joinType only reaches the quantity
        /// dialog.
        /// </summary>
        private void AddGridRowGetWeight(ProductExt product, decimal quantity, OrderItemJoinType joinType, decimal labelAmount = 0m)
        {
            if (product.WeightFlag == 1 && quantity == 0m)
            {
                if (product.WeightWay == 1)
                {
                    // With _askGoodsFlag set, the scale is not read at all. After authorization
                    // the dialog supplies the quantity, and the row is added later from its
                    // callback.
                    if (_askGoodsFlag)
                    {
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.WeightQuantityEdit, PermissionUtils.GetModulePermission(ModuleKeyCode.WeightQuantityEdit), null, (Tuple<decimal, decimal, List<string>, Worker> args) =>
                        {
                            // The dialog opens from a background task after 100 ms. The task
                            // checks that the form still exists and then marshals back to the UI
                            // thread.
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(100);
                                if (this.IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(delegate
                                {
                                    this.OpenWeightQuantityDialog(product, joinType);
                                }, true, true);
                            });
                        }, null);
                        return;
                    }
                    // A Stable reading pauses the calling thread for 500 ms before the status is
                    // read again below.
                    if (WeightUtils.Instance.Status == WeightStatusEnum.Stable)
                    {
                        Thread.Sleep(500);
                    }
                    // This setting controls manual quantity entry for weighed products. Only the
                    // literal strings "1" and "0" are tested.
                    var running_io = DataCacheManager.GetLineSalesSetting("allow_edit_quantity_for_weight_product");
                    WeightStatusEnum status = WeightUtils.Instance.Status;
                    // Status Init reads the weight directly. For any other status, only Unstable,
                    // NormalStable, or BarcodeRecognition with the setting at "1" may continue.
                    // Every other status shows a failure toast with the status name.
                    if (status != WeightStatusEnum.Init)
                    {
                        if (status != WeightStatusEnum.Unstable && status != WeightStatusEnum.NormalStable && (status != WeightStatusEnum.BarcodeRecognition || !(running_io == "1")))
                        {
                            ShowToastNotify(this, $"失败！当前秤状态：{status.Name()}", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");
                            return;
                        }
                        // Setting "0" refuses manual entry. Since BarcodeRecognition already needs
                        // "1", this applies only to Unstable and NormalStable.
                        if (!string.IsNullOrEmpty(running_io) && running_io.Equals("0"))
                        {
                            ShowToastNotify(this, $"当前秤状态为{status.Name()}，计重商品不允许手工修改数量", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");
                            return;
                        }
                        // Otherwise the quantity is entered by hand after authorization, in the
                        // same delayed, UI-thread way as above.
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.WeightQuantityEdit, PermissionUtils.GetModulePermission(ModuleKeyCode.WeightQuantityEdit), null, (Tuple<decimal, decimal, List<string>, Worker> args) =>
                        {
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(100);
                                if (this.IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(delegate
                                {
                                    this.OpenWeightQuantityDialog(product, joinType);
                                }, true, true);
                            });
                        }, null);
                    }
                    else
                    {
                        // Negative weight fails with a toast, zero asks for goods on the scale,
                        // and a positive weight such as 0.35 becomes the row quantity.
                        quantity = WeightUtils.Instance.Weight;
                        if (quantity < 0m)
                        {
                            ShowToastNotify(this, $"失败！当前秤重量：{quantity}", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");
                            return;
                        }
                        if (quantity == 0m)
                        {
                            ShowToastNotify(this, "请放称重商品", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");
                            return;
                        }
                        AddGridRow(product, quantity);
                    }
                    return;
                }
                AddGridRow(product, quantity);
                return;
            }
            AddGridRow(product, quantity);
        }

        /// <summary>
        /// Shows QuantityDialogForm in a translucent overlay. Only a decimal returned through the
        /// callback adds a row. Returns true if setting up the dialog threw.
        /// </summary>
        private bool OpenWeightQuantityDialog(ProductExt product, OrderItemJoinType joinType)
        {
            bool hasError = false;
            try
            {
                QuantityDialogForm dialog = new QuantityDialogForm();
                Action<TransparentEventArgs> action = delegate (TransparentEventArgs args)
                {
                    object data = args.Data;
                    if (data is decimal)
                    {
                        decimal quantity = (decimal)data;
                        AddGridRow(product, quantity);
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dialog, 0.8f, action, null, null, null, "#000000");
                // Starts the dialog at quantity 0 with 1 as the second argument.
                dialog.RefreshUi(0m, 1);
            }
            catch (Exception exception)
            {
                hasError = true;
                base.LOGGER.Error(exception, "数量更改异常");
            }
            return hasError;
        }

        private void AddGridRow(ProductExt product, decimal quantity)
        {
            GridProduct gridProduct = new GridProduct();
            // Provisional number, one past the current count. AddGridRowEx renumbers through
            // RefreshOrderNo.
            gridProduct.OrderNo = _gridProductCollection.Items.Count + 1;
            if (quantity == 0m)
            {
                // A missing quantity defaults to one unit, so a scale-read quantity is the only
                // fractional value that gets here unchanged.
                quantity = 1m;
            }
            gridProduct.Quantity = quantity;
            gridProduct.ProductExt = product;
            gridProduct.ProductId = product.Id;
            gridProduct.ProductName = product.Name;
            gridProduct.BarCode = product.BarCode;
            gridProduct.SubNo = product.SubNo;
            gridProduct.ShortName = product.ShortName;
            gridProduct.ProductUnitId = product.UnitId;
            gridProduct.ProductUnitName = product.UnitName;
            gridProduct.BatchStockFlag = product.BatchStockFlag;
            gridProduct.StockFlag = product.StockFlag;
            gridProduct.ValidDays = product.ValidDays;
            gridProduct.WarehouseStockQuantity = product.StockQuantity;
            // With two or more specs the choice goes to SelectSpecDialog. With zero or one spec
            // the product's own SpecId is used directly.
            if (product.SpecList != null && product.SpecList.Count > 1)
            {
                SelectSpecDialog(gridProduct, product, false);
            }
            else
            {
                AddGridRow(product, gridProduct, quantity);
            }
        }

        private void AddGridRow(ProductExt product, GridProduct master, decimal quantity)
        {
            // A product without a SpecId is silently not added.
            if (string.IsNullOrWhiteSpace(product.SpecId))
            {
                return;
            }
            if (_gridProductCollection.Items.Count > 0)
            {
                // Matching is by SpecId, so adding the same spec again changes the existing row
                // instead of adding a line.
                if (_gridProductCollection.Items.Exists(x => !string.IsNullOrWhiteSpace(x.SpecId) && x.SpecId == product.SpecId))
                {
                    GridProduct gridProduct = _gridProductCollection.Items.FirstOrDefault(x => x.SpecId.Equals(product.SpecId));
                    // A scale-weighed product replaces the quantity with the new reading.
                    // Everything else goes up by exactly one, whatever quantity was passed: 2 plus
                    // an add of 5 gives 3.
                    if (product.WeightFlag == 1 && product.WeightWay == 1)
                    {
                        gridProduct.Quantity = quantity;
                    }
                    else
                    {
                        gridProduct.Quantity++;
                    }
                    RefreshRow(gridProduct);
                    RefreshSummary();
                    return;
                }
            }
            decimal price = 0m;
            // Price follows _priceType. AllowNegative uses SalePrice, and any type not listed
            // leaves the price at 0.
            switch (_priceType)
            {
                case PriceTypeEnum.SalePrice:
                    price = product.SalePrice;
                    break;
                case PriceTypeEnum.PostPrice:
                    price = product.PostPrice;
                    break;
                case PriceTypeEnum.PurPrice:
                    price = product.PurPrice;
                    break;
                case PriceTypeEnum.MinPrice:
                    price = product.MinPrice;
                    break;
                case PriceTypeEnum.BatchPrice:
                    price = product.BatchPrice;
                    break;
                case PriceTypeEnum.OtherPrice:
                    price = product.OtherPrice;
                    break;
                case PriceTypeEnum.VipPrice:
                    price = product.VipPrice;
                    break;
                case PriceTypeEnum.AllowNegative:
                    price = product.SalePrice;
                    break;
            }
            master.Price = price;
            master.SalePrice = product.SalePrice;
            master.SpecId = product.SpecId;
            master.SpecName = product.SpecName;
            master.CategoryName = product.CategoryName;
            master.BrandName = product.BrandName;
            master.ProductionDate = product.ProductionDate;
            master.OriginPurchPrice = product.OriginPurPrice;
            master.PurchaseSpec = product.PurchaseSpec;
            master.SaleTax = product.SaleTax;
            master.WarehouseStockQuantity = product.StockQuantity;
            // In purchase mode, current store stock is looked up by barcode. The first entry's
            // quantity is used only if the call succeeded and returned data; otherwise
            // WarehouseStock keeps its previous value.
            if (_purchaseProductFlag)
            {
                var tuple = StockUtils.Instance.StockSummaryProductQuantity<ProductStockList>("", "", "", "", "", "", 0, 0, "", "", 1, 1, Global.Instance.Store.Id, null, new List<string>() { product.BarCode });
                if (tuple.Item1 && tuple.Item4 != null && tuple.Item4.ListData != null && tuple.Item4.ListData.Count > 0)
                {
                    master.WarehouseStock = tuple.Item4.ListData.FirstOrDefault().Quantity;
                }
            }
            AddGridRowEx(product, master);
        }

        /// <summary>
        /// Appends the product to the collection before building its row, so the collection also
        /// holds items whose grid row failed. Returns true on an exception, which is logged.
        /// </summary>
        private bool AddGridRowEx(ProductExt product, GridProduct master)
        {
            bool hasError = false;
            try
            {
                GridPanel primaryGrid = gridControl.PrimaryGrid;
                _gridProductCollection.Items.Add(master);
                GridRow gridRow = new GridRow((IEnumerable<GridCell>)GetGridCells(master));
                gridRow.RowHeight = 0;
                gridRow.Tag = master;
                master.GridRow = gridRow;
                // The new row is selected and made active. After a DoEvents layout pass, the view
                // scrolls to the bottom by the summed row heights, as BindGrid does.
                primaryGrid.Rows.Add(gridRow);
                primaryGrid.SetSelected(gridRow, true);
                primaryGrid.SetActiveRow(gridRow);
                Application.DoEvents();
                int totalHeight = Enumerable.Sum(primaryGrid.Rows, (GridElement p) => p.Size.Height);
                gridControl.VScrollOffset = totalHeight;
            }
            catch (Exception exception)
            {
                hasError = true;
                base.LOGGER.Error(exception, "单品加入购物车异常");
            }
            finally
            {
                // Runs even after a failure, so numbering, the row's cells and the totals follow
                // the collection.
                RefreshOrderNo();
                RefreshRow(master);
                RefreshSummary();
            }
            return hasError;
        }
    }
}
