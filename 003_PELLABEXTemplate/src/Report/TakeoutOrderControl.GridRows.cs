/*
 * Fills the order grid from five kinds of takeout order lists and handles the grid's surrounding
 * events: filters, paging, scrolling the detail panel, row drawing and ticket reprinting. Each
 * Trans*Show method casts the query result to one order list type, builds one GridRow per order,
 * keeps the order object in the row's Tag, and then replaces all grid rows and selects the first
 * one. The filter, date and pager handlers all end in QueryOrder, so changing a filter or the date
 * range goes back to page 1, while a page change or a repeated source click reloads the current
 * page. Reprinting works on _currentOrderObject, dispatching on its runtime type; some branches
 * first rebuild a local order object on a background task and then go back to the UI thread before
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;
using PELLABEX.Component;
using NLog;
using PELLABEX.Entity.Waimai;
using PELLABEX.Core;

using DevComponents.DotNetBar;
using NPoco;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    //外卖记录
    public partial class TakeoutOrderControl : AbstractTabItem
    {

        /// <summary>
        /// 打开微店自提操作
        /// </summary>
        /// <param name="order"></param>
        public void PointOrderReceiptBySelf(PELLABEX.Core.Order.TakeoutOrder.TakeoutPointOrder order)
        {
            // Looks up an already open instance by its form name in Application.OpenForms and
            // reuses it; a new form is created only when none is open.
            TakeoutReceiptBySelfForm form = (TakeoutReceiptBySelfForm)Application.OpenForms["TakeoutReceiptBySelfForm"];
            if (form == null)
            {
                form = new TakeoutReceiptBySelfForm();
            }
            //确认按钮回调
            Action<TransparentEventArgs> C_OkAction = (args) =>
            {
                int currentPage = pagerControl1.CurrentPage;
                int rowsPerPage = pagerControl1.RowsPerPage;
                QueryOrder(currentPage, rowsPerPage);
            };

            // The form is shown through the transparent overlay with this control's parent form as
            // owner, and only afterwards filled with the order through RefreshUi.
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8f, C_OkAction);

            form.RefreshUi(order);
        }

        /// <summary>
        /// Builds the grid from an Eleme order list. If objectList is null or of another list type,
        /// the cast yields null, no rows are built, and the grid is still cleared below.
        /// </summary>
        private void Trans2Show(object objectList)
        {
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            var gridRowList = new List<GridRow>();
            var onlineOrderList = (objectList as List<ElemeOrder>);
            if (onlineOrderList != null)
            {
                foreach (var order in onlineOrderList)
                {
                    // PhoneList arrives as bracketed, quoted text; stripping brackets, quotes, CR
                    // and LF turns for example ["123","456"] into 123,456 for the phone column.
                    string phone = StringUtils.GetString(order.PhoneList).Replace("[", "").Replace("]", "").Replace("\r", "").Replace("\n", "").Replace("\"", "");
                    string time = order.CreatedAt;

                    // The positional values must follow the grid's column order; the first two
                    // columns both carry OrderId, and the delivery state and source are fixed
                    // texts for this platform.
                    var gridRow = new GridRow(
                       order.OrderId,
                       order.OrderId,
                       order.DaySn,
                       order.Status.ToString(),
                       "未配送",
                       "饿了么",
                       order.TotalPrice,//订单金额
                       order.Consignee,//姓名
                       phone,//电话
                       order.OnlinePaid ? "在线支付" : "货到付款",
                       "",//送货方式general：火箭飞人（自然配送），agent：第三方配送
                       order.DeliverTime,//收货时间
                       order.Address,//送货地址
                       time
                    );
                    // The Tag keeps the source order object on the row, so the row can later be
                    // mapped back to the order it came from.
                    gridRow.Tag = order;
                    gridRowList.Add(gridRow);
                }
            }
            // All old rows are removed before the new ones are added, so the grid shows exactly
            // one page of one source at a time.
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridRowList);
            // When at least one row exists, the first row becomes the active row and is selected,
            // so a detail view bound to the active row has an order to show right after loading.
            if (gridPanel.Rows.Count > 0)
            {
                GridRow row = gridPanel.Rows[0] as GridRow;
                if (row != null)
                {
                    gridPanel.SetActiveRow(row);
                    gridPanel.SetSelectedRows(0, 1);
                }
            }
        }

        /// <summary>
        /// Builds the grid from the shop's own takeout orders, formatting times, mapping order type
        /// to a source label and deriving a delivery state text per order.
        /// </summary>
        private void TransWeiDianShow(object objectList)
        {
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            var gridRowList = new List<GridRow>();

            var takeoutOrders = (objectList as List<PELLABEX.Core.Order.TakeoutOrder.TakeoutOrder>);
            if (takeoutOrders != null)
            {
                foreach (var order in takeoutOrders)
                {
                    string time = order.ReceiptTime;
                    // An empty receipt time is left empty; a time that fails to format is logged
                    // and shown in its raw form, so one bad value does not stop the page from
                    // loading.
                    if (!string.IsNullOrEmpty(time))
                    {
                        try
                        {
                            time = PELLABEX.Common.Utils.DateTimeUtils.GetFormatDateTime(time, null);
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "添加微店订单数据  发货时间转换异常 orderNo[" + order.OrderNo + "] time[" + time + "]");
                        }
                    }

                    // The label defaults to the ordinary order text, so an unknown OrderType still
                    // gets a label; only "seckillOrder" switches it to the flash-sale text.
                    string source_type = "微店订单";
                    if (order.OrderType == "salesOrder")
                    {
                        source_type = "微店订单";
                    }
                    else if (order.OrderType == "seckillOrder")
                    {
                        source_type = "秒杀订单";
                    }

                    string payDate = order.CreateDate;
                    // For refund orders a missing Pays list is filled with one payment built from
                    // the order's own pay number, pay name and paid amount, and the pay date
                    // column shows the formatted creation date instead of the raw one.
                    if (order.ReturnStatus != TakeoutOrderReturnStatus.None)//若是退款单
                    {
                        if (order.Pays == null)
                        {
                            var pays = new List<PELLABEX.Core.Order.OrderPay>();
                            var pay = new PELLABEX.Core.Order.OrderPay();
                            pay.No = order.OrderPayNo;
                            pay.Name = order.OrderPayName;
                            pay.PaidAmount = order.PaidAmount;
                            pays.Add(pay);
                            order.Pays = pays;
                        }
                        payDate = Common.Utils.DateTimeUtils.GetFormatDateTime(order.CreateDate, null);
                    }
                    // DeliveryStatus 0 or below shows as not delivered. Above 0, only orders with
                    // the express name "达达快送" show the status enum's own name; any other carrier
                    // shows the generic shipped text.
                    string deliver_state = "未配送";
                    if (order.DeliveryStatus > 0)
                    {
                        if (!string.IsNullOrEmpty(order.ExpressName) && order.ExpressName == "达达快送")
                        {
                            deliver_state = order.DeliveryStatus.Name();
                        }
                        else
                        {
                            deliver_state = "已发货";
                        }
                    }
                    // Fifteen values in column order; the last one is the source order number.
                    var gridRow = new GridRow(
                        order.Id,
                        order.TradeNo,
                        order.OrderNo,
                        order.OrderStatus.Name(),
                        deliver_state,//订单物流状态
                        source_type,
                        order.PaidAmount,//消费金额
                        order.Name,//姓名
                        order.Phone,//电话
                        order.PayTypeStr,
                        order.PostWay.Name(),//送货方式
                        time,//送货时间
                        order.ReceiptAddress,//送货地址
                        payDate,
                        order.SourceOrderNo//源订单号
                    );
                    gridRow.Tag = order;
                    gridRowList.Add(gridRow);
                }
            }
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridRowList);
            if (gridPanel.Rows.Count > 0)
            {
                GridRow row = gridPanel.Rows[0] as GridRow;
                if (row != null)
                {
                    gridPanel.SetActiveRow(row);
                    gridPanel.SetSelectedRows(0, 1);
                }
            }
        }

        /// <summary>
        /// Builds the grid from group-buy orders; the delivery time is formatted the same way as
        /// for shop orders, and the source label is fixed.
        /// </summary>
        private void TransGroupbyShow(object objectList)
        {
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            var gridRowList = new List<GridRow>();

            var groupbyOrders = (objectList as List<PELLABEX.Core.Order.TakeoutOrder.GroupbyOrder>);
            if (groupbyOrders != null)
            {
                foreach (var order in groupbyOrders)
                {
                    string time = order.DeliveryTime;
                    if (!string.IsNullOrEmpty(time))
                    {
                        try
                        {
                            time = PELLABEX.Common.Utils.DateTimeUtils.GetFormatDateTime(time, null);
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "添加微店订单数据  发货时间转换异常 orderNo[" + order.OrderNo + "] time[" + order.DeliveryTime + "]");
                        }
                    }
                    // For self pickup the delivery time column shows the raw ReceiptTime instead,
                    // replacing any value formatted just above.
                    if (order.PostWay == PostWay.SELF)
                    {
                        time = order.ReceiptTime;
                    }
                    // These two values are empty and fill the third and fourth columns of the row.
                    string source_type = "";
                    string sourceOrderNo = "";

                    var gridRow = new GridRow(
                        order.Id,
                        order.TradeNo,
                        source_type,
                        sourceOrderNo,
                          "未配送",//订单物流状态
                        "拼团",
                        order.PaidAmount,//消费金额
                        order.Name,//姓名
                        order.Phone,//电话
                        order.PayTypeStr,
                        order.PostWay.Name(),//送货方式
                        time,//送货时间
                        order.ReceiptAddress,//送货地址
                        order.CreateDate,
                        ""
                    );
                    gridRow.Tag = order;
                    gridRowList.Add(gridRow);
                }
            }
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridRowList);
            if (gridPanel.Rows.Count > 0)
            {
                GridRow row = gridPanel.Rows[0] as GridRow;
                if (row != null)
                {
                    gridPanel.SetActiveRow(row);
                    gridPanel.SetSelectedRows(0, 1);
                }
            }
        }

        /// <summary>
        /// Builds the grid from Meituan orders, parsing each order's dish list and logistics status
        /// before adding its row.
        /// </summary>
        private void TransMeituanShow(object objectList)
        {
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            var gridRowList = new List<GridRow>();
            var onlineOrderList = (objectList as List<MeiTuanOrder>);
            if (onlineOrderList != null)
            {
                foreach (var order in onlineOrderList)
                {
                    // The dishes come as text (detail); 接单, its detail and 补单 read them as Details.
                    order.Details = JsonUtils.Deserialize<List<MeiTuanOrderListDetail>>(order.Detail);
                    // Starts from -1 as the "no status" value; the ternary below shows an empty
                    // cell for it and the enum text for anything else.
                    MeituanOrderLogisticsStatus logisticsStatus = (MeituanOrderLogisticsStatus)(-1);
                    // Enum.TryParse on the numeric text accepts any integer, so a number with no
                    // named member still parses and then shows as that number.
                    Enum.TryParse<MeituanOrderLogisticsStatus>(order.LogisticsStatus.ToString(), out logisticsStatus);
                    var gridRow = new GridRow(
                        order.OrderId,
                        order.OrderId,
                        order.DaySeq,
                        order.Status.ToString(),
                        logisticsStatus == (MeituanOrderLogisticsStatus)(-1) ? "" : logisticsStatus.ToString(),
                        "美团",
                        order.Total,//订单金额
                        order.RecipientName,//姓名
                        order.RecipientPhone,//电话
                        order.PayType == 1 ? "货到付款" : "在线支付",
                        TakeoutOrderUtils.GetLogisticsCode(order.LogisticsCode),//送货方式
                        order.DeliveryTime == "0" ? "立即送达" : order.DeliveryTime,//收货时间
                        order.RecipientAddress,//送货地址
                        order.CreateDate,
                        ""
                    );
                    gridRow.Tag = order;
                    gridRowList.Add(gridRow);
                }
            }
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridRowList);
            if (gridPanel.Rows.Count > 0)
            {
                GridRow row = gridPanel.Rows[0] as GridRow;
                if (row != null)
                {
                    gridPanel.SetActiveRow(row);
                    gridPanel.SetSelectedRows(0, 1);
                }
            }
        }

        /// <summary>
        /// Builds the grid from points-exchange orders; the amount column shows the points spent
        /// instead of money.
        /// </summary>
        private void TransPointShow(object objectList)
        {
            GridPanel gridPanel = reportGrid.PrimaryGrid;

            var gridRowList = new List<GridRow>();
            var pointOrders = (objectList as List<PELLABEX.Core.Order.TakeoutOrder.TakeoutPointOrder>);
            if (pointOrders != null)
            {
                foreach (var order in pointOrders)
                {
                    // Same time handling as group-buy orders: the delivery time is formatted, a
                    // failure is logged and keeps the raw text, and self pickup switches to the
                    // raw receipt time.
                    string time = order.DeliveryTime;
                    if (!string.IsNullOrEmpty(time))
                    {
                        try
                        {
                            time = PELLABEX.Common.Utils.DateTimeUtils.GetFormatDateTime(time, null);
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "添加积分兑换订单数据  发货时间转换异常 tradeNo[" + order.TradeNo + "] time[" + order.DeliveryTime + "]");
                        }
                    }
                    if (order.PostWay == PostWay.SELF)
                    {
                        time = order.ReceiptTime;
                    }
                    // The second and third columns are empty for this source, and the row carries
                    // fourteen values.
                    var gridRow = new GridRow(
                        order.Id,
                        order.TradeNo,
                        "",
                        "",
                        "未配送",//订单物流状态
                        "积分兑换",
                        order.Point,//消费积分
                        order.MemberName,//姓名
                        order.Phone,//电话
                        order.PayTypeStr,
                        order.PostWay.Name(),//送货方式
                        time,//送货时间
                        order.ReceiptAddress,//送货地址
                        order.CreateDate
                    );
                    gridRow.Tag = order;
                    gridRowList.Add(gridRow);
                }
            }
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridRowList);
            if (gridPanel.Rows.Count > 0)
            {
                GridRow row = gridPanel.Rows[0] as GridRow;
                if (row != null)
                {
                    gridPanel.SetActiveRow(row);
                    gridPanel.SetSelectedRows(0, 1);
                }
            }
        }

        #region 事件
        /// <summary>
        /// Any date range change restarts from page 1 with the current page size, since the old
        /// page number may not exist in the new range.
        /// </summary>
        private void OnDataValueChanged(object sender, DateRangePickerEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            this.QueryOrder(1, pageSize);
        }

        /// <summary>
        /// Handles a click on an order source item. The item key must parse to a TicketSourceEnum
        /// other than None; otherwise a toast is shown and nothing else happens.
        /// </summary>
        private void OnSourceSimpleItemClick(object sender, SimpleItemEventArgs e)
        {
            if (e != null)
            {
                string tag = e.Data.Key;
                TicketSourceEnum status = TicketSourceEnum.None;
                Enum.TryParse<TicketSourceEnum>(tag, out status);
                if (status == TicketSourceEnum.None)
                {
                    ShowToastNotify(this, "订单来源非法");
                    return;
                }
                //点击的是当前选中的
                TicketSourceEnum source = TicketSourceEnum.None;
                Enum.TryParse<TicketSourceEnum>(sourceItemControl.SelectedItem.Text, out source);
                // Clicking the source that is already selected reloads the current page; in both
                // cases the sub tabs are then rebuilt for the clicked source.
                if (status == source)
                {
                    int currentPage = this.pagerControl1.CurrentPage;
                    int pageSize = this.pagerControl1.RowsPerPage;
                    this.QueryOrder(currentPage, pageSize);
                }
                RefreshTicketSubTab(status);
            }
        }

        /// <summary>
        /// Handles a click on a status item: it sets whether the logistics status column is visible
        /// and then reloads page 1.
        /// </summary>
        private void OnSimpleItemClick(object sender, SimpleItemEventArgs e)
        {
            TicketSourceEnum source = TicketSourceEnum.None;
            Enum.TryParse<TicketSourceEnum>(sourceItemControl.SelectedItem.Text, out source);
            var grid = reportGrid.PrimaryGrid;
            // The column is shown only when all of these hold: the transport list is non-empty,
            // the clicked key is "已发货", and the selected source parses to 微店. Any other click
            // hides it.
            if (transportList != null && transportList.Count > 0 && !string.IsNullOrEmpty(e.Data.Key) && e.Data.Key == "已发货" && source == TicketSourceEnum.微店)//传入物流代表点击了配送状态
            {
                grid.Columns["deliveryStatus"].Visible = true;//显示物流状态
            }
            else
            {
                grid.Columns["deliveryStatus"].Visible = false;
            }
            int pageSize = this.pagerControl1.RowsPerPage;
            this.QueryOrder(1, pageSize);
        }

        /// <summary>
        /// Pager callback: reloads with whatever page and size the pager now holds; the passed
        /// object is not used.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int currentPage = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.QueryOrder(currentPage, pageSize);
        }

        /// <summary>
        /// 翻页到底部
        /// </summary>
        private void OnPageDownTouchClick(object sender, EventArgs e)
        {
            // Setting the scroll position to the full scrollable height moves the detail panel to
            // its bottom; WinForms limits the value to the largest reachable position.
            this.panelOrderDetail.AutoScrollPosition = new System.Drawing.Point(0, this.panelOrderDetail.AutoScrollMinSize.Height);
        }

        /// <summary>
        /// 翻页到顶端
        /// </summary>
        private void OnPageUpTouchClick(object sender, EventArgs e)
        {
            // The origin point scrolls the detail panel back to its top.
            this.panelOrderDetail.AutoScrollPosition = new System.Drawing.Point(0, 0);
        }

        //行渲染之后
        private void OnOrderGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted dark gray separator under each row after the grid has painted it;
            // rows that are not GridRow instances are skipped.
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                System.Drawing.Rectangle firstCellRec = gridRow.FirstVisibleCell.ContentBounds;
                // A row with no last visible cell gets no line.
                if (gridRow.LastVisibleCell != null)
                {
                    System.Drawing.Rectangle lastCellRec = gridRow.LastVisibleCell.ContentBounds;
                    Pen pen = new Pen(Color.DarkGray);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    // The line starts at the first cell's left edge, spans the full row width, and
                    // sits below the last cell by the row's post-detail height, so it runs under
                    // any detail area drawn after the row.
                    e.Graphics.DrawLine(pen, new System.Drawing.Point(firstCellRec.Left, lastCellRec.Bottom + gridRow.EffectivePostDetailRowHeight), new System.Drawing.Point(firstCellRec.Left + gridRow.Size.Width, lastCellRec.Bottom + gridRow.EffectivePostDetailRowHeight));
                    // The pen is created for every row painted, so it is released right after
                    // drawing.
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws a horizontal line of the given width starting at (x1, y1). With isLine it is
        /// solid; otherwise it uses the custom pattern 5, 2, 5, 2, which with this 1-wide pen gives
        /// 5-pixel dashes and 2-pixel gaps.
        /// </summary>
        private void DrawLine(System.Drawing.Graphics g, float x1, float y1, float width, bool isLine = false)
        {
            Pen p = new System.Drawing.Pen(System.Drawing.Color.LightGray);
            try
            {
                if (isLine)
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                }
                else
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    float[] dashValues = { 5, 2, 5, 2 };
                    p.DashPattern = dashValues;
                }
                g.DrawLine(p, x1, y1, x1 + width, y1);
            }
            catch (Exception ex)
            {
                // A drawing failure is only logged; the finally block still releases the pen in
                // every case.
                logger.Error(ex, "绘制线条异常");
            }
            finally
            {
                p.Dispose();
            }
        }

        /// <summary>
        /// Clicking the detail panel gives it input focus and makes it the active control, so the
        /// panel rather than the grid receives keyboard and scroll input.
        /// </summary>
        private void OnOrderDetailClick(object sender, EventArgs e)
        {
            this.panelOrderDetail.Select();
            this.ActiveControl = panelOrderDetail;
        }

        /// <summary>
        /// Reprints the ticket for the current order, choosing the print routine by the order's
        /// runtime type. Nothing happens when no order is current or the type matches no branch,
        /// and each branch returns so only one prints.
        /// </summary>
        private void OnTileRePrintClick(object sender, EventArgs e)
        {
            if (_currentOrderObject != null)
            {
                if (_currentOrderObject is ElemeOrder)//饿了么外卖补打
                {
                    var order = _currentOrderObject as ElemeOrder;
                    // Eleme and Meituan orders are marked as reprints and sent to the printer on a
                    // background task, so the UI stays responsive while printing.
                    order.RePrint = true;
                    ShowToastNotify(this, "开始打印小票");
                    //打印小票
                    Task.Factory.StartNew(() =>
                    {
                        PrintHelper.PrintElemeTicket(PrintTicketEnum.ELEME_TICKET, order);
                    });
                    return;
                }
             
                if (_currentOrderObject is  PELLABEX.Core.Order.TakeoutOrder.TakeoutOrder)// 微店订单补打
                {
                    var order = _currentOrderObject as PELLABEX.Core.Order.TakeoutOrder.TakeoutOrder;

                    // Shop orders may be reprinted only when confirmed, received, refunding or
                    // refunded, or when their return succeeded; any other state shows a toast with
                    // the state name instead.
                    if (order.OrderStatus == TakeoutOrderStatus.Confirm ||
                        order.OrderStatus == TakeoutOrderStatus.Receive ||
                        order.OrderStatus == TakeoutOrderStatus.REFUNDING ||
                        order.OrderStatus == TakeoutOrderStatus.REFUNDED ||
                        order.ReturnStatus == TakeoutOrderReturnStatus.Success)
                    {

                        Task.Factory.StartNew(() =>
                            {
                                // Rebuilds the full local order object from the trade number on a
                                // background task; the printer needs it together with the shop
                                // order itself.
                                return OrderUtils.Instance.BuilderOrderObject(null, order.TradeNo);
                            }).ContinueWith((task) =>//回调
                            {
                                // A failed build is logged and stops the reprint without any
                                // message to the user.
                                if (task.IsFaulted)
                                {
                                    logger.Error(task.Exception, "加载组装订单信息异常:" + task.Exception.Message);
                                    return;
                                }
                                // The continuation runs off the UI thread, so it stops when the
                                // control is already disposed or has no window handle, which would
                                // make marshalling back to the UI fail.
                                if (this.IsDisposed || this.IsHandleCreated == false)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    try
                                    {
                                        // A null result means the trade number is not in the local
                                        // store; the user is told so and nothing is printed.
                                        if (task.Result == null)
                                        {
                                            DialogForm.ShowAlert(this, "提示", string.Format("订单[ {0} ]在本地不存在", order.TradeNo));
                                            return;
                                        }
                                        PELLABEX.Core.Order.OrderObject takeoutOrderObject = task.Result;
                                        // The rebuilt object is marked as a reprint before
                                        // printing, and the print itself runs on yet another
                                        // background task so the UI thread is not blocked.
                                        takeoutOrderObject.RePrint = true;
                                        ShowToastNotify(this, "开始打印小票");
                                        //打印小票
                                        Task.Factory.StartNew(() =>
                                        {
                                            PrintHelper.PrintTakeoutOrderTicket(PrintTicketEnum.WECHAT_ORDER_TICKET, takeoutOrderObject, order);
                                        });
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "打印微信订单小票异常");
                                    }
                                });
                            });
                        return;
                    }
                    else {
                        ShowToastNotify(this, "[" + order.OrderStatus.Name() + "]单据不允许补打");
                        return;
                    }
                }
             
                // Group-buy orders follow the same load, check and print sequence as shop orders,
                // but have no order state check before reprinting.
                if (_currentOrderObject is PELLABEX.Core.Order.TakeoutOrder.GroupbyOrder)// 拼团补打
                {
                    var order = _currentOrderObject as PELLABEX.Core.Order.TakeoutOrder.GroupbyOrder;

                    Task.Factory.StartNew(() =>
                    {
                        return OrderUtils.Instance.BuilderOrderObject(null, order.TradeNo);
                    }).ContinueWith((task) =>//回调
                    {
                        if (task.IsFaulted)
                        {
                            logger.Error(task.Exception, "加载组装订单信息异常:" + task.Exception.Message);
                            return;
                        }
                        if (this.IsDisposed || this.IsHandleCreated == false)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            try
                            {
                                if (task.Result == null)
                                {
                                    DialogForm.ShowAlert(this, "提示", string.Format("订单[ {0} ]在本地不存在", order.TradeNo));
                                    return;
                                }
                                PELLABEX.Core.Order.OrderObject takeoutOrderObject = task.Result;
                                takeoutOrderObject.RePrint = true;
                                ShowToastNotify(this, "开始打印小票");
                                //打印小票
                                Task.Factory.StartNew(() =>
                                {
                                    PrintHelper.PrintGroupbyOrderTicket(PrintTicketEnum.WECHAT_ORDER_TICKET, takeoutOrderObject, order);
                                });
                            }
                            catch (Exception ex)
                            {
                                logger.Error(ex, "打印微信订单小票异常");
                            }
                        });
                    });
                    return;
                }
                if( _currentOrderObject is //积分补打
                    PELLABEX.Core.Order.TakeoutOrder.TakeoutPointOrder)
                {
                    var pointOrder = _currentOrderObject as PELLABEX.Core.Order.TakeoutOrder.TakeoutPointOrder;
                    // Points orders print straight from the order object on a background task,
                    // with no reprint flag and no toast.
                    Task.Factory.StartNew(() =>
                    {
                        PrintHelper.PrintPointOrderTicket(PrintTicketEnum.POINT_ORDER_TICKET, pointOrder);
                    });
                    return;
                }
                if (_currentOrderObject is MeiTuanOrder)//美团外卖补打
                {
                    var order = _currentOrderObject as MeiTuanOrder;
                    order.RePrint = true;
                    ShowToastNotify(this, "开始打印小票");
                    //打印小票
                    Task.Factory.StartNew(() =>
                    {
                        PrintHelper.PrintMeiTuanTicket(PrintTicketEnum.MEI_TUAN_TICKET, order);
                    });

                    return;
                }
            }
        }
        #endregion
    }
}
