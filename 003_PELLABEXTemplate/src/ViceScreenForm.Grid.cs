/*
 * Builds and fills the DevComponents SuperGrid that shows the shopping cart on this form, and
 * keeps the total labels beside it up to date. RefreshShoppingCart lays out columns from a
 * ShoppingCart configuration and sizes the grid to the visible columns. BindGrid then adds one row
 * per order item, with cells from GetGridCells in the same ascending Order sequence.
 * UpdateGridAllRow and UpdateGridRow refresh rows through RefreshRow and then call RefreshSummary,
 * which reads the shared _orderObject and writes the quantity, discount and payable labels. Errors
 * in refreshing rows or totals are logged rather than passed to the caller.
 */
namespace PELLABEX.Template
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using PELLABEX.Common;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Core.Bean;
    using PELLABEX.Core.Order;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ViceScreenForm : BaseForm
    {
        protected void RefreshShoppingCart(ShoppingCart item, SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {
            // This sorted sequence is deferred: the loop enumerates it and the finally block
            // enumerates it again. Both passes see the same row objects, so widths set in the loop
            // are the ones summed later. Any existing columns are discarded just below, so each
            // call rebuilds the layout from scratch.
            IOrderedEnumerable<ShoppingCartRow> source = item.Rows.OrderBy(ite => ite.Order);
            try
            {
                GridPanel panel = gridControl.PrimaryGrid;
                panel.Columns.Clear();
                foreach (ShoppingCartRow row in source)
                {
                    GridColumn column1 = new GridColumn(row.Name);

                    column1.CellStyles.Default.Font = _font;

                    // Known column names get fixed widths that replace the configured width, with
                    // the wider set used when _mode is 1. For example, name becomes 180 in that
                    // mode and 130 otherwise. Columns with any other name keep their configured
                    // width.
                    switch (row.Name)
                    {
                        case "name":
                            column1.CellStyles.Default.Alignment = Alignment.MiddleLeft;
                            column1.CellStyles.Default.AllowMultiLine = Tbool.True;
                            column1.CellStyles.Default.AllowWrap = Tbool.True;
                            column1.CellStyles.Default.Padding.Left = 3;
                            row.Width = this._mode == 1 ? 180 : 130;
                            break;
                        case "quantity":
                            column1.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                            column1.CellStyles.Default.AllowMultiLine = Tbool.False;
                            column1.CellStyles.Default.AllowWrap = Tbool.False;
                            row.Width = this._mode == 1 ? 90 : 55;
                            break;
                        case "amount":
                            column1.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                            column1.CellStyles.Default.AllowMultiLine = Tbool.False;
                            column1.CellStyles.Default.AllowWrap = Tbool.False;
                            row.Width = this._mode == 1 ? 100 : 80;
                            break;
                        case "price":
                            column1.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                            column1.CellStyles.Default.AllowMultiLine = Tbool.False;
                            column1.CellStyles.Default.AllowWrap = Tbool.False;
                            row.Width = this._mode == 1 ? 90 : 65;
                            break;
                        default:
                            column1.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                            column1.CellStyles.Default.AllowMultiLine = Tbool.False;
                            column1.CellStyles.Default.AllowWrap = Tbool.False;
                            break;
                    }

                    // The header font is a bold copy of the system font resolved from TitleFont,
                    // keeping its family, size, unit and character set.
                    Font systemFont = Global.Instance.GetSystemFont(item.TitleFont);
                    column1.HeaderStyles.Default.Font = new Font(systemFont.FontFamily, systemFont.Size, FontStyle.Bold, systemFont.Unit, systemFont.GdiCharSet);
                    column1.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
                    // Both gradient colours and both mouse-over colours take the same TitleColor,
                    // giving a flat header that does not change on hover.
                    column1.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    column1.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    column1.HeaderStyles.MouseOver.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    column1.HeaderStyles.MouseOver.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    column1.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(item.TitleForeColor);
                    // Minimum width, width and fill weight all take the same value. The column
                    // cannot shrink below that width, and any filling of spare space is shared in
                    // proportion to the widths.
                    column1.MinimumWidth = Convert.ToInt32(row.Width);
                    column1.Width = Convert.ToInt32(row.Width);
                    column1.FillWeight = Convert.ToInt32(row.Width);

                    // Replaces the left padding of 3 set in the switch with 10, and left-aligns
                    // the header so its text lines up with the cell text.
                    if (column1.Name == "name")
                    {
                        column1.HeaderStyles.Default.Alignment = Alignment.MiddleLeft;
                        column1.HeaderStyles.Default.Padding.Left = 10;
                        column1.CellStyles.Default.Padding.Left = 10;
                    }

                    // No sets the on-screen position separately from Order, which only decides the
                    // order in which columns are added. Display hides a column without removing
                    // it, so cell indexes still match column indexes.
                    column1.DisplayIndex = row.No;
                    column1.Visible = row.Display;
                    // A null or empty Alias falls back to the row's Text.
                    column1.HeaderText = string.IsNullOrEmpty(row.Alias) ? row.Text : row.Alias;
                    panel.Columns.Add(column1);
                }
                // Selected cells, hovered or not, use one flat BgSelect colour.
                panel.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                panel.ColumnHeader.RowHeight = 38;
                panel.MinRowHeight = 35;
                panel.DefaultRowHeight = 0;
                // No row is selected or active when the grid first appears; BindGrid selects the
                // first row itself after adding rows.
                panel.InitialSelection = RelativeSelection.None;
                panel.InitialActiveRow = RelativeRow.None;
            }
            finally
            {
                // Runs even if column building throws, so the grid and its container are always
                // resized to the width of the displayed rows as they stand after the loop, whose
                // switch overwrites widths for name, quantity, amount and price. Example: displayed
                // widths 130, 55, 80 give a 265-pixel grid.
                long totalWidth = source.Where(ite => ite.Display).Sum(m => m.Width);
                gridControl.Width = Convert.ToInt32(totalWidth);
                // Horizontal scrolling is switched off because the grid is exactly as wide as its
                // visible columns. Vertical scrolling stays enabled, but its bar is given zero
                // width.
                gridControl.HScrollBarVisible = false;
                gridControl.VScrollBarVisible = true;
                gridControl.VScrollBar.Width = 0;
                if (container != null)
                {
                    container.Width = Convert.ToInt32(totalWidth);
                    container.Invalidate();
                }
            }
        }

        /// <summary>
        /// BindGrid
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="orderObject"></param>
        private void BindGrid(SuperGridControl gridControl, OrderObject orderObject)
        {
            // Replaces all grid rows with one row per item of orderObject, in item order, and
            // stores each OrderItem in its row's Tag. With a null order or no items the grid is
            // left empty, but layout and render are still invalidated so the cleared state is
            // painted.
            GridPanel panel = gridControl.PrimaryGrid;
            panel.Rows.Clear();
            panel.EnableCellRangeMarkup = true;
            if (orderObject != null)
            {
                List<GridRow> list = new List<GridRow>();
                foreach (OrderItem item in orderObject.Items)
                {
                    GridRow row = new GridRow(GetGridCells(item));
                    row.RowHeight = 0;
                    row.Tag = item;
                    list.Add(row);
                }

                if (list.Count > 0)
                {
                    panel.Rows.AddRange(list);
                    // After rows are added, a positive vertical scroll offset widens the grid to
                    // the left container's width plus 16 pixels.
                    if (gridControl.VScrollOffset > 0)
                    {
                        gridControl.Width = leftContainer.Width + 16;
                    }
                    // The first row becomes both selected and active, overriding the None initial
                    // selection set in RefreshShoppingCart.
                    panel.SetSelected(list[0], true);
                    panel.SetActiveRow(list[0]);
                }
            }

            panel.InvalidateLayout();
            panel.InvalidateRender();
        }

        private void RefreshSummary()
        {
            // Each label's Tag holds its format string, filled here with the computed totals. Any
            // exception is logged, and the labels keep whatever text they had reached.
            decimal receivableAmount;
            try
            {
                if (_orderObject != null)
                {
                    // A zero or negative order discount is shown as 0.
                    decimal discountAmount = 0;
                    if (_orderObject.DiscountAmount > 0m)
                    {
                        discountAmount = _orderObject.DiscountAmount;
                    }
                    lblTotalQuantity.Text = string.Format(lblTotalQuantity.Tag.ToString(), OrderUtils.ToRound(_orderObject.TotalQuantity));
                    lblDiscountAmount.Text = string.Format(lblDiscountAmount.Tag.ToString(), OrderUtils.ToRound(discountAmount, 2));
                    //标准品应收价格 &订制品显示为当初加入时的价格
                    bool isSingleMaling = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling", false);
                    bool singleMalingEnable = Global.Instance.GlobalConfigBoolValue("malingSignleEnable", false);
                    receivableAmount = _orderObject.ReceivableAmount;
                    if (isSingleMaling && singleMalingEnable)//当应收款(总的)显示为单品抹零后的金额时
                    {
                        //判断是否有订单级优惠活动(活动抹零优先于单品抹零)
                        if (_orderObject.Promotions?.Find(x => x.PromotionType == PromotionType.ORDER_LEVELMALING || x.PromotionType == PromotionType.ORDER_LEVELVIPMALING) == null)
                        {
                            // The total is rebuilt from the items, skipping set child rows. Each
                            // item's receivable amount is adjusted by its own rounding-off,
                            // rounded with ToRound, and added. Example: if CalculateMaling returns
                            // 0.34 for an item of 12.34, the adjustment is -0.34 and the item adds
                            // 12.00.
                            receivableAmount = 0.0M;
                            _orderObject?.Items.ForEach(item =>
                            {
                                if (item.RowType != OrderRowType.SuitChildProduct)//排除套餐加料数据
                                {
                                    decimal itemAmount = item.TotalReceivableAmonut;
                                    decimal malingAmount = OrderUtils.Instance.CalculateMaling(itemAmount, "malingSingleRule", "malingSignleEnable") * -1;
                                    //退货单，退货取drop金额,如订单为 实际为work  取反为drop金额
                                    if (_orderObject.CashierAction == CashierAction.REFUND && string.IsNullOrEmpty(_orderObject.OrgTradeNo))
                                    {
                                        malingAmount = OrderUtils.Instance.CalculateMaling(Math.Abs(itemAmount), "malingSingleRule", "malingSignleEnable");
                                    }

                                    // 异业联盟折扣不抹零
                                    var isOnline = false;
                                    // If the item's first promotion with OnlineFlag 1 has a plan
                                    // containing "ryx", the item skips the rounding adjustment but
                                    // is still added to the total.
                                    var onlinePlan = item.Promotions?.Where(c => c.OnlineFlag == 1)?.FirstOrDefault()?.PromotionPlan;
                                    if (!string.IsNullOrWhiteSpace(onlinePlan) && onlinePlan.Contains("ryx"))
                                    {
                                        isOnline = true;
                                    }
                                    
                                    if (malingAmount != 0 && !isOnline)
                                    {
                                        itemAmount += malingAmount;
                                    }
                                    receivableAmount += OrderUtils.ToRound(itemAmount);
                                }
                            });
                        }
                    }
                    lblPaidAmount.Text = string.Format(lblPaidAmount.Tag.ToString(), receivableAmount);
                    //副屏参数判断是否显示抹零
                    if (settingParam != null && settingParam.ViceDisplayMalingType == 1)
                    {
                        lblPaidAmount.Text = string.Format(lblPaidAmount.Tag.ToString(), _orderObject.PaidAmount);
                        lblDiscountAmount.Text = string.Format(lblDiscountAmount.Tag.ToString(), OrderUtils.ToRound(discountAmount + _orderObject.MalingAmount, 2));
                    }
                    // The "已结账" badge is hidden by default and shown only for orders in the PAID
                    // or CONFIRMED status.
                    checkoutControl1.Visible = false;
                    checkoutControl1.ShowText = "已结账";
                    decimal paidAmount = receivableAmount;
                    if (_orderObject.OrderStatus == OrderStatus.PAID || _orderObject.OrderStatus == OrderStatus.CONFIRMED)
                    {
                        //当没有明细数据时，备品退货做全额退货时已付金额和应付金额可能不一致，调整一下已付金额和应付金额
                        if (_orderObject.ExchangeGoods)
                        {
                            // For exchange-goods orders, PaidAmount on the shared order object is
                            // overwritten with ReceivedAmount, and the payable label shows that
                            // value.
                            _orderObject.PaidAmount = _orderObject.ReceivedAmount;
                            paidAmount = _orderObject.ReceivedAmount;
                            lblPaidAmount.Text = string.Format(lblPaidAmount.Tag.ToString(), paidAmount);
                        }
                        checkoutControl1.Visible = true;
                    }
                }
                else
                {
                    // With no order loaded, all three labels show zero.
                    lblPaidAmount.Text = string.Format(lblPaidAmount.Tag.ToString(), "0.00");
                    lblTotalQuantity.Text = string.Format(lblTotalQuantity.Tag.ToString(), 0);
                    lblDiscountAmount.Text = string.Format(lblDiscountAmount.Tag.ToString(), "0.00");
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "刷新合计汇总异常");
            }
        }

        /// <summary>
        /// 生成购物车列表行数据（含品名、数量、单价、金额）
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        protected List<GridCell> GetGridCells(OrderItem r)
        {
            // Cells are produced for every row of a newly constructed ShoppingCart, sorted by
            // Order in the same way as RefreshShoppingCart. The cell positions therefore follow
            // ShoppingCart's default row set.
            ShoppingCart item = new ShoppingCart();
            List<GridCell> list = new List<GridCell>();
            foreach (ShoppingCartRow row in item.Rows.OrderBy(x => x.Order))
            {
                GridCell cell = new GridCell();
                cell.CellStyles.Default.Font = _font;
                // A name not matched by any case still adds an empty cell, so every cell stays at
                // the same index as its row.
                switch (row.Name)
                {
                    case "order":
                        cell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        cell.CellStyles.Default.AllowWrap = Tbool.False;
                        cell.Value = r.OrderNo;
                        break;
                    case "name":
                        cell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        cell.CellStyles.Default.AllowWrap = Tbool.True;
                        // 菜品名称增加 条码标签/菜单条码菜名 模式处理
                        if (Global.Instance.ShowBarcode()) cell.Value = "";
                        else cell.Value = r.DisplayName;
                        break;
                    case "quantity":
                        // The quantity text comes from ModifyUiShow, which receives the column
                        // name along with the item.
                        cell.Value = ModifyUiShow(r, row.Name);
                        break;
                    case "unit":
                        cell.Value = r.ProductUnitName;
                        break;
                    case "price":
                        if (r.RowType == OrderRowType.SuitChildProduct)
                        {
                            cell.Value = "";
                        }
                        else
                        {
                            cell.Value = OrderUtils.ToRound(r.Price);
                        }
                        break;
                    case "amount":
                        // For set child rows, the amount is "+" followed by the rounded
                        // SuitAddPrice, or blank when the surcharge is zero or less; price and
                        // discount are always blank for these rows.
                        if (r.RowType == OrderRowType.SuitChildProduct)
                        {
                            cell.Value = r.SuitAddPrice > 0 ? "+" + OrderUtils.ToRound(r.SuitAddPrice).ToString() : "";
                        }
                        else
                        {
                            cell.Value = ModifyUiShowForMoney(r.TotalReceivableAmonut);
                        }
                        break;
                    case "discount":
                        if (r.RowType == OrderRowType.SuitChildProduct)
                        {
                            cell.Value = "";
                        }
                        else
                        {
                            cell.Value = OrderUtils.ToRound(r.DiscountAmount, 2);
                        }
                        break;
                    case "underline":
                        cell.Value = r.Underline;
                        break;
                    case "flavor":
                        cell.Value = r.Flavor;
                        break;
                    case "group":
                        cell.Value = r.Group;
                        break;
                    case "parent":
                        cell.Value = r.ParentId;
                        break;
                    case "scheme":
                        cell.Value = r.Scheme;
                        break;
                    case "refund":
                        cell.Value = OrderUtils.ToRound(r.RefundQuantity);
                        break;
                    case "give":
                        cell.Value = OrderUtils.ToRound(r.GiftQuantity);
                        break;
                }
                list.Add(cell);
            }
            return list;
        }

        /// <summary>
        /// 刷新购物车整个列表数据
        /// </summary>
        private void UpdateGridAllRow()
        {
            // Returns without refreshing the totals when no order is loaded.
            if (_orderObject == null)
            {
                return;
            }

            try
            {
                if (_orderObject != null)
                {
                    foreach (OrderItem item in _orderObject.Items)
                    {
                        // Each row is refreshed with refreshOrder false, so the totals are
                        // recomputed only once, in the finally block, after all rows.
                        // UpdateGridRow logs its own errors, so one failing row does not stop the
                        // loop.
                        UpdateGridRow(item, false);
                    }
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "更新购物车整个列表数据发生异常");
            }
            finally
            {
                RefreshSummary();
            }
        }

        /// <summary>
        /// 刷新购物车单行记录
        /// </summary>
        /// <param name="orderItem"></param>
        /// <param name="refreshOrder"></param>
        private void UpdateGridRow(OrderItem orderItem, bool refreshOrder = true)
        {
            // A null item is ignored, and the totals are not refreshed.
            if (orderItem == null) return;
            try
            {
                // The row update itself is done by RefreshRow; any failure is logged and not
                // rethrown.
                RefreshRow(orderItem);
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "更新购物车列表行数据发生异常");
            }
            finally
            {
                // The totals are recomputed even when RefreshRow failed, unless the caller passes
                // false to batch several rows.
                if (refreshOrder)
                {
                    RefreshSummary();
                }
            }
        }
    }
}
