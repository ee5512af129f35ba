/*
 * Custom-draws extra annotation lines beneath each product row of a SuperGrid sales list, and
 * builds that grid's columns from a cart display configuration. RefreshShoppingCart clears and
 * recreates the primary panel's columns in configured order, width and visibility, then sizes the
 * grid and an optional container to the summed width of the displayed columns.
 * GridControlPostRenderRow runs after a row is rendered: it reads the OrderItem kept in the row's
 * Tag and stacks barcode/name, gift, online promotion, discount and bargain lines under the name
 * cell, carrying a running vertical offset (bottomHeight) from one block to the next, then paints
 * flavor text and an optional separator line. The renderer looks up cells named "name",
 * "quantity", "price" and "underline", so these names must be among the configured columns that
 * RefreshShoppingCart creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Entity;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Bean;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Template.Business;
using PELLABEX.Template.Tabs;
using System.Linq;
using NLog;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl: AbstractTabItem
    {
        #region 商品列表
        /// <summary>
        /// Shared by every instance; used only to record exceptions raised while painting rows.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 商品名渲染
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // The whole body is wrapped so that an exception during painting, such as a null
            // rowItem when the Tag is not an OrderItem or a failed cast of the underline value, is
            // logged rather than thrown out of the grid's paint cycle.
            try 
            { 
                // Colors used by the gift, promotion, discount and bargain lines, chosen by
                // whether the row is selected.
                var goldColor = System.Drawing.ColorTranslator.FromHtml("#FF391D");
                var blueColor = System.Drawing.ColorTranslator.FromHtml("#FF391D");
                // Only GridRow instances are drawn; any other row type gives null here and the
                // method does nothing.
                GridRow row = e.GridRow as GridRow;
                if (row != null)
                {
                // The order line is expected to have been stored in the row's Tag when the row was
                // added; every block below reads from it.
                OrderItem rowItem = row.Tag as OrderItem;
                ShoppingCart settings = new ShoppingCart();
                // 右边区域初始高度
                int bottomHeight = 0;
                // The same flags are passed to both MeasureText and DrawText, so the measured
                // heights used for stacking match the text actually drawn; WordBreak lets long
                // text wrap inside the cell width.
                TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;


                // 商品名占据距离
                Rectangle cellBounds = Rectangle.Empty;
                // The annotation lines are drawn only when both the name and quantity cells are
                // visible, because their text area runs from the name column to the quantity
                // column; the flavor text and underline further down are drawn either way.
                if (row["name"].IsCellVisible == true && row["quantity"].IsCellVisible == true)
                {
                    // Starts as the name cell's content area and is widened below to cover the
                    // columns up to quantity.
                    cellBounds = row["name"].ContentBounds;

                    // 当商品名称和数量两列不相邻时
                    int distance = row["quantity"].ColumnIndex - row["name"].ColumnIndex;
                    // A distance of 1 means the two columns are adjacent and nothing is added; for
                    // example, name at index 1 and quantity at index 4 adds the widths of columns
                    // 2 and 3 if they are visible.
                    if (distance > 1)
                    {
                        // The loop covers the columns between the name and quantity columns;
                        // only visible columns add their width.
                        for (int k = row["name"].ColumnIndex + 1; k < row["quantity"].ColumnIndex; k++)
                        {
                            if (row[k].IsCellVisible == true)
                            {
                                int cnt = cellBounds.Width + row[k].ContentBounds.Width;
                                cellBounds.Width = cnt;
                            }
                        }
                    }

                    // 规则码
                    if (Global.Instance.ShowBarcode())
                    {
                        // Stays 0×0 when there is no barcode, so the display name is then drawn at
                        // the top of the row instead of under the barcode.
                        Size size = new Size();
                        if (!string.IsNullOrEmpty(rowItem.BarCode))
                        {
                            // 获取文本区域
                            Rectangle barcodeTextRect = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                            string barcodeText = rowItem.BarCode;
                            // Measuring against the cell width makes the returned height include
                            // any wrapped lines.
                            Size textSize = TextRenderer.MeasureText(barcodeText, Constant.DEFAULT_FONT, new Size(barcodeTextRect.Width, barcodeTextRect.Height), flags);
                            size = textSize;
                            barcodeTextRect.Height = textSize.Height;
                            // The barcode is pinned to the top of the row bounds rather than the
                            // cell's own Y.
                            barcodeTextRect.Y = e.Bounds.Top;
                            // 绘制字符串
                            TextRenderer.DrawText(e.Graphics, barcodeText, Constant.DEFAULT_FONT, barcodeTextRect, row.IsSelected ? System.Drawing.ColorTranslator.FromHtml("#333333") : System.Drawing.ColorTranslator.FromHtml("#333333"), flags);
                        }

                        // After the display name is drawn, bottomHeight grows by barcode height
                        // plus name height minus the cell height plus Dpi.Height3; for example, 16
                        // + 14 against a 27-pixel cell adds 3 + Dpi.Height3, pushing later lines
                        // below the stacked text, and the change can be negative when both texts
                        // fit in the cell.
                        if (!string.IsNullOrEmpty(rowItem.DisplayName))
                        {
                            // 获取文本区域
                            Rectangle barcodeTextRect = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                            string barcodeText = rowItem.DisplayName;
                            Size textSize = TextRenderer.MeasureText(barcodeText, Constant.SMALL_FONT, new Size(barcodeTextRect.Width, barcodeTextRect.Height), flags);

                            barcodeTextRect.Height = textSize.Height;
                            // Placed directly under the barcode by adding its measured height.
                            barcodeTextRect.Y = e.Bounds.Top + size.Height;
                            // 绘制字符串
                            TextRenderer.DrawText(e.Graphics, barcodeText, Constant.SMALL_FONT, barcodeTextRect, row.IsSelected ? System.Drawing.ColorTranslator.FromHtml("#333333") : System.Drawing.ColorTranslator.FromHtml("#333333"), flags);

                            // 往上进行偏移
                            bottomHeight += textSize.Height + size.Height - cellBounds.Height + Dpi.Height3;
                        }
                    }

                    //行显示 赠xx
                    if (rowItem.GiftQuantity > 0 || !string.IsNullOrEmpty(rowItem.GiftReason))
                    {
                        // Its Y is reset below; only the width and height matter when measuring.
                        Rectangle textRect = new Rectangle(cellBounds.X, cellBounds.Y + bottomHeight, cellBounds.Width, cellBounds.Height);
                        // The label is the gift marker wrapped between the two parts of
                        // Global.Instance.Additional, followed by the gift reason.
                        string flag = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2;
                        string discountText = string.Format("{0}{1}", flag, rowItem.GiftReason);
                        // 如果不设置行高,就会自己切断文本.当设置注释行高时,会报错误
                        Size discountRowHeight = TextRenderer.MeasureText(discountText, Constant.SMALL_FONT, new Size(textRect.Width, textRect.Height), flags);
                        textRect.Height = discountRowHeight.Height;
                        // Annotation lines begin at the row top plus the cell height minus
                        // Dpi.Height5, shifted by the offset stacked so far; for example, row top
                        // 100, cell height 27 and bottomHeight 0 give 127 - Dpi.Height5.
                        textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                        // 绘制字符串
                        TextRenderer.DrawText(e.Graphics, discountText, Constant.SMALL_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.Default);

                        // The gift quantity is drawn centered in the quantity column on the same Y
                        // as its label, so the two line up.
                        textRect = row["quantity"].ContentBounds;
                        textRect.Height = discountRowHeight.Height;
                        textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                        // 绘制字符串
                        TextRenderer.DrawText(e.Graphics, OrderUtils.ToRound(rowItem.GiftQuantity).ToString(), Constant.SMALL_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.HorizontalCenter);

                        // 往上进行偏移
                        bottomHeight += discountRowHeight.Height;
                    }

                    //行显示促销
                    if (rowItem.Promotions != null)
                    {
                        //线上
                        if(rowItem.Promotions.Exists(x => x.OnlineFlag == 1))
                        {
                            // Each promotion with OnlineFlag 1 gets its own line, and bottomHeight
                            // grows by each line's height so the next one is drawn below it.
                            foreach (var onlineItem in rowItem.Promotions.FindAll(x => x.OnlineFlag == 1))
                            {
                                Rectangle textRect = new Rectangle(cellBounds.X, cellBounds.Y + bottomHeight, cellBounds.Width, cellBounds.Height);
                                string flag = Global.Instance.Additional.Item1 + "促" + Global.Instance.Additional.Item2;
                                string nameText = onlineItem.Reason;
                                string discountText = string.Format("{0}{1}", flag, nameText);
                                // 如果不设置行高,就会自己切断文本.当设置注释行高时,会报错误
                                Size discountRowHeight = TextRenderer.MeasureText(discountText, Constant.DEFAULT_FONT, new Size(textRect.Width, textRect.Height), flags);
                                textRect.Height = discountRowHeight.Height;
                                textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                                // 绘制字符串
                                TextRenderer.DrawText(e.Graphics, discountText, Constant.DEFAULT_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.Default);

                                // The promotion price is drawn centered in the price column at the
                                // label's Y, after OrderUtils.ToRound with 4 as its second
                                // argument.
                                textRect = row["price"].ContentBounds;
                                textRect.Height = discountRowHeight.Height;
                                textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                                // 绘制字符串
                                decimal temp_dprice = OrderUtils.ToRound(onlineItem.Price,4);
                                TextRenderer.DrawText(e.Graphics, string.Format("{0}", temp_dprice), Constant.DEFAULT_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.HorizontalCenter);

                                // 往上进行偏移
                                bottomHeight += discountRowHeight.Height;
                            }
                        }
                    }

                    //行显示xx折
                    if (rowItem.Promotions != null)
                    {
                        //整单折
                        if(rowItem.Promotions.Exists(x => x.PromotionType == PromotionType.E_S_Discout_Promotion || x.PromotionType == PromotionType.E_Discount_OrderItem_Promotion))
                        {
                            // Whole-order and single-item discount promotions each get a line; the
                            // item kind swaps in the single-discount label.
                            foreach (var discountItem in rowItem.Promotions.FindAll(x => x.PromotionType == PromotionType.E_S_Discout_Promotion || x.PromotionType == PromotionType.E_Discount_OrderItem_Promotion))
                            {
                                Rectangle textRect = new Rectangle(cellBounds.X, cellBounds.Y + bottomHeight, cellBounds.Width, cellBounds.Height);
                                string flag = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2;
                                if (discountItem.PromotionType == PromotionType.E_Discount_OrderItem_Promotion)
                                {
                                    flag = Global.Instance.Additional.Item1 + "单折" + Global.Instance.Additional.Item2;
                                }
                                string nameText = discountItem.Reason;
                                string discountText = string.Format("{0}{1}", flag, nameText);
                                // 如果不设置行高,就会自己切断文本.当设置注释行高时,会报错误
                                Size discountRowHeight = TextRenderer.MeasureText(discountText, Constant.DEFAULT_FONT, new Size(textRect.Width, textRect.Height), flags);
                                textRect.Height = discountRowHeight.Height;
                                textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                                // 绘制字符串
                                TextRenderer.DrawText(e.Graphics, discountText, Constant.DEFAULT_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.Default);

                                // The rate is shown in the quantity column multiplied by 10 with
                                // the 折 suffix; for example, a DiscountRate of 0.85 becomes 8.5
                                // before ToRound is applied.
                                textRect = row["quantity"].ContentBounds;
                                textRect.Height = discountRowHeight.Height;
                                textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                                // 绘制字符串
                                TextRenderer.DrawText(e.Graphics, string.Format("{0}折", OrderUtils.ToRound(discountItem.DiscountRate * 10).ToString()), Constant.DEFAULT_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.HorizontalCenter);

                                // 往上进行偏移
                                bottomHeight += discountRowHeight.Height;
                            }
                        }
                    }

                    //行显示xx议价
                    if (!string.IsNullOrEmpty(rowItem.BargainReason))
                    {
                        Rectangle textRect = new Rectangle(cellBounds.X, cellBounds.Y + bottomHeight, cellBounds.Width, cellBounds.Height);
                        string flag = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2;
                        // Joining a one-element array gives BargainReason unchanged.
                        string nameText = string.Join(",", new string[] { rowItem.BargainReason });
                        string discountText = string.Format("{0}{1}", flag, nameText);
                        // 如果不设置行高,就会自己切断文本.当设置注释行高时,会报错误
                        Size discountRowHeight = TextRenderer.MeasureText(discountText, Constant.SMALL_FONT, new Size(textRect.Width, textRect.Height), flags);
                        textRect.Height = discountRowHeight.Height;
                        textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                        // 绘制字符串
                        TextRenderer.DrawText(e.Graphics, discountText, Constant.SMALL_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.Default);

                        // The price column on this line shows the item's SalePrice, prefixed with
                        // 原 and rounded by ToRound.
                        textRect = row["price"].ContentBounds;
                        textRect.Height = discountRowHeight.Height;
                        textRect.Y = e.Bounds.Top + cellBounds.Height - Dpi.Height5 + bottomHeight;
                        // 绘制字符串
                        TextRenderer.DrawText(e.Graphics, string.Format("原{0}", OrderUtils.ToRound(rowItem.SalePrice).ToString()), Constant.DEFAULT_FONT, textRect, row.IsSelected ? blueColor : goldColor, flags | TextFormatFlags.HorizontalCenter);

                        // 往上进行偏移
                        bottomHeight += discountRowHeight.Height;
                    }
                }

                // 做法
                Rectangle firstRect = row.FirstVisibleCell.ContentBounds;
                // The flavor area spans from the first to the last visible cell of the row,
                // whichever columns those are.
                Rectangle lastRect = row.LastVisibleCell.ContentBounds;
                if (rowItem.Flavors != null && rowItem.Flavors.Count > 0)
                {
                    // The width runs from the first cell's right edge to the last cell's right
                    // edge, minus Dpi.Width6; the Y puts the text in the row's post-detail area,
                    // moved down by the annotation offset and up by Dpi.Height2.
                    Rectangle textRect = new Rectangle(firstRect.X, firstRect.Y, (lastRect.Right - firstRect.Right) - Dpi.Width6, row.EffectivePostDetailRowHeight - bottomHeight);
                    textRect.Height = row.EffectivePostDetailRowHeight - bottomHeight;
                    textRect.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight + bottomHeight - Dpi.Height2;
                    // Narrows the area by 2 pixels on each side and grows it by 1 pixel at top and
                    // bottom.
                    textRect.Inflate(-2, 1);
                    string textRectSizeString = rowItem.FlavorNames; 
                    // 绘制字符串
                    TextRenderer.DrawText(e.Graphics, textRectSizeString, Constant.SMALL_FONT, textRect, row.IsSelected ? Color.DimGray : Color.DimGray, flags | TextFormatFlags.Default);
                }

                // The underline cell's value is cast to int; a value of 1 draws a light gray line
                // across the visible cells, at the bottom of the last cell plus the post-detail
                // height.
                if ((int)row["underline"].Value == 1)
                {
                    Pen skyBluePen = new Pen(Color.LightGray);
                    skyBluePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    e.Graphics.DrawLine(skyBluePen, new Point(firstRect.Left, lastRect.Bottom + row.EffectivePostDetailRowHeight), new Point(lastRect.Right, lastRect.Bottom + row.EffectivePostDetailRowHeight));
                    // The pen is created for each row that is drawn and disposed of right after
                    // use.
                    skyBluePen.Dispose();
                }
            }
            }
            catch (Exception ex) {
                // Exceptions are logged and swallowed, so one bad row does not stop the rest of
                // the grid from painting.
                logger.Error(ex, "GridControlPostRenderRow异常");
            }
        }

        /// <summary> 
        /// 刷新购物车记录设置(展示表格区域根据配置进行排列)
        /// </summary>
        /// <param name="item"></param>
        /// <param name="gridControl">表格控件</param>
        /// <param name="container">容器</param>
        protected void RefreshShoppingCart(ShoppingCart item, SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {
            // 查询要展示的文本
            var orderItems = item.Rows.OrderBy(x => x.Order);
            // 展示区域整体长度
            var totalWidth = orderItems.Where(x => x.Display).Sum(m => m.Width);
            // The columns are ordered by Order and the total width is computed before the try, so
            // the finally block can size the grid even if building the columns throws; hidden rows
            // still become columns but add nothing to the width, and an empty Rows list gives no
            // columns and a width of 0.
            try
            {
                GridPanel panel = gridControl.PrimaryGrid;
                // Clearing first makes each call rebuild the column set instead of appending to
                // it.
                panel.Columns.Clear();

                // 中间商品展示表格区域组装
                foreach (var settings in orderItems)
                {
                    GridColumn column = new GridColumn(settings.Name);
                    column.CellStyles.Default.Font = Global.Instance.GetSystemFont(item.TitleFont);
                    // Only the name column wraps onto several lines; the other columns are
                    // single-line and centered.
                    if (settings.Name == "name")
                    {
                        column.CellStyles.Default.Alignment = Alignment.MiddleLeft;
                        column.CellStyles.Default.AllowMultiLine = Tbool.True;
                        column.CellStyles.Default.AllowWrap = Tbool.True;
                        // 商品名称占据一定的距离
                        column.CellStyles.Default.Padding.Left = 3;
                    }
                    else
                    {
                        column.CellStyles.Default.Alignment = Alignment.MiddleCenter;
                        column.CellStyles.Default.AllowMultiLine = Tbool.False;
                        column.CellStyles.Default.AllowWrap = Tbool.False;
                    }

                    // 设置表头相关样式
                    Font titleFont = Global.Instance.GetSystemFont(item.TitleFont);
                    // Headers use a bold copy of the configured title font with the same family,
                    // size, unit and charset.
                    column.HeaderStyles.Default.Font = new Font(titleFont.FontFamily, titleFont.Size, FontStyle.Bold, titleFont.Unit, titleFont.GdiCharSet);
                    column.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
                    // 背景色可以设置成不一样的(渐变)
                    column.HeaderStyles.Default.Background.Color1 = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "left_grid_title_back_color");
                    column.HeaderStyles.Default.Background.Color2 = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "left_grid_title_back_color");
                    // 鼠标悬停表头时的颜色
                    column.HeaderStyles.MouseOver.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                    column.HeaderStyles.MouseOver.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);

                    // The configured width serves as minimum width, width and fill weight alike;
                    // DisplayIndex comes from No, while the order in which columns are added comes
                    // from Order.
                    column.MinimumWidth = System.Convert.ToInt32(settings.Width);
                    column.Width = System.Convert.ToInt32(settings.Width);
                    column.FillWeight = System.Convert.ToInt32(settings.Width);
                    column.DisplayIndex = settings.No;
                    column.Visible = settings.Display;
                    // A non-empty Alias replaces the default Text as the header caption.
                    column.HeaderText = string.IsNullOrEmpty(settings.Alias) ? settings.Text : settings.Alias;
                    panel.Columns.Add(column);
                }
                // 表格行选中时的配置
                panel.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = ColorTranslator.FromHtml(item.BgSelect);
                panel.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = ColorTranslator.FromHtml(item.BgSelect);
                // 初始不自动选中行
                panel.MinRowHeight = 27;
                panel.DefaultRowHeight = 0;
                panel.InitialSelection = RelativeSelection.None;
                panel.InitialActiveRow = RelativeRow.None;
            }
            finally
            {
                // The grid width is the sum of the displayed column widths; for example, widths
                // 200, 60 and 80 plus a hidden 50 give 340.
                gridControl.Width = System.Convert.ToInt32(totalWidth);
                gridControl.HScrollBarVisible = false;
                // 考虑到可能有多出来的行明细需求,设置成可以显示滚动条
                gridControl.VScrollBarVisible = true;
                // The vertical scrollbar is enabled but given zero width, so it takes no
                // horizontal space from the columns.
                gridControl.VScrollBar.Width = 0;
                if (null != container)
                {
                    // 左侧容器绘制随之调整
                    container.Width = System.Convert.ToInt32(totalWidth);
                    // The container is resized to match the grid and invalidated so that it
                    // repaints at the new width.
                    container.Invalidate();
                }
            }
        }
        #endregion
    }
}
