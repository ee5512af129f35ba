/*
 * Renders a read-only receipt of the current order onto a Graphics surface for the order-detail
 * panel, with one method for takeout orders and one for group-buy orders. Both cast the shared
 * _currentOrderObject to their own order type and draw nothing if the cast fails, so a caller can
 * invoke either. They advance the caller's running y coordinate num row by row: header, status,
 * order facts, an item table, totals, then customer contact lines. The takeout path also sets
 * transport panel and button visibility, and both paths round item amounts in place before drawing
 * them.
 */
using System;
using System.Drawing;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Report
{
partial class TakeoutOrderControl
{

        /// <summary>
        /// Returns the final y position, the same value left in num through ref. If
        /// _currentOrderObject is not a TakeoutOrder, nothing is drawn, no panel visibility
        /// changes, and num comes back unchanged. The item row values are rounded to two decimals
        /// and written back onto the order's items, so drawing alters the order data it reads.
        /// </summary>
        public float TakeoutOrderDetail(System.Drawing.Graphics graphics, System.Drawing.SolidBrush brush, ref float num, float defaultHeight, float leftOffSet, float rowWidth, System.Drawing.StringFormat formatMV, System.Drawing.StringFormat formatLV, System.Drawing.StringFormat formatRV)
        {
            PELLABEX.Core.Order.TakeoutOrder.TakeoutOrder takeoutOrder = this._currentOrderObject as PELLABEX.Core.Order.TakeoutOrder.TakeoutOrder;
            if (takeoutOrder != null)
            {
                // The transport panel stays visible only when transportList has entries and the
                // order status is Print or Delivery. Every other combination falls through to one
                // of the else branches that hide it.
                if (this.transportList != null && this.transportList.Count > 0)
                {
                    // In Print status the add button is shown. In Delivery status the order button
                    // is shown only for the one express name literal. Any other express name hides
                    // the whole panel instead.
                    if (takeoutOrder.OrderStatus == PELLABEX.Entity.TakeoutOrderStatus.Print || takeoutOrder.OrderStatus == PELLABEX.Entity.TakeoutOrderStatus.Delivery)
                    {
                        this.panelTransport.Visible = true;
                        if (takeoutOrder.OrderStatus == PELLABEX.Entity.TakeoutOrderStatus.Print)
                        {
                            this.btnTransportAdd.Visible = true;
                            this.btnTransportOrder.Visible = false;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(takeoutOrder.ExpressName) && takeoutOrder.ExpressName == "达达快送")
                            {
                                this.btnTransportAdd.Visible = false;
                                this.btnTransportOrder.Visible = true;
                            }
                            else
                                this.panelTransport.Visible = false;
                        }
                    }
                    else
                        this.panelTransport.Visible = false;
                }
                else
                    this.panelTransport.Visible = false;
                // This gray brush is disposed manually at the end of the block, not through using,
                // and is used only for the flavor lines under items.
                SolidBrush redBrush = new SolidBrush(Color.Gray);
                // A 10-unit top margin comes before the store name. That name is measured at
                // rowWidth so a long name wraps and gets a taller rectangle instead of being
                // clipped.
                num += 10f;
                SizeF storeNameSize = graphics.MeasureString(takeoutOrder.StoreName, PELLABEX.Common.Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(takeoutOrder.StoreName, PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, storeNameSize.Height), formatMV);
                num += storeNameSize.Height;
                // The order-type banner uses a fixed 40-unit row in the big bold font, independent
                // of defaultHeight.
                graphics.DrawString(string.Format("【微店订单】 {0}", ""), PELLABEX.Common.Constant.BIG_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, 40f), formatMV);
                num += 40f;
                // Any ReturnStatus other than All replaces the order status text with the return
                // status name, and the same test later reformats the date, adds the refund cause,
                // and changes item subtotals.
                string statusName = takeoutOrder.OrderStatus.Name();
                if (takeoutOrder.ReturnStatus != PELLABEX.Entity.TakeoutOrderReturnStatus.All)
                    statusName = takeoutOrder.ReturnStatus.Name();
                graphics.DrawString(string.Format("--{0}--", statusName), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatMV);
                num += defaultHeight;
                // The separator is drawn at the current y without advancing num, so the
                // order-number row that follows starts on the line itself.
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("订单编号：{0}", takeoutOrder.TradeNo), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                string createDate = takeoutOrder.CreateDate;
                if (takeoutOrder.ReturnStatus != PELLABEX.Entity.TakeoutOrderReturnStatus.All)
                    createDate = PELLABEX.Common.Utils.DateTimeUtils.GetFormatDateTime(takeoutOrder.CreateDate, (string)null);
                graphics.DrawString(string.Format("下单时间：{0}", createDate), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // Delivery info takes one of three shapes. HuangBaoWaiMai with the specific
                // express name prints three rows: express name, delivery status, and express
                // number. StoreDelivery prints a fixed label plus an optional courier row. Every
                // other case prints only the PostWay name.
                if (takeoutOrder.PostWay == PELLABEX.Entity.PostWay.HuangBaoWaiMai && !string.IsNullOrEmpty(takeoutOrder.ExpressName) && takeoutOrder.ExpressName == "达达快送")
                {
                    graphics.DrawString(string.Format("配送方式：{0}", takeoutOrder.ExpressName.ToString()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                    graphics.DrawString(string.Format("配送状态：{0}", takeoutOrder.DeliveryStatus.Name()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                    // ExpressNo.ToString() is called directly, so this row relies on ExpressNo
                    // being non-null whenever this branch is taken.
                    graphics.DrawString(string.Format("配送单号：{0}", takeoutOrder.ExpressNo.ToString()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                }
                else if (takeoutOrder.PostWay == PELLABEX.Entity.PostWay.StoreDelivery)
                {
                    string strName = string.Empty;
                    string strDeliveryWorkerNo = takeoutOrder.DeliveryWorkerNo;
                    if (!string.IsNullOrWhiteSpace(strDeliveryWorkerNo))
                    {
                        // The courier is resolved by matching Worker.No in the cached WORKER list.
                        // If there is no match, or the worker number is blank, strName stays empty
                        // and the courier row is skipped, so this section can be one or two rows
                        // tall.
                        Worker worker = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.WORKER, false).FirstOrDefault(x => x.No == takeoutOrder.DeliveryWorkerNo);
                        if (worker != null)
                            strName = worker.Name;
                    }
                    graphics.DrawString(string.Format("配送方式：{0}", "商家自配送"), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                    if (!string.IsNullOrWhiteSpace(strName))
                    {
                        graphics.DrawString(string.Format("配送员：{0}", strName), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                        num += defaultHeight;
                    }
                }
                else
                {
                    graphics.DrawString(string.Format("配送方式：{0}", takeoutOrder.PostWay.Name()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                }
                if (takeoutOrder.ReturnStatus != PELLABEX.Entity.TakeoutOrderReturnStatus.All)
                {
                    // The refund cause is measured and wrapped like the remark below it, so a long
                    // reason pushes later rows down by its real wrapped height.
                    SizeF refundCauseSize = graphics.MeasureString(string.Format("退货原因：{0}", takeoutOrder.RefundCause), PELLABEX.Common.Constant.NORMAL_FONT, (int)rowWidth);
                    graphics.DrawString(string.Format("退货原因：{0}", takeoutOrder.RefundCause), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, refundCauseSize.Height), formatLV);
                    num += refundCauseSize.Height;
                }
                // The remark is always drawn, even when Remark is empty. In that case it still
                // takes the height of the label alone.
                SizeF remarkSize = graphics.MeasureString(string.Format("备注：{0}", takeoutOrder.Remark), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, (int)rowWidth);
                graphics.DrawString(string.Format("备注：{0}", takeoutOrder.Remark), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, remarkSize.Height), formatLV);
                num += remarkSize.Height;
                // The item table columns are product, quantity, unit price, and subtotal, in that
                // order from the left. With leftOffSet 10, they span x 10–130, 130–190, 190–240,
                // and 240–290, for 280 units in total. The header draws price in the third slot
                // and quantity in the second, matching the rows below.
                float[] itemColWidths = new float[4]{ 120f, 60f, 50f, 50f };
                // The header band spans the full panel width in the theme's title color. The
                // header labels are drawn in white on top of it.
                using (SolidBrush titleBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ResturantTop, "title_color")))
                    graphics.FillRectangle(titleBrush, 0.0f, num, this.panelOrderDetail.Width, defaultHeight);
                SolidBrush solidBrush = new SolidBrush(Color.White);
                graphics.DrawString("商品", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet, num, itemColWidths[0], defaultHeight), formatLV);
                graphics.DrawString("单价", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], defaultHeight), formatRV);
                graphics.DrawString("数量", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], defaultHeight), formatRV);
                graphics.DrawString("小计", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1] + itemColWidths[2], num, itemColWidths[3], defaultHeight), formatRV);
                num += defaultHeight;
                foreach (PELLABEX.Core.Order.OrderItem orderItem in takeoutOrder.Items)
                {
                    orderItem.Quantity = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Quantity, 2);
                    orderItem.Price = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Price, 2);
                    orderItem.Amount = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Amount, 2);
                    orderItem.TotalReceivableAmonut = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.TotalReceivableAmonut, 2);
                    // For orders with a return status, the subtotal column shows ReceivableAmount
                    // instead of the rounded TotalReceivableAmonut. The overwrite stays on the
                    // item.
                    if (takeoutOrder.ReturnStatus != PELLABEX.Entity.TakeoutOrderReturnStatus.All)
                        orderItem.TotalReceivableAmonut = orderItem.ReceivableAmount;
                    string productName = orderItem.ProductName;
                    // A non-blank SpecName is appended in parentheses. For example, ProductName
                    // "Tea" with SpecName "L" becomes "Tea(L)" before it is measured.
                    if (!string.IsNullOrWhiteSpace(orderItem.SpecName))
                        productName = productName + "(" + orderItem.SpecName + ")";
                    // The row height comes only from the product name wrapped at the 120-unit
                    // column, so price, quantity, and subtotal share that height. A long name
                    // therefore makes the whole row taller.
                    SizeF productNameSize = graphics.MeasureString(productName, PELLABEX.Common.Constant.SMALL_FONT, (int)itemColWidths[0]);
                    float height = productNameSize.Height;
                    graphics.DrawString(productName, PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, num, itemColWidths[0], height), formatLV);
                    graphics.DrawString(orderItem.Price.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], height), formatRV);
                    graphics.DrawString(orderItem.Quantity.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], height), formatRV);
                    graphics.DrawString(orderItem.TotalReceivableAmonut.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1] + itemColWidths[2], num, itemColWidths[3], height), formatRV);
                    num += height;
                    if (orderItem.Flavors != null && orderItem.Flavors.Count > 0)
                    {
                        // FlavorNames is rebuilt as a comma-joined list of each flavor's ToString
                        // and stored on the item. It is then drawn in gray at full panel width
                        // under the item row.
                        orderItem.FlavorNames = string.Join(",", orderItem.Flavors.ConvertAll<string>((Converter<FlavorItem, string>)(m => m.ToString())).ToArray());
                        SizeF flavorSize = graphics.MeasureString(orderItem.FlavorNames, PELLABEX.Common.Constant.SMALL_FONT, this.panelOrderDetail.Width);
                        float height2 = flavorSize.Height;
                        graphics.DrawString(orderItem.FlavorNames, PELLABEX.Common.Constant.SMALL_FONT, redBrush, new RectangleF(leftOffSet, num, this.panelOrderDetail.Width, height2), formatLV);
                        num += height2;
                    }
                    // Each item ends with a separator at its bottom edge, after any flavor line.
                    this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                }
                // The totals use amounts rounded to two decimals for display only. Unlike the item
                // fields, these order fields are not written back.
                graphics.DrawString(string.Format("原价金额：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.Amount, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                graphics.DrawString(string.Format("优惠合计：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.DiscountAmount, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                graphics.DrawString(string.Format("配送费用：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.FreightAmount, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                // Expected income is drawn bold between two separators, setting it apart from the
                // totals above and the contact block below.
                graphics.DrawString(string.Format("本单预计收入：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.ReceivableAmount, 2)), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("姓名：{0}", takeoutOrder.Name), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // Brackets, CR, LF, and double quotes are removed from the phone text. For
                // example, ["123"] becomes 123. StringUtils.GetString is applied first, before the
                // Replace calls.
                string phone = PELLABEX.Common.Utils.StringUtils.GetString(takeoutOrder.Phone).Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace("\"", "");
                graphics.DrawString(string.Format("电话：{0}", phone), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                SizeF addressSize = graphics.MeasureString(string.Format("地址：{0}", takeoutOrder.ReceiptAddress), PELLABEX.Common.Constant.NORMAL_FONT, (int)rowWidth);
                // The address rectangle and the y advance both add 3 units of padding to the
                // measured wrapped height, so the next drawing starts just below the address.
                graphics.DrawString(string.Format("地址：{0}", takeoutOrder.ReceiptAddress), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, addressSize.Height + 3f), formatLV);
                num += addressSize.Height + 3f;
                // These two brushes are created in this method and released here. The caller's
                // brush and the StringFormats are left for the caller to manage.
                redBrush.Dispose();
                solidBrush.Dispose();
            }
            return num;
        }


        /// <summary>
        /// Mirrors the takeout layout for a GroupbyOrder but returns nothing. The caller reads the
        /// final y only through the ref num. It leaves the transport panel untouched and draws
        /// nothing when _currentOrderObject is not a GroupbyOrder.
        /// </summary>
        public void GroupbyOrderDetail(System.Drawing.Graphics graphics, System.Drawing.SolidBrush brush, ref float num, float defaultHeight, float leftOffSet, float rowWidth, System.Drawing.StringFormat formatMV, System.Drawing.StringFormat formatLV, System.Drawing.StringFormat formatRV)
        {
            var takeoutOrder = this._currentOrderObject as PELLABEX.Core.Order.TakeoutOrder.GroupbyOrder;
            if (takeoutOrder != null)
            {
                num += 10f;
                SizeF storeNameSize = graphics.MeasureString(takeoutOrder.StoreName, PELLABEX.Common.Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(takeoutOrder.StoreName, PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, storeNameSize.Height), formatMV);
                num += storeNameSize.Height;
                graphics.DrawString(string.Format("【拼团订单】 {0}", ""), PELLABEX.Common.Constant.BIG_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, 40f), formatMV);
                num += 40f;
                // The status line always shows GroupOrderStatus. There is no return-status
                // substitution on this path.
                graphics.DrawString(string.Format("--{0}--", takeoutOrder.GroupOrderStatus.Name()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatMV);
                num += defaultHeight;
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("订单编号：{0}", takeoutOrder.TradeNo), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // CreateDate is printed as stored, without the reformatting the takeout path
                // applies to orders with a return status.
                graphics.DrawString(string.Format("下单时间：{0}", takeoutOrder.CreateDate), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                
                    // Delivery is always a single row carrying the PostWay name, whatever the post
                    // way is.
                    graphics.DrawString(string.Format("配送方式：{0}", takeoutOrder.PostWay.Name()), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                    num += defaultHeight;
                
                SizeF remarkSize = graphics.MeasureString(string.Format("备注：{0}", takeoutOrder.Remark), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, (int)rowWidth);
                graphics.DrawString(string.Format("备注：{0}", takeoutOrder.Remark), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, remarkSize.Height), formatLV);
                num += remarkSize.Height;
                // Same column widths and order as the takeout table: product 120, quantity 60,
                // unit price 50, subtotal 50.
                float[] itemColWidths = new float[4] { 120f, 60f, 50f, 50f };
                using (SolidBrush titleBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ResturantTop, "title_color")))
                    graphics.FillRectangle(titleBrush, 0.0f, num, this.panelOrderDetail.Width, defaultHeight);
                SolidBrush solidBrush = new SolidBrush(Color.White);
                graphics.DrawString("商品", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet, num, itemColWidths[0], defaultHeight), formatLV);
                graphics.DrawString("单价", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], defaultHeight), formatRV);
                graphics.DrawString("数量", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], defaultHeight), formatRV);
                graphics.DrawString("小计", PELLABEX.Common.Constant.SMALL_FONT, solidBrush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1] + itemColWidths[2], num, itemColWidths[3], defaultHeight), formatRV);
                num += defaultHeight;
                // Item values are rounded to two decimals and written back to the items, as on the
                // takeout path. The product name is drawn without SpecName, and no flavor line is
                // added.
                foreach (PELLABEX.Core.Order.OrderItem orderItem in takeoutOrder.Items)
                {
                    orderItem.Quantity = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Quantity, 2);
                    orderItem.Price = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Price, 2);
                    orderItem.Amount = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.Amount, 2);
                    orderItem.TotalReceivableAmonut = PELLABEX.Core.Utils.OrderUtils.ToRound(orderItem.TotalReceivableAmonut, 2);
                    string productName = orderItem.ProductName;
                    // Row height is taken from the product name wrapped at the 120-unit first
                    // column, so all four cells of the row share it.
                    SizeF productNameSize = graphics.MeasureString(productName, PELLABEX.Common.Constant.SMALL_FONT, (int)itemColWidths[0]);
                    float height = productNameSize.Height;
                    graphics.DrawString(orderItem.ProductName, PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, num, itemColWidths[0], height), formatLV);
                    graphics.DrawString(orderItem.Price.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], height), formatRV);
                    graphics.DrawString(orderItem.Quantity.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], height), formatRV);
                    graphics.DrawString(orderItem.TotalReceivableAmonut.ToString(), PELLABEX.Common.Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1] + itemColWidths[2], num, itemColWidths[3], height), formatRV);
                    num += height;
                    this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                }
                graphics.DrawString(string.Format("原价金额：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.Amount, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                graphics.DrawString(string.Format("优惠合计：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.DiscountAmount, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                // Shipping comes from DeliverFee here, whereas the takeout path reads
                // FreightAmount.
                graphics.DrawString(string.Format("配送费用：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.DeliverFee, 2)), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("本单预计收入：{0}", PELLABEX.Core.Utils.OrderUtils.ToRound(takeoutOrder.ReceivableAmount, 2)), PELLABEX.Common.Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                this.DrawLine(graphics, 0.0f, num, this.panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("姓名：{0}", takeoutOrder.Name), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // Same phone cleanup as the takeout path: brackets, line breaks, and double quotes
                // are stripped before drawing.
                string phone = PELLABEX.Common.Utils.StringUtils.GetString(takeoutOrder.Phone).Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace("\"", "");
                graphics.DrawString(string.Format("电话：{0}", phone), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                SizeF addressSize = graphics.MeasureString(string.Format("地址：{0}", takeoutOrder.ReceiptAddress), PELLABEX.Common.Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(string.Format("地址：{0}", takeoutOrder.ReceiptAddress), PELLABEX.Common.Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, addressSize.Height + 3f), formatLV);
                // Only the white header brush is created in this method, so it is the only one
                // disposed. Adding another brush here would require disposing it as well.
                num += addressSize.Height + 3f;
                solidBrush.Dispose();
            }
        }
    }
}
