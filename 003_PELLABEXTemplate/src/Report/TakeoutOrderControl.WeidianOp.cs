/*
 * Drives the Weidian takeout-order actions of the order grid: accepting an order, rejecting it,
 * dispatching it, self-pickup, approving a return or a refund, and listing return applications.
 * Accept, return approval and the return-list query call the server through TakeoutOrderUtils on a
 * background task, then use UIControlSafeInvoke in the continuation to touch the controls. Most
 * actions end by calling QueryOrder with the pager's current page and page size, which reloads the
 * page the user was looking at. Reject, dispatch and self-pickup hand the work to a modal form and
 * reload only when that form's success callback fires. RefreshRow is the exception: it patches the
 * cached order objects in place instead of re-querying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using System.IO.Pipes;
using System.Threading.Tasks;

using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Common;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Template.Forms;
using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl
    {

        /// <summary>
        /// Accepts an order that is still WAITE_ACCEPT, and on server success stores a local copy
        /// of it unless one with the same trade number already exists. The server call runs off the
        /// UI thread; every result is logged, and each failure path ends in an alert dialog.
        /// </summary>
        public void WeidianAcceptOrder(TakeoutOrder order)
        {
            string tips = "微店订单-接单 tradeNo：" + order.TradeNo;
            logger.Info(">>>>>>>>>>>>>>>" + tips);

            // The offline check runs before the try block, so an offline click shows an alert and
            // never disables the grid.
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }
            try
            {
                // The grid is disabled to block further clicks while the request is prepared; the
                // finally block and the continuation both enable it again.
                reportGrid.Enabled = false;
                if (!PELLABEX.Common.Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查");
                    return;
                }
                if (order == null)
                {
                    ShowToastNotify(this, "订单信息异常");
                    return;
                }
                // Only orders in WAITE_ACCEPT pass; for any other status the toast names the
                // current status, for example "[ status ]订单不允许接单".
                if (order.OrderStatus != TakeoutOrderStatus.WAITE_ACCEPT)
                {
                    ShowToastNotify(this, "[ " + order.OrderStatus.Name() + " ]订单不允许接单");
                    return;
                }

                // 添加处理中提示
                ShowToastNotify(this, "处理中...");

                // The background task returns the tuple from TakeoutOrderReceive: Item1 is checked
                // as the success flag, Item2 and Item3 are shown as "<Item2>Item3" on failure, and
                // Item4 is read as a keyed collection.
                Task.Factory.StartNew(() =>
                {
                    var response = TakeoutOrderUtils.Instance.TakeoutOrderReceive(order.Id);
                    return response;
                })
                .ContinueWith(res =>
                {
                    // 重新启用UI控件
                    this.UIControlSafeInvoke(() => {
                        reportGrid.Enabled = true;
                    }, true, true);

                    // A faulted task is logged and the user is shown a failure alert.
                    if (res.IsFaulted)
                    {
                        logger.Error(res.Exception, "外卖订单[" + order.TradeNo + "]   接单失败");
                        // If the control was disposed or has no handle while the request ran, the
                        // failure is only logged, because no dialog can be shown on it.
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "接单失败");
                        }, true, true);
                        return;
                    }
                    // The whole response is serialized into the log before any field is read, so a
                    // failure while parsing the reply still leaves the raw reply in the log.
                    logger.Info(tips + " 结果 response:" + JsonUtils.Serialize(res.Result));
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // The server call can succeed while the business result fails; only a
                        // "status" value of "1" counts as accepted, and anything else takes the
                        // else branch that shows data["message"].
                        if (data["status"].ToString().Equals("1"))
                        {
                            logger.Info(tips + "  接单成功  ");
                            if (this.IsDisposed || !this.IsHandleCreated) {
                                return;
                            }
                            // After acceptance the status tab is switched to match the delivery
                            // method: POST selects the POST tab, DOOR selects the DOOR tab, and
                            // any other PostWay leaves the tab unchanged.
                            this.UIControlSafeInvoke(() =>
                            {
                                if (order.PostWay == PostWay.POST)
                                {
                                    statusItemControl.SetSelectedItem(TakeoutTypeEnum.POST.Name());
                                }
                                if (order.PostWay == PostWay.DOOR)
                                {
                                    statusItemControl.SetSelectedItem(TakeoutTypeEnum.DOOR.Name());
                                }
                            }, true, true);
                            //貌似订单已存入数据库,添加订单重复问题
                            if (OrderUtils.Instance.GetOrderByTradeNo(order.TradeNo).Count == 0)
                            {
                                // This block runs only when no local order with this trade number
                                // exists. The "order" entry in the reply is parsed twice: once as
                                // a dictionary, to read optional point and amount fields, and once
                                // as a TakeoutOrder.
                                var takeOutOrder = JsonUtils.Deserialize<Dictionary<string, object>>(data["order"].ToString());
                                // Each missing key defaults to 0; for example, a reply with only
                                // "addPoint": 5 gives PrePoint 0, AddPoint 5, AftPoint 0 and
                                // AftAmount 0.
                                decimal prePoint = takeOutOrder.ContainsKey("prePoint") ? StringUtils.GetDecimal(takeOutOrder["prePoint"]) : 0M;
                                decimal addPoint = takeOutOrder.ContainsKey("addPoint") ? StringUtils.GetDecimal(takeOutOrder["addPoint"]) : 0M;
                                decimal aftPoint = takeOutOrder.ContainsKey("aftPoint") ? StringUtils.GetDecimal(takeOutOrder["aftPoint"]) : 0M;
                                decimal aftAmount = takeOutOrder.ContainsKey("aftAmount") ? StringUtils.GetDecimal(takeOutOrder["aftAmount"]) : 0M;
                                order.PrePoint = prePoint;
                                order.AddPoint = addPoint;
                                order.AftPoint = aftPoint;
                                order.AftAmount = aftAmount;
                                // The typed copy supplies the server's new OrderStatus, which is
                                // copied onto order before conversion, so the local order records
                                // the accepted status instead of WAITE_ACCEPT.
                                TakeoutOrder takeOutOrder2 = JsonUtils.Deserialize<TakeoutOrder>(data["order"].ToString());
                                order.OrderStatus = takeOutOrder2.OrderStatus;
                                // ConvertToOrder turns the takeout order into a local order; Item1
                                // is its success flag, Item2 is the error text and Item3 is the
                                // converted order.
                                var result = TakeoutOrderUtils.Instance.ConvertToOrder(order);
                                if (result.Item1)
                                {
                                    var orderObj = result.Item3;
                                    // The receivable amount is rebuilt as the sum of the item
                                    // receivables plus freight; for example, items of 30 and 20
                                    // with a freight of 5 give 55.
                                    orderObj.ReceivableAmount = orderObj.Items.Sum(x => x.ReceivableAmount) + orderObj.FreightAmount;//2024-3-15 外卖订单转换，应收金额要加上配送费
                                    takeOutOrder2.HouseNumber= order.HouseNumber;
                                    // HouseNumber is copied from the grid's order onto the
                                    // server's copy before both are passed in, because the typed
                                    // copy is deserialized from the reply and does not carry that
                                    // local value.
                                    var saleRes = OrderUtils.Instance.TakeoutOrderFinished(orderObj, takeOutOrder2);
                                    if (saleRes.Item1)
                                    {
                                        ShowToastNotify(this, "接单成功");
                                    }
                                    else
                                    {
                                        this.UIControlSafeInvoke(() => {
                                            logger.Error(tips + " 接单成功  订单入库失败:" + saleRes.Item2);
                                            NewFailDialogForm.ShowAlert(this, "提醒消息", saleRes.Item2);
                                        }, true, true);
                                    }
                                }
                                else
                                {
                                    this.UIControlSafeInvoke(() => {
                                        logger.Error(tips + " 接单成功  转换本地订单失败:" + result.Item2);
                                        NewFailDialogForm.ShowAlert(this, "提醒消息", "转换本地订单失败:" + result.Item2);
                                    }, true, true);
                                }
                            }
                            else
                            {
                                // A local order that already exists is only logged; the refresh
                                // below still runs.
                                logger.Info(tips + " 订单[" + order.TradeNo + "]在本地已存在");
                            }

                            // The list is reloaded whether the local save succeeded, failed or was
                            // skipped, so the grid always shows the server's new status.
                            this.UIControlSafeInvoke(() =>
                            {
                                logger.Info(tips + " 接单成功  刷新数据");
                                int pageNumber = pagerControl1.CurrentPage;
                                int pageSize = pagerControl1.RowsPerPage;
                                QueryOrder(pageNumber, pageSize, null);
                            }, true, true);
                        }
                        else
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // The message comes from data["message"]; the return-approval flow
                                // further down reads data["msg"] instead.
                                logger.Error(tips + " 接单失败 " + String.Format("<{0}>{1}", response.Item2, data["message"]));
                                NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, data["message"]));
                            }, true, true);
                        }
                    }
                    else
                    {
                        // This branch covers a request that returned but with Item1 false; its
                        // text is built from Item2 and Item3 of the tuple.
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            logger.Error(tips + " 接单失败 " + String.Format("<{0}>{1}", response.Item2, response.Item3));
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true, true);
                    }
                });

            }
            catch (Exception e)
            {
                LOGGER.Error(e, "外卖订单[" + order.TradeNo + "]接单失败");
                NewFailDialogForm.ShowAlert(this, "操作提示", "接单失败");
            }
            finally
            {
                // The finally block runs as soon as this method returns, right after the task is
                // queued, so the grid is enabled before the server answers; the continuation
                // enables it again when the reply arrives.
                reportGrid.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the reject form as an overlay on the parent form; the page reloads only when the
        /// form reports success through the callback.
        /// </summary>
        public void WeidianRejectOrder(TakeoutOrder order)
        {
            TakeoutRejectForm form = new TakeoutRejectForm();
            Action<TransparentEventArgs> sucessCallBack = delegate (TransparentEventArgs args)
            {
                // One form handles both cases: an order whose ReturnStatus is NONE was a plain
                // order rejection, and any other return status means a return request was refused,
                // so the toast text differs.
                string msg = order.ReturnStatus == TakeoutOrderReturnStatus.NONE ?
                           "拒单成功" : "拒绝退货成功";
                ShowToastNotify(this, msg);
                int pageNumber = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                QueryOrder(pageNumber, pageSize, null);
            };
            // The form receives its order through RefreshUi after ShowForm has been called.
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8f, sucessCallBack);
            form.RefreshUi(order);
        }


        /// <summary>
        /// Opens the dispatch form for the order; on success it shows a toast and reloads the
        /// current page.
        /// </summary>
        public void WeidianDispatch(TakeoutOrder order)
        {
            TakeoutDispatchForm form = new TakeoutDispatchForm();
            Action<TransparentEventArgs> sucessCallBack = delegate (TransparentEventArgs args)
            {
                ShowToastNotify(this, "发货成功");
                int pageNumber = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                QueryOrder(pageNumber, pageSize, null);
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8f, sucessCallBack);
            form.RefreshUi(order);
        }

        /// <summary>
        /// Self-pickup reuses an already open TakeoutReceiptBySelfForm, looked up by form name, so
        /// a second click shows that form again instead of opening another.
        /// </summary>
        public void WeidianReceiptBySelf(TakeoutOrder order)
        {
            TakeoutReceiptBySelfForm form = (TakeoutReceiptBySelfForm)Application.OpenForms["TakeoutReceiptBySelfForm"];
            if (form == null)
            {
                form = new TakeoutReceiptBySelfForm();
            }
            // Unlike reject and dispatch, the success callback shows no toast and only reloads the
            // current page.
            Action<TransparentEventArgs> sucessCallBack = delegate (TransparentEventArgs args)
            {
                int pageNumber = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                QueryOrder(pageNumber, pageSize, null);
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8f, sucessCallBack);
            form.RefreshUi(order);
        }

        private void WeidianAgreeRefundOrder(TakeoutOrder order)
        {

        }

        /// <summary>
        /// Updates cached order data after a callback, without going back to the server. A null
        /// callBackOrder does nothing, and any exception is logged and not rethrown.
        /// </summary>
        public void RefreshRow(GridButtonControl gridButtonControl, TakeoutOrder callBackOrder)
        {
            try
            {
                if (callBackOrder != null)
                {
                    // The row's Tag holds its TakeoutOrder, and only the status is copied onto it.
                    TakeoutOrder takeoutOrder = gridButtonControl._Cell.GridRow.Tag as TakeoutOrder;
                    if (takeoutOrder != null)
                    {
                        takeoutOrder.OrderStatus = callBackOrder.OrderStatus;
                    }

                    // The detail panel's order gets the amounts, address and status; Invalidate
                    // then makes the panel repaint with the new values.
                    TakeoutOrder orderObject2 = this._currentOrderObject as TakeoutOrder;
                    if (orderObject2 != null)
                    {
                        orderObject2.Amount = callBackOrder.Amount;
                        orderObject2.DiscountAmount = callBackOrder.DiscountAmount;
                        orderObject2.FreightAmount = callBackOrder.FreightAmount;
                        orderObject2.ReceivableAmount = callBackOrder.ReceivableAmount;
                        orderObject2.Address = callBackOrder.Address;
                        orderObject2.OrderStatus = callBackOrder.OrderStatus;
                        this.panelOrderDetail.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "订单完成》》》》 刷新行数据异常");
            }
        }

        /// <summary>
        /// Loads one page of Weidian return applications into the grid, updates the pager, and
        /// sends the number of orders awaiting return to the message center.
        /// </summary>
        private void QueryReturnWeidianOrder(string keyword,
            string startTime,
            string endTime,
            int pageNum,
            int pageSize)
        {
            string tips = "微店退货申请列表";
            logger.Info(tips);
            if (!Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }
           
            // The grid panel is captured before the task starts so the continuation can clear its
            // DataSource on failure.
            GridPanel panel = this.reportGrid.PrimaryGrid;
            Task.Factory.StartNew(() =>
            {
                // The toast is shown from inside the background task and is closed first thing in
                // the continuation.
                ShowToastNotify(this, "查询中...", 10000);
                var res = TakeoutOrderUtils.Instance.ReturnTakeoutOrderList(keyword, startTime, endTime, pageNum, pageSize);
                return res;
            }).ContinueWith(res =>
            {
                try
                {
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, tips + "查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // On failure DataSource is set to null, so the grid does not keep rows
                            // from an earlier query.
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", tips + "查询列表异常");
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        // Item4 is a page of data: the rows plus page count, page number, total
                        // count and page size.
                        BasePagerResponseData<TakeoutOrder> data = response.Item4;

                        //退货退款通知
                        int returnCount = 0;
                        // Only rows in this page are counted; a null ListData leaves the count at
                        // 0. For example, three rows of which two are NEED_RETURN give "2".
                        data.ListData?.ForEach(x =>
                        {
                            
                                if (x.ReturnStatus == TakeoutOrderReturnStatus.NEED_RETURN)
                                {
                                    returnCount++;
                                }
                            
                        });

                        // The count is sent to the "msgCenter" channel as a menu-tile notification
                        // for WEIDIAN and RETURN_APPLY, with the number as a string.
                        MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.WEIDIAN.Name(),
                            Operate = MsgEntityOperate.CreateOrMod,
                            Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(WaimaiEnum.WEIDIAN, MenuTileNotifyType.NoToDo, string.Format("{0}", returnCount), TakeoutTypeEnum.RETURN_APPLY)
                        });

                        // The rows and pager values are applied together on the UI thread, so the
                        // pager matches the page the server actually returned.
                        this.UIControlSafeInvoke(() =>
                        {
                            //order列表转换为grid数据集
                            TransWeiDianShow(data.ListData);

                            // TotalPage, CurrentPage, RecordCount and RowsPerPage are taken from
                            // the reply, not from the values that were requested.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);



                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The disposal check is repeated inside the invoked action because the
                            // control can be disposed between queuing the action and running it.
                            if (this.IsDisposed || !this.IsHandleCreated) {
                                return;
                            }
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true, true);
                    }
                }
                catch (Exception ex)
                {
                    // The catch covers errors raised while handling the reply, such as a failing
                    // ForEach; the grid is cleared and an alert is shown.
                    LOGGER.Error(ex, tips + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        panel.DataSource = null;
                        NewFailDialogForm.ShowAlert(this, "操作提示", tips + "查询订单数据异常");
                    }, true, true);
                }
            });
        }


        /// <summary>
        /// Approves a return request for an order in NEED_RETURN. It follows the same steps as
        /// order acceptance, but reads different reply fields and can go straight on to the refund.
        /// </summary>
        public void WeidianAcceptOrderReturn(TakeoutOrder order)
        {
            string tips = "微店订单-同意退货 tradeNo：" + order.TradeNo;
            logger.Info(">>>>>>>>>>>>>>>" + tips);
            if (!Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }
            try
            {
                reportGrid.Enabled = false;
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查");
                    return;
                }
                if (order == null)
                {
                    ShowToastNotify(this, "订单信息异常");
                    return;
                }
                // Any return status other than NEED_RETURN is refused here, and the toast names
                // the current return status.
                if (order.ReturnStatus != TakeoutOrderReturnStatus.NEED_RETURN)
                {
                    ShowToastNotify(this, "[ " + order.ReturnStatus.Name() + " ]订单不允许退货");
                    return;
                }

                // 添加处理中提示
                ShowToastNotify(this, "处理中...");

                Task.Factory.StartNew(() =>
                {
                    var response = TakeoutOrderUtils.Instance.TakeoutOrderReturn(order.Id, 1);//0: 拒绝退货 1：同意退货 
                    return response;
                })
                .ContinueWith(res =>
                {
                    this.UIControlSafeInvoke(() => {
                        reportGrid.Enabled = true;
                    }, true, true);

                    if (res.IsFaulted)
                    {
                        logger.Error(res.Exception, "外卖订单[" + order.TradeNo + "]  退货失败");
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "同意退货失败");
                        }, true, true);
                        return;
                    }
                    logger.Info(tips + " 结果 response:" + JsonUtils.Serialize(res.Result));
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // For this call a "status" of "0" counts as success; the failure text
                        // comes from data["msg"].
                        if (data["status"].ToString().Equals("0"))
                        {
                            logger.Info(tips + "  成功  ");
                            if (this.IsDisposed || !this.IsHandleCreated) {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // When "applyStatus" is "4", the refund is started at once with
                                // check set to false, which skips the status test and the courier
                                // confirmation in WeidianAcceptOrderReturnApply.
                                if (data["applyStatus"].ToString().Equals("4"))
                                {
                                    WeidianAcceptOrderReturnApply(order, false);
                                }
                                logger.Info(tips + " 同意退货成功  刷新数据");
                                // The reload runs after the optional refund call, on the UI
                                // thread, using the pager's current page and page size.
                                int pageNumber = pagerControl1.CurrentPage;
                                int pageSize = pagerControl1.RowsPerPage;
                                QueryOrder(pageNumber, pageSize, null);
                            }, true, true);
                        }
                        else
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                logger.Error(tips + " 同意退货失败 " + String.Format("<{0}>{1}", response.Item2, data["msg"]));
                                NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, data["msg"]));
                            }, true, true);
                        }
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            logger.Error(tips + " 同意退货失败 " + String.Format("<{0}>{1}", response.Item2, response.Item3));
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true, true);
                    }
                });

            }
            catch (Exception e)
            {
                LOGGER.Error(e, "外卖订单[" + order.TradeNo + "]同意退货失败");
                NewFailDialogForm.ShowAlert(this, "操作提示", "同意退货失败");
            }
            finally
            {
                reportGrid.Enabled = true;
            }
        }

        /// <summary>
        /// Approves a refund, then hands off to ConfirmRefund with the order and the log prefix.
        /// When check is true, the order must be RETURN_NOT_ARGEED_BY_SELLER or NEED_REFUND, and
        /// NEED_REFUND also needs the user to confirm the courier details first.
        /// </summary>
        public void WeidianAcceptOrderReturnApply(TakeoutOrder order, bool check = true)
        {
            string tips = "微店订单-同意退款 tradeNo：" + order.TradeNo;
            logger.Info(">>>>>>>>>>>>>>>" + tips);
            if (!Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }
            try
            {
                reportGrid.Enabled = false;
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查");
                    return;
                }
                if (order == null)
                {
                    ShowToastNotify(this, "订单信息异常");
                    return;
                }
                // Callers that have already checked the order's state pass check = false, as the
                // return-approval flow does, and go straight to the refund.
                if (check)
                {
                    if (order.ReturnStatus != TakeoutOrderReturnStatus.RETURN_NOT_ARGEED_BY_SELLER &&
                    order.ReturnStatus != TakeoutOrderReturnStatus.NEED_REFUND)
                    {
                        ShowToastNotify(this, "[ " + order.ReturnStatus.Name() + " ]订单不允许退款");
                        return;
                    }
                    // For NEED_REFUND the dialog lists the courier name and tracking number,
                    // separated by a blank line; if the user cancels, the refund is not started.
                    if(order.ReturnStatus == TakeoutOrderReturnStatus.NEED_REFUND)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine($"快递名称：{order.ExpressName}");
                        sb.AppendLine($"");
                        sb.AppendLine($"快递单号：{order.DeliveryNo}");
                        if (!DialogForm.ShowConfirm(this, "确认快递信息", sb.ToString()))
                        {
                            return;
                        }
                    }
                }


                // 添加处理中提示
                ShowToastNotify(this, "处理中...");

                // ConfirmRefund is called on the calling thread after the "processing" toast; an
                // exception it throws is caught below and shown as a refund failure.
                this.ConfirmRefund(order, tips);

            }
            catch (Exception e)
            {
                LOGGER.Error(e, "外卖订单[" + order.TradeNo + "]同意退款失败");
                NewFailDialogForm.ShowAlert(this, "操作提示", "同意退款失败");
            }
            finally
            {
                // The grid is enabled again on every exit path, including the early returns above
                // and a cancelled confirmation.
                reportGrid.Enabled = true;
            }
        }
    }
}
