/*
 * After each cart grid row is painted, draws extra annotation lines under the row for its order
 * item: gift details, online promotions, member discounts, the sales guide, discounts, the bargain
 * reason, flavors and an optional separator line. The running offset y grows by each drawn line's
 * measured height, so the annotations stack downward from just below the name cell. One block also
 * rewrites the amount cell's value with an adjustment from OrderUtils when two global config flags
 * are on. It reads the shared Order, _gridControl and Global.Instance state during painting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Utils;
using Newtonsoft.Json;
namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuBase : AbstractTabItem
    {
        /// <summary>
        /// Runs once per painted row and decorates only rows whose Tag is an OrderItem; any other
        /// row returns with nothing drawn.
        /// </summary>
        protected virtual void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Every annotation picks its text color per row: WHITE when the row is selected,
            // ORANGE otherwise.
            Color ORANGE = ColorTranslator.FromHtml("#FF391D");
            Color WHITE = ColorTranslator.FromHtml("#FF391D");

            // Rows that are not a GridRow give null here and are skipped entirely.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                OrderItem val = row.Tag as OrderItem;
                if (val == null)
                {
                    return;
                }


                // The cart object is created only to read its RowHeight.
                ScanShoppingCart cart = new ScanShoppingCart();
                // The stock column's visibility is reapplied from the global setting on every row
                // paint.
                _gridControl.PrimaryGrid.Columns["stock"].Visible = Global.Instance.ShowStock();

                int y = 0;
                int rowHeight = cart.RowHeight;

                // WordBreak lets long reasons wrap within the cell width, and NoPadding keeps the
                // drawn text the same height that MeasureText reports.
                TextFormatFlags flag = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                Rectangle rect = Rectangle.Empty;
                // The first and last visible cells bound the full row width, which the flavor text
                // and the underline use.
                Rectangle firstRect = row.FirstVisibleCell.ContentBounds;
                Rectangle endRect = row.LastVisibleCell.ContentBounds;
                int xEnd = endRect.Right;
                int left = firstRect.Left;
                int margin = Dpi.Width6;

                // The column annotations are drawn only when the name and quantity cells both
                // exist and are visible; flavors and the underline below are drawn either way.
                if (row["name"] != null && row["quantity"] != null && row["name"].IsCellVisible && row["quantity"].IsCellVisible)
                {
                    // The name cell is the anchor: each label uses its X and width, and its Y is
                    // e.Bounds.Top + rect.Height - Dpi.Height5 + y, just under the name text and
                    // raised by the DPI-scaled Height5.
                    rect = row["name"].ContentBounds;
                    int _endCount = row["quantity"].ColumnIndex - row["name"].ColumnIndex;
                    if (_endCount > 1)
                    {
                        for (int j = row["name"].ColumnIndex + 1; j <= _endCount; j++)
                        {
                            bool visible = row[j].IsCellVisible;
                        }
                    }

                    //赠 
                    if ((row["quantity"] != null) && (val.GiftQuantity > 0 || !string.IsNullOrEmpty(val.GiftReason)))
                    {
                        // A gift line appears when the gift quantity is positive or a gift reason
                        // is set; the label goes in the name column and the gift quantity in the
                        // quantity column, on the same line.
                        Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                        // The one-character tag is wrapped in the Item1 and Item2 strings from
                        // Global.Instance.Additional; every prefixed block below builds its tag
                        // the same way.
                        string prefix = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2;
                        string text = string.Format("{0}{1}", prefix, val.GiftReason);
                        // Measuring within the name cell's width makes a wrapped reason report its
                        // multi-line height, which then sets the label's height and the amount y
                        // advances.
                        Size MeasureSize = TextRenderer.MeasureText(text, Constant.DEFAULT_FONT, new Size(_rect.Width, _rect.Height), flag);
                        _rect.Height = MeasureSize.Height;
                        _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                        TextRenderer.DrawText(e.Graphics, text, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                        // The quantity reuses the label's measured height and Y, so both sit on
                        // the same line even when the label wraps.
                        _rect = row["quantity"].ContentBounds;
                        _rect.Height = MeasureSize.Height;
                        _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                        TextRenderer.DrawText(e.Graphics, OrderUtils.ToRound(val.GiftQuantity).ToString(), Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                        y += MeasureSize.Height;
                    }

                    //线上促销
                    if (row["price"] != null)
                    {
                        // Each promotion with OnlineFlag 1 gets its own line, and the price column
                        // shows that promotion's own Price as the original price.
                        bool onlineFlag = val.Promotions.Exists((PromotionItem x) => { return x.OnlineFlag == 1; });
                        if (onlineFlag)
                        {
                            foreach (PromotionItem item in val.Promotions.FindAll((PromotionItem x) => { return x.OnlineFlag == 1; }))
                            {
                                Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                                string prefix = Global.Instance.Additional.Item1 + "促" + Global.Instance.Additional.Item2;
                                string reason = item.Reason;
                                string text = string.Format("{0}{1}", prefix, reason);
                                Size MeasureSize = TextRenderer.MeasureText(text, Constant.DEFAULT_FONT, new Size(_rect.Width, _rect.Height), flag);
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                                TextRenderer.DrawText(e.Graphics, text, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                                _rect = row["price"].ContentBounds;
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;

                                string priceText = "原{0}";
                                string originalPriceText = string.Format(priceText, OrderUtils.ToRound(item.Price).ToString(), 2);
                                // When PromotionPlan contains "zjzk" and Price is positive, the
                                // rate BargainPrice / Price * 10, rounded to one decimal, is
                                // appended. For example, 8 / 10 * 10 gives "(8.0折)". The Price > 0
                                // check keeps the division from dividing by zero.
                                if (!string.IsNullOrEmpty(item.PromotionPlan) && item.PromotionPlan.Contains("zjzk") && item.Price > 0)
                                {
                                    originalPriceText += string.Format("({0}折)", DecimalUtils.ToRound(item.BargainPrice / item.Price * 10, 1));
                                }
                                TextRenderer.DrawText(e.Graphics, string.Format("{0}", originalPriceText), Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                                y += MeasureSize.Height;
                            }
                        }
                    }

                    //会员折扣
                    if (row["price"] != null)
                    {
                        // VIP and VIPPLUS promotions each get a fixed label, with the plus wording
                        // for VIPPLUS. The price column shows the order item's SalePrice, not a
                        // price taken from the promotion.
                        bool vipFlag = val.Promotions.Exists((PromotionItem x) => { return x.PromotionType == PromotionType.VIP || x.PromotionType == PromotionType.VIPPLUS; });
                        if (vipFlag)
                        {
                            foreach (PromotionItem item in val.Promotions.FindAll((PromotionItem x) => { return x.PromotionType == PromotionType.VIP || x.PromotionType == PromotionType.VIPPLUS; }))
                            {
                                Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                                string prefix = "会员优惠";
                                if (item.PromotionType == PromotionType.VIPPLUS)
                                {
                                    prefix = "plus会员优惠";
                                }
                                Size MeasureSize = TextRenderer.MeasureText(prefix, Constant.DEFAULT_FONT, new Size(_rect.Width, _rect.Height), flag);
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                                TextRenderer.DrawText(e.Graphics, prefix, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                                _rect = row["price"].ContentBounds;
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;

                                string priceText = "原{0}";
                                TextRenderer.DrawText(e.Graphics, string.Format(priceText, OrderUtils.ToRound(val.SalePrice).ToString(), 2), Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                                y += MeasureSize.Height;
                            }
                        }
                    }

                    ///////导购显示////////
                    if (!string.IsNullOrWhiteSpace(val.SalesCode))
                    {
                        // The sales guide line is drawn only when SalesCode is not blank, and it
                        // uses SMALL_FONT.
                        Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                        string sales = "导购 " + val.SalesCode + " " + val.SalesName;
                        Size MeasureSize = TextRenderer.MeasureText(sales, Constant.SMALL_FONT, new Size(_rect.Width, _rect.Height), flag);
                        // Unlike the other blocks, the rectangle height is the name cell height
                        // plus the measured height, yet y still advances only by the measured
                        // height.
                        _rect.Height = _rect.Height + MeasureSize.Height;
                        _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                        TextRenderer.DrawText(e.Graphics, sales, Constant.SMALL_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                        y += MeasureSize.Height;
                    }


                    //金额
                    var cash_flag = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling", false);
                    // The amount cell is rewritten only when both config flags are true and the
                    // amount column exists.
                    var malingSignleEnable = Global.Instance.GlobalConfigBoolValue("malingSignleEnable", false);
                    if ((row["amount"] != null) && cash_flag && malingSignleEnable)
                    {
                        // Items with any promotion whose plan contains "ryx" keep the amount
                        // already in the cell.
                        if (!val.Promotions.Exists(x => string.IsNullOrWhiteSpace(x.PromotionPlan) == false && x.PromotionPlan.Contains("ryx")))
                        {
                            var amount = val.TotalReceivableAmonut;
                            decimal maling;
                            // For an Exchange order with no original trade number, the adjustment
                            // is computed from the absolute amount and added as returned. In every
                            // other case the result is negated, so if CalculateMaling returned 0.3
                            // for 10.3, the amount becomes 10.0.
                            if ((Order.CashierAction == CashierAction.Exchange) && string.IsNullOrEmpty(Order.OrgTradeNo))
                            {
                                maling = OrderUtils.Instance.CalculateMaling(Math.Abs(amount), "malingSingleRule", "malingSignleEnable");
                            }
                            else
                            {
                                maling = OrderUtils.Instance.CalculateMaling(amount, "malingSingleRule", "malingSignleEnable") * -1;
                            }

                            if (maling != decimal.Zero)
                            {
                                // The adjustment is skipped when the order carries a
                                // RetailCampaign or RetailCampaignSingle promotion. A null Order
                                // or a null Promotions list counts as no match, so the adjustment
                                // is applied.
                                if (Order?.Promotions?.Find(p => p.PromotionType == PromotionType.RetailCampaign ||
                                                                 p.PromotionType == PromotionType.RetailCampaignSingle) == null)
                                {
                                    amount += maling;
                                }
                            }
                            // The cell's Value is assigned during painting, so the rounded amount
                            // shown comes from this render pass, not from the data binding.
                            row["amount"].Value = OrderUtils.ToRound(amount).ToString();
                        }
                    }

                    //折扣
                    if (row["price"] != null)
                    {
                        // Ordinary and RetailCampaignSingle promotions each get a line; the
                        // single-campaign kind uses a different tag in its label.
                        bool discountFlag = val.Promotions.Exists((PromotionItem x) => { return x.PromotionType == PromotionType.Ordinary || x.PromotionType == PromotionType.RetailCampaignSingle; });
                        if (discountFlag)
                        {
                            foreach (PromotionItem item in val.Promotions.FindAll((PromotionItem x) => { return x.PromotionType == PromotionType.Ordinary || x.PromotionType == PromotionType.RetailCampaignSingle; }))
                            {
                                Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                                string prfix = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2;
                                if (item.PromotionType == PromotionType.RetailCampaignSingle)
                                {
                                    prfix = Global.Instance.Additional.Item1 + "单折" + Global.Instance.Additional.Item2;
                                }
                                string reason = item.Reason;
                                string text = string.Format("{0}{1}", prfix, reason);
                                Size MeasureSize = TextRenderer.MeasureText(text, Constant.DEFAULT_FONT, new Size(_rect.Width, _rect.Height), flag);
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                                TextRenderer.DrawText(e.Graphics, text, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                                _rect = row["price"].ContentBounds;
                                _rect.Height = MeasureSize.Height;
                                _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;

                                decimal discountRate = item.DiscountRate;
                                // The price rectangle is widened by a fixed 20 px, with no DPI
                                // scaling, because the text combines the original price and the
                                // discount.
                                _rect.Width += 20;
                                // DiscountRate is scaled by 10 for display; for example, 0.85
                                // shows as 8.5 between the Additional prefix and suffix.
                                string discountText = string.Format("{0}{1}折{2}", Global.Instance.Additional.Item1, OrderUtils.ToRound((discountRate * 10)), Global.Instance.Additional.Item2);
                                // The original price shown is the item's SalePrice rounded to two
                                // decimals.
                                string price = string.Format("原{0}", OrderUtils.ToRound(val.SalePrice, 2));
                                TextRenderer.DrawText(e.Graphics, price + discountText, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                                y += MeasureSize.Height;
                            }
                        }
                    }

                    //协议
                    if (row["price"] != null && !string.IsNullOrEmpty(val.BargainReason))
                    {
                        // A bargain line appears only when BargainReason is non-empty; joining a
                        // one-element array gives the reason itself.
                        Rectangle _rect = new Rectangle(rect.X, rect.Y + y, rect.Width, rect.Height);
                        string prfix = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2;
                        string reason = string.Join(",", new string[] { val.BargainReason });
                        string text = string.Format("{0}{1}", prfix, reason);
                        Size MeasureSize = TextRenderer.MeasureText(text, Constant.DEFAULT_FONT, new Size(_rect.Width, _rect.Height), flag);
                        _rect.Height = MeasureSize.Height;
                        _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;
                        TextRenderer.DrawText(e.Graphics, text, Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);

                        _rect = row["price"].ContentBounds;
                        _rect.Height = MeasureSize.Height;
                        _rect.Y = e.Bounds.Top + rect.Height - Dpi.Height5 + y;

                        string priceText = "原{0}";
                        TextRenderer.DrawText(e.Graphics, string.Format(priceText, OrderUtils.ToRound(val.SalePrice).ToString(), 2), Constant.DEFAULT_FONT, _rect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                        y += MeasureSize.Height;
                    }
                }
                // Flavor names fill the space left below the annotations: the width runs from the
                // first to the last visible cell minus Dpi.Width6, and the height is
                // EffectivePostDetailRowHeight - y.
                if (val.Flavors != null && val.Flavors.Count > 0)
                {
                    Rectangle flavorRect = new Rectangle(firstRect.X, firstRect.Y, xEnd - left - Dpi.Width6, row.EffectivePostDetailRowHeight - y);
                    flavorRect.Height = row.EffectivePostDetailRowHeight - y;
                    // The flavor block's Y is measured up from the row's bottom. For example, with
                    // a detail height of 60 and y of 34, the block starts 26 px above the bottom,
                    // less Dpi.Height2, and is 26 px tall.
                    flavorRect.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight + y - Dpi.Height2;
                    // Inflate(-2, 1) narrows the rectangle by 4 px in total and grows it by 2 px
                    // in height.
                    flavorRect.Inflate(-2, 1);
                    string flavorText = val.FlavorNames;
                    TextRenderer.DrawText(e.Graphics, flavorText, Constant.DEFAULT_FONT, flavorRect, row.IsSelected ? WHITE : ORANGE, flag | TextFormatFlags.HorizontalCenter);
                }
                // The underline cell's Value is cast straight to int. A value of 1 draws a
                // separator at endRect.Bottom + EffectivePostDetailRowHeight, below the detail
                // area.
                if (row["underline"] != null && (int)row["underline"].Value == 1)
                {
                    Color con = GetThemeColor("left_grid_line_color");
                    // The Hot surface type replaces the theme's grid line color with a fixed
                    // color.
                    if (CurrentSurfaceType == CashierSurfaceTypeEnum.Hot)
                    {
                        con = ColorTranslator.FromHtml("#1E2029");
                    }
                    // A new Pen is created for each row and disposed right after the line is
                    // drawn.
                    Pen pen = new Pen(con);
                    e.Graphics.DrawLine(pen, new Point(firstRect.Left, endRect.Bottom + row.EffectivePostDetailRowHeight), new Point(endRect.Right, endRect.Bottom + row.EffectivePostDetailRowHeight));
                    pen.Dispose();
                }
            }
        }
    }
}
