/*
 * Part of a takeout order management tab that draws a point order's detail, rebuilds the status
 * filter for an order source, re-runs the paged query, and disposes the control's components.
 * PointOrderDetail lays out rows top to bottom on a supplied Graphics, moving a shared vertical
 * cursor that the caller passes by ref and reads back afterwards. RefreshTicketSubTab rebinds the
 * status control to the statuses of the chosen source, selects the first one, and then posts an
 * enable notice to the message center. The query handler hands the pager's current page and page
 * size to QueryOrder.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using PELLABEX.Common;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 外卖订单管理
    /// </summary>
    public partial class TakeoutOrderControl : AbstractTabItem
    {
        /// <summary>
        /// Acts only when _currentOrderObject is a TakeoutPointOrder; otherwise nothing is drawn
        /// and num comes back unchanged. Each row is drawn at the current num, and num is then
        /// raised by that row's height, so num ends at the bottom of the content. For example, with
        /// defaultHeight 20, the status, number, time and delivery rows together add 80.
        /// </summary>
        public void PointOrderDetail(Graphics graphics, SolidBrush brush, ref float num,
            float defaultHeight, float leftOffSet, float rowWidth, StringFormat formatMV, StringFormat formatLV, StringFormat formatRV)
        {
            TakeoutPointOrder order = _currentOrderObject as TakeoutPointOrder;
            if (order != null)
            {
                // A 10-unit top margin before the first row.
                num = num + 10f;
                // The store name is measured at rowWidth so it can wrap, and the measured height
                // sizes both its rectangle and the advance.
                SizeF sizeF9F = graphics.MeasureString(order.StoreName, Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(order.StoreName, Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, sizeF9F.Height), formatMV);
                num += sizeF9F.Height;
                // The title row has a fixed height of 40. The format argument is empty, so only
                // the literal label and a trailing space are drawn.
                graphics.DrawString(string.Format("【积分兑换订单】 {0}", ""), Constant.BIG_FONT_BOLD, brush, new RectangleF(leftOffSet, num, rowWidth, 40), formatMV);
                num += 40;
                graphics.DrawString(string.Format("--{0}--", order.OrderStatus.Name()), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatMV);
                num += defaultHeight;
                // The separator is drawn at the current num across the whole panel width, starting
                // at x 0 rather than at leftOffSet.
                DrawLine(graphics, 0, num, panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("订单编号：{0}", order.TradeNo), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                graphics.DrawString(string.Format("下单时间：{0}", order.CreateDate), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                graphics.DrawString(string.Format("配送方式：{0}", order.PostWay.Name()), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // The remark is measured with the same bold font used to draw it, so a wrapped
                // remark pushes the later rows down by its true height.
                SizeF sizeF8NormalFont = graphics.MeasureString(string.Format("备注：{0}", order.Remark), Constant.NORMAL_FONT_BOLD,
                    (int)rowWidth);
                graphics.DrawString(string.Format("备注：{0}", order.Remark), Constant.NORMAL_FONT_BOLD, brush,
                    new RectangleF(leftOffSet, num, rowWidth, sizeF8NormalFont.Height), formatLV);
                num += sizeF8NormalFont.Height;
                // The fixed column widths give x offsets of leftOffSet, leftOffSet+160 and
                // leftOffSet+210, for 300 in all, whatever rowWidth is.
                float[] itemColWidths = new float[3] { 160f, 50f, 90f };
                // The header band takes its color from the current theme and fills the full panel
                // width at the header's row position.
                using (SolidBrush titleBrush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TapePage, "title_color")))
                {
                    graphics.FillRectangle(titleBrush, 0, num, panelOrderDetail.Width, defaultHeight);
                }
                // White text is drawn over the band. This brush is disposed by hand once the three
                // header labels are drawn.
                SolidBrush myBrush = new SolidBrush(Color.White);
                graphics.DrawString("商品", Constant.SMALL_FONT, myBrush, new RectangleF(leftOffSet, num, itemColWidths[0], defaultHeight), formatLV);
                graphics.DrawString("数量", Constant.SMALL_FONT, myBrush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], defaultHeight), formatRV);
                graphics.DrawString("积分", Constant.SMALL_FONT, myBrush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], defaultHeight), formatRV);
                myBrush.Dispose();
                num += defaultHeight;
                foreach (TakeoutPointOrderItem orderItem in order.Items)
                {
                    string productName = orderItem.ProductName;
                    // The row height comes only from the product name wrapped to the 160-wide
                    // column. Quantity and points share that height, so a name that wraps onto two
                    // lines makes the whole row taller.
                    SizeF sizeF10Normal = graphics.MeasureString(productName, Constant.SMALL_FONT, (int)itemColWidths[0]);
                    float itemHeight = sizeF10Normal.Height;
                    graphics.DrawString(orderItem.ProductName, Constant.SMALL_FONT, brush, new RectangleF(leftOffSet, num, itemColWidths[0], itemHeight), formatLV);
                    graphics.DrawString(orderItem.Num.ToString(), Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0], num, itemColWidths[1], itemHeight), formatRV);
                    graphics.DrawString(orderItem.ExchangePoint.ToString(), Constant.SMALL_FONT, brush, new RectangleF(leftOffSet + itemColWidths[0] + itemColWidths[1], num, itemColWidths[2], itemHeight), formatRV);
                    num += itemHeight;
                    DrawLine(graphics, 0, num, panelOrderDetail.Width, true);
                }
                // The point total is rounded to 2 places and right-aligned across the full
                // rowWidth, not within the item columns.
                graphics.DrawString(string.Format("本单积分：{0}", OrderUtils.ToRound(order.Point, 2)), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatRV);
                num += defaultHeight;
                DrawLine(graphics, 0, num, panelOrderDetail.Width, true);
                graphics.DrawString(string.Format("姓名：{0}", order.MemberName), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // Square brackets, CR, LF and double quotes are removed, so a value stored as
                // ["12345"] prints as 12345.
                string phone = StringUtils.GetString(order.Phone).
                            Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace("\"", "");
                graphics.DrawString(string.Format("电话：{0}", phone), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, defaultHeight), formatLV);
                num += defaultHeight;
                // The address wraps at rowWidth. Its rectangle and the cursor advance both add 3
                // units of padding below the measured height.
                SizeF addressSizeF = graphics.MeasureString(string.Format("地址：{0}", order.ReceiptAddress), Constant.NORMAL_FONT, (int)rowWidth);
                graphics.DrawString(string.Format("地址：{0}", order.ReceiptAddress), Constant.NORMAL_FONT, brush, new RectangleF(leftOffSet, num, rowWidth, addressSizeF.Height + 3), formatLV);
                num += (addressSizeF.Height + 3);
            }
        }
        /// <summary>
        /// The status keys come from a different enum for each source. Some keys use ToString, the
        /// enum identifier, and others use Name(). A source with no case here leaves the list
        /// empty, so the control is bound to nothing and nothing is selected.
        /// </summary>
        public void RefreshTicketSubTab(TicketSourceEnum action)
        {
            try
            {
                List<SimpleItem> statuses = new List<SimpleItem>();
                switch (action)
                {
                    case TicketSourceEnum.拼团:
                        statuses.Add(new SimpleItem() { Key = GroupbyTypeEnum.待处理.ToString()});
                        statuses.Add(new SimpleItem() { Key = GroupbyTypeEnum.已发货.ToString()});
                        statuses.Add(new SimpleItem() { Key = GroupbyTypeEnum.已收货.ToString()});
                        break;
                    case TicketSourceEnum.微店:
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.待处理.Name() });
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.已接单.Name() });
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.已完成.Name() });
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.已取消.Name() });
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.退款中.Name() });
                        statuses.Add(new SimpleItem() { Key = TakeoutTypeEnum.已退款.Name() });
                        break;
                    case TicketSourceEnum.饿了么:
                        statuses.Add(new SimpleItem() { Key = ElemeTypeEnum.待处理.ToString() });
                        statuses.Add(new SimpleItem() { Key = ElemeTypeEnum.已完成.ToString() });
                        break;
                    case TicketSourceEnum.积分兑换:
                        statuses.Add(new SimpleItem() { Key = PointTypeEnum.待自提.ToString() });
                        statuses.Add(new SimpleItem() { Key = PointTypeEnum.待发货.ToString() });
                        statuses.Add(new SimpleItem() { Key = PointTypeEnum.已完成.ToString() });
                        break;
                    case TicketSourceEnum.美团:
                        statuses.Add(new SimpleItem() { Key = MeituanTypeEnum.待处理.ToString() });
                        statuses.Add(new SimpleItem() { Key = MeituanTypeEnum.已完成.ToString() });
                        break;
                }
                // Checking is enabled before the new list is bound.
                statusItemControl.AllowCheck = true;
                statusItemControl.BindDataSource(statuses);
                // Guards the index so an empty status list does not throw. When the list has
                // entries, the first status becomes the default selection.
                if (statuses.Count > 0)
                {
                    statusItemControl.SetSelectedItem(statuses[0].Key);
                }
                // The enable notice is sent even when the status list is empty.
                EventsManager.MsgEvent.Send("msgCenter",
                    new MsgEntity()
                    {
                        Subject = "menutitle:notify",
                        Operate = MsgEntityOperate.ENABLE,
                        Data = string.Empty
                    }, null);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets no sign that rebinding
                // failed.
                logger.Error(ex, "切换订单来源发生异常");
            }
        }

        /// <summary>
        /// Re-runs the query for the page the pager already shows, using its current page size.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageIndex = pagerControl1.CurrentPage;
            int rowsPerPage = pagerControl1.RowsPerPage;
            QueryOrder(pageIndex, rowsPerPage,  null);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true), never on the
            // finalizer path. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
