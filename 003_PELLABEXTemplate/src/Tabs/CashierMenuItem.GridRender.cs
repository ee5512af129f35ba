/*
 * Paints the extra text lines shown under each cart row of the cashier's SuperGrid, after the grid
 * has drawn the row itself. For the row's order item it writes, in order, the name and barcode,
 * gift, online promotion, member price, sales guide, row discount and bargain price notes, then
 * the flavours, an optional underline and the remaining stock. A running vertical offset is
 * carried from block to block, so each block starts just below the ones drawn before it. The
 * single-item rounding step also rewrites the row's amount cell, so painting a row can change the
 * value that cell shows.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuItem : CashierMenuBase, IDisposable
    {
        /// <summary>
        /// Handles the grid's post-render event for one row. It reads the OrderItem from the row's
        /// Tag, works out a text column spanning the name column and the visible columns up to
        /// quantity, and draws each note block into it. It writes price-side notes into the price
        /// or quantity column at the same height. totalHeight is the running offset: each block is
        /// placed at e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight, and then adds its own
        /// measured height. Blocks that use the name cell are only drawn when both the name and
        /// quantity cells are visible.
        /// </summary>
        protected override void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Both colours are parsed from the same hex string, so every "selected ? fontpromotion
            // : fontpromotionLight" choice below gives the same red.
            Color fontpromotionLight = System.Drawing.ColorTranslator.FromHtml("#EC4141");
            Color fontpromotion = System.Drawing.ColorTranslator.FromHtml("#EC4141");

            // Rows that are not GridRow instances, such as group or header rows, get no extra
            // drawing.
            if (e.GridRow is GridRow row)
            {
                var orderItem = row.Tag as OrderItem;

                // Rows whose Tag is not an OrderItem are skipped before any bounds or cells are
                // read.
                if (orderItem == null)
                {
                    return;
                }

                var bean = new ShoppingCart();
                var item = orderItem;
                Rectangle cell = Rectangle.Empty;
                TextFormatFlags flags = TextFormatFlags.WordBreak;
                // The first and last visible cells set the full horizontal span (left to right).
                // The flavour text and the underline use this span rather than the name column.
                Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;
                int right = lastCellBounds.Right;
                int left = firstCellBounds.Left;

                // Only the name and barcode lines use this top-plus-8 baseline. Every other block
                // is positioned from the cell height and totalHeight instead.
                int y = e.Bounds.Top + 8;

                // totalHeight starts at zero and grows by the measured height of each block drawn,
                // so later blocks stack beneath earlier ones.
                int totalHeight = 0;
                int rowHeight = bean.RowHeight;

                // When either cell is hidden, the whole block group is skipped and cell stays
                // Rectangle.Empty. The later stock line then uses x = 2 and a zero width.
                if (row["name"].IsCellVisible && row["quantity"].IsCellVisible)
                {
                    cell = row["name"].ContentBounds;
                    cell.X += 4;

                    // Widens the name cell over any visible columns that sit between name and
                    // quantity. For example, with name at column 1 and quantity at column 4,
                    // unitcells is 3, and the widths of columns 2 and 3 are added if those columns
                    // are visible.
                    int unitcells = row["quantity"].ColumnIndex - row["name"].ColumnIndex;
                    if (unitcells > 1)
                    {
                        for (int index = row["name"].ColumnIndex + 1; index < row["quantity"].ColumnIndex; index++)
                        {
                            if (row[index].IsCellVisible)
                            {
                                cell.Width += row[index].ContentBounds.Width;
                            }
                        }
                    }

                    #region 商品名称
                    // The name and barcode lines are only drawn when the barcode display setting
                    // is on. Otherwise nameLabelSize stays empty and totalHeight stays 0.
                    if (Global.Instance.ShowBarcode())
                    {
                        var nameLabelSize = new Size();

                        if (!string.IsNullOrEmpty(item.DisplayName))
                        {
                            var nameLabelRectange = new Rectangle(cell.X, cell.Y, cell.Width, cell.Height);
                            string name = item.DisplayName;
                            if (Global.Instance.ShowOrderNo())
                            {
                                name = $"{item.OrderNo}.{item.DisplayName}";
                            }

                            Font nameLabelFont = Constant.SMALL_FONT;
                            // The configured product style font replaces the small default font
                            // only when the style is enabled and its parameters have been loaded.
                            if (enableProductStyle && productStyleParam != null)
                            {
                                nameLabelFont = Global.Instance.GetSystemFont(productStyleParam.SaleDetailFont);
                            }

                            // The measurement wraps the text to the cell width with WordBreak. The
                            // rectangle is then trimmed to the measured height, and its top is
                            // moved to the fixed baseline y.
                            nameLabelSize = TextRenderer.MeasureText(name, nameLabelFont, new Size(nameLabelRectange.Width, nameLabelRectange.Height), flags);
                            nameLabelRectange.Height = nameLabelSize.Height;
                            nameLabelRectange.Y = y;

                            TextRenderer.DrawText(
                                e.Graphics,
                                name,
                                nameLabelFont,
                                nameLabelRectange,
                                (row.IsSelected) ? GetThemeColor("left_grid_font_color_default") : GetThemeColor("left_grid_font_color_default"),
                                flags);
                        }

                        // The barcode is drawn below the name and uses the name's measured height
                        // as its offset. If there is no display name, nameLabelSize is empty and
                        // the barcode lands on y itself.
                        if (!string.IsNullOrEmpty(item.BarCode))
                        {
                            var barcodeLabelRectange = new Rectangle(cell.X, cell.Y, cell.Width, cell.Height);
                            string barcode = item.BarCode;
                            Font barcodeLabelFont = Constant.SMALL_FONT;
                            if (enableProductStyle && productStyleParam != null)
                            {
                                barcodeLabelFont = Global.Instance.GetSystemFont(productStyleParam.SaleDetailFont);
                            }
                            Size barcodeLabelSize = TextRenderer.MeasureText(barcode, barcodeLabelFont, new Size(barcodeLabelRectange.Width, barcodeLabelRectange.Height), flags);
                            barcodeLabelRectange.Height = barcodeLabelSize.Height;
                            // With a product style, the numeric font setting is subtracted from
                            // the offset. For example, a name height of 20 and a setting of 12 put
                            // the barcode 8 pixels below y.
                            if (enableProductStyle && productStyleParam != null)
                            {
                                barcodeLabelRectange.Y = y + nameLabelSize.Height - (int)productStyleParam.SaleDetailFont;
                            }
                            else
                            {
                                barcodeLabelRectange.Y = y + nameLabelSize.Height;
                            }

                            TextRenderer.DrawText(
                            e.Graphics,
                            barcode,
                            barcodeLabelFont,
                            barcodeLabelRectange,
                            (row.IsSelected) ? GetThemeColor("left_grid_font_barcode_color_default") : GetThemeColor("left_grid_font_barcode_color_default"),
                            flags);

                            // totalHeight is set to the name's height only inside the barcode
                            // branch. A name drawn without a barcode leaves totalHeight at 0 for
                            // the blocks below.
                            totalHeight = nameLabelSize.Height;
                        }
                    }
                    #endregion

                    // 赠送

                    if (item.GiftQuantity > 0 || !string.IsNullOrEmpty(item.GiftReason))
                    {
                        // The gift line is drawn when there is any gift quantity or any gift
                        // reason. The rectangle starts at the current stacked offset, and its Y is
                        // then recomputed from the row top.
                        var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                        string text = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2;
                        string giftText = $"{text}{item.GiftReason}";
                        var size = TextRenderer.MeasureText(giftText, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                        rectangle.Height = size.Height;
                        // All note blocks share this vertical rule: the row top plus the cell
                        // height, minus a DPI-scaled 5 pixels, plus everything stacked so far.
                        rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                        TextRenderer.DrawText(e.Graphics,
                            giftText,
                            Constant.SMALL_FONT,
                            rectangle,
                            (row.IsSelected) ? fontpromotion : fontpromotionLight,
                            flags | TextFormatFlags.Default);

                        // The gift quantity is written into the quantity column on the same line
                        // as the gift reason and centred horizontally.
                        rectangle = row["quantity"].ContentBounds;
                        rectangle.Height = size.Height;
                        rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                        TextRenderer.DrawText(e.Graphics,
                            OrderUtils.ToRound(item.GiftQuantity).ToString(),
                            Constant.SMALL_FONT,
                            rectangle,
                            (row.IsSelected) ? fontpromotion : fontpromotionLight, flags |
                            TextFormatFlags.HorizontalCenter);

                        totalHeight += size.Height;
                    }

                    // 在线促销
                    if (item.Promotions.Exists(x => x.OnlineFlag == 1))
                    {
                        //在线促销
                        foreach (var tempItem in item.Promotions.FindAll(x => x.OnlineFlag == 1))
                        {
                            // Each online promotion (OnlineFlag 1) gets its own line, with its
                            // reason text on the left and its price text in the price column.
                            var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                            string text = Global.Instance.Additional.Item1 + "促" + Global.Instance.Additional.Item2;

                            string reason = tempItem.Reason;

                            string promText = $"{text}{reason}";
                            var size = TextRenderer.MeasureText(promText, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            TextRenderer.DrawText(e.Graphics,
                                promText,
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.Default);
                            // The price column rectangle is reused at the same Y, so the price
                            // text lines up with the reason drawn on the left.
                            rectangle = row["price"].ContentBounds;

                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            //促销折扣
                            string originalPriceFormat = "原{0}";
                            // The promotion's own Price is shown as the original price.
                            // string.Format fills only {0}, so the trailing 2 has no effect on the
                            // text.
                            var realSalePrice = OrderUtils.ToRound(tempItem.Price);
                            string priceText = string.Format(originalPriceFormat, realSalePrice.ToString(), 2);
                            // A discount figure is appended only for plans containing "zjzk" with
                            // a positive Price. The Price > 0 check also keeps the division below
                            // from dividing by zero.
                            if (!string.IsNullOrEmpty(tempItem.PromotionPlan) && tempItem.PromotionPlan.Contains("zjzk") && tempItem.Price>0)
                            {
                                //贴近折扣
                                if (tempItem.DiscountText != 0)
                                {
                                    // A non-zero DiscountText is divided by 10 before it is shown.
                                    priceText += $"({tempItem.DiscountText / 10}折)";
                                }
                                else
                                {
                                    // Otherwise the discount is derived from the prices. A
                                    // BargainPrice of 8 against a Price of 10 gives 8 / 10 * 10 =
                                    // 8.0, rounded to one decimal place.
                                    priceText += $"({DecimalUtils.ToRound(tempItem.BargainPrice / tempItem.Price * 10, 1)}折)";
                                }
                                // The price rectangle is widened by 50 pixels so that the longer
                                // "original price plus discount" text fits.
                                rectangle.Width += 50;
                            }

                            TextRenderer.DrawText(e.Graphics,
                                $"{priceText}",
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.HorizontalCenter);
                            
                            totalHeight += size.Height;
                        }
                    }

                    // VIP会员优惠
                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.Vip || x.PromotionType == PromotionType.PlusVip))
                    {
                        // Each Vip or PlusVip promotion adds its own line, even when several are
                        // present. The price column shows the item's SalePrice, not the
                        // promotion's price.
                        foreach (var tempItem in item.Promotions.FindAll(x => x.PromotionType == PromotionType.Vip || x.PromotionType == PromotionType.PlusVip))
                        {
                            var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                            string reason = "会员优惠";
                            // The PlusVip type only changes the label text. The layout and colour
                            // are the same as for Vip.
                            if (tempItem.PromotionType == PromotionType.PlusVip)
                            {
                                reason = "plus会员优惠";
                            }

                            var size = TextRenderer.MeasureText(reason, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            TextRenderer.DrawText(e.Graphics,
                                reason,
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.Default);
                            rectangle = row["price"].ContentBounds;

                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            var realSalePrice = OrderUtils.ToRound(item.SalePrice);
                            string priceText = string.Format("原{0}", realSalePrice.ToString());

                            TextRenderer.DrawText(e.Graphics,
                                $"{priceText}",
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.HorizontalCenter);
                            
                            totalHeight += size.Height;
                        }
                    }

                    //导购
                    if (!string.IsNullOrWhiteSpace(item.SalesCode))
                    {
                        // The sales guide line is only drawn when SalesCode has non-whitespace
                        // text. It joins the code and the name with spaces.
                        var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                        string text = "导购 " + item.SalesCode + " " + item.SalesName;

                        var size = TextRenderer.MeasureText(text, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                        // Here the measured height is added to the cell height with +=, not
                        // assigned with =, so this rectangle is taller than the text it holds.
                        rectangle.Height += size.Height;
                        rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                        TextRenderer.DrawText(e.Graphics,
                            text,
                            Constant.SMALL_FONT,
                            rectangle,
                            (row.IsSelected) ? fontpromotion : fontpromotionLight,
                            flags | TextFormatFlags.Default);

                        totalHeight += size.Height;
                    }

                    //单品抹零
                    var cashierSingleMaling = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling");
                    var singleMalingEnable = Global.Instance.GlobalConfigBoolValue("malingSignleEnable");
                    // The single-item rounding only runs when both global flags are true. It then
                    // recomputes the value shown in the amount cell.
                    if (cashierSingleMaling && singleMalingEnable)
                    {
                        //排除附加促销赠送
                        if (!item.Promotions.Exists(x=>!string.IsNullOrWhiteSpace(x.PromotionPlan) && x.PromotionPlan.Contains("ryx")))
                        {
                            var amount = item.TotalReceivableAmonut;

                            decimal malingAmount = 0;
                            // A return with no original trade number rounds the absolute amount
                            // and adds the result as is. Every other case negates it. For example,
                            // if CalculateMaling returned 0.07 for 10.37, the adjustment would be
                            // -0.07 and the amount 10.30.
                            if (this.Order.CashierAction == CashierAction.Return && string.IsNullOrEmpty(this.Order.OrgTradeNo))
                            {
                                malingAmount = OrderUtils.Instance.CalculateMaling(
                                        Math.Abs(amount),
                                        "malingSingleRule",
                                        "malingSignleEnable");
                            }
                            else
                            {
                                malingAmount = OrderUtils.Instance.CalculateMaling(
                                        amount,
                                        "malingSingleRule",
                                        "malingSignleEnable") * -1;
                            }

                            // The adjustment is skipped when the order has a CollectSign or
                            // PlusRowDiscount promotion. When Order.Promotions is null, Find
                            // yields null and the adjustment is applied.
                            if (malingAmount != 0 && (this.Order.Promotions?.Find(p => p.PromotionType == PromotionType.CollectSign || p.PromotionType == PromotionType.PlusRowDiscount) == null))
                            {
                                amount += malingAmount;
                            }
                            // The amount cell is written on every repaint, even when no adjustment
                            // was made, so it always shows the rounded TotalReceivableAmonut in
                            // that case.
                            row["amount"].Value = OrderUtils.ToRound(amount).ToString();
                        }
                    }

                    //行折扣
                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.RowDiscount || x.PromotionType == PromotionType.PlusRowDiscount))
                    {
                        //行折扣
                        foreach (var tempItem in item.Promotions.FindAll(x => x.PromotionType == PromotionType.RowDiscount || x.PromotionType == PromotionType.PlusRowDiscount))
                        {
                            // Each RowDiscount or PlusRowDiscount promotion gets a reason line.
                            // PlusRowDiscount only swaps the label text.
                            var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                            string text = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2;
                            if (tempItem.PromotionType == PromotionType.PlusRowDiscount)
                            {
                                text = Global.Instance.Additional.Item1 + "单折" + Global.Instance.Additional.Item2;
                            }
                            string reason = tempItem.Reason;

                            string promText = $"{text}{reason}";
                            var size = TextRenderer.MeasureText(promText, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            TextRenderer.DrawText(e.Graphics,
                                promText,
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.Default);
                            rectangle = row["price"].ContentBounds;

                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            // The price rectangle is widened by 20 pixels to fit the original
                            // price followed by the discount text.
                            rectangle.Width += 20;
                            decimal discount = tempItem.DiscountRate;

                            // DiscountRate is multiplied by 10 before rounding, so a rate of 0.85
                            // is shown as 8.5 followed by the discount character, wrapped in the
                            // Additional label parts.
                            string currDiscountText = $"{Global.Instance.Additional.Item1}{OrderUtils.ToRound(discount * 10)}折{Global.Instance.Additional.Item2}";
                            string orginPriceText = $"原{OrderUtils.ToRound(item.SalePrice, 2)}";

                            TextRenderer.DrawText(e.Graphics,
                                orginPriceText + currDiscountText,
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.HorizontalCenter);
                            
                            totalHeight += size.Height;
                        }
                    }


                    // 价格促销
                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.BargainPrice || x.PromotionType == PromotionType.CollectSign))
                    {
                        //议价
                        {
                            // Only one bargain line is drawn, however many BargainPrice or
                            // CollectSign promotions exist. Its reason is the item's
                            // BargainReason, not a per-promotion reason.
                            var rectangle = new Rectangle(cell.X, cell.Y + totalHeight, cell.Width, cell.Height);
                            string text = $"{Global.Instance.Additional.Item1}议{Global.Instance.Additional.Item2}";
                            // Joining a one-element list returns that element. A null
                            // BargainReason becomes an empty string, so only the label is drawn.
                            string reason = string.Join(",", new List<string> { item.BargainReason });

                            string promText = $"{text}{reason}";
                            var size = TextRenderer.MeasureText(promText, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            TextRenderer.DrawText(e.Graphics,
                                promText,
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.Default);

                            // The price column shows the item's SalePrice as the original price
                            // next to the bargain line.
                            rectangle = row["price"].ContentBounds;
                            rectangle.Height = size.Height;
                            rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                            TextRenderer.DrawText(e.Graphics,
                                string.Format("原{0}", OrderUtils.ToRound(item.SalePrice).ToString()),
                                Constant.SMALL_FONT,
                                rectangle,
                                (row.IsSelected) ? fontpromotion : fontpromotionLight,
                                flags | TextFormatFlags.HorizontalCenter);
                            totalHeight += size.Height;
                        }
                    }
                }

                #region 口味
                // Flavours are drawn whether or not the name cell was visible. They span the full
                // visible row width instead of the name column.
                if (item.Flavors != null && item.Flavors.Count > 0)
                {
                    // The flavour box runs from the first visible cell's left edge to the last
                    // cell's right edge, minus a DPI-scaled 6 pixels. Its height is whatever is
                    // left of the post-detail area after the stacked blocks.
                    var flavorBounds = new Rectangle(left, firstCellBounds.Y, right - left - Dpi.Width6, row.EffectivePostDetailRowHeight - totalHeight);
                    flavorBounds.Height = row.EffectivePostDetailRowHeight - totalHeight;
                    // The top is anchored to the bottom of the post-detail area and then pushed
                    // down by totalHeight, less a DPI-scaled 2 pixels.
                    flavorBounds.Y = (e.Bounds.Bottom - row.EffectivePostDetailRowHeight) + totalHeight - Dpi.Height2;
                    // Inflate(-2, 1) makes the box 4 pixels narrower and 2 pixels taller around
                    // its centre.
                    flavorBounds.Inflate(-2, 1);
                    string text = item.FlavorNames;

                    TextRenderer.DrawText(e.Graphics, text, Constant.SMALL_FONT,
                        flavorBounds, (row.IsSelected) ? Color.DimGray : Color.DimGray,
                        flags | TextFormatFlags.Default);
                    // The measured flavour height is added so that the stock line, if shown, goes
                    // below the flavours.
                    totalHeight += TextRenderer.MeasureText(text, Constant.SMALL_FONT, new Size(flavorBounds.Width, flavorBounds.Height), flags).Height;
                }
                #endregion

                // The underline cell must hold a boxed int. Unboxing a null or any other type
                // throws inside the paint handler.
                if ((int)row["underline"].Value == 1)
                {
                    // The line is drawn at the bottom of the post-detail area across the full
                    // visible width. The pen is disposed right after use.
                    var pen = new Pen(GetThemeColor("left_grid_line_color"));
                    e.Graphics.DrawLine(pen, new Point(left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                    pen.Dispose();
                }

                // The stock line appears when stock display is on or the menu item mode is Mode3.
                // It is the last block and uses the offset left by everything above it.
                if (Global.Instance.ShowStock() || Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Mode3)
                {
                    var rectangle = new Rectangle(cell.X + 2, cell.Y + totalHeight, cell.Width, cell.Height);
                    // Mode3 shows the rounded StockQuantity. Every other mode shows the item's
                    // Stock value as it is.
                    string text = $"剩余库存 {(Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Mode3 ? OrderUtils.ToRound(item.StockQuantity) : item.Stock)}";
                    var size = TextRenderer.MeasureText(text, Constant.SMALL_FONT, new Size(rectangle.Width, rectangle.Height), flags);
                    // Like the sales guide line, the rectangle height is the cell height plus the
                    // text height, not the text height alone.
                    rectangle.Height += size.Height;
                    rectangle.Y = e.Bounds.Top + cell.Height - Dpi.Height5 + totalHeight;

                    TextRenderer.DrawText(e.Graphics,
                         text,
                         Constant.SMALL_FONT,
                         rectangle,
                         (row.IsSelected) ? fontpromotion : fontpromotionLight,
                         flags | TextFormatFlags.Default);
                    totalHeight += size.Height;
                }
            }
        }
    }
}
