/*
 * Repairs, dispatches and draws the detail of the takeout order held in _currentOrderObject, which
 * is the selected order that every handler here reads. The repair handler turns a platform order
 * into a local sales order in three steps: a duplicate check, then conversion, then storage. Each
 * failure is both logged and shown in an alert. The two transport handlers open overlay forms, and
 * only for a TakeoutOrder. The paint handler lays out a receipt-like view from top to bottom by
 * advancing a running y offset, hands every platform except the inline Eleme layout to a detail
 * method that advances the same offset by ref, and then sizes the scroll area from the final
 * offset.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Waimai;
using PELLABEX.Printer;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl : AbstractTabItem
    {
        /// <summary>
        /// Runs when the repair button is pressed. The runtime type of _currentOrderObject picks
        /// the branch, and a null or unmatched object does nothing. Each handled type follows the
        /// same pattern: stop if a local order with the same key already exists, then convert to a
        /// local order, then pass that order to an OrderUtils finishing call. Both calls return
        /// Item1 as success and Item2 as the message, and the conversion also returns the converted
        /// order in Item3. A failed step is logged and alerted, and the later steps are skipped.
        /// </summary>
        private void OnRepairOrderClick(object sender, EventArgs e)
        {
            if (_currentOrderObject is ElemeOrder eleme)
            {

            }
            else if (_currentOrderObject is TakeoutOrder order) //微店
            {
                // Only orders in the 已确认, 已完成 or 已删除 status may be repaired. Any other status
                // falls through to the toast at the end of this branch.
                if (order.OrderStatus == TakeoutOrderStatus.已确认 || order.OrderStatus == TakeoutOrderStatus.已完成 || order.OrderStatus == TakeoutOrderStatus.已删除)
                {
                    // If the trade-number lookup finds any local order, the handler stops here, so
                    // pressing repair twice does not store the same order twice.
                    if (OrderUtils.Instance.GetOrderByTradeNo(order.TradeNo).Count > 0)
                    { ShowToastNotify(this, "微店订单[" + order.TradeNo + "] 已存在"); return; }

                    // Conversion and storage are separate steps, and nothing is stored unless
                    // conversion reports success in Item1.
                    var orderTuple = TakeoutOrderUtils.Instance.ConvertToOrder(order);
                    if (orderTuple.Item1)
                    {
                        // The converted order from Item3 is passed together with the source order.
                        // A false Item1 here means storing failed, and Item2 carries the reason
                        // that is logged and shown.
                        var tuple = OrderUtils.Instance.TakeoutOrderFinished(orderTuple.Item3, order);
                        if (tuple.Item1)
                        {
                            ShowToastNotify(this, "已成功转为本地销售订单");
                        }
                        else
                        {
                            logger.Error("微店订单补单失败  订单入库异常:" + tuple.Item2);
                            NewFailDialogForm.ShowAlert(this, "操作提示", "补单失败:" + tuple.Item2);
                        }
                    }
                    else
                    {
                        logger.Error("微店订单补单失败  转换本地订单异常:" + orderTuple.Item2);
                        NewFailDialogForm.ShowAlert(this, "操作提示", "转换本地订单失败:" + orderTuple.Item2);
                    }
                }
                else
                {
                    // The message includes the status's Name() text, so the user sees which status
                    // blocked the repair.
                    ShowToastNotify(this, "[" + order.OrderStatus.Name() + "]单据不允许补单");
                }
            }
            else if (_currentOrderObject is GroupbyOrder groupByOrder)
            {
                // Group-buy orders are checked on their own GroupOrderStatus field and accept 待成团,
                // 已成团 or 已完成.
                if (groupByOrder.GroupOrderStatus == GroupbyOrderStatus.待成团 || groupByOrder.GroupOrderStatus == GroupbyOrderStatus.已成团 || groupByOrder.GroupOrderStatus == GroupbyOrderStatus.已完成)
                {
                    // This is the same duplicate guard as the TakeoutOrder branch, keyed on the
                    // group-buy trade number.
                    if (OrderUtils.Instance.GetOrderByTradeNo(groupByOrder.TradeNo).Count > 0)
                    { ShowToastNotify(this, "拼团订单[" + groupByOrder.TradeNo + "] 已存在"); return; }

                    // Uses the group-buy converter and then GroupbyOrderFinished, matching the
                    // TakeoutOrder path step for step.
                    var orderTuple = TakeoutGroupbyOrderUtils.Instance.ConvertToOrder(groupByOrder);
                    if (orderTuple.Item1)
                    {
                        var tuple = OrderUtils.Instance.GroupbyOrderFinished(orderTuple.Item3, groupByOrder);
                        if (tuple.Item1)
                        {
                            ShowToastNotify(this, "已成功转为本地销售订单");
                        }
                        else
                        {
                            logger.Error("拼团订单补单失败  订单入库异常:" + tuple.Item2);
                            NewFailDialogForm.ShowAlert(this, "操作提示", "补单失败:" + tuple.Item2);

                        }
                    }
                    else
                    {
                        logger.Error("拼团订单补单失败  转换本地订单异常:" + orderTuple.Item2);
                        NewFailDialogForm.ShowAlert(this, "操作提示", "转换本地订单失败:" + orderTuple.Item2);

                    }
                }
                else
                {
                    ShowToastNotify(this, "[" + groupByOrder.GroupOrderStatus.Name() + "]单据不允许补单");
                }
            }
            else if (_currentOrderObject is MeiTuanOrder meituanOrder)
            {
                // Meituan orders have no status gate. The only guard is that no local order is
                // already linked to this Meituan OrderId; the lookup uses OrderId, not a trade
                // number.
                if (OrderUtils.Instance.GetOrderByMeiTuanOrderId(meituanOrder.OrderId).Count > 0)
                {
                    ShowToastNotify(this, "美团订单[" + meituanOrder.OrderId + "] 已存在");
                    return;
                }
                // Conversion goes through WaimaiApiUtils instead of a per-platform utils instance,
                // but it returns the same success, message and order triple.
                var orderTuple = WaimaiApiUtils.TransToLocalOrderMeituan(meituanOrder);
                if (orderTuple.Item1)
                {
                    // Unlike the other two branches, this call receives only the converted order
                    // plus false, and the Meituan source object is not passed on.
                    var tuple = OrderUtils.Instance.OrderObjectFinished(orderTuple.Item3, false);
                    if (tuple.Item1)
                    {
                        ShowToastNotify(this, "已成功转为本地销售订单");
                    }
                    else
                    {
                        logger.Error("美团订单补单失败  订单入库异常:" + tuple.Item2);
                        NewFailDialogForm.ShowAlert(this, "操作提示", "补单失败:" + tuple.Item2);

                    }
                }
                else
                {
                    logger.Error("美团订单补单失败  转换本地订单异常:" + orderTuple.Item2);
                    NewFailDialogForm.ShowAlert(this, "操作提示", "转换本地订单失败:" + orderTuple.Item2);
                }

            }
        }

        /// <summary>
        /// Opens the rider-call overlay for the selected order. A null selection shows a toast,
        /// while a selection that is not a TakeoutOrder is ignored without any message.
        /// </summary>
        private void OnTransportAddClick(object sender, TouchButtonXEventArgs e)
        {
            if (_currentOrderObject == null)
            {
                ShowToastNotify(this, "请选择订单"); return;
            }

            var order = _currentOrderObject as TakeoutOrder;
            if (order != null)
            {
                var transparentForm = new TakeoutTransportAddForm();
                // Runs when the overlay submits. After the toast it reloads the list at the
                // pager's current page and page size, so the grid stays on the same page while
                // showing fresh data.
                Action<TransparentEventArgs> submitAction = (args) =>
                {
                    ShowToastNotify(this, "呼叫骑手成功");
                    int pageNumber = pagerControl1.CurrentPage;
                    int rowsPerPage = pagerControl1.RowsPerPage;
                    QueryOrder(pageNumber, rowsPerPage, null);
                };

                // The overlay is shown over the owning form with 0.8 opacity and a black backdrop.
                // Only the submit callback is supplied; the two later callbacks are null.
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), transparentForm, 0.8f, submitAction, null, null, "#000000");
                // The form gets its data after ShowForm returns: the selected order and the
                // transportList held by this control.
                transparentForm.RefreshUi(order, transportList);
            }
        }

        /// <summary>
        /// Opens the transport-order overlay for a selected TakeoutOrder, using the same null and
        /// type checks as the rider-call handler.
        /// </summary>
        private void OnTransportOrderClick(object sender, TouchButtonXEventArgs e)
        {
            if (_currentOrderObject == null)
            {
                ShowToastNotify(this, "请选择订单"); return;
            }

            var order = _currentOrderObject as TakeoutOrder;
            if (order != null)
            {
                var transparentForm = new TakeoutTransportOrderForm();
                // The submit callback is empty, so submitting this overlay neither shows a toast
                // nor reloads the order list.
                Action<TransparentEventArgs> submitAction = (args) =>
                {
                };

                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), transparentForm, 0.8f, submitAction, null, null, "#000000");
                transparentForm.RefreshUi(order);
            }
        }

        /// <summary>
        /// Paint handler for the detail panel. All drawing shares one y offset that starts at 0.
        /// Each block draws at y and then adds its own height, so blocks stack downward, and the
        /// final y becomes the scrollable height. Any exception is logged and not rethrown out of
        /// the paint event.
        /// </summary>
        private void OnOrderDetailPaint(object sender, PaintEventArgs e)
        {
            if (e == null) return;

            Graphics graphics = null;
            try
            {
                graphics = e.Graphics;
                // AutoScrollPosition is negative once the panel is scrolled, so moving the origin
                // by it lets every draw use unscrolled coordinates. For example, when scrolled 40
                // px down, a row drawn at y = 100 appears 60 px below the visible top.
                graphics.TranslateTransform(panelOrderDetail.AutoScrollPosition.X, panelOrderDetail.AutoScrollPosition.Y);

                float y = 0f;
                float defaultHeight = 30;
                float leftOffSet = 12;
                // Reserves 18 px on the right plus the left margin. A 350 px wide panel gives 350
                // - 18 - 12 = 320 px of text width.
                float rowWidth = panelOrderDetail.Width - 18 - leftOffSet;

                // format is left-aligned, formatMV is centred, formatLV is right-aligned, and all
                // three centre text vertically. Each row's rectangle height combined with that
                // vertical centring is what places text inside the row.
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;

                StringFormat formatMV = new StringFormat();
                formatMV.LineAlignment = StringAlignment.Center;
                formatMV.Alignment = StringAlignment.Center;

                StringFormat formatLV = new StringFormat();
                formatLV.LineAlignment = StringAlignment.Center;
                formatLV.Alignment = StringAlignment.Far;

                SolidBrush brush = new SolidBrush(Color.Black);

                if (_currentOrderObject != null)
                {
                    // The repair button is shown for any selected order; only the
                    // TakeoutPointOrder branch hides it again after drawing.
                    repairOrder.Visible = true;
                    if (_currentOrderObject is ElemeOrder eleme)
                    {
                        y += 10;
                        // The shop name is measured at rowWidth so a long name wraps, and y grows
                        // by the measured height instead of a fixed row height.
                        var txtSize = graphics.MeasureString(eleme.ShopName, Constant.NORMAL_FONT, (int)rowWidth);
                        graphics.DrawString(eleme.ShopName, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, txtSize.Height), formatMV);
                        y += txtSize.Height;

                        // The heading with the day sequence number gets a fixed 40 px band, taller
                        // than the 30 px default row, to hold the large bold font.
                        graphics.DrawString("【饿了么】 #" + eleme.DaySn, Constant.BIG_FONT_BOLD, brush, new RectangleF(leftOffSet, y, rowWidth, 40), formatMV);
                        y += 40;

                        // OnlinePaid chooses between two fixed payment texts, which are drawn
                        // centred between dashes.
                        string payMethod = eleme.OnlinePaid ? "已在线支付" : "货到付款";
                        graphics.DrawString("--" + payMethod + "--", Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatMV);
                        y += defaultHeight;

                        // The separator is drawn at the current y before the row, so it marks the
                        // top edge of the order-number row across the full panel width.
                        DrawLine(graphics, 0, y, panelOrderDetail.Width);
                        graphics.DrawString("订单编号：" + eleme.OrderId, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), format);
                        y += defaultHeight;

                        graphics.DrawString("下单时间：" + eleme.CreatedAt, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), format);
                        y += defaultHeight;

                        // Eleme orders always show the same fixed delivery text; no time from the
                        // order is used.
                        var activeTime = "立即送达";
                        graphics.DrawString("送达时间：" + activeTime, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), format);
                        y += defaultHeight;


                        // The remark is measured in the same bold font it is drawn in, so a remark
                        // that wraps onto several lines pushes the item table down by its full
                        // height.
                        var txtSize2 = graphics.MeasureString("备注：" + eleme.Description, Constant.NORMAL_FONT_BOLD, (int)rowWidth);
                        graphics.DrawString("备注：" + eleme.Description, Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, y, rowWidth, txtSize2.Height), format);
                        y += txtSize2.Height;

                        // Item table column widths are 120, 60, 50 and 50. With leftOffSet 12, the
                        // columns start at x = 12, 132, 192 and 242 and end at 292. The header
                        // code draws the unit price before the quantity, but the x positions put
                        // quantity in the second column and unit price in the third.
                        float[] itemColWidths = new float[] { 120, 60, 50, 50 };

                        //绘制列标题
                        using (var titleBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.主题, "title_color")))
                        graphics.FillRectangle(
                            titleBrush,
                            0, y, panelOrderDetail.Width, defaultHeight);
                        // Header captions use a second theme colour drawn over the title_color
                        // band filled just above.
                        var sobBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.主题, "label_back_color_gray"));
                        graphics.DrawString("商品", Constant.SMALL_FONT, sobBrush, new RectangleF(leftOffSet, y, itemColWidths[0], defaultHeight), format);
                        graphics.DrawString("单价", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + itemColWidths[1] + leftOffSet, y, itemColWidths[2], defaultHeight), formatLV);
                        graphics.DrawString("数量", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + leftOffSet, y, itemColWidths[1], defaultHeight), formatLV);
                        graphics.DrawString("小计", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + itemColWidths[1] + itemColWidths[2] + leftOffSet, y, itemColWidths[3], defaultHeight), formatLV);
                        sobBrush.Dispose();
                        y += defaultHeight;

                        //菜品
                        foreach (ElemeGroups group in eleme.Groups)
                        {
                            graphics.DrawString("---" + group.Name + "---", Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatMV);
                            y += defaultHeight;

                            foreach (ElemeDishItem dish in group.Items)
                            {
                                var name = dish.Name;
                                // Only the dish name is measured, at the 120 px name-column width.
                                // Its height is used for all four cells, so a long name wraps
                                // while the numbers stay on the same row.
                                var nameSize = graphics.MeasureString(name, Constant.SMALL_FONT, (int)itemColWidths[0]);
                                var txtHeight = nameSize.Height;

                                graphics.DrawString(dish.Name, Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, y, itemColWidths[0], txtHeight), format);
                                graphics.DrawString(dish.Price.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + itemColWidths[1] + leftOffSet, y, itemColWidths[2], txtHeight), formatLV);
                                graphics.DrawString(dish.Quantity.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + leftOffSet, y, itemColWidths[1], txtHeight), formatLV);
                                // The Eleme subtotal is taken from dish.Total as sent, not
                                // computed from price times quantity.
                                graphics.DrawString(dish.Total.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + itemColWidths[1] + itemColWidths[2] + leftOffSet, y, itemColWidths[3], txtHeight), formatLV);
                                y += txtHeight;

                                // A separator follows every dish row, drawn at the updated y.
                                DrawLine(graphics, 0, y, panelOrderDetail.Width);
                            }
                        }

                        // The money summary lines are right-aligned across the full row width and
                        // rounded to two places by OrderUtils.ToRound.
                        graphics.DrawString("原价金额：" + OrderUtils.ToRound(eleme.OriginalPrice, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatLV);
                        y += defaultHeight;

                        graphics.DrawString("优惠合计：" + OrderUtils.ToRound(eleme.ActivityTotal, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatLV);
                        y += defaultHeight;

                        graphics.DrawString("配送费用：" + OrderUtils.ToRound(eleme.DeliverFee, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatLV);
                        y += defaultHeight;

                        DrawLine(graphics, 0, y, panelOrderDetail.Width);
                        // Expected income is taken directly from eleme.Income, whereas the Meituan
                        // layout computes it from PoiReceiveDetail.
                        graphics.DrawString("本单预计收入：" + OrderUtils.ToRound(eleme.Income, 2), Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), formatLV);
                        y += defaultHeight;

                        DrawLine(graphics, 0, y, panelOrderDetail.Width);

                        graphics.DrawString("姓名：" + eleme.Consignee, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), format);
                        y += defaultHeight;

                        // The phone list is flattened to one line by removing brackets, line
                        // breaks and double quotes. For example, text like ["a","b"] becomes a,b.
                        var strPhone = StringUtils.GetString(eleme.PhoneList);
                        strPhone = strPhone.Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace(@"""", "");
                        graphics.DrawString("电话：" + strPhone, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, defaultHeight), format);
                        y += defaultHeight;

                        // The address is measured at full row width, and the same 3 px of extra
                        // height is added to both the drawing rectangle and y.
                        var txtSize3 = graphics.MeasureString("地址：" + eleme.Address, Constant.NORMAL_FONT, (int)rowWidth);
                        graphics.DrawString("地址：" + eleme.Address, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, y, rowWidth, txtSize3.Height + 3), format);
                        y += txtSize3.Height + 3;
                    }
                    else if (_currentOrderObject is MeiTuanOrder)
                    {
                        // The other platforms are drawn by helper methods that take y by ref, so
                        // the offset each helper reaches is what sets the scroll size below.
                        MeituanOrderDetail(graphics, brush, ref y, defaultHeight, leftOffSet, rowWidth, formatMV, format, formatLV);
                    }
                    else if (_currentOrderObject is TakeoutOrder)
                    {
                        TakeoutOrderDetail(graphics, brush, ref y, defaultHeight, leftOffSet, rowWidth, formatMV, format, formatLV);
                    }
                    else if (_currentOrderObject is GroupbyOrder)
                    {
                        GroupbyOrderDetail(graphics, brush, ref y, defaultHeight, leftOffSet, rowWidth, formatMV, format, formatLV);

                    }
                    else if (_currentOrderObject is TakeoutPointOrder)
                    {
                        // Point orders are drawn and then the repair button is hidden, so they
                        // cannot be repaired from this view.
                        PointOrderDetail(graphics, brush, ref y, defaultHeight, leftOffSet, rowWidth, formatMV, format, formatLV);
                        repairOrder.Visible = false;
                    }

                    // Whenever an order is selected, the lower-left panel is also asked to repaint
                    // after the detail is drawn.
                    panelLeftBottom.Invalidate();
                }

                // Sets the scroll area from the final y. With no order selected, y stays 0 and the
                // height is 1. With y = 812.4, the height is Convert.ToInt32(813.4) = 813.
                panelOrderDetail.AutoScrollMinSize = new Size(panelOrderDetail.Width - 18, Convert.ToInt32(y + 1));
                brush.Dispose();
                format.Dispose();
                formatMV.Dispose();
                formatLV.Dispose();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "外卖订单明细绘制发生异常");
            }
        }

        /// <summary>
        /// Draws a MeiTuanOrder in the same layout as the inline Eleme view, advancing the caller's
        /// offset through num. The caller passes its left-aligned format as formatLV and its
        /// right-aligned format as formatRV, so here formatLV gives left-aligned rows and formatRV
        /// gives right-aligned figures. Nothing is drawn if the selected order is not a
        /// MeiTuanOrder.
        /// </summary>
        public void MeituanOrderDetail(Graphics graphics, SolidBrush brush, ref float num, float defaultHeight, float leftOffSet, float rowWidth, StringFormat formatMV, StringFormat formatLV, StringFormat formatRV)
        {
            var order = _currentOrderObject as MeiTuanOrder;
            if (order != null)
            {
                // Meituan orders always show the online-paid text; no field of the order is
                // checked.
                var payMethod = "已在线支付";

                num += 10;
                var txtSize = graphics.MeasureString(order.PoiName, Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(order.PoiName, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, txtSize.Height), formatMV);
                num += txtSize.Height;

                graphics.DrawString("【美团】 #" + order.DaySeq, Constant.BIG_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, 40), formatMV);
                num += 40;

                graphics.DrawString("--" + payMethod + "--", Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatMV);
                num += defaultHeight;

                DrawLine(graphics, 0, num, panelOrderDetail.Width);
                graphics.DrawString("订单编号：" + order.OrderId, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;

                graphics.DrawString("下单时间：" + order.CreateDate, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;

                // A DeliveryTime of "0" is shown as the immediate-delivery text, and any other
                // value is printed as it stands.
                graphics.DrawString("送达时间：" + (order.DeliveryTime == "0" ? "立即送达" : order.DeliveryTime), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;


                var txtSize2 = graphics.MeasureString("备注：" + order.Caution, Constant.NORMAL_FONT_BOLD, (int)rowWidth);
                graphics.DrawString("备注：" + order.Caution, Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, txtSize2.Height), formatLV);
                num += txtSize2.Height;

                float[] itemColWidths = new float[] { 120, 60, 50, 50 };

                //绘制列标题
                using (var titleBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.主题, "title_color")))
                graphics.FillRectangle(
                    titleBrush,
                    0, num, panelOrderDetail.Width, defaultHeight);
                var sobBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.主题, "label_back_color_gray"));
                graphics.DrawString("商品", Constant.SMALL_FONT, sobBrush, new RectangleF(leftOffSet, num, itemColWidths[0], defaultHeight), formatLV);
                graphics.DrawString("单价", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + itemColWidths[1] + leftOffSet, num, itemColWidths[2], defaultHeight), formatRV);
                graphics.DrawString("数量", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + leftOffSet, num, itemColWidths[1], defaultHeight), formatRV);
                graphics.DrawString("小计", Constant.SMALL_FONT, sobBrush, new RectangleF(itemColWidths[0] + itemColWidths[1] + itemColWidths[2] + leftOffSet, num, itemColWidths[3], defaultHeight), formatRV);
                sobBrush.Dispose();
                num += defaultHeight;

                //菜品
                Dictionary<int, List<MeiTuanOrderListDetail>> basketDetails = new Dictionary<int, List<MeiTuanOrderListDetail>>();
                // Groups detail lines into baskets keyed by Cart_id + 1, so cart 0 prints as
                // basket 1 and cart 1 as basket 2. Lines that share a Cart_id keep their relative
                // order within the basket.
                order.Details.ForEach(x =>
                {
                    int key = x.Cart_id + 1;
                    if (basketDetails.ContainsKey(key))
                    {
                        //说明此key存在，所以直接添加数据
                        basketDetails[key].Add(x);
                    }
                    else
                    {
                        //说明此key不存，所以先增加key,再添加数据
                        List<MeiTuanOrderListDetail> meiTuanOrderListDetails = new List<MeiTuanOrderListDetail>();
                        meiTuanOrderListDetails.Add(x);
                        basketDetails[key] = meiTuanOrderListDetails;
                    }
                });

                // Baskets are printed in the dictionary's key enumeration order rather than sorted
                // by number, each under a centred caption row.
                foreach (var basketNo in basketDetails.Keys)
                {
                    graphics.DrawString("---" + basketNo.ToString() + "号篮子" + "---", Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatMV);
                    num += defaultHeight;

                    foreach (MeiTuanOrderListDetail detail in basketDetails[basketNo])
                    {
                        var name = detail.Food_name;
                        var nameSize = graphics.MeasureString(name, Constant.SMALL_FONT, (int)itemColWidths[0]);
                        var txtHeight = nameSize.Height;
                        // Unlike the Eleme view, the subtotal here is computed as price times
                        // quantity, rounded to two places. For example, 12.5 × 3 gives 37.5.
                        var itemTotal = OrderUtils.ToRound(detail.Price * detail.Quantity, 2);

                        graphics.DrawString(name, Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, num, itemColWidths[0], txtHeight), formatLV);
                        graphics.DrawString(detail.Price.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + itemColWidths[1] + leftOffSet, num, itemColWidths[2], txtHeight), formatRV);
                        graphics.DrawString(detail.Quantity.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + leftOffSet, num, itemColWidths[1], txtHeight), formatRV);
                        graphics.DrawString(itemTotal.ToString(), Constant.SMALL_FONT, brush, new RectangleF(itemColWidths[0] + itemColWidths[1] + itemColWidths[2] + leftOffSet, num, itemColWidths[3], txtHeight), formatRV);
                        num += txtHeight;

                        DrawLine(graphics, 0, num, panelOrderDetail.Width);
                    }
                }

                // The discount is the original price less the total paid, as the till's own copy
                // of the order records it.
                decimal discount = order.OriginalPrice - order.Total;
                // Income stays 0 unless PoiReceiveDetail holds text to deserialize. In that case
                // WmPoiReceiveCent is cast to decimal before dividing by 100, so the division is
                // decimal: 2561 gives 25.61.
                decimal income = 0;
                if (!string.IsNullOrEmpty(order.PoiReceiveDetail))
                {
                    var poiReceiveDetail = JsonUtils.Deserialize<PoiReceiveDetail>(order.PoiReceiveDetail);
                    income = (decimal)poiReceiveDetail.WmPoiReceiveCent / 100;
                }

                graphics.DrawString("原价金额：" + OrderUtils.ToRound(order.OriginalPrice, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;

                // Shows the derived discount. For example, an original price of 50.00 and a total
                // of 42.00 give 8.00.
                graphics.DrawString("优惠合计：" + OrderUtils.ToRound(discount, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;

                graphics.DrawString("配送费用：" + OrderUtils.ToRound(order.ShippingFee, 2), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;

                DrawLine(graphics, 0, num, panelOrderDetail.Width);
                graphics.DrawString("本单预计收入：" + OrderUtils.ToRound(income, 2), Constant.NORMAL_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;

                DrawLine(graphics, 0, num, panelOrderDetail.Width);

                graphics.DrawString("姓名：" + order.RecipientName, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;

                // The recipient phone gets the same cleanup as the Eleme phone list before it is
                // drawn on one row.
                var strPhone = StringUtils.GetString(order.RecipientPhone);
                strPhone = strPhone.Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace(@"""", "");
                graphics.DrawString("电话：" + strPhone, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;

                // The address wraps at full row width, and the same 3 px of extra height is added
                // to both the rectangle and num.
                var txtSize3 = graphics.MeasureString("地址：" + order.RecipientAddress, Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString("地址：" + order.RecipientAddress, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, txtSize3.Height + 3), formatLV);
                num += txtSize3.Height + 3;
            }
        }
    }
}
