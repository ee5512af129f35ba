/*
 * Queries and acts on takeout orders from several sources for one tab. Message handlers react to
 * reload and auto-refund notices, and `QueryOrder` turns the date picker, status tab, source tab
 * and keyword into a call to one per-source query. Grid row activation records the chosen order in
 * `_currentOrderObject` for the detail panel, and grid button clicks go through `DoClickEvent` to
 * per-source actions. The asynchronous queries share one pattern: a thread-pool task shows a toast
 * and calls the API. A continuation then closes the toast, logs any fault, and marshals grid and
 * dialog updates onto the UI thread through `UIControlSafeInvoke`, checking first that the control
 * still exists.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using System;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using System.Collections.Generic;
using System.Data.Sql;
using DevComponents.DotNetBar.SuperGrid;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Template.Tabs;
using PELLABEX.Entity.Waimai;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order.TakeoutOrder;

using Newtonsoft.Json;
using PELLABEX.NUI.Adapter;
using PELLABEX.Payment;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl : AbstractTabItem
    {

        /// <summary>
        /// Handles an auto-refund message. It looks up the single order named in the message, makes
        /// sure the order has a payment list, and opens the refund confirmation for it. It then
        /// reloads the current grid page, but only when the message's source is the source tab on
        /// screen.
        /// </summary>
        protected void MsgEventAutoRefundNotify(object sender, MsgEventArgs args)
        {
            // A message with no data carries neither a source nor an order id, so it is logged and
            // dropped before anything else runs.
            if (args.Data == null)
            {
                logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖刷新订单消息异常，消息data为空");
                return;
            }

            WaimaiEnum waimaiEnum = WaimaiEnum.微店;
            // `Data` is read as a (source, order id) tuple. The source is round-tripped through
            // its name, and `TryParse` overwrites the `微店` starting value.
            var result = args.Data as Tuple<WaimaiEnum, string>;
            Enum.TryParse<WaimaiEnum>(result.Item1.ToString(), out waimaiEnum);

            // Only the five listed `WaimaiEnum` values map to a `TicketSourceEnum`; any other
            // leaves `None` and is rejected just below.
            var ticoketSource = TicketSourceEnum.None;

            if (waimaiEnum == WaimaiEnum.微店)
            {
                ticoketSource = TicketSourceEnum.微店;
            }
            else if (waimaiEnum == WaimaiEnum.拼团)
            {
                ticoketSource = TicketSourceEnum.拼团;
            }
            else if (waimaiEnum == WaimaiEnum.积分兑换)
            {
                ticoketSource = TicketSourceEnum.积分兑换;
            }
            else if (waimaiEnum == WaimaiEnum.美团)
            {
                ticoketSource = TicketSourceEnum.美团;
            }
            else if (waimaiEnum == WaimaiEnum.饿了么)
            {
                ticoketSource = TicketSourceEnum.饿了么;
            }

            if (ticoketSource == TicketSourceEnum.None)
            {
                logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖刷新订单消息异常，消息data非法" + result.Item1.Name());
                return;
            }
            var selectAction = TicketSourceEnum.None;

            // The selected source tab is read here on the calling thread, before the background
            // work starts, so the reload decision later uses the tab that was showing when the
            // message arrived.
            Enum.TryParse(this.sourceItemControl.SelectedItem.Text, out selectAction);
            string info = "微店退款订单";
            // The lookup runs on a thread-pool task so the API call does not block the UI; the
            // toast is shown with a 10000 timeout argument and is closed in the continuation.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10000);
                // The lookup is by order id alone: both times are passed as `DateTime.MinValue`
                // strings, with page 1 and page size 1, so at most the first match is used.
                return TakeoutOrderUtils.Instance.ReturnTakeoutOrderList(result.Item2, DateTime.MinValue.ToString(), DateTime.MinValue.ToString(), 1, 1);
            }).ContinueWith((res) =>
            {
                try
                {
                    CloseToastNotify(this);
                    // A faulted task is logged and handling stops, because reading `res.Result`
                    // would rethrow its exception.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, info + "查询异常");
                        return;
                    }

                    var tp = res.Result;
                    // `Item1` is the success flag and `Item4` holds the paged list. A false
                    // `Item1` ends the handler with nothing logged or shown.
                    if (tp.Item1)
                    {
                        var data = tp.Item4;
                        this.UIControlSafeInvoke(() =>
                        {

                            // Only the first returned order is used; an empty list makes the whole
                            // UI step do nothing.
                            var order = data.ListData.FirstOrDefault();
                            if (order != null)
                            {
                                // When no payment breakdown came back, one `OrderPay` is built
                                // from the order's own pay number, name and paid amount, so
                                // `ConfirmRefund` always gets a `Pays` list. For example, an order
                                // with `PaidAmount` 25 and null `Pays` gets a single entry with
                                // `PaidAmount` 25.
                                if (order.Pays == null)
                                {
                                    List<OrderPay> lstPayMegs = new List<OrderPay>();
                                    var pay1 = new OrderPay
                                    {
                                        No = order.OrderPayNo,
                                        Name = order.OrderPayName,
                                        PaidAmount = order.PaidAmount,
                                    };
                                    lstPayMegs.Add(pay1);
                                    order.Pays = lstPayMegs;
                                }

                                // `ConfirmRefund` is dispatched through a nested
                                // `UIControlSafeInvoke` with the flags (false, true) instead of
                                // (true, true); the `return` inside it only ends that lambda.
                                this.UIControlSafeInvoke((System.Action)(() =>
                                {
                                    ConfirmRefund(order, info);
                                    return;
                                }), false, true);
                                // The grid reloads only if the source tab read earlier matches
                                // this message's source, keeping the pager's current page and page
                                // size.
                                if (selectAction == ticoketSource)
                                {
                                    int pageNum = pagerControl1.CurrentPage;
                                    int pageSize = pagerControl1.RowsPerPage;
                                    QueryOrder(pageNum, pageSize);
                                }
                            }

                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    // Errors while handling the result are only logged; the user sees no dialog
                    // here.
                    LOGGER.Error(ex, info + "查询订单数据异常");
                }
            });
        }


        /// <summary>
        /// Handles a reload message whose `Data` names a source. It refreshes the grid at the
        /// current page only when that source's tab is selected, and passes `sender` on so that
        /// `QueryOrder` can use it as the status to query.
        /// </summary>
        protected void MsgEventReloadNotify(object sender, MsgEventArgs args)
        {
            if (args.Data == null)
            {
                logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖刷新订单消息异常，消息data为空");
                return;
            }

            WaimaiEnum waimaiEnum = WaimaiEnum.微店;
            // `Data` is parsed by its string form, so either a `WaimaiEnum` value or its name
            // works here.
            Enum.TryParse<WaimaiEnum>(args.Data.ToString(), out waimaiEnum);

            var ticoketSource = TicketSourceEnum.None;

            if (waimaiEnum == WaimaiEnum.微店)
            {
                ticoketSource = TicketSourceEnum.微店;
            }
            else if (waimaiEnum == WaimaiEnum.拼团)
            {
                ticoketSource = TicketSourceEnum.拼团;
            }
            else if (waimaiEnum == WaimaiEnum.积分兑换)
            {
                ticoketSource = TicketSourceEnum.积分兑换;
            }
            else if (waimaiEnum == WaimaiEnum.美团)
            {
                ticoketSource = TicketSourceEnum.美团;
            }
            else if (waimaiEnum == WaimaiEnum.饿了么)
            {
                ticoketSource = TicketSourceEnum.饿了么;
            }

            if (ticoketSource == TicketSourceEnum.None)
            {
                logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖刷新订单消息异常，消息data非法" + args.Data.ToString());
                return;
            }
            var selectAction = TicketSourceEnum.None;

            Enum.TryParse(this.sourceItemControl.SelectedItem.Text, out selectAction);

            if (selectAction == ticoketSource)
            {
                int pageNum = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                // Forwarding `sender` makes `QueryOrder` take the sender's string as the status,
                // instead of the status tab's text.
                QueryOrder(pageNum, pageSize, sender);
            }
        }

        /// <summary>
        /// Central query dispatcher. It clears the current selection and grid, builds a whole-day
        /// time range, and resolves the status and source from the tab controls (or from `sender`).
        /// It then calls the one per-source query that fills the grid, usually asynchronously.
        /// </summary>
        private void QueryOrder(int pageNum, int pageSize, object sender = null)
        {
            try
            {
                // Clearing the current order and invalidating the detail panel first makes the
                // panel repaint without the old order while new rows load.
                this._currentOrderObject = null;
                this.panelOrderDetail.Invalidate();
                this.reportGrid.PrimaryGrid.DataSource = null;
                // The start date is widened to 00:00:00 and the end date to 23:59:59, so both
                // boundary days are fully included.
                string startTime = dpFinishDate.Start.ToString("yyyy-MM-dd 00:00:00");
                string endTime = dpFinishDate.End.ToString("yyyy-MM-dd 23:59:59");
                // With no status tab selected, the query falls back to the `待处理` status name.
                var qType = statusItemControl.SelectedItem == null ? TakeoutTypeEnum.待处理.Name() : statusItemControl.SelectedItem.Text.ToString();
                var sourceText = sourceItemControl.SelectedItem.Text.Trim();

                // A sender overrides the status tab: its string becomes `qType`. When the `Names`
                // check against `微店退款单` passes, that tab is also selected so the screen matches
                // the query.
                if (sender != null)
                {
                    var typeName = sender.ToString();
                    if (typeName.Names(TakeoutTypeEnum.微店退款单))
                    {
                        this.statusItemControl.SetSelectedItem(TakeoutTypeEnum.微店退款单.Name());
                    }

                    qType = sender.ToString();
                }

                var source = TicketSourceEnum.None;
                Enum.TryParse(sourceText, out source);
                // The header is reset to `实付金额` on every query, so the `退款金额` and `实付积分` labels
                // set by later branches never linger from an earlier query.
                var paidAmountCol = this.reportGrid.PrimaryGrid.Columns["paidAmount"];
                paidAmountCol.HeaderText = "实付金额";
                string keyWord = txtKeyword.Text;
                // Each source parses `qType` into its own status enum. A status that the inner
                // switch does not list issues no query, which leaves the grid empty after the
                // clear above.
                switch (source)
                {
                    case TicketSourceEnum.美团:
                        MeituanTypeEnum meituanType = MeituanTypeEnum.None;
                        Enum.TryParse(qType, out meituanType);
                        switch (meituanType)
                        {
                            case MeituanTypeEnum.待处理:
                                QueryMeituanOrderHandle(startTime, endTime, pageNum, pageSize, keyWord);
                                break;
                            case MeituanTypeEnum.已完成:
                                // The `已完成` case always requests page 1, 10 rows and type 0,
                                // whatever the pager shows.
                                QueryMeituanOrder(startTime, endTime, 1, 10, 0, keyWord);
                                break;
                        }
                        break;
                    case TicketSourceEnum.拼团:
                        GroupbyTypeEnum gType = GroupbyTypeEnum.None;
                        Enum.TryParse(qType, out gType);
                        switch (gType)
                        {
                            case GroupbyTypeEnum.待处理:
                                // Pending group-buy orders are queried by page only, without the
                                // keyword or the date range.
                                QueryUndealGroupbyOrder(pageNum, pageSize);
                                break;
                            case GroupbyTypeEnum.待发货:
                            case GroupbyTypeEnum.已完成:
                                // The status enum's integer value is sent as the status code for
                                // both of these cases.
                                QueryGroupbyOrder((int)gType, keyWord, startTime, endTime, pageNum, pageSize);
                                break;
                        }
                        break;
                    case TicketSourceEnum.微店:
                        TakeoutTypeEnum wType = TakeoutTypeEnum.所有;
                        Enum.TryParse(qType, out wType);
                        switch (wType)
                        {
                            case TakeoutTypeEnum.None:
                            case TakeoutTypeEnum.待接单:
                            case TakeoutTypeEnum.待发货:
                            case TakeoutTypeEnum.待自提:
                            case TakeoutTypeEnum.已完成:
                            case TakeoutTypeEnum.已取消:
                            case TakeoutTypeEnum.拒绝接单:
                                QueryWeidianOrder((int)wType, keyWord, startTime, endTime, pageNum, pageSize);
                                break;
                            // For pending `微店` orders, both counters are reset to 0 before two
                            // queries run: the undealt list, and the `待自提` list with the extra
                            // `true` argument.
                            case TakeoutTypeEnum.待处理:
                                this.undealWeidianTotalCount = 0;
                                this.zitiWeidianTotalCount = 0;
                                QueryUndealWeidianOrder(pageNum, pageSize, startTime, endTime);
                                QueryWeidianOrder((int)TakeoutTypeEnum.待自提, keyWord, startTime, endTime, pageNum, pageSize, true);
                                break;
                            case TakeoutTypeEnum.微店退款单:
                                paidAmountCol.HeaderText = "退款金额";
                                // Refund orders take the keyword, the time range and the pager
                                // values; the amount column is relabelled `退款金额` just before this
                                // call.
                                QueryReturnWeidianOrder(keyWord,startTime, endTime, pageNum, pageSize);
                                break;
                        }
                        break;

                    case TicketSourceEnum.饿了么:
                        ElemeTypeEnum eType = ElemeTypeEnum.None;
                        Enum.TryParse(qType, out eType);
                        switch (eType)
                        {
                            case ElemeTypeEnum.待处理:
                                // Pending `饿了么` orders are queried with no dates, paging or
                                // keyword.
                                QueryElemeOrderHandle();
                                break;
                            case ElemeTypeEnum.已完成:
                                // As with the `美团` branch, `已完成` always requests page 1, 10 rows
                                // and type 0.
                                QueryElemeOrder(startTime, endTime, 1, 10, 0);
                                break;
                        }
                        break;
                    case TicketSourceEnum.积分兑换:
                        PointTypeEnum pType = PointTypeEnum.None;
                        Enum.TryParse(qType, out pType);
                        paidAmountCol.HeaderText = "实付积分";
                        switch (pType)
                        {
                            // Only `待发货`, `已完成` and `待自提` issue a point-order query, sending the
                            // enum's integer value as the status code.
                            case PointTypeEnum.待发货:
                            case PointTypeEnum.已完成:
                            case PointTypeEnum.待自提:
                                QueryPointOrder((int)pType, keyWord, startTime, endTime, pageNum, pageSize);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions while building or dispatching the query are logged, and the grid
                // stays cleared.
                LOGGER.Error(ex, "外卖订单-查询列表异常");
            }
        }
        /// <summary>
        /// Records the activated row's `Tag` as the current order when it is one of five order
        /// types. The types are checked in turn: `ElemeOrder`, `TakeoutOrder`, `GroupbyOrder`,
        /// `TakeoutPointOrder`, `MeiTuanOrder`. A row whose `Tag` is none of these keeps the
        /// previous current order. The detail panel is invalidated in every case so it repaints.
        /// </summary>
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                var meli = e.NewActiveRow.Tag as ElemeOrder;
                if (meli != null)
                {
                    this._currentOrderObject = meli;
                }
                else
                {
                    var wrow = e.NewActiveRow.Tag as TakeoutOrder;
                    if (wrow != null)
                    {
                        this._currentOrderObject = wrow;
                    }
                    else
                    {
                        var grow = e.NewActiveRow.Tag as GroupbyOrder;
                        if (grow != null)
                        {
                            this._currentOrderObject = grow;
                        }
                        else
                        {
                            var prow = e.NewActiveRow.Tag as TakeoutPointOrder;
                            if (prow != null)
                            {
                                this._currentOrderObject = prow;
                            }
                            else
                            {
                                var mirow = e.NewActiveRow.Tag as MeiTuanOrder;
                                if (mirow != null) this._currentOrderObject = mirow;
                            }
                        }
                    }
                }
            }
            this.panelOrderDetail.Invalidate();
        }

        /// <summary>
        /// Unpacks the order and button tag from a grid button touch and passes them to the shared
        /// click dispatcher.
        /// </summary>
        private void OnGridButtonTouchClick(object sender, WaimaiOperateEventArgs e)
        {
            var order = e.Order;
            string tag = e.Tag;

            DoClickEvent(order, tag);
        }

        /// <summary>
        /// Dispatches a button action by the order's runtime type first, then by the operation
        /// text. Once a type matches, it returns even when no operation case matched, so an unknown
        /// text does nothing. Exceptions from any action are logged.
        /// </summary>
        private void DoClickEvent(object order, string operate)
        {
            try
            {
                var elmOrder = order as ElemeOrder;
                if (elmOrder != null)
                {
                    switch (operate)
                    {
                        case "接单":
                            ElemeAcceptOrder(elmOrder);
                            break;
                        case "拒单":
                            ElemeCancelOrder(elmOrder);
                            break;
                        case "同意":
                            ElemeAgreeRefundOrder(elmOrder);
                            break;
                        case "拒绝":
                            EleMeOrderRefundDisagree(elmOrder);
                            break;
                    }
                    return;
                }
                var wOrder = order as TakeoutOrder;
                if (wOrder != null)
                {
                    // For `TakeoutOrder`, `ReturnStatus` chooses between two action sets. `未退款`
                    // uses the normal order flow. Any other status uses the return flow, where
                    // `拒绝` also calls `WeidianRejectOrder` and `确认` passes `true` to the apply
                    // confirmation.
                    if (wOrder.ReturnStatus == TakeoutOrderReturnStatus.未退款)
                    {
                        switch (operate)
                        {
                            case "接单":
                                WeidianAcceptOrder(wOrder);
                                break;
                            case "拒单":
                                WeidianRejectOrder(wOrder);
                                break;
                            case "发货":
                                WeidianDispatch(wOrder);
                                break;
                            case "提货":
                                WeidianReceiptBySelf(wOrder);
                                break;
                            case "同意":
                                WeidianAgreeRefundOrder(wOrder);
                                break;
                        }
                    }
                    else
                    {
                        switch (operate)
                        {
                            case "同意":
                                WeidianAcceptOrderReturn(wOrder);
                                break;
                            case "拒绝":
                                WeidianRejectOrder(wOrder);
                                break;
                            case "确认":
                                WeidianAcceptOrderReturnApply(wOrder, true);
                                break;
                        }
                    }
                    return;
                }
                var gOrder = order as GroupbyOrder;
                if (gOrder != null)
                {
                    switch (operate)
                    {
                        case "发货":
                            GroupbyOrderDispatch(gOrder);
                            break;
                        case "提货":
                            GroupbyOrderReceiptBySelf(gOrder);
                            break;
                    }
                    return;
                }

                var pOrder = order as TakeoutPointOrder;
                if (pOrder != null)
                {
                    switch (operate)
                    {
                        case "发货":
                            PointOrderDispatch(pOrder);
                            break;
                        case "提货":
                            PointOrderReceiptBySelf(pOrder);
                            break;
                    }
                    return;
                }

                var mOrder = order as MeiTuanOrder;
                if(mOrder != null)
                {
                    switch (operate)
                    {
                        case "接单":
                            MeituanAcceptOrder(mOrder);
                            break;
                        case "拒单":
                            MeituanCancelOrder(mOrder);
                            break;
                        case "同意":
                            MeituanAgreeRefundOrder(mOrder);
                            break;
                        case "拒绝":
                            MeituanOrderRefundDisagree(mOrder);
                            break;
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "外卖点击button异常:");
            }
        }

        /// <summary>
        /// Fetches 美团 orders for a time range. When `type` is nonzero, it keeps only rows whose
        /// `Status` equals `type`. It then sends a refund-count badge to the message centre and
        /// shows the rows in the grid.
        /// </summary>
        private void QueryMeituanOrder(string startTime, string endTime, int pageNum, int pageSize, int type, string keyWord = "")
        {
            string info = "美团待处理订单";
            var panel = this.reportGrid.PrimaryGrid;
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10000);
                return WaimaiApiUtils.QueryMeiTuanOrder(startTime, endTime, pageNum, pageSize, type, keyWord);
            }).ContinueWith((res) =>
            {
                try
                {
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(info + "查询列表异常");
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        // With `type` 0 every row is kept. With, say, `type` 4, only rows with
                        // `Status` 4 stay in `ListData`.
                        if (type != 0)
                        {
                            response.Item4.ListData =
                                response.Item4.ListData.FindAll(x => x.Status == type);
                        }

                        // The badge counts rows whose `Status` is not 9 and whose `RefundStatus`
                        // is `申请中` or `已同意`, and is 0 when `ListData` is null. For example, rows
                        // (`Status` 2, `申请中`), (9, `已同意`) and (2, no refund) count as 1.
                        int count = response.Item4.ListData?.Count(x => x.Status != 9 && (x.RefundStatus == MeituanRefundStatus.申请中 || x.RefundStatus == MeituanRefundStatus.已同意)) ?? 0;
                        // The badge message is sent before the disposal check, so it goes out even
                        // if this control has already closed.
                        MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.美团.Name(),
                            Operate = MsgEntityOperate.Reload,
                            Data = new Tuple<WaimaiEnum,  MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.美团, MenuTileNotifyType.Number, string.Format("{0}", count), TakeoutTypeEnum.美团订单)
                        }, null);

                        ShowToastNotify(this, "查询成功");
                        // The control may have closed while the query ran. The same check is
                        // repeated inside the invoked lambdas, because the control can go away
                        // between the check and the UI-thread call.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            TransMeituanShow(response.Item4.ListData);
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            // On a failed response the grid is emptied and the API's code
                            // (`Item2`) and message (`Item3`) are shown as `<code>message`.
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示",
                                $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, info + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        panel.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", info + "查询订单数据异常");
                    }, true, true);
                }
            });
        }

        /// <summary>
        /// Fetches pending 美团 orders with no status filtering. The badge is set from the list's
        /// count under `待处理`. A null `Item4` formats that count as an empty string.
        /// </summary>
        private void QueryMeituanOrderHandle(string startTime, string endTime, int pageNum, int pageSize, string keyWord = "")
        {
            string info = "美团待处理订单";
            var panel = this.reportGrid.PrimaryGrid;
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10000);
                return WaimaiApiUtils.QueryMeiTuanOrderHandle(startTime, endTime, pageNum, pageSize, keyWord);
            }).ContinueWith((res) =>
            {
                try
                {
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(info + "查询列表异常");
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.美团.Name(),
                            Operate = MsgEntityOperate.Reload,
                            Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.美团, MenuTileNotifyType.Number, string.Format("{0}", response.Item4?.Count), TakeoutTypeEnum.待处理)
                        }, null);

                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            TransMeituanShow(response.Item4);
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示",
                                $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, info + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        panel.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", info + "查询订单数据异常");
                    }, true, true);
                }
            });
        }

        /// <summary>
        /// Confirms a 美团 order synchronously on the calling thread. On success it prints the accept
        /// ticket on a background task and reloads page 1 of the grid. It then converts the order
        /// into a local order and passes `Item3` to `WmOrderObjectFinished`; a failed conversion
        /// shows `Item2`. The grid reload is started before the conversion runs.
        /// </summary>
        private void MeituanAcceptOrder(MeiTuanOrder order)
        {
            if (order == null) return;

            try
            {
                var response = WaimaiApiUtils.MeiTuanOrderConfirm(order.OrderId);
                if (response.Item1)
                {
                    ShowToastNotify(this, "接单成功");
                    Task.Factory.StartNew(() => PrintHelper.PrintMeiTuanTicket(PrintTicketEnum.打印接单小票, order));
                    QueryOrder(1, this.pagerControl1.RowsPerPage);
                    var tuple = WaimaiApiUtils.TransToLocalOrderMeituan(order);
                    if (tuple.Item1)
                    {
                        OrderUtils.Instance.WmOrderObjectFinished(tuple.Item3);
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"转单失败：{tuple.Item2}");
                    }
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "美团接单异常");
            }
        }
        /// <summary>
        /// Cancels a 美团 order with the fixed reason code "5" and its message text; on success it
        /// reloads page 1, and on failure it shows the API's code and message.
        /// </summary>
        private void MeituanCancelOrder(MeiTuanOrder order)
        {
            if (order == null) return;
            try
            {
                var response = WaimaiApiUtils.MeiTuanOrderCancel(order.OrderId, "5", "对不起,商品已经售完");
                if (response.Item1)
                {
                    ShowToastNotify(this, "拒单成功");
                    QueryOrder(1, this.pagerControl1.RowsPerPage);
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "美团拒单异常");
            }
        }
    }
}
