/*
 * Draws the shift handover sheet (交班单) straight onto the panelDetail paint surface and sizes the
 * panel's scroll area to fit it. PaintReport runs one vertical cursor, y, down the page and draws
 * sections in a fixed order: title, payment reconciliation, cash detail, then optional sections,
 * then the memo. Each optional section is shown or hidden by flags in a ShiftOverTicket object,
 * which is read again from global configuration on every paint. The report data comes from fields
 * that PaintReport only reads: _shift, _cashDetail and several lists of ShiftOverTicketPay items
 * or indexed rows. Those fields must be filled before the panel paints. Any exception is logged,
 * and the part of the report already drawn stays on screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Template.Tabs;
using PELLABEX.Component;
using NLog;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 交班单
    /// </summary>
    public partial class ShiftRecordControl : AbstractTabItem
    {
        #region 私有方法

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="e"></param>
        private void PaintReport(PaintEventArgs e)
        {
            // This is the entry of PaintReport. A null PaintEventArgs ends the call at once, so no
            // labels are refreshed and AutoScrollMinSize keeps whatever the previous paint set.
            if (e == null)
            {
                return;
            }

            // These locals are declared outside the try so the finally block can dispose whichever
            // of them were created before an exception. The graphics object is borrowed from e, so
            // it is never disposed here.
            Graphics graphics = null;
            StringFormat sfLeft = null, sfCenter = null, sfRight = null;
            SolidBrush blackBrush = null, blueBrush = null;

            try
            {
                graphics = e.Graphics;

                // AutoScrollPosition is zero or negative once the panel is scrolled. For example,
                // if it is scrolled down 200 px, Y is -200, and a row drawn at y = 250 appears 50
                // px from the top. The transform must be set before any drawing, so everything
                // below can work in whole-report coordinates.
                graphics.TranslateTransform(this.panelDetail.AutoScrollPosition.X, this.panelDetail.AutoScrollPosition.Y);

                // y is the running top edge of the next row. Every row is drawn at the current y,
                // and then y moves down by the row height, so sections stack in the order they are
                // called. The final y also sets the scroll height at the end.
                float y = 0;
                // top_margin serves as the standard row height of 28 px, not only as a margin.
                // Almost every row and title advances y by exactly this amount.
                float top_margin = 28;
                float left_margin = 12;
                // Separator lines span the panel width less both margins; a 400 px panel gives
                // 376. Table columns use fixed widths instead, so they do not stretch with the
                // panel.
                float rowWidth = panelDetail.Width - left_margin * 2;

                // All three formats centre text vertically, so text sits in the middle of each 28
                // px row. sfLeft keeps the default near horizontal alignment, sfCenter centres it,
                // and sfRight pushes numbers to the right edge of their cell.
                sfLeft = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                };
                sfCenter = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center,
                };
                sfRight = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Far,
                };
                // These flags are used only by the measurement calls in the product and discount
                // sections. WordBreak lets MeasureText return a height taller than the proposed 28
                // px when a name has to wrap inside the 160 px column.
                var flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

                string title = "交班单";

                // The brushes are created on every paint and released in finally. The blue brush
                // is used for just one value, the cash to be handed over.
                blackBrush = new SolidBrush(Color.Black);
                blueBrush = new SolidBrush(ColorTranslator.FromHtml("#4AB3FD"));

                //标题
                var titleSize = graphics.MeasureString(title, Constant.BIG_FONT_BOLD);
                // The title is centred across the full row width in a band 38 px tall (28 + 10),
                // and y then moves down by the same 38.
                graphics.DrawString(title, Constant.BIG_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, rowWidth, top_margin + 10), sfCenter);
                y += top_margin + 10;

                // The DrawLine calls that pass true mark section boundaries. Those without the
                // flag separate the header, the body and the total rows inside a section.
                DrawLine(graphics, left_margin, y, rowWidth, true);
                //基本信息
                this.lblStartTime.Text = this._shift.DatetimeBegin;
                // These labels, together with the start-time label just above, are copied from
                // _shift on every paint. _shift must be non-null here; otherwise the exception is
                // caught below and nothing after the title is drawn.
                this.lblShiftTime.Text = this._shift.DatetimeShift;
                this.lblPosNo.Text = this._shift.PosNo;
                this.lblStore.Text = this._shift.StoreNo;
                this.lblSaleNo.Text = this._shift.WorkNo;

                //支付方式误差
                title = "收款对账：";
                // The title width is measured with TextRenderer, and the layout box is made 1 px
                // wider than that. This keeps the bold title from wrapping or clipping because of
                // rounding.
                var textTitleSize = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize.Width + 1, top_margin), sfLeft);
                y += top_margin;

                // These are column widths. Name runs from x = 12 to 172, left-aligned. Count runs
                // from 172 to 222, right-aligned. Amount runs from 222 to 312, right-aligned.
                // Later sections reassign this array, so each section sets its own widths before
                // using them.
                float[] pay_values = { 160, 50, 90 };
                // payAmout holds this section's grand total. The small-change section reuses it
                // later.
                decimal payAmout = 0;

                //支付方式误差
                graphics.DrawString("收款方式", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                graphics.DrawString("笔数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                graphics.DrawString("收款金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                y += top_margin;
                DrawLine(graphics, left_margin, y, rowWidth);

                // sectionTotal is reused as the running total for each section below and reset to zero
                // before each one.
                var sectionTotal = 0M;
                // A null list and an empty list are treated alike. Both draw a single centred
                // no-data row across 300 px, the sum of the three column widths.
                if (_shiftPayList != null && _shiftPayList.Count > 0)
                {
                    foreach (ShiftOverTicketPay item in _shiftPayList)
                    {
                        graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        // Quantities are rounded to 0 decimals and amounts to 2 decimals, and each
                        // row is drawn in exactly one 28 px band. Unlike the product section, long
                        // pay-mode names are not measured for wrapping here.
                        graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        if (item.PayModeNo == "01" && item.BusinessType == 0)
                        {
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        }
                        else
                        {
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        }
                        // Each payment row adds exactly one row height.
                        y += top_margin;
                    }
                }
                else
                {
                    graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                    y += top_margin;
                }

                // The total adds the raw Amount values and rounds once. It is not built from the
                // rounded figures in the rows. A null list falls through ?. and ?? to 0, and an
                // empty list sums to 0. For example, rows of 10.50 and 3.25 give 13.75.
                payAmout = _shiftPayList?.Sum(x => x.Amount).ToRound(2) ?? 0;
                // The separator is drawn at the top edge of the total row, so it sits between the
                // last data row and the total.
                DrawLine(graphics, left_margin, y, rowWidth);
                graphics.DrawString("合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                graphics.DrawString(payAmout.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                y += top_margin;
                // y now points below the total row. The boundary line closes the payment section.
                DrawLine(graphics, left_margin, y, rowWidth, true);

                #region 现金收支明细
                //配置信息
                string shiftOverValueStr = Global.Instance.GlobalConfigStringValue("shiftover_option_parameter");
                //从配置获取值
                _shiftOverValues = JsonUtils.Deserialize<ShiftOverTicket>(shiftOverValueStr);


                // _shiftOverValues has just been reloaded from the global configuration string, so
                // config changes take effect on the next repaint. If deserialisation gives null,
                // every check below that starts with == null || treats the item as enabled. In
                // this table, each label is right-aligned from x = 12 to 172, so it ends next to
                // its value in 172 to 262.
                float[] deal_values = { 160, 90 };
                title = "现金收支明细：";
                var textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                y += top_margin;
                // The same pattern covers the six optional cash rows. A row is drawn when there is
                // no config or when its flag is exactly true. A hidden row does not advance y, so
                // the rows after it move up.
                if (_shiftOverValues == null || _shiftOverValues.ConsumeCashEnable == true)
                {
                    graphics.DrawString("消费现金收入：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    // _cashDetail must be non-null once any of these rows is drawn. Its values are
                    // rounded to 2 decimals for display only.
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.ConsumeCash, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.SmallChangeCashEnable == true)
                {
                    graphics.DrawString("会员零钱存入：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.SmallChangeAmount, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.CardRechargeCashEnable == true)
                {
                    graphics.DrawString("储值卡现金充值：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.CardRechargeCash, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.PlusCashRechargeEnable == true)
                {
                    graphics.DrawString("购买plus会员现金：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.PlusCashRecharge, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.TimesCashRechargeEnable == true)
                {
                    graphics.DrawString("计次项目现金充值：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.TimesCashRecharge, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.TimesCashRefundEnable == true)
                {
                    graphics.DrawString("计次项目现金退款：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.TimesCashRefund, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }
                if (_shiftOverValues == null || _shiftOverValues.GiftCardSaleCashEnable == true)
                {
                    graphics.DrawString("购买礼品卡现金：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                    graphics.DrawString(OrderUtils.ToRound(_cashDetail.GiftCardSaleCash, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                    y += top_margin;
                }

                // From here to the imprest row, the rows are drawn whatever the configuration
                // says.
                graphics.DrawString("杂项现金收入：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.NoTransCashIn, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;


                graphics.DrawString("消费现金退款：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.ConsumeCashRefund, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;

                graphics.DrawString("储值现金退款：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.CardCashRefund, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;
                graphics.DrawString("杂项现金支出：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.NoTransCashOut, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;
                graphics.DrawString("备用金：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.Imprest, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;

                // The cash total is read as is from _cashDetail.TotalCash and is not added up from
                // the rows above. Hiding an optional row therefore does not change this figure.
                DrawLine(graphics, left_margin, y, rowWidth);
                graphics.DrawString("应上交现金：", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, deal_values[0], top_margin), sfRight);
                // This is the one value drawn in bold blue, so the amount to hand over stands out
                // from the rest.
                graphics.DrawString(OrderUtils.ToRound(_cashDetail.TotalCash, 2).ToString(), Constant.NORMAL_FONT_BOLD, blueBrush, new RectangleF(left_margin + deal_values[0], y, deal_values[1], top_margin), sfRight);
                y += top_margin;
                DrawLine(graphics, left_margin, y, rowWidth, true);
                #endregion

                #region 商品汇总
                // This section requires a config object that is present and has the flag true.
                // With no config it is hidden, unlike the cash rows and the sections that start
                // with == null ||. The product, category, sale-style and discount sections all
                // follow this stricter rule.
                if (_shiftOverValues != null && _shiftOverValues.SaleProductPayEnable == true)
                {
                    //商品列表
                    title = "商品对账：";
                    // Each optional section first adds one blank row of 28 px before its title,
                    // which opens a gap after the previous boundary line.
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    // Here the count column widens to 70, so amounts run from x = 242 to 332. The
                    // later sections set the 50 px width back.
                    pay_values = new float[] { 160, 70, 90 };
                    graphics.DrawString("品名", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("数量", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    decimal quantity = 0;
                    decimal amount = 0;
                    // Each row is read by the keys displayName, quantity and
                    // totalReceivableAmount. The numbers go through StringUtils.GetDecimal before
                    // rounding.
                    if (_saleProductList != null && _saleProductList.Count > 0)
                    {
                        foreach (var payModeTotal in _saleProductList)
                        {
                            string itemName = $"{payModeTotal["displayName"]}";
                            // The name is measured in a 160 × 28 box with word breaking, so a name
                            // that needs several lines reports a height greater than 28.
                            SizeF reportSize = TextRenderer.MeasureText(itemName, Constant.NORMAL_FONT, new System.Drawing.Size(StringUtils.GetInt(pay_values[0]), StringUtils.GetInt(top_margin)), flags);
                            float textHeight = top_margin;
                            // The row height is the larger of 28 and the measured height. If a
                            // wrapped name measures 40 px, all three cells are drawn 40 px tall,
                            // their text is centred vertically, and y moves down 40 instead of 28.
                            if (reportSize.Height > top_margin)
                            {
                                textHeight = reportSize.Height;
                            }
                            graphics.DrawString(itemName, Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], textHeight), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(payModeTotal["quantity"]), 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], textHeight), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(payModeTotal["totalReceivableAmount"]), 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], textHeight), sfRight);
                            y += textHeight;

                            // The totals add values that are already rounded, so they equal the
                            // sum of the figures shown. For example, quantities 2.4 and 1.4 are
                            // shown as 2 and 1 and total 3.
                            quantity += OrderUtils.ToRound(StringUtils.GetDecimal(payModeTotal["quantity"]), 0);
                            amount += OrderUtils.ToRound(StringUtils.GetDecimal(payModeTotal["totalReceivableAmount"]), 2);
                        }
                        // The total row always uses the standard 28 px height, even if some data
                        // rows were taller.
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString(quantity.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(amount.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }

                    // The boundary line closes the product section whether rows or the no-data
                    // line were drawn.
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion

                #region 类别汇总
                // Category rows are read by the keys name, quantity and amount. Unlike product
                // rows, they are always 28 px high with no wrap measurement.
                if (_shiftOverValues != null && _shiftOverValues.ProductCategoryPayEnable == true)
                {
                    //类别-大胡汇总
                    title = "类别-大类对账：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    // The width array is reset to 160, 50 and 90 because the product section may
                    // have widened the middle column.
                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("类别名称", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("数量", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    decimal quantity = 0;
                    decimal amount = 0;
                    if (_productCategoryList != null && _productCategoryList.Count > 0)
                    {
                        foreach (var categoryTotal in _productCategoryList)
                        {
                            graphics.DrawString($"{categoryTotal["name"]}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(categoryTotal["quantity"]), 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(categoryTotal["amount"]), 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;

                            // As in the product section, the totals add the rounded row values.
                            quantity += OrderUtils.ToRound(StringUtils.GetDecimal(categoryTotal["quantity"]), 0);
                            amount += OrderUtils.ToRound(StringUtils.GetDecimal(categoryTotal["amount"]), 2);
                        }
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString(quantity.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(amount.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion

                #region 销售方式汇总
                // Sale-style rows total only the amount. The count column of the total row is left
                // empty.
                if (_shiftOverValues != null && _shiftOverValues.SaleStylePayEnable == true)
                {
                    //销售方式-大类汇总
                    title = "商品销售方式对账：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("销售方式", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    decimal amount = 0;
                    if (_saleStyleList != null && _saleStyleList.Count > 0)
                    {
                        // Each entry's saleType value is shown as its name.
                        foreach (var item in _saleStyleList)
                        {
                            graphics.DrawString($"{item["saleType"]}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(item["quantity"]), 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(item["amount"]), 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;

                            // Only the amount is added up; the per-row counts are shown but not
                            // totalled.
                            amount += OrderUtils.ToRound(StringUtils.GetDecimal(item["amount"]), 2);
                        }
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(amount.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion

                #region 线上或pos汇总
                // This section is drawn when there is no config or LinePayEnable is true. It holds
                // two sub-tables: online sources from _takeoutPayList, then POS sources from
                // _orderPayList_item.
                if (_shiftOverValues == null || (_shiftOverValues != null && _shiftOverValues.LinePayEnable == true))
                {
                    //线上-线下对账
                    title = "线上-线下对账：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("线上收入来源", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    // The running total is cleared before the online table, so nothing from
                    // earlier sections carries over.
                    sectionTotal = 0M;
                    if (_takeoutPayList != null && _takeoutPayList.Count > 0)
                    {
                        foreach (ShiftOverTicketPay item in _takeoutPayList)
                        {
                            graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                        }

                        // The online total is the raw amounts added up and rounded once, in the
                        // same way as the payment total.
                        sectionTotal = _takeoutPayList.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("线上合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(sectionTotal.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        // A second separator is drawn at the same y as the first, before y
                        // advances past the total row.
                        DrawLine(graphics, left_margin, y, rowWidth);
                        y += top_margin;

                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }

                    // The boundary line ends the online table. The extra row of space after it
                    // separates the POS table.
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                    y += top_margin;

                    graphics.DrawString("pos收入来源", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    sectionTotal = 0M;
                    // Each POS pay-mode row can be followed by a sale breakdown row and a return
                    // breakdown row, matched by pay-mode number.
                    if (_orderPayList_item != null && _orderPayList_item.Count > 0)
                    {
                        foreach (ShiftOverTicketPay pay in _orderPayList_item)
                        {
                            graphics.DrawString($"{pay.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(pay.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(pay.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;

                            // Only the first entry in _payList with the same PayModeNo is used. A
                            // null _payList or no match simply skips the sale row.
                            var re = _payList?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo);

                            if (re != null)
                            {
                                // Breakdown labels start at x = 12 + 160 − 50 = 122. This indents
                                // them under the pay-mode name while the count and amount stay in
                                // their usual columns.
                                graphics.DrawString($"销售", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] - pay_values[1], y, pay_values[0], top_margin), sfLeft);
                                graphics.DrawString(OrderUtils.ToRound(re.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                                graphics.DrawString(OrderUtils.ToRound(re.Amount, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                                y += top_margin;
                            }
                            // The return lookup also requires Quantity > 0, so return entries with
                            // a zero count produce no row. The sale lookup above has no such
                            // filter.
                            var re2 = _returnPayList?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo && c.Quantity > 0);
                            if (re2 != null)
                            {
                                graphics.DrawString($"退货", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] - pay_values[1], y, pay_values[0], top_margin), sfLeft);
                                graphics.DrawString(OrderUtils.ToRound(re2.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                                graphics.DrawString(OrderUtils.ToRound(re2.Amount, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                                y += top_margin;
                            }
                            // A thin line is drawn after each pay-mode group, including its
                            // breakdown rows.
                            DrawLine(graphics, left_margin, y, rowWidth);
                        }

                        // The POS total adds up only the top-level _orderPayList_item amounts. The
                        // sale and return breakdown rows are not added.
                        sectionTotal = _orderPayList_item.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("POS合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(sectionTotal.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }

                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #region 会员零钱对账
                // This section is drawn when there is no config or SmallChangeAmountEnable is
                // true.
                if (_shiftOverValues == null || (_shiftOverValues != null && _shiftOverValues.SmallChangeAmountEnable == true))
                {
                    title = "会员零钱对账：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("会员零钱存入", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    if (_smallChangeAmountList != null && _smallChangeAmountList.Any())
                    {
                        foreach (ShiftOverTicketPay item in _smallChangeAmountList)
                        {
                            graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                        }

                        // payAmout is overwritten here. Its earlier value was already drawn in the
                        // payment section, so the page above is not affected.
                        payAmout = _smallChangeAmountList.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("会员零钱存入合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(payAmout.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion

                // This section is drawn when there is no config or CardPayEnable is true. It holds
                // four sub-tables in order: balance recharge, plus membership, times recharge and
                // gift-card sales, each with its own total or no-data row.
                if (_shiftOverValues == null || (_shiftOverValues != null && _shiftOverValues.CardPayEnable == true))
                {
                    //会员余额充值
                    title = "充值收款对账：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("会员余额充值", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);
                    // sumamount is set only when the list has items. It stays 0 otherwise, but it
                    // is not drawn in that case.
                    decimal sumamount = 0;
                    if (_cardPayList != null && _cardPayList.Count > 0)
                    {
                        foreach (ShiftOverTicketPay item in _cardPayList)
                        {
                            graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                        }

                        sumamount = _cardPayList.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("POS合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(sumamount.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }

                    DrawLine(graphics, left_margin, y, rowWidth, true);
                    y += top_margin;

                    graphics.DrawString("购买plus会员", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    // xx holds the plus-membership total: raw amounts added up and rounded once.
                    var xx = 0M;

                    if (_plusPayList != null && _plusPayList.Count > 0)
                    {
                        foreach (ShiftOverTicketPay item in _plusPayList)
                        {
                            graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                        }

                        xx = _plusPayList.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("POS合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(xx.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                    y += top_margin;

                    graphics.DrawString("计次充值", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);
                    // Unlike the other sub-tables, this total is built inside the loop by adding
                    // each row's rounded amount, so it matches the figures shown.
                    var add = 0m;
                    if (_timesPayList_item != null && _timesPayList_item.Count > 0)
                    {
                        foreach (ShiftOverTicketPay pay in _timesPayList_item)
                        {
                            graphics.DrawString($"{pay.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(pay.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(pay.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                            add += OrderUtils.ToRound(pay.Amount, 2);

                            // For times recharge, the first matching _timesPayList entry with
                            // Quantity > 0 gives the recharge breakdown row. A null list or no
                            // match skips it.
                            var re = _timesPayList?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo && c.Quantity > 0);
                            if (re != null)
                            {
                                graphics.DrawString($"计次充值", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] - pay_values[1], y, pay_values[0], top_margin), sfLeft);
                                graphics.DrawString(OrderUtils.ToRound(re.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                                graphics.DrawString(OrderUtils.ToRound(re.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                                y += top_margin;
                            }
                            // The first matching _timesReturnList entry with Quantity > 0 gives
                            // the card-return breakdown row, drawn at the same indent as the
                            // recharge row.
                            var re2 = _timesReturnList?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo && c.Quantity > 0);
                            if (re2 != null)
                            {
                                graphics.DrawString($"退次卡", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] - pay_values[1], y, pay_values[0], top_margin), sfLeft);
                                graphics.DrawString(OrderUtils.ToRound(re2.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                                graphics.DrawString(OrderUtils.ToRound(re2.Amount, 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                                y += top_margin;
                            }
                            DrawLine(graphics, left_margin, y, rowWidth);
                        }
                        // Another separator is drawn at the y left by the last group's line, just
                        // before the total row.
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("POS合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(add.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                    y += top_margin;

                    graphics.DrawString("购买礼品卡", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);
                    
                    // The gift-card sales total is computed like the plus total, from raw amounts
                    // rounded once.
                    var giftCardSaleTotal = 0M;
                    if (_giftCardSaleList != null && _giftCardSaleList.Count > 0)
                    {
                        foreach (ShiftOverTicketPay item in _giftCardSaleList)
                        {
                            graphics.DrawString($"{item.PayModeName}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(item.Quantity, 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(item.Amount,2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                            y += top_margin;
                        }

                        giftCardSaleTotal = _giftCardSaleList.Sum(x => x.Amount).ToRound(2);
                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("POS合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString("", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(giftCardSaleTotal.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion

                #region 优惠汇总
                // The discount summary needs a present config with OrderDiscountPayEnable true.
                // Each item's type is turned into a PromotionType, whose Name() gives the label.
                if (_shiftOverValues != null && _shiftOverValues.OrderDiscountPayEnable == true)
                {
                    //优惠汇总
                    title = "优惠汇总：";
                    y += top_margin;
                    textTitleSize1 = TextRenderer.MeasureText(title, Constant.NORMAL_FONT_BOLD);
                    graphics.DrawString(title, Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, textTitleSize1.Width + 1, top_margin), sfLeft);
                    y += top_margin;

                    pay_values = new float[] { 160, 50, 90 };
                    graphics.DrawString("优惠方式", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                    graphics.DrawString("单数", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                    graphics.DrawString("金额", Constant.SMALL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                    y += top_margin;
                    DrawLine(graphics, left_margin, y, rowWidth);

                    decimal quantity = 0;
                    decimal amount = 0;
                    if (_orderDiscountList != null && _orderDiscountList.Count > 0)
                    {
                        foreach (var item in _orderDiscountList)
                        {
                            PromotionType tagType = new PromotionType();

                            // Enum.Parse takes a member name or a numeric string. A name that is
                            // not defined throws, and a null item["type"] fails on ToString.
                            // Either failure jumps to the catch, which leaves the memo and the
                            // scroll size unpainted for this pass.
                            tagType = (PromotionType)Enum.Parse(typeof(PromotionType), item["type"].ToString());
                            string itemName = $"{tagType.Name()}";
                            // Discount names are measured for wrapping exactly as product names
                            // are, so a long label makes its row taller than 28 px.
                            SizeF reportSize = TextRenderer.MeasureText(itemName, Constant.NORMAL_FONT, new System.Drawing.Size(StringUtils.GetInt(pay_values[0]), StringUtils.GetInt(top_margin)), flags);
                            float textHeight = top_margin;
                            if (reportSize.Height > top_margin)
                            {
                                textHeight = reportSize.Height;
                            }
                            graphics.DrawString(itemName, Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values[0], textHeight), sfLeft);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(item["quantity"]), 0).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], textHeight), sfRight);
                            graphics.DrawString(OrderUtils.ToRound(StringUtils.GetDecimal(item["amount"]), 2).ToString(), Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], textHeight), sfRight);
                            y += textHeight;

                            // The totals add the rounded per-row values, so they match the figures
                            // shown.
                            quantity += OrderUtils.ToRound(StringUtils.GetDecimal(item["quantity"]), 0);
                            amount += OrderUtils.ToRound(StringUtils.GetDecimal(item["amount"]), 2);
                        }

                        DrawLine(graphics, left_margin, y, rowWidth);
                        graphics.DrawString("合计：", Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin, y, pay_values[0], top_margin), sfLeft);
                        graphics.DrawString(quantity.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0], y, pay_values[1], top_margin), sfRight);
                        graphics.DrawString(amount.ToString(), Constant.NORMAL_FONT_BOLD, blackBrush, new RectangleF(left_margin + pay_values[0] + pay_values[1], y, pay_values[2], top_margin), sfRight);
                        y += top_margin;
                    }
                    else
                    {
                        graphics.DrawString("无数据", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, pay_values.Sum(), top_margin), sfCenter);
                        y += top_margin;
                    }
                    DrawLine(graphics, left_margin, y, rowWidth, true);
                }
                #endregion



                // When the discount section was drawn, this bold line lands at the same y as that
                // section's closing line.
                DrawLine(graphics, left_margin, y, rowWidth, true);

                // The memo is prefixed with its label and laid out in a box two rows tall (56 px)
                // across the full row width.
                graphics.DrawString($"交班备注：{this._shift.Memo}", Constant.NORMAL_FONT, blackBrush, new RectangleF(left_margin, y, rowWidth, top_margin * 2), sfLeft);
                y += top_margin * 2;

                DrawLine(graphics, left_margin, y, rowWidth, true);

                // The scroll height is the final y plus one, converted to an integer; for example,
                // y = 1234 gives 1235. This lets the panel scroll to the last line. The width is
                // the panel width less 18.
                this.panelDetail.AutoScrollMinSize = new System.Drawing.Size(this.panelDetail.Width - 18, Convert.ToInt32(y + 1));
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed. Whatever was drawn before it stays, and
                // AutoScrollMinSize keeps its previous value because the line above was skipped.
                logger.Error(ex, "报表绘制发生异常");
            }
            finally
            {
                // Only the GDI objects created in this method are disposed. Fonts come from
                // Constant and the Graphics comes from the event, so neither belongs to this
                // method.
                sfLeft?.Dispose();
                sfCenter?.Dispose();
                sfRight?.Dispose();
                blackBrush?.Dispose();
                blueBrush?.Dispose();
            }
        }
        #endregion
    }
}
