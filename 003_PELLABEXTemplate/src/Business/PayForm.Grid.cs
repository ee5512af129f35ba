/*
 * Drives the pay screen's item grid and the steps around checkout. RefreshShoppingCart builds
 * columns from a cart layout. BindGrid fills one row per order item with cells from GetGridCells
 * and links each item to its row. UpdateGridRow and UpdateGridAllRow recalculate items and rewrite
 * their cells through RefreshRow, then recompute the order and call RefreshSummary, which updates
 * the totals labels, the second screen and the customer display. RefreshRow addresses cells by the
 * column names built in RefreshShoppingCart, so columns must exist before rows are bound or
 * refreshed; closing hides the form rather than destroying it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using FontStyle = System.Drawing.FontStyle;
using PELLABEX.Template.Bill;
using DevComponents.DotNetBar.SuperGrid.Style;
namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        #region Grid

        /// <summary>
        /// 刷新购物车
        /// </summary>
        /// <param name="item"></param>
        /// <param name="gridControl"></param>
        /// <param name="container"></param>
        protected void RefreshShoppingCart(ShoppingCart item, SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {

            // Columns follow the cart layout's Order value; only columns shown (库存 only with 显示库存)
            // count toward the grid width, the name column at the 80 the loop below gives it.
            var cartRows = item.Rows.OrderBy(x => x.Order);
            // A layout row is visible only when Display is set, and the stock column also needs
            // ShowStock, so turning stock off in settings hides it even when the layout shows it.
            Func<ShoppingCartRow, bool> shown = x => x.Display && (x.Name != "stock" || Global.Instance.ShowStock());
            // For example, visible name, quantity 60 and amount 70 columns with stock hidden give
            // 80 + 60 + 70 = 210 pixels, whatever width the name row stored.
            long totalWidth = cartRows.Where(shown).Sum(m => m.Name == "name" ? 80 : m.Width);

            // The finally block still sizes the control and container if styling throws partway.
            try
            {
                // Get ItemGrid.PrimaryGrid element 

                GridPanel grid = gridControl.PrimaryGrid;
                this.gridControl.BackColor = ColorTranslator.FromHtml(item.BackColor);

                // Columns are rebuilt from scratch on every call, so repeated refreshes don't
                // stack duplicate columns.
                grid.Columns.Clear();

                // Get first column: 标题 
                foreach (var row in cartRows)
                {

                    // The column takes the layout row's Name; RefreshRow and the name checks below
                    // look cells up by these names.
                    GridColumn col = new GridColumn(row.Name);
                    col.CellStyles.Default.Font = Global.Instance.GetSystemFont(item.TitleFont);

                    if (row.Name == "name")
                    {
                        col.CellStyles.Default.Alignment = Alignment.MiddleLeft;
                        col.CellStyles.Default.AllowMultiLine = Tbool.True;
                        col.CellStyles.Default.AllowWrap = Tbool.True;
                        col.CellStyles.Default.Padding.Left = 3;
                        // Writes 80 back into the layout row itself, so the stored width of the
                        // name column becomes 80 and the width settings below use it.
                        row.Width = 80;
                    }
                    else
                    {
                        col.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                        col.CellStyles.Default.AllowMultiLine = Tbool.False;
                        col.CellStyles.Default.AllowWrap = Tbool.False;
                    }

                    Font font = Global.Instance.GetSystemFont(item.TitleFont);
                    // The header uses a bold copy of the title font, keeping its family, size,
                    // unit and charset.
                    col.HeaderStyles.Default.Font = new Font(font.FontFamily, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet);
                    col.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
                    // Set background colors for header styles 
                    col.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    col.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    col.HeaderStyles.MouseOver.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    col.HeaderStyles.MouseOver.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                    col.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(item.TitleForeColor);

                    if (col.Name == "name")
                    {
                        col.HeaderStyles.Default.Alignment = Alignment.MiddleLeft;
                        col.HeaderStyles.Default.Padding.Left = 10;
                    }
                    // MinimumWidth, Width and FillWeight all take the layout width, so a column is
                    // never narrower than its layout value.
                    col.MinimumWidth = Convert.ToInt32(row.Width);
                    col.Width = Convert.ToInt32(row.Width);
                    col.FillWeight = Convert.ToInt32(row.Width);
                    // DisplayIndex comes from No while insertion order comes from Order, so the
                    // on-screen position can differ from the cell position that GetGridCells
                    // fills.
                    col.DisplayIndex = row.No;
                    // Hidden columns are still added, so cell positions keep matching the full
                    // layout.
                    col.Visible = shown(row);
                    // Alias, when set, replaces the layout's Text as the header.
                    col.HeaderText = string.IsNullOrEmpty(row.Alias) ? row.Text : row.Alias; ;
                    grid.Columns.Add(col);
                }
                // Set the color of the text in regular cells

                grid.DefaultVisualStyles.CellStyles.Default.TextColor = ColorTranslator.FromHtml(item.TextColorDefault);

                // Set the color of the text within cells selected with mouse 

                grid.DefaultVisualStyles.CellStyles.Selected.TextColor = ColorTranslator.FromHtml(item.TextColorSelect);
                grid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = ColorTranslator.FromHtml(item.TextColorSelect);

                // Set cell background color 

                grid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.BackColor);
                grid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.BackColor);

                // Set background color for cells selected with mouse 

                grid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                grid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                grid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                grid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);

                //Set default rows height in pixels (0 to use default value specified by DisplayProfile)
                grid.MinRowHeight = 35;
                grid.DefaultRowHeight = 0;
                // Nothing is selected or active after a rebuild; BindGrid selects the first row
                // itself once it has rows.
                grid.InitialSelection = RelativeSelection.None;
                grid.InitialActiveRow = RelativeRow.None;
            }
            finally
            {
                // The control width is the visible column total, so the grid fits its columns and
                // the horizontal scroll bar is switched off.
                gridControl.Width = Convert.ToInt32(totalWidth);
                gridControl.HScrollBarVisible = false;
                gridControl.VScrollBarVisible = true;
                // Vertical scrolling stays enabled while its bar takes no width, so it doesn't eat
                // into the column total; paging is driven by the AppBar buttons below.
                gridControl.VScrollBar.Width = 0;

                if (container != null)
                {
                    // The optional container gets the same width and is redrawn so the panel
                    // around the grid matches.
                    container.Width = Convert.ToInt32(totalWidth);
                    container.Invalidate();
                }
            }
        }

        /// <summary>
        /// 綁定gridControl的数据
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="orderObject"></param>
        private void BindGrid(SuperGridControl gridControl, OrderObject orderObject)
        {
            GridPanel grid = gridControl.PrimaryGrid;
            // Old rows are dropped first; with a null order the grid is left empty but still
            // invalidated below.
            grid.Rows.Clear();
            grid.EnableCellRangeMarkup = true;
            if (orderObject != null)
            {
                var rows = new List<GridRow>();
                foreach (var item in orderObject.Items)
                {
                    // Combination parent items get no grid row and no GridRow link here, so
                    // UpdateGridRow skips RefreshRow for them.
                    if (item.RowType != OrderRowType.CombinationParent)
                    {
                        var gridRow = new GridRow(GetGridCells(item));
                        // Row height 0 leaves sizing to the panel settings made in
                        // RefreshShoppingCart.
                        gridRow.RowHeight = 0;
                        gridRow.Tag = item;
                        // The back-reference lets RefreshRow find this item's row, and Tag lets
                        // the grid row lead back to the item.
                        item.GridRow = gridRow;
                        rows.Add(item.GridRow);
                    }
                }
                if (rows.Count > 0)
                {
                    // Rows are added in one AddRange after all are built rather than one at a
                    // time.
                    grid.Rows.AddRange(rows);
                    // A positive scroll offset means the rows overflow the view; the control is
                    // then widened to the left container plus 16 pixels.
                    if (gridControl.VScrollOffset > 0)
                    {
                        gridControl.Width = leftContainer.Width + 16;
                    }
                    // When rows exist, the first one becomes selected and active after each bind.
                    grid.SetSelected(rows[0], true);
                    grid.SetActiveRow(rows[0]);

                }
            }

            // Layout and render are invalidated in every case so cleared or refilled rows are
            // drawn.
            grid.InvalidateLayout();
            grid.InvalidateRender();
        }



        /// <summary>
        /// 刷新合计合计
        /// </summary>
        private void RefreshSummary()
        {
            try
            {
                // Each label's Tag holds its format string. The quantity label gets two arguments:
                // the order's TotalQuantity and the item quantities summed and rounded to 3
                // places, e.g. items of 1, 2.5 and 0.125 give 3.625.
                lblTotalQuantity.Text = string.Format(lblTotalQuantity.Tag.ToString(), _orderObject.TotalQuantity, OrderUtils.ToRound(_orderObject.Items.Sum(x => x.Quantity), 3));
                lblAmount.AmountText = string.Format(lblAmount.Tag.ToString(), OrderUtils.ToRound(_orderObject.Amount, 2));
                lblDiscountAmount.AmountText = string.Format(lblDiscountAmount.Tag.ToString(), OrderUtils.ToRound(_orderObject.DiscountAmount, 2));
                // The receivable label is filled from PaidAmount, not ReceivableAmount.
                lblReceivableAmount.AmountText = string.Format(lblReceivableAmount.Tag.ToString(), OrderUtils.ToRound(_orderObject.PaidAmount, 2));
                lblMalingAmount.AmountText = string.Format(lblMalingAmount.Tag.ToString(), OrderUtils.ToRound(_orderObject.MalingAmount, 2));
                //更新副屏订单数据
                if (Global.Instance.EnableVice)
                {
                    // With a second screen enabled, the whole order object is sent on the
                    // vice:order channel for that screen to redraw.
                    EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UpdateOrderObject, _orderObject));
                }
                // The customer display has its own try so its failure is logged on its own; a
                // failure in the labels above skips both the second screen and the display.
                try
                {
                    // Type 3 shows the paid amount, any other type the receivable amount, both
                    // with two decimals, e.g. 12.5 becomes 12.50.
                    if (GuestShowUtils.Instance.AmountDisplayType == 3)//客显显示实付
                    {
                        GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, _orderObject.PaidAmount.ToString("f2"));
                    }
                    else
                    {
                        GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, _orderObject.ReceivableAmount.ToString("f2"));
                    }
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, "客显异常");
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "刷新合计汇总异常");
            }

        }

        
        #endregion

        /// <summary>
        /// 显示商品GridCell
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        protected List<GridCell> GetGridCells(OrderItem r)
        {
            // Cells come from a new default ShoppingCart, not the layout passed to
            // RefreshShoppingCart; one cell is made per layout row in Order sequence, the same
            // sequence RefreshShoppingCart uses when adding columns.
            ShoppingCart item = new ShoppingCart();
            List<GridCell> cells = new List<GridCell>();
            var cartRows = item.Rows.OrderBy(x => x.Order);
            foreach (var row in cartRows)
            {
                GridCell gridCell = new GridCell();
                gridCell.CellStyles.Default.Font = Constant.SMALL_FONT;
                // Combination parent rows are drawn dark green in every cell.
                if (r.RowType == OrderRowType.CombinationParent)
                {
                    gridCell.CellStyles.Default.TextColor = Color.DarkGreen;
                }
                switch (row.Name)
                {
                    case "order":
                        gridCell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = Tbool.False;
                        gridCell.Value = r.OrderNo;
                        break;
                    case "name":
                        gridCell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = Tbool.True;
                        gridCell.CellStyles.Default.Padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding(5, 0, 0, 0);
                        // With barcode display on, the name cell is left empty.
                        if (Global.Instance.ShowBarcode())
                            gridCell.Value = "";
                        else
                            gridCell.Value = r.DisplayName;
                        break;
                    case "quantity":
                        gridCell.Value = OrderUtils.ToRound(r.Quantity, 3);
                        break;
                    case "unit":
                        gridCell.Value = r.ProductUnitName;
                        break;
                    case "price":
                        if (r.RowType == OrderRowType.CombinationParent)
                        {
                            gridCell.Value = "";
                        }
                        else
                        {
                            // Price is rounded to 4 places first, then passed through ToRound's
                            // default rounding.
                            gridCell.Value = OrderUtils.ToRound(OrderUtils.ToRound(r.Price, 4));
                        }
                        break;
                    case "amount":
                        if (r.RowType == OrderRowType.CombinationParent)
                        {
                            // A parent shows its add-on price with a leading plus only when
                            // positive, e.g. a SuitAddPrice of 5 shows as "+" followed by its
                            // rounded value; otherwise the cell is blank.
                            gridCell.Value = (r.SuitAddPrice > 0M ? "+" + OrderUtils.ToRound(r.SuitAddPrice) : "");
                        }
                        else
                        {
                            gridCell.Value = OrderUtils.ToRound(r.TotalReceivableAmonut, 2);
                        }
                        break;
                    case "discount":
                        if (r.RowType == OrderRowType.CombinationParent)
                        {
                            gridCell.Value = "";
                        }
                        else
                        {
                            gridCell.Value = OrderUtils.ToRound(r.DiscountAmount, 2);
                        }
                        break;
                    case "underline":
                        gridCell.Value = r.Underline;
                        break;
                    case "flavor":
                        gridCell.Value = r.Flavor;
                        break;
                    case "group":
                        gridCell.Value = r.Group;
                        break;
                    case "parent":
                        gridCell.Value = r.ParentId;
                        break;
                    case "scheme":
                        gridCell.Value = r.Scheme;
                        break;
                    case "stock":
                        gridCell.Value = OrderUtils.ToRound(r.Stock);
                        break;
                    case "refund":
                        gridCell.Value = OrderUtils.ToRound(r.RefundQuantity);
                        break;
                    case "give":
                        gridCell.Value = OrderUtils.ToRound(r.GiftQuantity);
                        break;
                    // Unknown column names still get an empty styled cell, so later cells keep
                    // their positions.
                    default:
                        break;
                }
                cells.Add(gridCell);
            }
            return cells;
        }

        /// <summary>
        /// 重新计算并刷新所有行的数据
        /// </summary>
        private void UpdateGridAllRow()
        {
            // Without an order there is nothing to recalculate, and the finally block below is
            // skipped too.
            if (_orderObject == null)
            {
                return;
            }
            try
            {

                if (_orderObject != null)
                    foreach (var item in _orderObject.Items)
                    {
                        // Passing false stops each row from recalculating the whole order; that is
                        // done once after the loop.
                        UpdateGridRow(item, false);
                    }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "更新购物车整个列表数据发生异常");
            }
            finally
            {
                // Runs even if an item update throws: order totals, summary labels and the pay
                // panel are refreshed once for all rows.
                OrderUtils.Calculate(_orderObject);
                RefreshSummary();
                payMainControl1.RefreshUi(_orderObject, AppHookKeyDown);
            }

        }


        /// <summary>
        /// 刷新指定商品的行的数据
        /// </summary>
        /// <param name="orderItem"></param>
        /// <param name="refreshOrder"></param>
        private void UpdateGridRow(OrderItem orderItem, bool refreshOrder = true)
        {
            if (orderItem == null)
            {
                return;
            }
            try
            {
                // The item is recalculated before its cells are rewritten, so the row shows the
                // new values.
                OrderUtils.Calculate(orderItem, true);
                // Items with no linked row, such as combination parents skipped by BindGrid, are
                // recalculated but not drawn.
                if (orderItem.GridRow != null)
                {
                    RefreshRow(orderItem);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "更新购物车列表行数据发生异常");
            }
            finally
            {
                // Being in finally, a failed item update still recomputes the order and summary
                // when refreshOrder is true.
                if (refreshOrder)
                {
                    OrderUtils.Calculate(_orderObject);
                    RefreshSummary();
                }
            }
        }


        /// <summary>
        /// 刷新单元行
        /// </summary>
        /// <param name="orderItem"></param>
        private void RefreshRow(OrderItem orderItem)
        {
            // Cells are addressed by column name, so every name used here must exist as a column
            // built by RefreshShoppingCart.
            GridRow gridRow = orderItem.GridRow;
            string name;
            if (Global.Instance.ShowBarcode())
                name = "";
            else
                name = orderItem.DisplayName;
            decimal quantity = orderItem.Quantity;
            decimal refundQuantity = orderItem.RefundQuantity;
            decimal giftQuantity = orderItem.GiftQuantity;

            string unit = orderItem.ProductUnitName;
            decimal price = orderItem.Price;
            decimal amount = orderItem.TotalReceivableAmonut;
            decimal totalDiscountAmount = orderItem.DiscountAmount;
            gridRow["name"].Value = name;
            // Unlike GetGridCells, quantity, refund, gift and discount are written here as raw
            // decimals without rounding.
            gridRow["quantity"].Value = quantity;
            gridRow["refund"].Value = refundQuantity;
            gridRow["give"].Value = giftQuantity;
            gridRow["price"].Value = OrderUtils.ToRound(OrderUtils.ToRound(price, 4));
            gridRow["unit"].Value = unit;
            gridRow["amount"].Value = OrderUtils.ToRound(amount, 2);

            gridRow["discount"].Value = totalDiscountAmount;

            //特殊行
            if (orderItem.RowType == OrderRowType.CombinationParent)
            {

                gridRow["quantity"].Value = orderItem.Quantity;
                gridRow["price"].Value = "";
                // Parents show SuitAmount here, not the SuitAddPrice used in GetGridCells, with a
                // plus only when positive.
                gridRow["amount"].Value = (orderItem.SuitAmount > 0M ? "+" + orderItem.SuitAmount : "");
                gridRow["discount"].Value = "";
                // This also zeroes the item's own DiscountAmount, changing order data and not only
                // the display.
                orderItem.DiscountAmount = 0;
            }
            //有属性
            if (orderItem.Flavors != null && orderItem.Flavors.Count() > 0)
            {
                // The flavor cell holds a 1 or 0 flag for whether the item has flavors, not the
                // Flavor value GetGridCells puts there.
                gridRow["flavor"].Value = 1;
            }
            else
            {
                gridRow["flavor"].Value = 0;
            }
            gridRow.InvalidateRender();
            gridRow.InvalidateLayout();
        }

        #region 底部AppBar按钮事件

        /// <summary>
        /// 向下翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageDownTouchClick(object sender, EventArgs e)
        {
            //模拟按 Page down
            gridControl.Focus();
            // The grid is focused first so the simulated Page Down key reaches it and scrolls its
            // rows.
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgdn"]);
        }

        /// <summary>
        /// 向上翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageUpTouchClick(object sender, EventArgs e)
        {
            //模拟按 Page up
            gridControl.Focus();
            // Works like page down, using the pgup key mapping.
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgup"]);
        }

        #endregion

        #region 事件

        /// <summary>
        /// 支付窗口关闭事件处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Every close request ends up cancelled: the amount box is reset to 0.00 and the form
            // hidden, so the same instance can be shown again.
            payMainControl1.txtAmount.AmountText = "0.00";
            Visible = false;

            e.Cancel = true;
        }

        /// <summary>
        /// 重写关闭窗体方法
        /// </summary>
        protected override void CloseForm()
        {
            // Marks the form as not initialized and empties the scan buffer before closing.
            _initFinished = false;
            payMainControl1?._sbScanValue.Clear();
            if (Owner != null)
            {
                Owner.Close();// 关闭主收银界面
                // The closed owner takes this form's window with it (under Mono into its hidden parent
                // window, where a later show stays unseen): the next checkout makes a new pay screen.
                BeginInvoke(new Action(Dispose));
            }
            // This close goes through OnFormClosing above, which cancels it and hides the form;
            // with an owner, the queued Dispose runs after this call returns.
            base.Close();
        }

        /// <summary>
        /// 检查支付窗口的各级关闭
        /// </summary>
        public void CheckFormClose()
        {
            // Public entry that runs the same close path as CloseForm.
            CloseForm();
        }


        #endregion

        #region 结账时候需要的行为

        /// <summary>
        /// 结账时都走这个路线
        /// </summary>
        private void OrderObjectFinished()
        {
            // Pay No "01" is treated as the cash payment here.
            var cashPay = _orderObject.Pays.Find(x => x.No == "01");
            if (cashPay != null)
            {
                // Cash takes whatever the non-cash pays leave of PaidAmount: with PaidAmount 100
                // and a card pay of 30, cash becomes 70.
                var amount = _orderObject.PaidAmount - _orderObject.Pays.FindAll(x => x.No != "01").Sum(x => x.PaidAmount);
                cashPay.Amount = amount;
            }
            // Coupons and the print choice are copied onto the order before the full-payment
            // check, so they are set even when that check fails.
            _orderObject.CouponList = payMemberControl1._elecCoupons;
            bool fullpays = OrderUtils.Instance.CheckOrderFullPay(_orderObject);
            _orderObject.IsPrint = payMemberControl1.cbxPrintMarking.Checked;
            if (fullpays)
            {
                if (_orderObject.Pays.Count == 0)//未选择付款方式但全额付款时，给增加个0元付款现金
                {
                    AddDefaultZeroPay();
                }

                //现金找零策略
                if (_orderObject.OrderStatus != OrderStatus.Confirmed)
                {
                    // An order already Confirmed skips the cash change step.
                    CheckoutBySmallChange();
                }

            }
            else
            {
                // Nothing is finished when payment is short; the user is only told to check the
                // pays.
                this.ShowToastNotify(this, "未付款或未全额付款，请检查");
            }
        }

        #endregion
    }
}
