/*
 * Lets an operator refund counted-service times from a member's card for money. RefreshUi resets
 * the form, stores the member and calls LoadData, which queries the member's time-count projects
 * on a background task and adds one row per project to panelDetail. Each row's AmountChange
 * callback rebuilds selectItems and totalAmount and writes the total into txtAmount. Accepting
 * turns selectItems into request dictionaries and sends them, with the chosen pay mode and the
 * amount in txtAmount, to MemberUtils. On a status-0 reply it saves local refund orders and pay
 * records, shows a summary, prints a receipt in the background and closes the form and its owner,
 * if any.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class VipRefundTimesForm : BaseForm
    {
        /// <summary>
        /// Set by RefreshUi; LoadData reads its Id, and the accept, save and print steps read its
        /// name, mobile and card.
        /// </summary>
        private Member _member;
        /// <summary>
        /// Sum of the refund amounts of the rows with a quantity above 0, rebuilt from scratch by
        /// each row's AmountChange callback and cleared whenever the rows are cleared.
        /// </summary>
        private decimal totalAmount;
        /// <summary>
        /// Refund lines rebuilt by AmountChange; the accept handler builds the request from them
        /// and the background print task reads them after the form closes.
        /// </summary>
        private List<VipTimesRefundItem> selectItems = new List<VipTimesRefundItem>();
        /// <summary>
        /// Set while a load is running and cleared on every outcome, so it only blocks a second
        /// LoadData from overlapping one still in flight.
        /// </summary>
        private bool isLoadComplete;
        /// <summary>
        /// Static, so the in-progress guard is shared by every instance of this form;
        /// OnVisibleChanged clears it.
        /// </summary>
        private static bool isDoing;

        public VipRefundTimesForm()
        {
            InitializeComponent();
            // Both the title bar close and CloseForm route through the same close path.
            this.topControl.CloseClick += OnTopCloseClick;
            // Removing before adding keeps a single ChkHideTimes_Click attached.
            chkHideTimes.Click -= ChkHideTimes_Click;
            chkHideTimes.Click += ChkHideTimes_Click;
        }

        private void ChkHideTimes_Click(object sender, EventArgs e)
        {
            // Stores the negation of Checked as read in the click handler (the box toggles after
            // Click), then clears the rows and the selection and reloads them.
            ConfigUtils.HideTimesSetting = !chkHideTimes.Checked;
            panelDetail.Clear();
            selectItems.Clear();
            totalAmount = 0;
            LoadData();
        }

        /// <summary>
        /// Skips runtime setup in the designer, then applies theme colours, subscribes to theme
        /// changes and fills the pay-mode strip.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode)
            {
                return;
            }
            this.RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, (object)null, false);
            List<PayMode> cacheList = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PAYMODE, false);
            if (null != cacheList)
            {
                // Pay modes whose No is in this list are left out of the refund choices, as are
                // any with FrontFlag other than 1.
                List<string> ignorePayList = new List<string> { "05", "09", "13", "12", "04", "10", "07", "08", "14", "06", "11", "手工抹零", "0405" ,"16","02"};
                List<PayMode> temp = cacheList.FindAll(x => !ignorePayList.Contains(x.No)
                                                                 && x.FrontFlag == 1);

                // The pay-mode control is bound to the result of ObjectUtils.Copy on the filtered
                // list rather than to the cached list itself.
                this.rechargePayModeControl1.BindDataSource(ObjectUtils.Copy<List<PayMode>>(temp));
            }
        }

        /// <summary>
        /// Loads the current member's time-count projects and adds a row for each; it relies on
        /// _member having been set by RefreshUi.
        /// </summary>
        private void LoadData()
        {
            if (isLoadComplete)
            {
                return;
            }
            isLoadComplete = true;
            // With no network the flag is cleared again so a later call can retry.
            if (!base.LoadNetwork())
            {
                isLoadComplete = false;
                base.ShowToastNotify(this, "网终异常，无法加载会员计次项目", 1000);
                return;
            }

            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "数据加载中...", 10 * 1000);
                // The query result is a tuple of success flag, code, message and the project list;
                // only the flag, message and list are used here.
                return MemberUtils.Instance.MemberTimesCountQuery(_member.Id);
            }).ContinueWith(res =>
            {
                this.CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    // A faulted query clears the flag, adds no rows and tells the user.
                    isLoadComplete = false;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.ShowToastNotify(this, "会员计次项目加载失败", 1000);
                    }, true);
                    return;
                }
                Tuple<bool, int, string, List<MemberTimesCountProjectItem>> tuple = res.Result;
                // On success the flag is cleared before rows are added, so the guard covers only
                // the query itself.
                if (tuple.Item1)
                {
                    isLoadComplete = false;
                    List<MemberTimesCountProjectItem> projectList = tuple.Item4;
                    // A null or empty list adds no rows and shows nothing.
                    if (null != projectList
                        && projectList.Count() > 0)
                    {
                        // Rows are added through UIControlSafeInvoke because this continuation
                        // runs off the UI thread.
                        this.UIControlSafeInvoke(() =>
                        {
                            foreach (MemberTimesCountProjectItem item in projectList)
                            {
                                // With the hide box checked, a project is skipped only when its
                                // endDate is non-blank and now is later than that date; a blank
                                // endDate always shows.
                                if (chkHideTimes.Checked && !string.IsNullOrWhiteSpace(item.endDate))
                                {
                                    if (DateTime.Now.CompareTo(TryConvertUtil.ToDateTime(item.endDate)) > 0)
                                    {
                                        continue;
                                    }
                                }
                                panelDetail.Items.Add(new VipTimesConsumeItemControl
                                {
                                    ItemNo = item.projectNo,
                                    ItemName = item.projectName,
                                    RemainCount = item.effectiveCount,
                                    EndDate = item.endDate,
                                    ConsumeQuantity = 0,
                                    Tag = item,
                                    Price = item.price,
                                    IsRefundMode = true,
                                    AmountChange = () =>
                                    {
                                        this.totalAmount = 0;
                                        this.selectItems.Clear();

                                        foreach (VipTimesConsumeItemControl xItem in this.panelDetail.Items)
                                        {
                                            decimal refundAmount = TryConvertUtil.ToDecimal(xItem.RefundAmount);
                                            // Only rows with a quantity above 0 are selected, so
                                            // the printed receipt lists just the refunded rows.
                                            if (refundAmount >= 0 && xItem.ConsumeQuantity > 0)
                                            {
                                                this.totalAmount += refundAmount;
                                                selectItems.Add(new VipTimesRefundItem()
                                                {
                                                    ProjectName = xItem.ItemName,
                                                    AftTimesCount = (xItem.RemainCount - xItem.ConsumeQuantity).ToString(),
                                                    CurrentTimesCount = xItem.ConsumeQuantity.ToString(),
                                                    ItemNo = xItem.ItemNo,
                                                    PojectItem = xItem.Tag as MemberTimesCountProjectItem,
                                                    Sales = xItem.Sales,
                                                    Amount = refundAmount
                                                });
                                            }
                                        }
                                        // txtAmount is overwritten with the recomputed total; for
                                        // rows refunding 20 and 15 it shows 35.
                                        this.txtAmount.Text = Convert.ToString(totalAmount);
                                    }
                                });
                            }
                        }, true);
                    }
                }
                else
                {
                    isLoadComplete = false;
                    this.ShowToastNotify(this, $"{tuple.Item3}", 1000);
                }
            });
        }


        /// <summary>
        /// Re-applies the theme colours when the THEME_CHANGE message subscribed in OnLoad arrives.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Clears the remark, rows, selection and total, and sets the hide box from the stored
        /// setting so the next load filters by it.
        /// </summary>
        public void InitUi()
        {
            this.txtDescription.Text = string.Empty;
            this.panelDetail.Clear();
            this.selectItems.Clear();
            this.totalAmount = 0;
            chkHideTimes.Checked = ConfigUtils.HideTimesSetting;
        }

        /// <summary>
        /// Entry point for showing the form for a member; InitUi must run first so rows from an
        /// earlier member are not kept.
        /// </summary>
        public void RefreshUi(Member member)
        {
            this.InitUi();

            this._member = member;

            if (null != _member)
            {
                this.vipInfo2Control1.RefreshUi(member);
                this.LoadData();
            }
            else
            {
                // With no member the form alerts and closes instead of loading.
                NewFailDialogForm.ShowAlert(this, "操作提示", "无会员不能进行退次卡操作");
                this.OnTopCloseClick(this, EventArgs.Empty);
            }
            base.LoadNetwork();
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Closes the owner form first, when there is one, and then this form.
        /// </summary>
        protected override void CloseForm()
        {
            if (null != base.Owner)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Checks network, training mode, member and card status, then the selection and pay mode,
        /// before claiming isDoing; these early returns therefore never leave the flag set.
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (!base.LoadNetwork())
            {
                return;
            }
            if (base.TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行会员退次卡！");
                return;
            }
            if (null == _member)
            {
                DialogForm.ShowAlert(this, "操作提示", "会员不能为空", MessageBoxButtons.OK, null, null);
                return;
            }
            // A member without a default card passes; one with a card is accepted only when the
            // card's Status is 1.
            if (_member.DefaultCard != null && _member.DefaultCard.Status != 1)
            {
                DialogForm.ShowAlert(this, "操作提示", "会员卡状态非法", MessageBoxButtons.OK, null, null);
                return;
            }

            if (selectItems.Count > 0)
            {
                var projectItems = new List<Dictionary<string, object>>();
                // Builds one dictionary per refund line with a quantity above 0 and a project;
                // lines failing either test are dropped.
                selectItems.ForEach(item =>
                {
                    var qty = TryConvertUtil.ToInt(item.CurrentTimesCount);
                    if (qty > 0)
                    {
                        var project = item.PojectItem;
                        var salesWorker = item.Sales;
                        if (project != null)
                        {
                            projectItems.Add(new Dictionary<string, object>
                            {
                                ["recordId"] = project.recordId,
                                ["quantity"] = qty,
                                ["amount"] = item.Amount,
                                ["project"] = project,
                                ["salesCode"] = salesWorker?.No ?? "",
                                ["salesName"] = HttpUtility.UrlEncode(salesWorker?.Name ?? ""),
                            });
                        }
                    }
                });
                // Reached when every selected line lacked a project or quantity.
                if (projectItems.Count == 0)
                {
                    base.ShowToastNotify(this, "请设置退款的项目数量");
                    return;
                }
                // The trade number sent to the service is new on every accept; the local records
                // use the VoucherNo the service returns instead.
                var tradeNo = IdWorkerUtils.Instance.NextId();
                var memberId = _member.Id;
                var description = txtDescription.Text.Trim();
                PayMode payMode = null;
                DevComponents.DotNetBar.Metro.MetroTileItem payModeTitle = this.rechargePayModeControl1.SelectedItem;
                if (payModeTitle != null)
                {
                    payMode = (PayMode) payModeTitle.Tag;
                }
                else
                {
                    base.ShowToastNotify(this, "请选择退款方式");
                    return;
                }
                // Checked once without the lock for a quick exit and again inside it, so two
                // accepts that both pass the first test still claim the flag only once.
                if (isDoing)
                {
                    return;
                }
                lock (this)
                {
                    if (isDoing)
                    {
                        return;
                    }
                    isDoing = true;
                }
                string payText = rechargePayModeControl1.SelectedItem.Text;
                // The refund sent is what txtAmount holds, which may differ from totalAmount if
                // the operator edited it; SaveTimesRefundeOrder spreads any difference across the
                // lines.
                decimal refundAmount = this.txtAmount.DecimalValue;
                Tuple<bool, int, string, MemberRefundTimesResponse> res = MemberUtils.Instance.MemberTimesRefundCard(tradeNo, memberId, payMode.No, payMode.Name, description, projectItems, refundAmount);


                if (res.Item1)
                {
                    MemberRefundTimesResponse data = res.Item4;
                    if (data != null)
                    {
                        // Status 0 saves, reports and prints; 1 and 2 show the service message;
                        // any other status shows nothing and falls through to clear isDoing.
                        switch (data.Status)
                        {
                            case 0:
                                {
                                    if (data != null)
                                    {
                                        var order = SaveTimesRefundeOrder(data.VoucherNo, projectItems, refundAmount, payMode);
                                        // The service has already refunded, so the form closes
                                        // rather than let a second accept refund the same times
                                        // again under a new trade number.
                                        if (!order.Item1)
                                        {
                                            NewFailDialogForm.ShowAlert(this, "操作提示", "退次卡成功，" + order.Item2);
                                            isDoing = false;
                                            this.CloseForm();
                                            return;
                                        }
                                        // mIndex pairs each project with its dictionary by
                                        // position; every dictionary was added with a non-null
                                        // project, so the two lists line up.
                                        var mIndex = 0;
                                        var projectItemList = new List<MemberTimesCountProjectItem>();
                                        projectItems.Select(x => x["project"]).ToList()
                                            ?.ForEach(x =>
                                            {
                                                if (x is MemberTimesCountProjectItem item)
                                                {
                                                    projectItemList.Add(item);
                                                }
                                            });
                                        var res2 = new StringBuilder();
                                        res2.AppendLine($"会员：{_member.Name} 退次卡成功{refundAmount}元！");
                                        foreach (var item in projectItemList)
                                        {
                                            var rQty = TryConvertUtil.ToInt(projectItems[mIndex]["quantity"]);
                                            // Times left after refund; for example effectiveCount
                                            // 10 with 3 refunded gives 7.
                                            var aftTimesCount = item.effectiveCount - rQty;
                                            res2.AppendLine($"项目：{item.projectName}");
                                            res2.AppendLine($"退次卡前次数:{item.effectiveCount} 退次卡次数:{rQty} 剩余次数:{aftTimesCount}");
                                            // One operation log entry is written per refunded
                                            // project.
                                            var logInfo = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[计次退次卡]操作,会员号为[{_member.Mobile}],退次卡项目为[{item.projectName}],剩余次数为[{aftTimesCount}]";
                                            LogUtils.WriteLog(LogAction.OTHER, ModuleKeyCode.MemberTimeRefundCard, logInfo);
                                            mIndex++;
                                        }
                                        LOGGER.Info(res2.ToString());
                                        DialogForm.ShowAlert(this, "操作成功", res2.ToString(), MessageBoxButtons.OK, null, null);
                                    }
                                    // Printing runs in the background so the form can close at
                                    // once. It reads _member, selectItems and the remark captured
                                    // earlier after CloseForm has been called.
                                    Task.Factory.StartNew(() =>
                                    {
                                        var printContextObj = new TimesRefundDataSource
                                        {
                                            MemberMobile = _member.Mobile,
                                            MemberName = _member.Name,
                                            PayName = payText,
                                            RefundAmount = refundAmount * -1,
                                            RefundNo = data.VoucherNo,
                                            Remark = description,
                                            VipTimesRefundItems = selectItems,
                                            SummaryAftTimes = selectItems.Sum(x => Convert.ToInt32(x.AftTimesCount)).ToString(),
                                            SummaryCurrentTimes = selectItems.Sum(x => Convert.ToInt32(x.CurrentTimesCount)).ToString(),
                                        };
                                        PrintHelper.PrintVipTimesRefundTicket(PrintTicketEnum.PRINT_TIMES_REFUND, printContextObj);
                                    });
                                    // Raises the base form's accept callback before closing so the
                                    // caller is told the refund finished.
                                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CALLBACK, null, null));
                                    this.CloseForm();
                                }
                                break;
                            case 1:
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作失败", data.Msg);
                                }
                                break;
                            case 2:
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作失败", data.Msg);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作失败", $"<{res.Item2}>{res.Item3}");
                }
                // Cleared after the status and error branches; the save-failure branch clears it
                // itself because it returns early.
                isDoing = false;
            }
            else
            {
                base.ShowToastNotify(this, "请设置退款的项目数量");
            }
        }

        /// <summary>
        /// 保存退次卡记录
        /// </summary>
        /// <param name="tradeNo">流水号</param>
        /// <param name="items">退次卡项目</param>
        /// <param name="amount">退款金额</param>
        /// <param name="payMode">退款方式</param>
        /// <returns></returns>
        private Tuple<bool, string> SaveTimesRefundeOrder(string tradeNo, List<Dictionary<string, object>> items, decimal amount, PayMode payMode)
        {
            Tuple<bool, string> res = null;
            try
            {
                // An empty list clears isDoing and returns false with a message, which the caller
                // shows after the successful refund.
                if (items == null || items.Count == 0)
                {
                    isDoing = false;
                    return new Tuple<bool, string>(false, "退次卡失败，没有选择可退项");
                }
                var projectItemList = new List<MemberTimesCountProjectItem>();
                // Projects are taken in the same order as items, so items[mIndex] matches each
                // project below.
                items.Select(x => x["project"]).ToList()
                    ?.ForEach(x =>
                    {
                        if (x is MemberTimesCountProjectItem item)
                        {
                            projectItemList.Add(item);
                        }
                    });
                List<MemberTimesRechargeOrder> order = new List<MemberTimesRechargeOrder>();
                List<MemberTimesRechargeOrderPay> payList = new List<MemberTimesRechargeOrderPay>();
                var mIndex = 0;
                decimal total = 0m;
                decimal surplus = 0;
                foreach (MemberTimesCountProjectItem item in projectItemList)
                {
                    total += TryConvertUtil.ToDecimal(items[mIndex]["amount"]);
                    mIndex++;
                }
                mIndex = 0;
                // When the entered amount differs from the sum of line amounts, the difference is
                // shared equally across lines; for 100 against lines of 30 and 50, surplus is
                // (100-80)/2 = 10.
                if (amount != total)
                {
                    surplus = (amount - total) / (decimal)(projectItemList.Count);
                }
                foreach (MemberTimesCountProjectItem project in projectItemList)
                {
                    var qty = TryConvertUtil.ToInt(items[mIndex]["quantity"]);
                    // Stored negative as a refund; with the example above the lines become -40 and
                    // -60, together -100.
                    decimal amount1 = (TryConvertUtil.ToDecimal(items[mIndex]["amount"]) + surplus) * -1;
                    MemberTimesRechargeOrder o = new MemberTimesRechargeOrder
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        TenantId = Global.Instance.Authc.TenantId,
                        TradeNo = tradeNo,
                        MemberId = _member.Id,
                        MemberName = _member.Name,
                        Mobile = _member.Mobile,
                        ProjectId = project.recordId.ToString(),
                        ProjectName = project.projectName,
                        ProjectNo = project.projectNo,
                        ProjectPrice = project.price,
                        ProjectType = 0,
                        RechargeQuantity = qty,
                        Description = txtDescription.Text,
                        PayStatus = OrderPaymentStatus.PAY_SUCCESS,
                        RechargeStatus = RechargeStatusEnum.REFUND,
                        RequestMessage = JsonUtils.Serialize(project),
                        // 导购
                        SalesCode = items[mIndex]["salesCode"].ToString(),
                        SalesName = items[mIndex]["salesName"].ToString(),
                        // 门店信息
                        WorkerNo = Global.Instance.Worker.No,
                        WorkerName = Global.Instance.Worker.Name,
                        StoreId = Global.Instance.Store.Id,
                        StoreNo = Global.Instance.Store.Code,
                        StoreName = Global.Instance.Store.Name,
                        PosNo = Global.Instance.Authc.PosNo,
                        ShiftId = Global.Instance.Shift.Id,
                        ShiftNo = Global.Instance.Shift.No,
                        ShiftName = Global.Instance.Shift.Name,
                        ActualAmount = amount1,
                        ReceivableAmount = amount1
                    };
                    o.CreateUser = Global.Instance.Worker.No;
                    order.Add(o);

                    //退给客户的费用也需要相应的支付记录
                    MemberTimesRechargeOrderPay pay = new MemberTimesRechargeOrderPay()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        TenantId = Global.Instance.Authc.TenantId,
                        TradeNo = o.TradeNo,
                        OrderId = o.Id,
                        OrderNo = 1,
                        No = payMode.No,
                        Name = payMode.Name,
                        Amount = amount1
                    };
                    pay.InputAmount = pay.Amount;
                    pay.PaidAmount = pay.Amount;
                    pay.OverAmount = 0;
                    pay.ChangeAmount = 0;
                    pay.Status = 5;
                    pay.StatusDesc = string.Empty;
                    pay.PointFlag = payMode.PointFlag;
                    pay.IncomeFlag = payMode.IncomeFlag;
                    pay.ShiftId = Global.Instance.Shift.Id;
                    pay.ShiftNo = Global.Instance.Shift.No;
                    pay.ShiftName = Global.Instance.Shift.Name;
                    pay.CreateUser = Global.Instance.Worker.No;
                    payList.Add(pay);

                    mIndex++;
                }
                // Holding the shared sync lock and one transaction, orders and pay records are
                // written together; if an insert throws, Complete is skipped and the catch below
                // reports the failure.
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            db.InsertBulk((IEnumerable<MemberTimesRechargeOrder>)order);
                            db.InsertBulk((IEnumerable<MemberTimesRechargeOrderPay>)payList);
                            transaction.Complete();
                        }
                    }
                }
                res = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                isDoing = false;
                base.LOGGER.Error(ex, "保存退次卡记录异常");
               
                res = new Tuple<bool, string>(false, "保存退次卡记录异常");
            }
            return res;
        }

        /// <summary>
        /// Clears the static in-progress flag each time the form is shown or hidden, so a new
        /// showing always starts able to accept.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            isDoing = false;
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Enter runs the accept handler with null event args, which it does not read; Escape
        /// closes. Both keys still pass on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.OnAcceptTouchClick(base.AcceptButton, null);
            }
            else if (keyData == Keys.Escape)
            {
                this.CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Pulls every themed colour from the RECHARGE group of the current theme; called on load
        /// and on each theme change.
        /// </summary>
        public void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_trans_color");
            this.topControl.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "top_back_color");
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelReport.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "module_back_color");
            this.panelReport.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "module_back_color");
            this.panelReport.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "module_back_color");
            this.vipInfo2Control1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelDetail.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "module_back_color");
            this.panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "back_color");
            this.labelX4.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "title_color");
            this.labelX4.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "title_color");
            this.labelX4.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "title_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "font_white_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RECHARGE, "btn_accept_color2");
        }
    }
}
