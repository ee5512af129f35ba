/*
 * Handles refunds, group-buy orders and points-exchange orders for the takeout order tab. Remote
 * calls in the refund and list methods run on a background task. Their continuations pass grid,
 * pager and dialog updates through UIControlSafeInvoke, and they check IsDisposed and
 * IsHandleCreated first so a closed tab is left alone. The three list queries share one shape: an
 * Online check, a remote page fetch, then either a grid and pager fill or a cleared grid with an
 * alert. Refunds and group-buy acceptance convert the remote order to a local OrderObject and
 * store it, then call QueryOrder with the pager's current page and page size so the grid shows the
 * change.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Core;
using PELLABEX.Core.Order;

using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Common.Transport;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using TakeoutOrder = PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Template.Tabs;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NLog;
using System.Net.NetworkInformation;


namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl : AbstractTabItem {


        #region 加载数据
        /// <summary>
        /// Asks the server to accept the return of order, then writes a local refund record for it.
        /// The network call runs off the calling thread, and tips only prefixes the log lines.
        /// reportGrid is set back to enabled in the continuation on every outcome.
        /// </summary>
        private void ConfirmRefund(TakeoutOrder.TakeoutOrder order, string tips)
        {
            Task.Factory.StartNew( ()=> 
            {

                // The result is a tuple. Item1 tells whether the call succeeded and Item4 holds
                // the response fields. On failure, Item2 and Item3 are shown as "<Item2>Item3".
                return TakeoutOrderUtils.Instance.TakeoutOrderReturnApply(order.Id);
               
            }).ContinueWith(res => {
                // This runs before any result check, so the grid is unlocked on success, on a
                // reported failure and on an exception alike.
                this.UIControlSafeInvoke(new Action(() =>
                {
                    reportGrid.Enabled = true;
                   
                }));

                // If the task faulted, it is logged and a failure dialog is shown.
                if (res.IsFaulted)
                {
                    logger.Error(res.Exception, "外卖订单[" + order.TradeNo + "]  退款失败");
                    // The continuation may run after the tab was closed, and touching a disposed
                    // control or one without a handle would fail, so it stops here.
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    this.UIControlSafeInvoke(new Action(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "同意退款失败");
                    }));
                    return;
                }

                // Success of the call is logged with the whole serialized response before any
                // field is read.
                logger.Info(tips + " 结果 response:" + JsonUtils.Serialize(res.Result));

                Tuple<bool, int, string, Dictionary<string, object>> response = res.Result;

                if (response.Item1)
                {
                    Dictionary<string, object> data = response.Item4;

                    // Only a status of "0" in the response data counts as an accepted return. Any
                    // other status falls to the branch that shows data["message"].
                    if (data["status"].ToString().Equals("0"))
                    {
                        logger.Info(tips + "  成功  ");
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        // 数据入库 merge order
                        Tuple<bool, string, OrderObject> result = TakeoutOrderUtils.Instance.ConvertToOrder(order);
                        // When conversion fails, nothing is stored and an alert shows
                        // result.Item2. The grid is still refreshed further down.
                        if (result.Item1)
                        {
                            // The server's copy of the order arrives as a JSON string under
                            // "order". Its addPoint, memberNo, memberName, memberId, tradeNo,
                            // cardAftAmount and freightAmount keys are read by indexer below, so
                            // each one must be present.
                            Dictionary<string, object> dataDic = JsonUtils.Deserialize<Dictionary<string, object>>(data["order"].ToString());

                            OrderObject orderObject = result.Item3;

                            orderObject.CashierAction = CashierAction.Refund;
                            orderObject.OrderStatus = OrderStatus.Refund;
                            orderObject.PaymentStatus = OrderPaymentStatus.Refund;
                            // Each order total is negated, so the stored record carries the sale's
                            // figures with the opposite sign.
                            orderObject.TotalQuantity = 0 - orderObject.TotalQuantity;
                            // Amount and ReceivableAmount are rebuilt from the items instead of
                            // being negated from the order fields. This must happen before the
                            // item loop below negates the items. Example: item amounts 30 and 20
                            // give Amount -50, and item receivables 25 and 20 with FreightAmount 5
                            // give ReceivableAmount -50. Moving these lines after the loop would
                            // flip both back to positive.
                            orderObject.Amount = 0 - orderObject.Items.Sum(x => x.Amount);
                            orderObject.DiscountAmount = 0 - orderObject.DiscountAmount;
                            orderObject.ReceivableAmount = 0 - (orderObject.Items.Sum(x => x.ReceivableAmount) + orderObject.FreightAmount);
                            orderObject.PaidAmount = 0 - orderObject.PaidAmount;
                            orderObject.ReceivedAmount = 0 - orderObject.ReceivedAmount;
                            // Points come from the server copy and are negated, so addPoint 12
                            // becomes -12. The member fields are overwritten with the server
                            // values.
                            orderObject.AddPoint = 0 - TryConvertUtil.ToDecimal(dataDic["addPoint"]);
                            orderObject.MemberNo = dataDic["memberNo"].ToString();
                            orderObject.MemberName = dataDic["memberName"].ToString();
                            orderObject.MemberId = dataDic["memberId"].ToString();

                            // OrgTradeNo takes the tradeNo reported in the server copy, which ties
                            // this refund record to that trade number.
                            orderObject.OrgTradeNo = dataDic["tradeNo"].ToString();

                            // Each pay of the converted order is negated in the same way as the
                            // order totals.
                            foreach (OrderPay op in orderObject.Pays)
                            {
                                op.Amount = 0 - op.Amount;
                                op.InputAmount = 0 - op.InputAmount;
                                op.PaidAmount = 0 - op.PaidAmount;
                                op.RefundAmount = decimal.Zero;//退款金额

                                // Each pay gets the same cardAftAmount from the server copy, and
                                // its sign is left unchanged.
                                op.CardAftAmount = TryConvertUtil.ToDecimal(dataDic["cardAftAmount"]);

                                // 到店支付&&项目退款  增加支付方式-》运费
                                if (op.No == "02" && order.DeliveryStatus == TakeoutDadaPostTypeEnum.Delivery)
                                {
                                    // For the pay whose No is "02" on a delivery order, freight is
                                    // added back onto the already negated figures. Example:
                                    // InputAmount 50 becomes -50, and a freightAmount of 5 makes
                                    // it -45, so its magnitude shrinks by the freight.
                                    op.InputAmount += TryConvertUtil.ToDecimal(dataDic["freightAmount"]);
                                    op.PaidAmount += TryConvertUtil.ToDecimal(dataDic["freightAmount"]);
                                }
                            }

                            // RealPayAmount sums only the pays with IncomeFlag 1, using their
                            // already negated PaidAmount. Example: such pays at -30 and -15 give
                            // -45, and pays with any other flag are left out.
                            orderObject.RealPayAmount = orderObject.Pays.FindAll(x => x.IncomeFlag == 1).Sum(x=> x.PaidAmount);

                            foreach (OrderItem item in orderObject.Items)
                            {
                                // The refund counters are zeroed because the whole line is
                                // reversed by negating its own quantity and amounts.
                                item.CashierAction = CashierAction.Refund;
                                item.RefundQuantity = decimal.Zero;
                                item.RefundAmount = decimal.Zero;

                                // Item figures are negated only here, after the order totals above
                                // were summed from their positive values.
                                item.Quantity = 0 - item.Quantity;
                                item.Amount = 0 - item.Amount;
                                item.ReceivableAmount = 0 - item.ReceivableAmount;
                                item.TotalReceivableAmonut = 0 - item.TotalReceivableAmonut;
                                item.AddPoint = 0 - item.AddPoint;
                                // The discount is derived from the negated values, so it is
                                // negative too. Example: Amount -30 and ReceivableAmount -25 give
                                // DiscountAmount -5. With FlavorDiscountAmount 0,
                                // TotalDiscountAmount is also -5.
                                item.DiscountAmount = item.Amount - item.ReceivableAmount;
                                item.TotalDiscountAmount = item.DiscountAmount - item.FlavorDiscountAmount;
                                item.TotalAmount = item.Amount;

                                foreach (OrderItemPay oip in item.ItemPayList)
                                {
                                    // Each item pay share is negated so the shares keep the same
                                    // sign as the negated item amounts.
                                    oip.ShareAmount = 0 - oip.ShareAmount;
                                }

                                #region 口味处理
                                if (item.Flavors != null && item.Flavors.Count > 0)
                                {
                                    foreach (var f in item.Flavors)
                                    {
                                        // The flavour quantity comes from the base quantity times
                                        // the item quantity, which is now negative, so it is
                                        // negative too. Example: base 1 with item quantity -2
                                        // gives -2. This line depends on item.Quantity having
                                        // been negated above.
                                        f.Quantity = f.BaseQuantity * item.Quantity;//口味基础数量,同菜品退款 正负数问题
                                        // Each flavour row is stamped with the current time and
                                        // the logged-in worker's number as its creator.
                                        f.CreateDate = DateTimeUtils.GetNowFormat();
                                        f.CreateUser = Global.Instance.Worker.No;
                                    }
                                }
                                #endregion

                                #region 营销处理
                                // Item quantities were negated above, so a positive original
                                // quantity is now negative and its promotion amounts are negated.
                                if (item.Quantity < 0 && item.Promotions != null && item.Promotions.Count > 0)
                                {
                                    foreach (var p in item.Promotions)
                                    {
                                        // An item whose quantity was zero or negative before
                                        // negation fails the Quantity < 0 test, and its promotion
                                        // amounts stay as they were.
                                        p.Amount = 0 - p.Amount;
                                        p.DiscountAmount = 0 - p.DiscountAmount;//退款 正负数
                                        p.CreateDate = DateTimeUtils.GetNowFormat();
                                        p.CreateUser = Global.Instance.Worker.No;
                                    }

                                }
                                #endregion 

                            }

                            
                            // Stores the converted refund record together with the source takeout
                            // order. Item1 reports success, and Item2 carries the text shown on
                            // failure.
                            Tuple<bool, string> saleRes = OrderUtils.Instance.TakeoutOrderFinished(orderObject, order);
                            if (saleRes.Item1)
                            {
                                this.ShowToastNotify(this, "退货成功");

                            }
                            else
                            {
                                this.UIControlSafeInvoke(new Action(() =>
                                {
                                    logger.Error(tips + " 退货成功  订单入库失败:" + saleRes.Item2);
                                    NewFailDialogForm.ShowAlert(this, "提醒消息", saleRes.Item2);
                                }));
                            }

                        }
                        else
                        {
                            this.UIControlSafeInvoke(new Action(() =>
                            {
                                logger.Error(tips + " 退货成功  转换本地订单失败:" + result.Item2);
                                NewFailDialogForm.ShowAlert(this, "提醒消息", "转换本地订单失败:" + result.Item2);

                            }));

                        }

                        // This runs after both the stored path and the failed-conversion path. It
                        // reloads the page the pager currently shows, with its current page size.
                        this.UIControlSafeInvoke(new Action(() =>
                        {

                            logger.Info(tips + " 同意退款成功  刷新数据");
                            var currentNum = pagerControl1.CurrentPage;
                            var tmpRowsPerPage = pagerControl1.RowsPerPage;

                            QueryOrder(currentNum, tmpRowsPerPage, null);
                        }));



                    }
                    else
                    {
                        // The server answered, but with a status other than "0". The alert shows
                        // the response code and data["message"].
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            logger.Error(tips + " 同意退款失败 " + string.Format("<{0}>{1}", response.Item2, data["message"]));
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, data["message"]));
                        }));

                    }


                }
                else
                {
                    // Item1 false means the request itself failed, and Item3 carries the text
                    // shown to the user.
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    this.UIControlSafeInvoke(new Action(() =>
                    {
                        logger.Error(tips + " 同意退款失败 " + string.Format("<{0}>{1}", response.Item2, response.Item3));
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    }));

                }
            });

        }


        //查询
        private void QueryGroupbyOrder(int status, string keyword, string startTime, string endTime, int pageNum, int pageSize)
        {
            // Loads one page of group-buy orders filtered by status, keyword and a start and end
            // time, then fills the grid and pager from the result. Nothing is sent while
            // Global.Instance.Online is false; the user gets an alert instead.
            string info = "拼团订单列表";
            logger.Info(info);
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }

            // The grid panel is captured here so the continuation can clear its DataSource on any
            // failure path.
            GridPanel panel = this.reportGrid.PrimaryGrid;

            Task.Factory.StartNew(() =>
            {
                // The toast is raised inside the background task, and the continuation closes it
                // before looking at the result.
                this.ShowToastNotify(this, "查询中...", 10000);
                return TakeoutGroupbyOrderUtils.Instance.GroupByOrderList(null, null, keyword, status, startTime, endTime
                            , pageNum, pageSize);
            }).ContinueWith(res =>
            {
                try
                {
                    this.CloseToastNotify(this);
                    // A faulted fetch clears the grid, so rows from an earlier query are not left
                    // showing.
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, info + "查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询列表异常");
                        }));
                        return;
                    }
                    Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder.GroupbyOrder>> response = res.Result;

                    if (response.Item1)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        BasePagerResponseData<TakeoutOrder.GroupbyOrder> data = response.Item4;
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            // TransGroupbyShow renders the rows. The pager then takes page count,
                            // page number, record total and page size from the server, so the next
                            // request uses the same values.
                            this.TransGroupbyShow(data.ListData);
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }));
                    }
                    else
                    {
                        // Item1 false means the grid is cleared and the alert shows
                        // "<Item2>Item3".
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            // This is checked again inside the invoke, because the control can be
                            // disposed between scheduling this delegate and running it.
                            if (this.IsDisposed || !this.IsHandleCreated) { return; }

                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }));
                    }
                }
                catch (Exception e)
                {
                    // Any exception thrown while reading the result lands here and clears the
                    // grid, the same way as a faulted fetch.
                    base.LOGGER.Error(e, info + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    this.UIControlSafeInvoke(new Action(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        panel.DataSource = null;
                        NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询订单数据异常");
                    }));
                }
            }
            );
        }

        //查询
        private void QueryUndealGroupbyOrder(int pageNum, int pageSize)
        {
            // Loads one page of group-buy orders still waiting to be handled, filtered by the
            // keyword box. It fills the grid and also reports the total count to the menu tile.
            string info = "拼团待处理订单";
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }

            GridPanel panel = this.reportGrid.PrimaryGrid;
            // The keyword is read on the calling thread before the task starts, so the background
            // task never touches the text box.
            var keyword = this.txtKeyword.Text;
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "查询中...", 10000);
                return TakeoutGroupbyOrderUtils.Instance.UnDealGroupByOrderList(keyword, pageNum, pageSize);
            }).ContinueWith(res =>
            {
                try
                {
                    this.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, info + "查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询列表异常");
                        }));
                        return;
                    }
                    Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder.GroupbyOrder>> response = res.Result;

                    if (response.Item1)
                    {

                        BasePagerResponseData<TakeoutOrder.GroupbyOrder> data = response.Item4;
                        // The page is written as JSON to the console. Its TotalCount is then sent
                        // as text on the msgCenter channel under subject menutitle:notify. This
                        // happens before the disposal check, so the count goes out even when this
                        // tab has closed.
                        Console.WriteLine(JsonUtils.Serialize(data));

                        //用于刷新菜单信息提示
                        MsgEvent.Send("msgCenter", new MsgEntity
                        {
                            Subject = "menutitle:notify",
                            SubSubject = WaimaiEnum.Waimai.Name(),
                            Operate = MsgEntityOperate.Update,
                            Data = new Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>(
                            WaimaiEnum.Waimai,
                            MenuTileNotifyType.Notify,
                            string.Format("{0}", data.TotalCount),
                            TakeoutTypeEnum.Takeout)

                        }, null);

                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            this.TransGroupbyShow(data.ListData);
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }));
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) { return; }

                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }));
                    }
                }
                catch (Exception e)
                {
                    base.LOGGER.Error(e, info + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    this.UIControlSafeInvoke(new Action(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        panel.DataSource = null;
                        NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询订单数据异常");
                    }));
                }
            }
            );
        }

        #endregion

        #region 接单

        /// <summary>
        /// Opens the dispatch form for a group-buy order. Only when the form reports OK is the
        /// order accepted and stored locally through GroupbyAcceptOrder. A new form is created on
        /// every call.
        /// </summary>
        public void GroupbyOrderDispatch(TakeoutOrder.GroupbyOrder order)
        {

            // 发货申请 选择物流及取货时间
            TakeoutDispatchForm dForm = new TakeoutDispatchForm();
            Action<TransparentEventArgs> actionOk = (TransparentEventArgs args) =>
            {
                logger.Info("拼团订单[" + order.TradeNo + "] 发货完成  准备订单入本地库...");
                GroupbyAcceptOrder(order);
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dForm,
               0.8, actionOk, null, null, "#000000");
            dForm.RefreshUi(order);

        }

        /// <summary>
        /// Works like GroupbyOrderDispatch but with the self-pickup form. An instance already open
        /// under the name TakeoutReceiptBySelfForm is reused instead of creating a second one.
        /// </summary>
        public void GroupbyOrderReceiptBySelf(TakeoutOrder.GroupbyOrder order)
        {
            // 发货申请 选择物流及取货时间
            TakeoutReceiptBySelfForm mForm = (TakeoutReceiptBySelfForm)Application.OpenForms["TakeoutReceiptBySelfForm"];
            // Application.OpenForms returns null for a name that has no open form, and only then
            // is a new instance made.
            if (mForm == null)
            {
                mForm = new TakeoutReceiptBySelfForm();
            }
            Action<TransparentEventArgs> actionOk = (TransparentEventArgs args) =>
            {
                logger.Info("拼团订单[" + order.TradeNo + "] 取货完成  准备订单入本地库...");
                GroupbyAcceptOrder(order);
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), mForm,
              0.8, actionOk, null, null, "#000000");
            mForm.RefreshUi(order);

        }

        /// <summary>
        /// 拼团订单 新版中 需要通过此函数进行订单处理
        /// </summary>
        /// <param name="order"></param>
        public void GroupbyAcceptOrder(TakeoutOrder.GroupbyOrder order)
        {
            // Stores a group-buy order locally at most once per trade number. It runs
            // synchronously on the calling thread, unlike the query methods.
            string tips = "拼团订单-接单 tradeNo：" + (order == null ? null : order.TradeNo);
            logger.Info(">>>>>>>>>>>>>>>" + tips);

            try
            {
                if (order == null)
                {
                    this.ShowToastNotify(this, "订单信息异常");
                    return;
                }

                // On a null order, the toast above is shown and the method returns before this
                // point, but the finally block still refreshes the grid.
                this.ShowToastNotify(this, "处理中...");

                logger.Info(tips + "  接单成功  ");
                if (this.IsDisposed || !this.IsHandleCreated) { return; }

                // A local order with the same TradeNo means a repeated call for that trade number.
                // Nothing new is stored; only a log line is written.
                if (OrderUtils.Instance.GetOrderByTradeNo(order.TradeNo).Count == 0)
                {
                    // 数据入库 merge order
                    Tuple<bool, string, OrderObject> result = TakeoutGroupbyOrderUtils.Instance.ConvertToOrder(order);

                    if (result.Item1)
                    {
                        OrderObject orderObject = result.Item3;

                        // GroupbyOrderFinished stores the converted order together with the source
                        // group-buy order. On failure its Item2 text is logged and shown.
                        Tuple<bool, string> saleRes = OrderUtils.Instance.GroupbyOrderFinished(orderObject, order);
                        if (saleRes.Item1)
                        {
                            this.ShowToastNotify(this, "接单成功");
                        }
                        else
                        {
                            this.UIControlSafeInvoke(new Action(() =>
                            {
                                logger.Error(tips + " 接单成功  订单入库失败:" + saleRes.Item2);
                                NewFailDialogForm.ShowAlert(this, "提醒消息", saleRes.Item2);
                            }));
                        }

                    }
                    else
                    {
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            logger.Error(tips + " 接单成功  转换本地订单失败:" + result.Item2);
                            NewFailDialogForm.ShowAlert(this, "提醒消息", "转换本地订单失败:" + result.Item2);

                        }));

                    }
                }
                else
                {
                    logger.Info(tips + " 订单[" + order.TradeNo + "]在本地已存在");
                }

            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "外卖订单[" + order.TradeNo + "]接单失败");
                NewFailDialogForm.ShowAlert(this, "操作提示", "接单失败");
            }
            finally
            {
                // The finally block refreshes the current page on every exit path, including the
                // null-order return and a caught exception.
                this.UIControlSafeInvoke(new Action(() =>
                {

                    logger.Info(tips + " 接单成功  刷新数据");
                    // 刷新数据
                    var currentNum = pagerControl1.CurrentPage;
                    var tmpRowsPerPage = pagerControl1.RowsPerPage;

                    QueryOrder(currentNum, tmpRowsPerPage, null);
                }));
            }
        }


        #endregion

        #region 积分兑换

        //查询
        private void QueryPointOrder(int status, string keyword, string startTime, string endTime, int pageNum, int pageSize)
        {
            // Follows the same flow as QueryGroupbyOrder, but for points-exchange orders. It
            // fetches through TakeoutPointOrderUtils and fills the grid through TransPointShow.
            string info = "积分兑换订单列表";
            logger.Info(info);
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "网络异常，请检查网络");
                return;
            }

            GridPanel panel = this.reportGrid.PrimaryGrid;

            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "查询中...", 10000);
                return TakeoutPointOrderUtils.Instance.PointOrderList(null, null, keyword, status, startTime, endTime
                            , pageNum, pageSize);
            }).ContinueWith(res =>
            {
                try
                {
                    this.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, info + "查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询列表异常");
                        }));
                        return;
                    }
                    Tuple<bool, int, string, BasePagerResponseData<TakeoutOrder.TakeoutPointOrder>> response = res.Result;

                    if (response.Item1)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        BasePagerResponseData<TakeoutOrder.TakeoutPointOrder> data = response.Item4;
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            // The pager again takes its page count, page number, record total and
                            // page size from the server response.
                            this.TransPointShow(data.ListData);
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }));
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) { return; }

                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }));
                    }
                }
                catch (Exception e)
                {
                    base.LOGGER.Error(e, info + "查询订单数据异常");
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    this.UIControlSafeInvoke(new Action(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }

                        panel.DataSource = null;
                        NewFailDialogForm.ShowAlert(this, "操作提示", info + "查询订单数据异常");
                    }));
                }
            }
            );
        }

        #endregion

        #region 发货
        /// <summary>
        /// Opens the dispatch form for a points-exchange order. Unlike the group-buy path, OK
        /// stores nothing locally and only reloads the current page with the pager's current size.
        /// </summary>
        public void PointOrderDispatch(TakeoutOrder.TakeoutPointOrder order)
        {

            // 发货申请 选择物流及取货时间
            TakeoutDispatchForm dForm = new TakeoutDispatchForm();
            Action<TransparentEventArgs> actionOk = (TransparentEventArgs args) =>
            {
                var currentNum = pagerControl1.CurrentPage;
                var tmpRowsPerPage = pagerControl1.RowsPerPage;

                QueryOrder(currentNum, tmpRowsPerPage, null);
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dForm,
               0.8, actionOk, null, null, "#000000");
            dForm.RefreshUi(order);

        }


        #endregion


       
    }
}
