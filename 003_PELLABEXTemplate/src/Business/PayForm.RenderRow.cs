/*
 * Paints the extra detail text under each order line of the PayForm grid, as a post-render handler
 * for rows whose Tag is an OrderItem. It takes the name cell's bounds, widened over the visible
 * columns up to quantity, and stacks annotation lines below it: name and barcode, gift, online
 * promotions, member offers, sales code, item discounts and bargains, then flavors, a separator
 * line and stock. A running interval holds the height already used, so each line lands under the
 * previous one. Besides drawing, it may overwrite the amount cell with a per-item maling
 * adjustment driven by global config.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Payment;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using NPoco;
using NPoco.Linq;

namespace PELLABEX.Template.Business
{
    //结算
    public partial class PayForm : BaseForm
    {

        //单元格内容
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {

            #region 内容

            // Red used for every annotation line below; the selected-row colour is the same value,
            // so selection does not change how these lines look.
            Color clr = ColorTranslator.FromHtml("#EC4141");
            var focusedRowColor = ColorTranslator.FromHtml("#EC4141");

            // Post-render fires for grid rows of any kind; only a GridRow carrying an OrderItem in
            // its Tag gets detail text, and any other row returns without drawing.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                var nowOrderItem = row.Tag as OrderItem;
                if (nowOrderItem == null)
                {
                    return;
                }

                ShoppingCart cart = new ShoppingCart();
                // Start Y for the name and barcode block, 8 pixels below the row's top edge.
                var posY = e.Bounds.Top + 8;
                // Running vertical offset in pixels, added to the Y of each later annotation and
                // grown by each drawn line's measured height, so lines stack without overlapping.
                var interval = 0;
                var height = cart.RowHeight;
                // WordBreak lets long labels wrap inside the given width; MeasureText with the
                // same flags returns the wrapped height that the offsets rely on.
                TextFormatFlags flags = TextFormatFlags.WordBreak;
                // Stays empty unless both name and quantity cells are visible; the stock block at
                // the end still reads it in either case.
                Rectangle bounds = Rectangle.Empty;
                // The first and last visible cells give the row's full drawable span, used later
                // by the flavor area and the separator line.
                Rectangle boundsA = row.FirstVisibleCell.ContentBounds;
                Rectangle boundsB = row.LastVisibleCell.ContentBounds;
                var widthB = boundsB.Right;
                var left = boundsA.Left;
                var right = Dpi.Width6;


                // Every annotation except flavors, the separator and stock depends on both the
                // name and quantity columns being visible, because its width and position come
                // from those cells.
                if (row["name"].IsCellVisible && row["quantity"].IsCellVisible)
                {
                    // 计算宽度:商品名称
                    bounds = row["name"].ContentBounds;
                    // Shifts the text 2 pixels right of the name cell's content edge.
                    bounds.X = bounds.X + 2;
                    // Difference in column index between quantity and name; a gap above 1 means
                    // other columns lie between them.
                    var index = row["quantity"].ColumnIndex;
                    var indexInternal = index - row["name"].ColumnIndex;
                    // Widens the note area over the visible cells between name and quantity.
                    if (indexInternal > 1)
                    {
                        // Adds only visible in-between cells, so a hidden column adds no width.
                        // Example: name at index 1, quantity at 4, and only index 2 visible gives
                        // the name width plus that one cell's width.
                        for (int i = row["name"].ColumnIndex + 1; i < index; i++)
                        {
                            if (row[i].IsCellVisible)
                            {
                                bounds.Width = bounds.Width + row[i].ContentBounds.Width;
                            }
                        }
                    }

                    //条码等信息
                    if (Global.Instance.ShowBarcode())
                    {
                        // Starts with zero height, so when DisplayName is empty the barcode below
                        // is drawn at posY itself.
                        var tempSize = new Size();
                        //商品名称
                        if (!string.IsNullOrEmpty(nowOrderItem.DisplayName))
                        {
                            Rectangle boundsNameSpecial = new Rectangle(bounds.X, bounds.Y, bounds.Width,
                                bounds.Height);
                            String tempName = nowOrderItem.DisplayName;
                            // With order numbers enabled the label reads OrderNo, a dot, then the
                            // display name.
                            if (Global.Instance.ShowOrderNo())
                            {
                                tempName = nowOrderItem.OrderNo + "." + nowOrderItem.DisplayName;

                            }

                            // Measures against the widened cell width so the drawing height
                            // matches the wrapped text.
                            tempSize = TextRenderer.MeasureText(
                                tempName,
                                Constant.SMALL_FONT,
                                new Size(boundsNameSpecial.Width, boundsNameSpecial.Height), flags);
                            boundsNameSpecial.Height = tempSize.Height;
                            boundsNameSpecial.Y = posY;
                            TextRenderer.DrawText(e.Graphics, tempName, Constant.SMALL_FONT,
                            boundsNameSpecial, row.IsSelected ? GetThemeColor("left_grid_font_color_default") : GetThemeColor("left_grid_font_color_default"), flags);
                        }

                        //条码
                        if (!string.IsNullOrEmpty(nowOrderItem.BarCode))
                        {
                            Rectangle boundsNameSpecial = new Rectangle(bounds.X, bounds.Y, bounds.Width,
                                bounds.Height);
                            String tempName = nowOrderItem.BarCode;

                            var tempSize2 = TextRenderer.MeasureText(
                               tempName,
                               Constant.SMALL_FONT,
                               new Size(boundsNameSpecial.Width, boundsNameSpecial.Height), flags);

                            boundsNameSpecial.Height = tempSize2.Height;
                            // Puts the barcode right under the name by adding the measured name
                            // height to the start Y.
                            boundsNameSpecial.Y = posY + tempSize.Height;
                            TextRenderer.DrawText(e.Graphics, tempName, Constant.SMALL_FONT,
                            boundsNameSpecial, row.IsSelected ? GetThemeColor("left_grid_font_barcode_color_default") : GetThemeColor("left_grid_font_barcode_color_default"), flags);

                            // Only the name height goes into interval here, and only when a
                            // barcode is drawn; without one, interval stays 0.
                            interval = tempSize.Height;
                        }
                    }

                    //赠菜信息
                    if (nowOrderItem.GiftQuantity > 0 || !string.IsNullOrEmpty(nowOrderItem.GiftReason))
                    {
                        Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                            bounds.Height);
                        // The label marker sits between the two parts of
                        // Global.Instance.Additional and is followed by the gift reason.
                        var packString = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2;
                        String text = string.Format("{0}{1}", packString, nowOrderItem.GiftReason);
                        var tempSizeExtral = TextRenderer.MeasureText(
                            text,
                            Constant.SMALL_FONT,
                            new Size(boundsExtral.Width, boundsExtral.Height), flags);
                        boundsExtral.Height = tempSizeExtral.Height;
                        // Every annotation line shares this Y rule: the row top plus the name cell
                        // height, less Dpi.Height5, plus the height already used, which puts the
                        // first line just under the name cell. The Y given to the rectangle when
                        // it is built is replaced here.
                        boundsExtral.Y = e.Bounds.Top + bounds.Height
                            - Dpi.Height5 + interval;

                        TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                            boundsExtral,
                            row.IsSelected ? focusedRowColor :
                            clr, flags | TextFormatFlags.Default);

                        // The gifted quantity is drawn in the same line but inside the quantity
                        // column, centred horizontally.
                        boundsExtral = row["quantity"].ContentBounds;
                        boundsExtral.Height = tempSizeExtral.Height;
                        boundsExtral.Y = e.Bounds.Top + bounds.Height
                            - Dpi.Height5 + interval;
                        TextRenderer.DrawText(e.Graphics, OrderUtils.ToRound(nowOrderItem.GiftQuantity).ToString(), Constant.SMALL_FONT,
                            boundsExtral, row.IsSelected ? focusedRowColor :
                            clr, flags | TextFormatFlags.HorizontalCenter);


                        // Moves later lines down by this line's wrapped height.
                        interval += tempSizeExtral.Height;

                    }



                    //促销信息
                    if (nowOrderItem.Promotions.Exists(x => x.OnlineFlag == 1))
                    {
                        foreach (var p in nowOrderItem.Promotions.FindAll(x => x.OnlineFlag == 1))
                        {
                            //促销信息
                            Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                                bounds.Height);
                            var packString = Global.Instance.Additional.Item1 + "促" + Global.Instance.Additional.Item2;
                            var reason = p.Reason;
                            String text = string.Format("{0}{1}", packString, reason);
                            var tempSizeExtral = TextRenderer.MeasureText(
                                text,
                                Constant.SMALL_FONT,
                                new Size(boundsExtral.Width, boundsExtral.Height), flags);
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;

                            TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                                boundsExtral,
                                row.IsSelected ? focusedRowColor :
                                clr, flags | TextFormatFlags.Default);

                            // Right-hand part of each promotion line goes in the price column and
                            // shows the promotion's own price.
                            boundsExtral = row["price"].ContentBounds;
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;


                            String priceString = "原{0}";
                            var _price = OrderUtils.ToRound(p.Price);
                            var textPriceTemplate = string.Format(priceString, _price.ToString(), 2);

                            // Promotions whose PromotionPlan contains zjzk and whose price is
                            // above zero also get a discount figure. With no DiscountText it comes
                            // from BargainPrice / Price * 10 rounded to one place, so a bargain
                            // price of 8 on a price of 10 gives 8.
                            if (!string.IsNullOrEmpty(p.PromotionPlan) && p.PromotionPlan.Contains("zjzk") && p.Price > 0)
                            {
                                if (p.DiscountText != 0)
                                {
                                    textPriceTemplate += string.Format("({0}折)", (p.DiscountText / 10));
                                }
                                else {
                                    textPriceTemplate += string.Format("({0}折)", DecimalUtils.ToRound(p.BargainPrice / p.Price * 10, 1));
                                }

                                // Widens the price column area by 50 pixels so the added discount
                                // figure has room.
                                boundsExtral.Width += 50;
                            }


                            TextRenderer.DrawText(e.Graphics,
                                     string.Format("{0}", textPriceTemplate),
                                   Constant.SMALL_FONT,
                                   boundsExtral, row.IsSelected ? focusedRowColor :
                                   clr, flags | TextFormatFlags.HorizontalCenter);


                            interval += tempSizeExtral.Height;

                        }
                    }

                    //会员优惠
                    if (nowOrderItem.Promotions.Exists(x => x.PromotionType == PromotionType.MEMBER || x.PromotionType == PromotionType.PLUS_MEMBER))
                    {
                        foreach (var p in nowOrderItem.Promotions.FindAll(x => x.PromotionType == PromotionType.MEMBER || x.PromotionType == PromotionType.PLUS_MEMBER))
                        {
                            Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                               bounds.Height);
                            String text = "会员优惠";
                            if (p.PromotionType == PromotionType.PLUS_MEMBER)
                            {
                                text = "plus会员优惠";
                            }
                            var tempSizeExtral = TextRenderer.MeasureText(
                                 text,
                                 Constant.SMALL_FONT,
                                 new Size(boundsExtral.Width, boundsExtral.Height), flags);
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;

                            TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                                boundsExtral,
                                row.IsSelected ? focusedRowColor :
                                clr, flags | TextFormatFlags.Default);

                            // Price side shows the item's SalePrice, not the promotion's price.
                            boundsExtral = row["price"].ContentBounds;
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;

                            TextRenderer.DrawText(e.Graphics,

                                  string.Format("原{0}", OrderUtils.ToRound(nowOrderItem.SalePrice).ToString(), 2),
                                  Constant.SMALL_FONT,
                                  boundsExtral, row.IsSelected ? focusedRowColor :
                                  clr, flags | TextFormatFlags.HorizontalCenter);

                            interval += tempSizeExtral.Height;
                        }

                    }

                    //导购信息
                    if (!string.IsNullOrWhiteSpace(nowOrderItem.SalesCode))
                    {
                        Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                            bounds.Height);
                        var text = "导购 " + nowOrderItem.SalesCode + " " + nowOrderItem.SalesName;
                        var tempSizeExtral = TextRenderer.MeasureText(
                            text,
                            Constant.SMALL_FONT,
                            new Size(boundsExtral.Width, boundsExtral.Height), flags);
                        // Adds the measured height to the existing height instead of replacing it,
                        // so this rectangle is taller than the text; interval still grows only by
                        // the text height.
                        boundsExtral.Height += tempSizeExtral.Height;
                        boundsExtral.Y = e.Bounds.Top + bounds.Height
                            - Dpi.Height5 + interval;
                        TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                            boundsExtral,
                            row.IsSelected ? focusedRowColor :
                            clr, flags | TextFormatFlags.Default);
                        interval += tempSizeExtral.Height;
                    }

                    //麻零信息
                    var cart_show_single_maling = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling", false);
                    var malingEnable = Global.Instance.GlobalConfigBoolValue("malingSignleEnable", false);

                    if (cart_show_single_maling && malingEnable)
                    {

                        if (!nowOrderItem.Promotions.Exists(x => !string.IsNullOrWhiteSpace(x.PromotionPlan) &&
                            x.PromotionPlan.Contains("ryx")))
                        {

                            var totalReceivableAmonut = nowOrderItem.TotalReceivableAmonut;

                            var malingValue = 0M;

                            // For a CREDIT cashier action with no OrgTradeNo, maling is computed
                            // on the absolute amount and added as returned; in every other case
                            // the result is negated before it is added. For example, if
                            // CalculateMaling gave 0.34 on 12.34, the second branch would add
                            // -0.34 and give 12.00.
                            if (_orderObject.CashierAction == CashierAction.CREDIT
                                && string.IsNullOrEmpty(_orderObject.OrgTradeNo))
                            {
                                malingValue = OrderUtils.Instance.CalculateMaling(Math.Abs(totalReceivableAmonut), "malingSingleRule", "malingSignleEnable");
                            }
                            else
                            {
                                malingValue = OrderUtils.Instance.CalculateMaling(totalReceivableAmonut, "malingSingleRule", "malingSignleEnable") * -1;

                            }
                            if (malingValue != 0)
                            {
                                // The adjustment is applied only when the order has no
                                // ITEM_BARGAIN_ENTER or ITEM_DISCOUNT promotion; a null order
                                // promotion list counts as having none.
                                if (_orderObject.Promotions?.Find(p => p.PromotionType == PromotionType.ITEM_BARGAIN_ENTER || p.PromotionType == PromotionType.ITEM_DISCOUNT) == null)
                                {
                                    totalReceivableAmonut += malingValue;
                                }
                            }
                            // Writes the rounded amount back into the amount cell during painting,
                            // so the grid shows the maling-adjusted figure even when no adjustment
                            // was added.
                            row["amount"].Value = OrderUtils.ToRound(totalReceivableAmonut);
                        }
                    }

                    //单价折扣信息
                    if (nowOrderItem.Promotions.Exists(x => x.PromotionType == PromotionType.ITEM || x.PromotionType == PromotionType.ITEM_DISCOUNT))
                    {
                        foreach (var p in nowOrderItem.Promotions.FindAll(x => x.PromotionType == PromotionType.ITEM || x.PromotionType == PromotionType.ITEM_DISCOUNT))
                        {
                            //促销信息
                            Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                                bounds.Height);
                            var packString = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2;
                            if (p.PromotionType == PromotionType.ITEM_DISCOUNT)
                            {
                                packString = Global.Instance.Additional.Item1 + "单折" + Global.Instance.Additional.Item2;
                            }
                            var reason = p.Reason;
                            String text = string.Format("{0}{1}", packString, reason);
                            var tempSizeExtral = TextRenderer.MeasureText(
                                text,
                                Constant.SMALL_FONT,
                                new Size(boundsExtral.Width, boundsExtral.Height), flags);
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;

                            TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                                boundsExtral,
                                row.IsSelected ? focusedRowColor :
                                clr, flags | TextFormatFlags.Default);

                            boundsExtral = row["price"].ContentBounds;
                            boundsExtral.Height = tempSizeExtral.Height;
                            boundsExtral.Y = e.Bounds.Top + bounds.Height
                                - Dpi.Height5 + interval;
                            // Price area grows by 20 pixels to fit the original price plus the
                            // discount figure.
                            boundsExtral.Width = boundsExtral.Width + 20;
                            // The figure is DiscountRate times ten before rounding; a rate of 0.85
                            // gives 8.5.
                            var discountRate = p.DiscountRate;
                            var textDis = string.Format("{0}{1}折{2}",
                                Global.Instance.Additional.Item1,
                                    OrderUtils.ToRound(discountRate * 10),
                                    Global.Instance.Additional.Item2
                                );

                            // Shows the item's SalePrice rounded to two places, followed directly
                            // by the discount figure.
                            var textPriceTemplate = string.Format("原{0}", OrderUtils.ToRound(nowOrderItem.SalePrice, 2));
                            TextRenderer.DrawText(e.Graphics, textPriceTemplate + textDis, Constant.SMALL_FONT,
                                boundsExtral, row.IsSelected ? focusedRowColor :
                                clr, flags | TextFormatFlags.HorizontalCenter);

                            interval += tempSizeExtral.Height;

                        }
                    }
                    //单品议价
                    if (nowOrderItem.Promotions.Exists(x => x.PromotionType == PromotionType.ITEM_BARGAIN || x.PromotionType == PromotionType.ITEM_BARGAIN_ENTER))
                    {
                        Rectangle boundsExtral = new Rectangle(bounds.X, bounds.Y + interval, bounds.Width,
                                bounds.Height);
                        var packString = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2;
                        var reason = String.Join(",", nowOrderItem.BargainReason);
                        String text = string.Format("{0}{1}", packString, reason);
                        var tempSizeExtral = TextRenderer.MeasureText(
                            text,
                            Constant.SMALL_FONT,
                            new Size(boundsExtral.Width, boundsExtral.Height), flags);
                        boundsExtral.Height = tempSizeExtral.Height;
                        boundsExtral.Y = e.Bounds.Top + bounds.Height
                            - Dpi.Height5 + interval;

                        TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                            boundsExtral,
                            row.IsSelected ? focusedRowColor :
                            clr, flags | TextFormatFlags.Default);

                        boundsExtral = row["price"].ContentBounds;
                        boundsExtral.Height = tempSizeExtral.Height;
                        boundsExtral.Y = e.Bounds.Top + bounds.Height
                            - Dpi.Height5 + interval;

                        TextRenderer.DrawText(e.Graphics,

                              string.Format("原{0}", OrderUtils.ToRound(nowOrderItem.SalePrice).ToString(), 2),
                              Constant.SMALL_FONT,
                              boundsExtral, row.IsSelected ? focusedRowColor :
                              clr, flags | TextFormatFlags.HorizontalCenter);

                        interval += tempSizeExtral.Height;
                    }
                }

                // Flavors are drawn whether or not the name and quantity columns are visible,
                // across the full span from the first to the last visible cell minus Dpi.Width6.
                if (nowOrderItem.Flavors != null && nowOrderItem.Flavors.Count > 0)
                {
                    Rectangle boundsFlavour = new Rectangle(boundsA.X, boundsA.Y,
                        boundsB.Right - boundsA.Left - Dpi.Width6, row.EffectivePostDetailRowHeight - interval);
                    boundsFlavour.Height = row.EffectivePostDetailRowHeight - interval;
                    // Anchors the flavor text from the row's bottom: it starts the post-detail
                    // height above the bottom, moved down by interval and up by Dpi.Height2, and
                    // its height shrinks by interval, so it stays below the stacked annotations.
                    boundsFlavour.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight + interval - Dpi.Height2;
                    // Inflate(-2, 1) takes 2 pixels off each side and adds 1 pixel at top and
                    // bottom.
                    boundsFlavour.Inflate(-2, 1);

                    string text = nowOrderItem.FlavorNames;
                    TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                        boundsFlavour,
                        row.IsSelected ? Color.DimGray :
                        Color.DimGray, flags | TextFormatFlags.Default);
                }

                // The underline cell must hold a boxed int: a null value throws
                // NullReferenceException and any other type throws InvalidCastException.
                if (((int)row["underline"].Value) == 1)
                {
                    using (Pen pen = new Pen(ColorTranslator.FromHtml("#E6EBEE")))
                    {
                        // The separator runs from the first visible cell's left edge to the last
                        // one's right edge, one post-detail row height below the last cell's
                        // bottom.
                        e.Graphics.DrawLine(pen, new Point(boundsA.Left, boundsB.Bottom + row.EffectivePostDetailRowHeight), new Point(boundsB.Right, boundsB.Bottom + row.EffectivePostDetailRowHeight));
                    }

                }


                //库存
                if (Global.Instance.ShowStock() || Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Manual)
                {
                    // Placed after all earlier lines through interval; when the name or quantity
                    // column is hidden, bounds is still empty, so the line starts at X 2 with zero
                    // width.
                    Rectangle boundsExtral = new Rectangle(bounds.X + 2, bounds.Y + interval, bounds.Width,
                                bounds.Height);
                    String text = string.Format("剩余库存 {0}",
                        Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Manual ? OrderUtils.ToRound(nowOrderItem.StockQuantity) : nowOrderItem.Stock);
                    var tempSizeExtral = TextRenderer.MeasureText(
                        text,
                        Constant.SMALL_FONT,
                        new Size(boundsExtral.Width, boundsExtral.Height), flags);
                    boundsExtral.Height += tempSizeExtral.Height;
                    boundsExtral.Y = e.Bounds.Top + bounds.Height
                        - Dpi.Height5 + interval;
                    TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                        boundsExtral,
                        row.IsSelected ? focusedRowColor :
                        clr, flags | TextFormatFlags.Default);
                    // Keeps the running offset current after the last line is drawn.
                    interval += tempSizeExtral.Height;
                }
            }
            #endregion
        }        
        
    }
}
