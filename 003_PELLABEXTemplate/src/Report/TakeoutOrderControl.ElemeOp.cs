/*
 * Runs takeout-platform order actions and order-list queries for the takeout report control. The
 * actions are Meituan and Eleme refund agree and reject, and Eleme order cancel. Each action calls
 * WaimaiApiUtils on the calling thread. On success it shows a toast and reloads page 1 through
 * QueryOrder; on failure it shows the returned Item2 and Item3 in an alert. A refund approval also
 * converts the matching local sale into a local refund order, once per trade number. The Eleme and
 * Weidian queries call the API inside a task, and a continuation fills reportGrid and
 * pagerControl1 through UIControlSafeInvoke after checking that the control still has a live
 * handle.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Waimai;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl : AbstractTabItem
    {

        // 处理已成功退单
        private void MeituanAgreeRefundOrder(MeiTuanOrder order)
        {
            // A null order returns at once, with no message and no API call.
            if (order == null)
            {
                return;
            }
            try
            {
                // The result is a tuple: Item1 is the success flag, and on failure Item2 and Item3
                // are shown as "<Item2>Item3". The call blocks the caller until the platform
                // answers.
                var ret = WaimaiApiUtils.MeiTuanOrderRefundAgree(order.OrderId, "商家同意退款");
                if (ret.Item1)
                {
                    // The grid refresh runs before the local refund conversion, so the list is
                    // reloaded even if the local lookup or save later fails or throws.
                    ShowToastNotify(this, "同意成功");
                    // 重新刷新单据
                    QueryOrder(1, pagerControl1.RowsPerPage);
                    // 查询本地退单是否已处理过
                    string keyword = OrderUtils.Instance.GetMeituanTradeNo(order.OrderId);
                    // The keyword is the local trade number for this platform order. It is queried
                    // twice: tradeNo finds the local sale, and orgTradeNo finds a refund that
                    // already points at that sale.
                    OrderObject mtSourceOrder = null;
                    OrderObject mtRefundOrder = null;
                    // Both lookups share one connection, and it is closed before
                    // BuilderOrderObject and the save open their own work.
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        mtSourceOrder = db.FirstOrDefault<OrderObject>("where tradeNo = @0", keyword);
                        mtRefundOrder = db.FirstOrDefault<OrderObject>("where orgTradeNo = @0", keyword);
                    }
                    // An existing refund means this order was converted earlier. Returning here
                    // keeps a repeated approval from creating a second local refund for the same
                    // sale.
                    if (mtRefundOrder != null)
                    {
                        ShowToastNotify(this, "本单已转本地退单");
                        return; // 已存在，直接返回
                    }
                    // If no local sale has this trade number, nothing local is created, and only
                    // the earlier success toast is shown.
                    if (mtSourceOrder != null)
                    {
                        // The full order is rebuilt from the row Id. InstallCommonOrderRefund then
                        // builds the refund from that rebuilt order, with the given refund reason
                        // text.
                        var SourceOrder = OrderUtils.Instance.BuilderOrderObject(mtSourceOrder.Id, null);
                        var RefundOrder = OrderUtils.Instance.InstallCommonOrderRefund(SourceOrder, "美团退单");
                        // Source and refund are saved together; SaveRefundOrderObject answers false
                        // when saved, and on a failed save the user is told to handle it.
                        if (!OrderUtils.Instance.SaveRefundOrderObject(SourceOrder, RefundOrder))
                        {
                            ShowToastNotify(this, "已转本地退单");
                        }
                        else
                        {
                            logger.Error($"美团订单<{order.OrderId}>退单保存失败");
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"美团订单<{order.OrderId}>退单保存失败");
                        }
                    }
                }
                else
                {
                    // Platform rejection: the alert shows Item2 in angle brackets followed by
                    // Item3, and the grid is not refreshed.
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"<{ret.Item2}>{ret.Item3}");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; no alert is shown. If the throw happens after the
                // success toast, that toast remains the last thing the user saw.
                logger.Error(ex, "美团同意退单异常");
            }
        }

        // 处理退单驳回
        private void MeituanOrderRefundDisagree(MeiTuanOrder order)
        {
            if (order == null)
            {
                return;
            }
            try
            {
                // Same pattern as the agree path, with a fixed reason text. On success only the
                // grid is reloaded; no local order is touched.
                var ret = WaimaiApiUtils.MeiTuanOrderRefundReject(order.OrderId, "商品已备好");
                if (ret.Item1)
                {
                    ShowToastNotify(this, "拒绝退单成功");
                    QueryOrder(1, pagerControl1.RowsPerPage);
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"<{ret.Item2}>{ret.Item3}");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "美团拒绝退单异常");
            }
        }

        /// <summary>
        /// pageNum, pageSize, the time range and type go unchanged to QueryEleMeOrder. Only the
        /// grid rows are replaced; pagerControl1 is not updated from this result.
        /// </summary>
        private void QueryElemeOrder(string startTime, string endTime, int pageNum, int pageSize, int type)
        {
            string info = "饿了么历史订单查询";
            // The grid panel is captured on the calling thread, so the continuation clears the
            // same panel that was current when the query started.
            GridPanel panel = reportGrid.PrimaryGrid;

            // The toast is opened inside the task just before the API call, and the continuation
            // closes it first, whatever the outcome.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10 * 1000);
                return WaimaiApiUtils.QueryEleMeOrder(pageNum, pageSize, startTime, endTime, type);
            }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<ElemeOrder>>> res) =>
            {
                // ContinueWith runs whether the task succeeded or faulted. Reading Result on a
                // faulted task throws, so IsFaulted is checked first; a canceled task would throw
                // at Result and land in the catch.
                try
                {
                    CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, $"{info}查询列表异常");
                        // The handle check is done once before posting and again inside the
                        // delegate, because the control can be disposed between posting the
                        // delegate and its running.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"{info}查询列表异常", MessageBoxButtons.OK, null, null);
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    // When Item1 is false, the grid is cleared and the platform's Item2 and Item3
                    // are shown.
                    if (response.Item1)
                    {
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // Only ListData is shown; the paging fields of the response are not
                            // used here.
                            Trans2Show(response.Item4.ListData);
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK, null, null);
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    this.LOGGER.Error(ex, $"{info}查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        panel.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", $"{info}查询订单数据异常", MessageBoxButtons.OK, null, null);
                    }, true, true);
                }
            });
        }

        // 饿了么订单查询
        private void QueryElemeOrderHandle()
        {
            // Takes no paging or time arguments and shows whatever pending list
            // QueryEleMeOrderHandle returns.
            string info = "饿了么待处理订单";
            GridPanel panel = reportGrid.PrimaryGrid;
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10 * 1000);
                return WaimaiApiUtils.QueryEleMeOrderHandle();
            }).ContinueWith((Task<Tuple<bool, int, string, List<ElemeOrder>>> res) =>
            {
                try
                {
                    CloseToastNotify(this);
                    // A faulted task is handled as in QueryElemeOrder: log, clear the grid, alert.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, $"{info}查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"{info}查询列表异常", MessageBoxButtons.OK, null, null);
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // The badge count is the size of the returned list, so three pending
                        // orders send "3". It is posted before the disposal check, so the menu
                        // tile updates even if this control has already closed.
                        EventsManager.MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.ELEME.Name(),
                            Operate = MsgEntityOperate.UPDATE,
                            Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.ELEME, MenuTileNotifyType.DOT, $"{response.Item4.Count}", TakeoutTypeEnum.ORDER_WAITDEAL),
                        });
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // The whole pending list is passed to Trans2Show; no pager values are
                            // set.
                            Trans2Show(response.Item4);
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK, null, null);
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    this.LOGGER.Error(ex, $"{info}查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        panel.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", $"{info}查询订单数据异常", MessageBoxButtons.OK, null, null);
                    }, true, true);
                }
            });
        }

        private void ElemeAcceptOrder(ElemeOrder order)
        {
        }

        private void ElemeCancelOrder(ElemeOrder order)
        {
            if (order == null)
            {
                return;
            }
            try
            {
                // Cancels with the fixed value 5 and a fixed reason text. On success the list is
                // reloaded from page 1.
                var ret = WaimaiApiUtils.EleMeOrderCancel(order.OrderId, 5, "对不起,商品已经售完");
                if (ret.Item1)
                {
                    ShowToastNotify(this, "拒单成功");
                    QueryOrder(1, pagerControl1.RowsPerPage);
                }
                else
                {
                    // The platform's code and message are shown; the order list is left as it was.
                    DialogForm.ShowAlert(this, "操作提示", $"<{ret.Item2}>{ret.Item3}", MessageBoxButtons.OK, null, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the user gets no alert.
                logger.Error(ex, "饿了么拒单异常");
            }
        }

        // 处理退单成功
        private void ElemeAgreeRefundOrder(ElemeOrder order)
        {
            if (order == null)
            {
                return;
            }
            try
            {
                // Unlike the Meituan call, no reason text is passed for the approval.
                var ret = WaimaiApiUtils.EleMeOrderRefundAgree(order.OrderId);
                if (ret.Item1)
                {
                    ShowToastNotify(this, "同意成功");
                    // 重新刷新单据
                    QueryOrder(1, pagerControl1.RowsPerPage);
                    // 查询本地退单是否已处理过
                    string keyword = OrderUtils.Instance.GetElemeTradeNo(order.OrderId);
                    // The keyword comes from GetElemeTradeNo, and the lookup and duplicate-refund
                    // check follow the Meituan path. The mt-prefixed variables hold Eleme orders
                    // here.
                    OrderObject mtSourceOrder = null;
                    OrderObject mtRefundOrder = null;
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        mtSourceOrder = db.FirstOrDefault<OrderObject>("where tradeNo = @0", keyword);
                        mtRefundOrder = db.FirstOrDefault<OrderObject>("where orgTradeNo = @0", keyword);
                    }
                    if (mtRefundOrder != null)
                    {
                        ShowToastNotify(this, "本单已转本地退单");
                        return; // 已存在，直接返回
                    }
                    if (mtSourceOrder != null)
                    {
                        var SourceOrder = OrderUtils.Instance.BuilderOrderObject(mtSourceOrder.Id, null);
                        var RefundOrder = OrderUtils.Instance.InstallCommonOrderRefund(SourceOrder, "饿了么退单");
                        // Same save-result branching as the Meituan path, with an Eleme refund
                        // reason.
                        if (!OrderUtils.Instance.SaveRefundOrderObject(SourceOrder, RefundOrder))
                        {
                            ShowToastNotify(this, "已转本地退单");
                        }
                        else
                        {
                            // On this branch the failure is only logged. Unlike the Meituan path,
                            // no alert is shown to the user.
                            logger.Error($"饿了么订单<{order.OrderId}>退单保存失败");
                        }
                    }
                }
                else
                {
                    // Approval rejected by the platform: the alert shows its code and message, and
                    // no local order is touched.
                    DialogForm.ShowAlert(this, "操作提示", $"<{ret.Item2}>{ret.Item3}", MessageBoxButtons.OK, null, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "饿了么同意退单异常");
            }
        }

        // 处理退单驳回
        private void EleMeOrderRefundDisagree(ElemeOrder order)
        {
            if (order == null)
            {
                return;
            }
            try
            {
                // A fixed reason is sent. On success only the grid is reloaded; no local order
                // changes.
                var ret = WaimaiApiUtils.EleMeOrderRefundDisagree(order.OrderId, "商品已备好");
                if (ret.Item1)
                {
                    ShowToastNotify(this, "拒绝退单成功");
                    QueryOrder(1, pagerControl1.RowsPerPage);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", $"<{ret.Item2}>{ret.Item3}", MessageBoxButtons.OK, null, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "饿了么拒绝退单异常");
            }
        }

        // 查询微店外卖订单
        /// <param name="onlyDisplay">是否只显示，仅记录总数到，无需刷新界面</param>
        private void QueryWeidianOrder(int status, string keyword, string startTime, string endTime, int pageNum, int pageSize, bool onlyDisplay = false)
        {
            // With onlyDisplay true, this runs silently: no toast, no alerts, no grid or pager
            // change. Only the status-11 count is stored and broadcast.
            string info = "微店订单列表";
            logger.Info(info);
            // Offline exits before any task starts. The alert is suppressed when onlyDisplay is
            // true.
            if (!Global.Instance.Online)
            {
                if (!onlyDisplay)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                }
                return;
            }
            GridPanel panel = reportGrid.PrimaryGrid;

            Task.Factory.StartNew(() =>
            {
                if (!onlyDisplay)
                {
                    ShowToastNotify(this, "查询中...", 10 * 1000);
                }
                // The first two arguments are passed as null; keyword, status, time range and
                // paging follow in the order TakeoutOrderList expects.
                return TakeoutOrderUtils.Instance.TakeoutOrderList(null, null, keyword, status, startTime, endTime, pageNum, pageSize);
            }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>>> res) =>
            {
                try
                {
                    // CloseToastNotify is called even when onlyDisplay is true, where no toast was
                    // opened.
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, $"{info}查询列表异常");
                        if (!onlyDisplay)
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                if (this.IsDisposed || !this.IsHandleCreated) return;
                                panel.DataSource = null;
                                NewFailDialogForm.ShowAlert(this, "操作提示", $"{info}查询列表异常");
                            }, true, true);
                        }
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // Here the disposal check comes before the status-11 bookkeeping, so once
                        // the control is disposed that count is neither stored nor broadcast.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        var data = response.Item4;
                        // Only status 11 updates a counter: TotalCount goes into
                        // zitiWeidianTotalCount and is sent with ZITI_WEIDIAN. Other statuses only
                        // refresh the grid.
                        if (status == 11)
                        {
                            zitiWeidianTotalCount = data.TotalCount;
                            EventsManager.MsgEvent.Send("msgCenter", new MsgEntity()
                            {
                                Subject = "menutitle:notify",
                                SubSubject = WaimaiEnum.WAIMAI.Name(),
                                Operate = MsgEntityOperate.UPDATE,
                                Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.WAIMAI, MenuTileNotifyType.DOT, $"{data.TotalCount}", TakeoutTypeEnum.ZITI_WEIDIAN),
                            });
                        }
                        if (!onlyDisplay)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                TransWeiDianShow(data.ListData);
                                // The pager takes the server's paging as returned. For example,
                                // PageNumber 2, PageCount 3 and PageSize 20 make the pager show
                                // page 2 of 3 at 20 rows per page.
                                pagerControl1.TotalPage = data.PageCount;
                                pagerControl1.CurrentPage = data.PageNumber;
                                pagerControl1.RecordCount = data.TotalCount;
                                pagerControl1.RowsPerPage = data.PageSize;
                            }, true, true);
                        }
                    }
                    else
                    {
                        // On failure the grid is cleared and an alert is shown, unless onlyDisplay
                        // is true; then nothing visible changes.
                        if (!onlyDisplay)
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                if (this.IsDisposed || !this.IsHandleCreated) return;
                                panel.DataSource = null;
                                NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                            }, true, true);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The exception is always logged, but it reaches the user only when
                    // onlyDisplay is false.
                    this.LOGGER.Error(ex, $"{info}查询订单数据异常");
                    if (!onlyDisplay)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"{info}查询订单数据异常");
                        }, true, true);
                    }
                }
            });
        }

        /// <summary>
        /// 查询未处理的微店订单个数
        /// </summary>
        private void QueryUndealWeidianOrder(int pageNum, int pageSize, string startTime, string endTime)
        {
            // Unlike QueryWeidianOrder, this has no silent mode; an offline state always shows an
            // alert.
            string info = "微店待处理订单";
            if (!Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }
            GridPanel panel = reportGrid.PrimaryGrid;
            // The keyword is read from the textbox here, on the calling thread, before the task
            // starts. The task only uses the captured string.
            string keyword = txtKeyword.Text;

            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...", 10 * 1000);
                return TakeoutOrderUtils.Instance.UnDealTakeoutOrderList(keyword, pageNum, pageSize, startTime, endTime);
            }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder>>> res) =>
            {
                try
                {
                    CloseToastNotify(this);
                    // A faulted task is handled as in the other queries: log, clear the grid,
                    // alert.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, $"{info}查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"{info}查询列表异常");
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // The count is stored and broadcast before the disposal check, so the
                        // field and the tile badge update even if the control has closed. It uses
                        // ORDER_WAITDEAL, as the Eleme pending query does, but under the WAIMAI
                        // subject.
                        undealWeidianTotalCount = data.TotalCount;
                        EventsManager.MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.WAIMAI.Name(),
                            Operate = MsgEntityOperate.UPDATE,
                            Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.WAIMAI, MenuTileNotifyType.DOT, $"{data.TotalCount}", TakeoutTypeEnum.ORDER_WAITDEAL),
                        });
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // Rows and pager are set together from the same response, so the grid
                            // and the page counts stay consistent.
                            TransWeiDianShow(data.ListData);
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the continuation is logged, and if the control is still
                    // alive the grid is cleared and an alert is shown.
                    this.LOGGER.Error(ex, $"{info}查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        panel.DataSource = null;
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"{info}查询订单数据异常");
                    }, true, true);
                }
            });
        }
    }
}
