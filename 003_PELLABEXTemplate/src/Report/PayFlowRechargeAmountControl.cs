/*
 * Lists stored-value card recharges in a paged, filterable grid, and offers reprinting and an
 * error-recharge correction for the selected row. Every filter change, Enter key, date change,
 * button click and Reload goes through OnQueryTouchClick, which restarts at page 1; the pager's
 * page-change event instead reloads the page it now shows. DoQuery binds the page of rows first,
 * then computes grand totals for all matching rows on a background task and writes them into the
 * grid footer. Reprint and error recharge each run only through an authorization callback, then
 * look up the order and payment records by the selected row's trade number. Error recharge calls
 * the member service off the UI thread, then on the UI thread saves the corrected order and
 * payment in one transaction and refreshes the current page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System.Drawing;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using DevComponents.DotNetBar.Controls;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 储值卡充值查询
    /// </summary>
    public class PayFlowRechargeAmountControl : AbstractTabItem
    {
        #region Ctor
        public PayFlowRechargeAmountControl()
        {
            InitializeComponent();

            // Removing the handler before adding it keeps a single PostRenderRow subscription, so
            // each row's divider line is drawn once per render.
            reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid1.PostRenderRow += OnReportGridPostRenderRow;

            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // The three combo boxes are filled before their SelectedIndexChanged handlers are
            // attached below, so any index change made while filling them does not start a query.
            PayFlowTradeControl.BindPayFilters(cbxPayType, cbxCashier, cbxSales);
            cbxSales.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxCashier.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxPayType.SelectedIndexChanged += OnSelectedIndexChanged;
            txtTradeNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtMemberInfo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtMemberInfo.ButtonCustomClick += OnTxtKeyBoardClick;
            btnReprint.TouchClick += OnReprintTouchClick;
            btnErrorRecharge.TouchClick += OnErrorRechargeTouchClick;
        }
        #endregion

        #region 主题切换
        /// <summary>
        /// 主题变更
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Both footer background colours are set to the same theme colour, so the footer is a
            // flat fill rather than a gradient.
            RenderingBackColor(this, panelFilter, reportGrid1);
            reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Grid, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Grid, "module_back_color");
        }
        #endregion

        #region 查询
        public override void Reload(object args = null)
        {
            // After the base reload runs, the grid is re-queried from page 1 with the current
            // filter values.
            base.Reload(args);

            OnQueryTouchClick(this, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Always restarts at page 1 with the pager's current page size; sender and event args
            // are ignored, so every handler in this class calls it with null.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        #endregion

        #region 记录补打
        /// <summary>
        /// 补打
        /// </summary>
        private void OnReprintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The tuple passed back by the authorization check is ignored; the reprint happens
            // only if the check invokes this callback.
            Action<Tuple<decimal, decimal, List<string>, Worker>> callback = args => {
                ReprintCardRechargeOrder();
            };

            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.RE_PRINT_CARD_RECHARGE_PAYMENT, PermissionUtils.GetModulePermission(ModuleKeyCode.RE_PRINT_CARD_RECHARGE_PAYMENT), null, callback);
        }

        /// <summary>
        /// 补打订单
        /// </summary>
        private void ReprintCardRechargeOrder()
        {
            // Reprint needs an active row that is also selected; both failures show the same toast
            // and stop.
            GridPanel gridPanel = reportGrid1.PrimaryGrid;
            if (gridPanel.ActiveRow == null)
            {
                ShowToastNotify(this, "请选择要补打的订单");
                return;
            }

            if (!gridPanel.ActiveRow.IsSelected)
            {
                ShowToastNotify(this, "请选择要补打的订单");
                return;
            }

            // An active row that is not a GridRow yields null here, and the method then does
            // nothing.
            GridRow row = gridPanel.ActiveRow as GridRow;
            if (row != null)
            {
                // The "tradeNo" key is the column Name set in InitializeComponent; renaming that
                // column breaks this lookup and the one in ErrorRecharge.
                string tradeNo = row["tradeNo"].Value as string;
                CardRechargeOrder order = null;
                CardRechargeOrderPay pay = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Both records are read on one connection and matched by trade number, taking
                    // the first match of each.
                    pay = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                    order = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                }
                // A trade number with no order record ends the reprint silently.
                if (order == null)
                {
                    return;
                }

                // Stored coupon JSON is turned back into the coupon list on the order object so
                // the ticket can print it; an empty value leaves CouponList untouched.
                if (!string.IsNullOrEmpty(order.CouponDetail))
                {
                    List<ElecCoupon> list = JsonUtils.Deserialize<List<ElecCoupon>>(order.CouponDetail);
                    order.CouponList = list;
                }
                order.PayTypeName = pay.Name;
                
                if(DialogForm.ShowConfirm(this, "操作提示", "确认要补打该订单吗？"))
                {
                    // The RePrint flag is set only on this in-memory copy, which is passed to the
                    // ticket printer and never saved. Printing runs on a pool thread so the dialog
                    // returns at once.
                    order.RePrint = true;
                    Task.Factory.StartNew(() => {
                        PrintHelper.PrintVipRechargeTicket(PrintTicketEnum.MEMBER_RECHARGE, order);
                    });
                }
            }
        }
        #endregion

        #region 错充处理

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 starts error recharge even though its button is hidden in InitializeComponent,
            // and the key is still passed on to the base handler afterwards.
            if (keyData == Keys.F1)
            {
                OnErrorRechargeTouchClick(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 错充处理
        /// </summary>
        private void OnErrorRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            Action<Tuple<decimal, decimal, List<string>, Worker>> callback = args => {
                ErrorRecharge();
            };

            // Error recharge is checked against the member-recharge module permission, not a
            // permission of its own.
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.MEMBER_RECHARGE, PermissionUtils.GetModulePermission(ModuleKeyCode.MEMBER_RECHARGE), null, callback);
        }


        /// <summary>
        /// 错充处理
        /// </summary>
        private void ErrorRecharge()
        {
            // The actual amount is the raw text of txtAmount, which InitializeComponent hides; it
            // is passed to the service as a string without being parsed here.
            string actualAmount = txtAmount.Text;
            if (string.IsNullOrEmpty(actualAmount))
            {
                ShowToastNotify(this, "请输入实际金额！");
                return;
            }

            // Unlike reprint, this path only needs an active row; it does not check that the row
            // is selected.
            if (reportGrid1.PrimaryGrid.ActiveRow == null)
            {
                return;
            }

            GridRow row = reportGrid1.PrimaryGrid.ActiveRow as GridRow;
            if (row != null)
            {
                string tradeNo = row["tradeNo"].Value as string;
                CardRechargeOrderPay payResult = null;
                CardRechargeOrder orderResult = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    payResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                    orderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                }
                if (payResult == null && orderResult == null)
                {
                    return;
                }

                // The correction is refused unless the current shift id equals the shift id on the
                // payment record or on the order record; a match on either one lets it continue.
                string shfitId = Global.Instance.Shift.Id;
                if (shfitId != payResult.ShiftId && shfitId != orderResult.ShiftId)
                {
                    ShowToastNotify(this, "不允许错充处理其他班次的充值！");
                    return;
                }

                // Payment type number and name come from the stored payment record, and the gift
                // amount and voucher number from the stored order; the voucher number identifies
                // the recharge to the member service.
                string payTypeNo = payResult.No;
                string payTypeName = payResult.Name;
                decimal giftAmount = orderResult.GiftAmount;
                string voucherNo = orderResult.VoucherNo;

                // The confirmation text repeats the grid row's trade number, card number and
                // member name plus the typed amount, so the user checks exactly what will be sent.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("单号：" + row["tradeNo"].Value);
                sb.AppendLine("会员卡号：" + row["cardNo"].Value);
                sb.AppendLine("会员姓名：" + row["memberName"].Value);
                sb.AppendLine("实际金额：" + actualAmount);
                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("{0}\r\n确认要对此单进行错充处理吗？", sb)))
                {
                    // The service call runs on a pool thread while a progress toast, given a
                    // timeout argument of 15000, is shown. The result's Item1 is the success flag;
                    // Item3 carries the response data on success, and Item2 and Item3 form the
                    // error text otherwise.
                    Task.Factory.StartNew<Tuple<bool, string, Dictionary<string, object>>>(() =>
                    {
                        ShowToastNotify(this, "正在处理...", 15000);
                        LOGGER.Info("收银员:" + Global.Instance.Worker.No + "正在对订单" + row["tradeNo"].Value + "执行错充处理操作，实际金额为：" + actualAmount);
                        return MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, actualAmount, giftAmount.ToString(), payTypeNo, payTypeName);
                    }).ContinueWith(res =>
                    {
                        // The continuation runs on a pool thread, so every dialog goes through
                        // UIControlSafeInvoke, and each one is skipped once the control is
                        // disposed or has no handle.
                        CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "会员错充处理发生异常");
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", "会员错充处理发生异常");
                            }, true);
                            return;
                        }
                        var result = res.Result;
                        // When the call succeeds but returns no data dictionary, nothing is shown
                        // and nothing is saved locally.
                        if (result.Item1)
                        {
                            Dictionary<string, object> data = result.Item3;
                            if (data != null)
                            {
                                // The disposed/handle check runs both before queuing the UI work
                                // and again inside it, because the tab may close between the two.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    if (this.IsDisposed || !this.IsHandleCreated)
                                    {
                                        return;
                                    }
                                    object errMsg = data["msg"];
                                    // A response status of "0" takes the success branch; any other
                                    // status shows the response's "msg" text as the failure
                                    // reason.
                                    if (data["status"].ToString() == "0")
                                    {
                                        // The local save runs inside the UI invoke, so its
                                        // database write and grid refresh both happen on the UI
                                        // thread. The operation log below is written whether or
                                        // not the save worked.
                                        bool saved = SaveOrderInfo(orderResult, payResult, data);
                                        StringBuilder info = new StringBuilder();
                                        info.AppendLine("会员卡号：" + data["cardNo"]);
                                        info.AppendLine("会员姓名：" + row["memberName"].Value);
                                        info.AppendLine("剩余金额：" + DecimalUtils.Fen2Yuan(data["aftAmount"]));
                                        info.AppendLine("剩余积分：" + DecimalUtils.Fen2Yuan(data["aftPoint"]));
                                        string log = string.Format("门店:{0},[{1}]执行了[错充处理]操作,单号为[{2}],会员号为[{3}],实际金额为[{4}]", Global.Instance.Store.Name, Global.Instance.Worker.Name, row["tradeNo"].Value, data["cardNo"], actualAmount);
                                        LogUtils.WriteLog(LogAction.UPDATE, ModuleKeyCode.MEMBER_RECHARGE, log);
                                        LOGGER.Info(log);
                                        // The remote correction has already gone through at this
                                        // point, so a failed local save only changes which alert
                                        // is shown; nothing is rolled back remotely.
                                        if (!saved)
                                        {
                                            NewFailDialogForm.ShowAlert(this, "操作提示", "错充处理已提交，但保存本地充值订单发生异常！");
                                            return;
                                        }
                                        NewDialogForm.ShowAlert(this, "操作成功", info.ToString());
                                    }
                                    else
                                    {
                                        LOGGER.Info("收银员:" + Global.Instance.Worker.No + "正在对订单" + row["tradeNo"].Value + "执行错充处理操作失败，原因为：" + errMsg);
                                        NewFailDialogForm.ShowAlert(this, "操作提示", errMsg.ToString());
                                    }
                                }, true);
                            }
                        }
                        else
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                // Call-level failures show Item2 and Item3 formatted as
                                // "<Item2>Item3", for example "<timeout>{...}".
                                LOGGER.Info("收银员:" + Global.Instance.Worker.No + "正在对订单" + row["tradeNo"].Value + "执行错充处理操作失败，原因为：<" + result.Item2 + ">" + result.Item3);
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                            }, true);
                        }
                    });
                }
            }
        }


        /// <summary>
        /// 保存错充处理之后的新的充值订单
        /// </summary>
        private bool SaveOrderInfo(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, Dictionary<string, object> data)
        {
            try
            {
                // The new order starts as a copy of the original and then gets a fresh id, a newly
                // generated recharge number, the service's trade number as its voucher number, and
                // the ERROR_RECHARGE status.
                CardRechargeOrder orderNew = ObjectUtils.Copy<CardRechargeOrder>(orderResult);
                orderNew.Id = IdWorkerUtils.Instance.NextId();
                orderNew.TradeNo = OrderUtils.Instance.GenerateRechargeNo();
                orderNew.VoucherNo = data["tradeNo"].ToString();
                orderNew.RechargeStatus = RechargeStatusEnum.ERROR_RECHARGE;
                orderNew.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);
                orderNew.ChargeAmount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]);
                orderNew.ActualAmount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]);
                // The total charge is the converted recharge amount plus the converted gift
                // amount; for example, 100 recharged and 20 gifted gives 120.
                orderNew.TotalChargeAmount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]) + DecimalUtils.Fen2Yuan(data["giftAmount"]);
                orderNew.GiftAmount = DecimalUtils.Fen2Yuan(data["giftAmount"]);
                orderNew.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);
                orderNew.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);
                orderNew.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);
                orderNew.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);
                orderNew.FinishDate = DateTimeUtils.GetNowFormat();
                orderNew.CreateUser = Global.Instance.Worker.No;
                orderNew.CreateDate = DateTimeUtils.GetNowFormat();
                orderNew.ModifyUser = Global.Instance.Worker.No;
                orderNew.ModifyDate = DateTimeUtils.GetNowFormat();

                // The new payment copies the original and is tied to the new order through both
                // TradeNo and OrderId; DoQuery joins on OrderId, so this link is what lets the new
                // row appear in the grid.
                CardRechargeOrderPay payNew = ObjectUtils.Copy<CardRechargeOrderPay>(payResult);
                payNew.Id = IdWorkerUtils.Instance.NextId();
                payNew.TradeNo = orderNew.TradeNo;
                payNew.OrderId = orderNew.Id;
                payNew.Amount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]);
                payNew.InputAmount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]);
                payNew.PaidAmount = DecimalUtils.Fen2Yuan(data["rechargeAmount"]);
                payNew.FinishDate = DateTimeUtils.GetNowFormat();
                payNew.CreateUser = Global.Instance.Worker.No;
                payNew.CreateDate = DateTimeUtils.GetNowFormat();
                payNew.ModifyUser = Global.Instance.Worker.No;
                payNew.ModifyDate = DateTimeUtils.GetNowFormat();

                if (orderResult != null && orderNew != null && payNew != null)
                {
                    // The original order is marked DONE in memory before the transaction, and it
                    // is saved in both branches below.
                    orderResult.RechargeStatus = RechargeStatusEnum.DONE;
                    // Holding the shared SyncLock serializes this write with other code that takes
                    // the same lock around database writes.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (ITransaction tran = db.GetTransaction())
                            {
                                // An empty trade number from the service means no new order
                                // exists, so only the updated original is written.
                                if (string.IsNullOrEmpty(data["tradeNo"].ToString()))
                                {
                                    // 存储过程没有返回新订单的单号（订单没有被错充处理，程序=此处认为执行失败）
                                    db.Save(orderResult);
                                }
                                else
                                {
                                    // 更新之前的订单
                                    db.Save(orderResult);

                                    // 保存错充处理后的新订单
                                    db.Save(orderNew);
                                    db.Save(payNew);
                                }
                                // Nothing inside the transaction becomes permanent unless Complete
                                // is reached; an exception before this line ends in the catch
                                // below with the transaction uncommitted.
                                tran.Complete();
                            }
                        }
                    }
                }

                LOGGER.Info("收银员:" + Global.Instance.Worker.No + "已经成功保存错充处理后的新订单，新的订单号为：" + orderNew.TradeNo);
                // 刷新当前显示的报表
                int currentPage = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                DoQuery(currentPage, pageSize);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from copying, id or number generation, or the database is logged
                // and reported as false, which makes the caller show the "submitted but not saved
                // locally" alert.
                LOGGER.Error(ex, "保存错充处理后新的充值订单发生异常！");
                return false;
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// 查询
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = reportGrid1.PrimaryGrid;

            try
            {
                // Blank text filters and combo values that are not strings become empty or null
                // and are left out of the SQL below.
                string tradeNo = txtTradeNo.Text.Trim();
                string key = txtMemberInfo.Text.Trim();
                string typeNo = cbxPayType.SelectedValue as string;
                string workerNo = cbxCashier.SelectedValue as string;
                string salesCode = cbxSales.SelectedValue as string;

                // The start and end of the date picker are formatted as text and placed straight
                // into the WHERE clause; both ends of the range are inclusive.
                string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The inner join yields one grid row per payment record, so an order paid with two
                // methods shows up twice.
                string tempSql = @"select o.tradeNo, o.finishDate, o.memberName, o.cardNo,o.memberNo, o.cardFaceNo, o.mobile, o.totalChargeAmount, o.actualAmount, p.name as payName, o.workerName, o.salesName, o.description 
                                                    from pos_card_recharge_order o inner join pos_card_recharge_order_pay p on o.id = p.orderId ";
                StringBuilder sbSql = new StringBuilder(tempSql);
                // Only rows with payStatus 1 and rechargeStatus 1 are listed, whatever the other
                // filters say.
                sbSql.Append(string.Format(" where o.payStatus = 1 and o.rechargeStatus = 1 and o.finishDate >= '{0}' and o.finishDate <= '{1}'", startDate, endDate));

                List<object> sqlArgs = new List<object>();
                if (!string.IsNullOrEmpty(typeNo))
                {
                    // Each placeholder number is the argument count before its Add, so indexes
                    // stay in step with sqlArgs; for example, pay type plus trade number gives @0
                    // for the type and @1 for "%tradeNo%".
                    sbSql.Append(string.Format(" and p.[no] = @{0}", sqlArgs.Count));
                    sqlArgs.Add(typeNo);
                }
                if (!string.IsNullOrEmpty(workerNo))
                {
                    sbSql.Append(string.Format(" and o.workerNo = @{0}", sqlArgs.Count));
                    sqlArgs.Add(workerNo);
                }
                if (!string.IsNullOrEmpty(salesCode))
                {
                    sbSql.Append(string.Format(" and o.salesCode = @{0}", sqlArgs.Count));
                    sqlArgs.Add(salesCode);
                }
                if (!string.IsNullOrEmpty(tradeNo))
                {
                    sbSql.Append(string.Format(" and o.tradeNo like @{0}", sqlArgs.Count));
                    sqlArgs.Add("%" + tradeNo + "%");
                }
                if (!string.IsNullOrEmpty(key))
                {
                    // One argument fills all four member fields, since the same @n is repeated;
                    // any partial match on card number, face number, mobile or name is enough.
                    sbSql.Append(string.Format(" and (o.cardNo like @{0} or o.cardFaceNo like @{0} or o.mobile like @{0} or o.memberName like @{0})", sqlArgs.Count));
                    sqlArgs.Add("%" + key + "%");
                }

                // Newest first; the payment's orderNo keeps several payment rows of one order in a
                // steady order.
                sbSql.Append(" order by o.finishDate desc, p.orderNo");

                Page<Dictionary<string, object>> data = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page runs the row query with paging plus a count query, returning
                    // the page items with the total item and page counts used for the pager below.
                    data = db.Page<Dictionary<string, object>>(pageNum, pageSize, sbSql.ToString(), sqlArgs.ToArray());
                }

                if (data != null)
                {
                    List<Dictionary<string, object>> list = data.Items;
                    List<object> transList = new List<object>();
                    list.ForEach(x =>
                    {
                        // The anonymous property names match the columns' DataPropertyName values,
                        // which is how the grid binds them; cardNo shows what GetMemberCardNoShow
                        // builds from the face number and card number.
                        var tran = new
                        {
                            tradeNo = x["tradeNo"],
                            finishDate = x["finishDate"],
                            memberName = x["memberName"],
                            cardNo = MemberUtils.Instance.GetMemberCardNoShow(x["cardFaceNo"] as string, x["cardNo"] as string),
                            mobile = x["mobile"],
                            totalChargeAmount = x["totalChargeAmount"],
                            actualAmount = x["actualAmount"],
                            payName = x["payName"],
                            workerName = x["workerName"],
                            salesName = x["salesName"],
                            description = x["description"],
                            memberNo = x["memberNo"]
                        };
                        transList.Add(tran);
                    });
                    panel.DataSource = transList;

                    // The pager is updated from the returned page, including RowsPerPage, so the
                    // next query uses the size NPoco reports.
                    pagerControl1.TotalPage = Convert.ToInt32(data.TotalPages);
                    pagerControl1.CurrentPage = Convert.ToInt32(data.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(data.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(data.ItemsPerPage);

                    Task.Factory.StartNew<List<Dictionary<string, object>>>(() =>
                    {
                        // The full filtered query, including its ORDER BY, becomes a subquery with
                        // the same arguments, so the totals cover every matching row and not just
                        // the current page.
                        string sql = @"select count(1) as totalCount, sum(totalChargeAmount) as totalChargeAmount, sum(actualAmount) as actualAmount from ({0})";

                        List<Dictionary<string, object>> summaryList = null;
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            summaryList = db.Fetch<Dictionary<string, object>>(string.Format(sql, sbSql.ToString()), sqlArgs.ToArray());
                        }
                        return summaryList;
                    }).ContinueWith(task =>
                    {
                        // A failed totals query is only logged; the footer keeps whatever text it
                        // showed before.
                        if (task.IsFaulted)
                        {
                            LOGGER.Error(task.Exception.GetBaseException(), "查询储值卡充值流水汇总异常");
                            return;
                        }

                        List<Dictionary<string, object>> summary = task.Result;
                        int totalCount = 0;
                        decimal totalChargeAmount = 0;
                        decimal actualAmount = 0;

                        // Only the first result row is read; totals are rounded to 2 decimals, and
                        // the counts stay 0 when the result is null.
                        if (summary != null)
                        {
                            Dictionary<string, object> dict = summary[0];
                            totalCount = StringUtils.GetInt(dict["totalCount"]);
                            totalChargeAmount = OrderUtils.ToRound(StringUtils.GetDecimal(dict["totalChargeAmount"]), 2);
                            actualAmount = OrderUtils.ToRound(StringUtils.GetDecimal(dict["actualAmount"]), 2);
                        }

                        // Twelve values fill the footer placeholders in visible-column order: the
                        // label under the trade number, the count under the time column, and the
                        // two amounts at positions 6 and 7, under the charge and actual amount
                        // columns. This lines up only while all twelve columns are visible with
                        // nonzero width.
                        string footerText = string.Format(GetGridFootFormat(),
                                                             "合计",
                                                             string.Format("{0}笔", totalCount),"","","","", totalChargeAmount, actualAmount,"", "", "","");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            ((GridTextRow)panel.Footer).Text = footerText;
                        }, true);
                    });
                }
            }
            catch (Exception ex)
            {
                // On any query failure the grid is emptied before the alert, so rows from an
                // earlier filter are not left looking current.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询储值卡充值流水异常");
                DialogForm.ShowAlert(this, "操作提示", "查询储值卡充值流水异常");
            }
        }

        /// <summary>
        /// 消息通知分页
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the requested page, so its CurrentPage is the page to
            // load.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 画明细底部线
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The line runs from the left of the first visible cell to the grid's right edge,
                // drawn below the last visible cell's content plus the post-detail row height.
                Rectangle firstContentBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lastContentBounds = row.LastVisibleCell.ContentBounds;
                Pen gridPen = new Pen(Color.LightGray);
                gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(gridPen, new Point(firstContentBounds.Left, lastContentBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(row.SuperGrid.Right, lastContentBounds.Bottom + row.EffectivePostDetailRowHeight));
                // The pen is created and disposed on every row render.
                gridPen.Dispose();
            }
        }



        /// <summary>
        /// Emits one fixed-width, bold, enlarged span per visible column with a positive width,
        /// holding an index placeholder; the index only advances for emitted spans, so the
        /// placeholders are always contiguous. For example, widths 240, 160 and 80 give spans 238,
        /// 158 and 78 holding {0}, {1} and {2}.
        /// </summary>
        private string GetGridFootFormat()
        {
            GridPanel panel = reportGrid1.PrimaryGrid;
            GridColumn first = panel.FirstVisibleColumn;
            GridColumn last = panel.LastVisibleColumn;
            StringBuilder format = new StringBuilder();
            int index = 0;
            for (int i = first.ColumnIndex; i <= last.ColumnIndex; i++)
            {
                GridColumn col = panel.Columns[i];
                if (col.Visible)
                {
                    if (col.Bounds.Width > 0)
                    {
                        // The placeholder text is passed as a format argument, so it reaches the
                        // output as a literal {n} for the later string.Format in DoQuery to fill.
                        format.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", col.Bounds.Width - 2, "{" + index++ + "}");
                    }
                }
            }
            return format.ToString();
        }

        #endregion

        #region private event

        #region SPLIT TEXTBOXX KEY PRESS EVENT

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either search box runs a fresh query from page 1; typing alone does not.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null)
            {
                // An already open keyboard form is found by its form name and reused, so only one
                // is created.
                FullKeyboardInputForm frmKeyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (frmKeyboard == null)
                {
                    frmKeyboard = new FullKeyboardInputForm();
                }
                // Clicking the box button while the keyboard is showing closes it instead of
                // opening it again.
                if (frmKeyboard.VisibleStatus)
                {
                    frmKeyboard.CloseFullKeyboard();
                    return;
                }
                // The callback only sets the box text; the query still needs Enter or the search
                // button.
                Action<string> callback = args =>
                {
                    txt.Text = args;
                };
                frmKeyboard.ShowFullKeyboard(this, txt, callback, txt.Text);
            }
        }
        #endregion



        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds components that need disposing, such as the binding navigator, and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DatePickerEx dpFinishDate;
        private PELLABEX.Component.ReportGrid reportGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn28;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn29;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private PELLABEX.Component.TextBoxXEx txtTradeNo;
        private PELLABEX.Component.TextBoxXEx txtMemberInfo;
        private PELLABEX.Component.TouchButtonX btnErrorRecharge;
        private PELLABEX.Component.TextBoxXEx txtAmount;
        private PELLABEX.Component.TouchButtonX btnReprint;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSales;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCashier;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPayType;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal; base disposal always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter panel 80 pixels high docked at the top, the pager docked at
        /// the bottom, and the grid filling the rest. Each column's Name equals its
        /// DataPropertyName, and code elsewhere reads cells by those names; the error-recharge
        /// button and amount box start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnReprint = new PELLABEX.Component.TouchButtonX();
            this.txtAmount = new PELLABEX.Component.TextBoxXEx();
            this.btnErrorRecharge = new PELLABEX.Component.TouchButtonX();
            this.txtMemberInfo = new PELLABEX.Component.TextBoxXEx();
            this.txtTradeNo = new PELLABEX.Component.TextBoxXEx();
            this.cbxSales = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxCashier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cbxPayType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.reportGrid1.Location = new System.Drawing.Point(0, 80);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Text = "";
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRow;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid1.Size = new System.Drawing.Size(942, 547);
            this.reportGrid1.TabIndex = 37;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "tradeNo";
            this.gridColumn4.HeaderText = "单号";
            this.gridColumn4.Name = "tradeNo";
            this.gridColumn4.Width = 240;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "finishDate";
            this.gridColumn5.HeaderText = "充值时间";
            this.gridColumn5.Name = "finishDate";
            this.gridColumn5.Width = 160;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "memberName";
            this.gridColumn23.HeaderText = "会员姓名";
            this.gridColumn23.Name = "memberName";
            this.gridColumn23.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "mobile";
            this.gridColumn1.HeaderText = "手机号";
            this.gridColumn1.Name = "mobile";
            this.gridColumn1.Width = 160;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "cardNo";
            this.gridColumn27.HeaderText = "会员卡号";
            this.gridColumn27.Name = "cardNo";
            this.gridColumn27.Width = 200;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "totalChargeAmount";
            this.gridColumn28.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn28.HeaderText = "充值金额";
            this.gridColumn28.Name = "totalChargeAmount";
            this.gridColumn28.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "actualAmount";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.HeaderText = "实收金额";
            this.gridColumn7.Name = "actualAmount";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "payName";
            this.gridColumn6.HeaderText = "收款方式";
            this.gridColumn6.Name = "payName";
            this.gridColumn6.Width = 80;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "workerName";
            this.gridColumn29.HeaderText = "收银员";
            this.gridColumn29.Name = "workerName";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "salesName";
            this.gridColumn9.HeaderText = "导购";
            this.gridColumn9.Name = "salesName";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "description";
            this.gridColumn2.HeaderText = "备注";
            this.gridColumn2.Name = "description";
            this.gridColumn2.Width = 180;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 36;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.btnReprint);
            this.panelFilter.Controls.Add(this.txtAmount);
            this.panelFilter.Controls.Add(this.btnErrorRecharge);
            this.panelFilter.Controls.Add(this.txtMemberInfo);
            this.panelFilter.Controls.Add(this.txtTradeNo);
            this.panelFilter.Controls.Add(this.cbxSales);
            this.panelFilter.Controls.Add(this.cbxCashier);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cbxPayType);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 4;
            // 
            // btnReprint
            // 
            this.btnReprint.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnReprint.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.btnReprint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReprint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReprint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReprint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReprint.KeyCode = "";
            this.btnReprint.Location = new System.Drawing.Point(456, 40);
            this.btnReprint.Lock = false;
            this.btnReprint.LockSize = new System.Drawing.Size(26, 26);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Notify = false;
            this.btnReprint.NotifyColor = System.Drawing.Color.Red;
            this.btnReprint.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReprint.NotifyText = "99+";
            this.btnReprint.Size = new System.Drawing.Size(80, 29);
            this.btnReprint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReprint.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnReprint.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnReprint.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReprint.Style.BorderWidth = 2;
            this.btnReprint.Style.CornerDiameter = 2;
            this.btnReprint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnReprint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReprint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReprint.Style.GradientAngle = 90;
            this.btnReprint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReprint.SymbolSize = 0F;
            this.btnReprint.TabIndex = 56;
            this.btnReprint.Text = "补打";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.AliceBlue;
            this.txtAmount.BackColor1 = System.Drawing.Color.White;
            this.txtAmount.BorderColor = System.Drawing.Color.White;
            this.txtAmount.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmount.Location = new System.Drawing.Point(587, 39);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(145, 30);
            this.txtAmount.TabIndex = 46;
            this.txtAmount.Visible = false;
            this.txtAmount.WatermarkColor = System.Drawing.Color.Black;
            this.txtAmount.WatermarkText = "实际金额";
            // 
            // btnErrorRecharge
            // 
            this.btnErrorRecharge.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnErrorRecharge.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            this.btnErrorRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnErrorRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnErrorRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErrorRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnErrorRecharge.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnErrorRecharge.KeyCode = "";
            this.btnErrorRecharge.Location = new System.Drawing.Point(753, 40);
            this.btnErrorRecharge.Lock = false;
            this.btnErrorRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnErrorRecharge.Name = "btnErrorRecharge";
            this.btnErrorRecharge.Notify = false;
            this.btnErrorRecharge.NotifyColor = System.Drawing.Color.Red;
            this.btnErrorRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnErrorRecharge.NotifyText = "99+";
            this.btnErrorRecharge.Size = new System.Drawing.Size(80, 29);
            this.btnErrorRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnErrorRecharge.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnErrorRecharge.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnErrorRecharge.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnErrorRecharge.Style.BorderWidth = 2;
            this.btnErrorRecharge.Style.CornerDiameter = 2;
            this.btnErrorRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnErrorRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnErrorRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnErrorRecharge.Style.GradientAngle = 90;
            this.btnErrorRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnErrorRecharge.SymbolSize = 0F;
            this.btnErrorRecharge.TabIndex = 39;
            this.btnErrorRecharge.Text = "错充处理";
            this.btnErrorRecharge.Visible = false;
            // 
            // txtMemberInfo
            // 
            this.txtMemberInfo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtMemberInfo.BackColor1 = System.Drawing.Color.White;
            this.txtMemberInfo.BorderColor = System.Drawing.Color.White;
            this.txtMemberInfo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberInfo.Location = new System.Drawing.Point(172, 39);
            this.txtMemberInfo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtMemberInfo.Name = "txtMemberInfo";
            this.txtMemberInfo.Size = new System.Drawing.Size(160, 30);
            this.txtMemberInfo.TabIndex = 32;
            this.txtMemberInfo.WatermarkColor = System.Drawing.Color.Black;
            this.txtMemberInfo.WatermarkText = "手机号、卡号";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.BackColor1 = System.Drawing.Color.White;
            this.txtTradeNo.BorderColor = System.Drawing.Color.White;
            this.txtTradeNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.Location = new System.Drawing.Point(0, 39);
            this.txtTradeNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.Size = new System.Drawing.Size(160, 30);
            this.txtTradeNo.TabIndex = 31;
            this.txtTradeNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtTradeNo.WatermarkText = "单号";
            // 
            // cbxSales
            // 
            this.cbxSales.DisplayMember = "Text";
            this.cbxSales.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSales.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSales.ForeColor = System.Drawing.Color.Black;
            this.cbxSales.FormattingEnabled = true;
            this.cbxSales.ItemHeight = 24;
            this.cbxSales.Location = new System.Drawing.Point(645, 0);
            this.cbxSales.Name = "cbxSales";
            this.cbxSales.Size = new System.Drawing.Size(119, 30);
            this.cbxSales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSales.TabIndex = 17;
            this.cbxSales.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxSales.WatermarkText = "导购";
            // 
            // cbxCashier
            // 
            this.cbxCashier.DisplayMember = "Text";
            this.cbxCashier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCashier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCashier.ForeColor = System.Drawing.Color.Black;
            this.cbxCashier.FormattingEnabled = true;
            this.cbxCashier.ItemHeight = 24;
            this.cbxCashier.Location = new System.Drawing.Point(490, 0);
            this.cbxCashier.Name = "cbxCashier";
            this.cbxCashier.Size = new System.Drawing.Size(145, 30);
            this.cbxCashier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCashier.TabIndex = 16;
            this.cbxCashier.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxCashier.WatermarkText = "收银员";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(344, 40);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 29);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 2;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Text = "搜索";
            // 
            // cbxPayType
            // 
            this.cbxPayType.DisplayMember = "Text";
            this.cbxPayType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPayType.ForeColor = System.Drawing.Color.Black;
            this.cbxPayType.FormattingEnabled = true;
            this.cbxPayType.ItemHeight = 24;
            this.cbxPayType.Location = new System.Drawing.Point(776, 0);
            this.cbxPayType.Name = "cbxPayType";
            this.cbxPayType.Size = new System.Drawing.Size(145, 30);
            this.cbxPayType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPayType.TabIndex = 3;
            this.cbxPayType.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxPayType.WatermarkText = "收款方式";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2022, 12, 5, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 1);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.ShowTitle = true;
            this.dpFinishDate.Size = new System.Drawing.Size(480, 29);
            this.dpFinishDate.Start = new System.DateTime(2022, 12, 5, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "memberNo";
            this.gridColumn3.HeaderText = "会员编号";
            this.gridColumn3.Name = "memberNo";
            // 
            // PayFlowRechargeAmountControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "PayFlowRechargeAmountControl";
            this.Size = new System.Drawing.Size(942, 662);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
