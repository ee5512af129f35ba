/*
 * Queries member card recharge details from the server one page at a time and shows them in a
 * grid. The filter controls (date range, store tree, keyword and ticket text boxes, sales and
 * worker combos, first-recharge radio group) and the search button all call OnQueryTouchClick,
 * which asks DoQuery for page 1. The pager instead calls DoQuery with its own current page.
 * DoQuery checks the date span and reads the filters on the UI thread, then runs the remote call
 * on a background task guarded by isSearch. It formats the rows and binds them, along with the
 * paging totals, through UIControlSafeInvoke. Clicking a 补打 cell finds the matching local order
 * and payment and reprints the recharge ticket.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NLog;
using NPoco;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class MemberCardRechargeDetailControl : AbstractTabItem
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set true just before the background query starts and cleared in that task's finally
        /// block. While it is true, DoQuery returns at once, so overlapping triggers are dropped
        /// rather than queued.
        /// </summary>
        private bool isSearch;

        public MemberCardRechargeDetailControl()
        {
            InitializeComponent();

            // The button always restarts at page 1, while the pager handler requeries whatever
            // page the pager has moved to.
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Detaching before attaching keeps exactly one subscription of the row painter.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // Enter in either text box runs a query from page 1.
            this.txtVipNo.CommandKeyDown += TxtCommandKeyDown;
            this.txtTickNo.CommandKeyDown += TxtCommandKeyDown;

            // Runs once here so the radio images and CheckedChanged handlers are in place before
            // the first theme change arrives.
            RenderingBackColor();

            //订阅主题改变事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        private void TxtCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value, so this matches
            // OnTxtValueCommandKeyDown's test.
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 第三方皮肤设置改变通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 主题修改
        /// </summary>
        public void RenderingBackColor()
        {
            // Only the first-recharge panel's children are visited. The detach-then-attach keeps
            // repeated theme changes from stacking handlers, and the checked image is chosen by
            // the current theme.
            foreach (var item in doubleBufferPanelX1.Controls)
            {
                CheckBoxX box = item as CheckBoxX;
                if (box != null)
                {
                    box.CheckedChanged -= CheckBox_CheckedChanged;
                    box.CheckedChanged += CheckBox_CheckedChanged;
                    box.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Blue ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }

            RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A checked change triggers a query. Any further change raised while that query is in
            // flight returns early at the isSearch check.
            OnQueryTouchClick(sender, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips the cache-backed combo and store binding when the control is hosted in the
            // designer.
            if (this.DesignMode)
            {
                return;
            }
            // Both combos use the worker cache with "no" as ValueMember, so SelectedValue read in
            // DoQuery is a worker number. DoQuery treats a null or blank value as no filter.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Worker>()
            {
                CacheEnum = DataCacheEnum.WORKER,
                CmbEx = cmbSales,
                Entity = new Worker() { Name = "全部导购" },
                SelectIndexChanged = OnSelectedIndexChanged,
                ValueMember = "no"

            }, true);

            ComboxExBindUtils.BindListSource(new ComboxListParamer<Worker>()
            {
                CacheEnum = DataCacheEnum.WORKER,
                CmbEx = cmbWorker,
                Entity = new Worker() { Name = "全部操作员" },
                SelectIndexChanged = OnSelectedIndexChanged,
                ValueMember = "no"

            });

            Utils.ControlExtendUtils.BindMultipleComboxList(ctvStore);

            // Changing the date range also requeries from page 1.
            this.dateRange.ValueChanged += OnDateValueChanged;
        }

        /// <summary>
        /// The designer sets GridLines to None, so this draws the row separator instead. It is a
        /// dotted dark-grey line from the first to the last visible cell, placed below the content
        /// by the row's post-detail height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow item = e.GridRow as GridRow;

            if (item != null)
            {
                Rectangle cFRCB = item.FirstVisibleCell.ContentBounds;
                Rectangle cLRCB = item.LastVisibleCell.ContentBounds;
                Pen pn = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
                pn.DashStyle = DashStyle.Dot;

                e.Graphics.DrawLine(pn, new Point(cFRCB.Left, cLRCB.Bottom + item.EffectivePostDetailRowHeight), new Point(cLRCB.Right, cLRCB.Bottom + item.EffectivePostDetailRowHeight));

                pn.Dispose();
            }
        }
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Keeps the pager's current page size but discards its page number.
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 查询条件，以及查询执行方法。
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            SuperGridControl superGrid = this.reportGrid as SuperGridControl;
            GridPanel panel = superGrid.PrimaryGrid;
            try
            {
                if (this.isSearch)
                {
                    return;
                }

                string userCode = this.cmbSales.SelectedValue as string;
                string operateUserCode = this.cmbWorker.SelectedValue as string;

                string storeIds = Utils.ControlExtendUtils.GetComboxCheckList(ctvStore);

                // Gives "" when 全部 is checked, which means no filter. Otherwise it gives "1" when
                // 是 is checked and "0" in every other case.
                string firstRechargeFlag = chkAll.Checked ? "" : (chkYes.Checked ? "1" : "0");

                // Only the day part is sent; any time of day in the picker values is dropped.
                var sd = dateRange.Start.ToString("yyyy-MM-dd");
                var ed = dateRange.End.ToString("yyyy-MM-dd");

                if (dateRange.Start > dateRange.End)
                {
                    this.isSearch = false;
                    this.ShowToastNotify(this, "开始日期不能大于结束日期");
                    return;
                }

                // The store filter does not count here. With any of these five filters set, the
                // range may span up to a year. With none set, the end may be at most three months
                // after the start, so a span of three months and one day is rejected unless, for
                // example, a keyword is entered.
                if (!string.IsNullOrWhiteSpace(this.txtVipNo.Text.Trim())
                     || !string.IsNullOrWhiteSpace(userCode)
                     || !string.IsNullOrWhiteSpace(operateUserCode)
                     || !string.IsNullOrWhiteSpace(txtTickNo.Text.Trim())
                     || !string.IsNullOrWhiteSpace(firstRechargeFlag)
                    )
                {
                    if (dateRange.End > dateRange.Start.AddYears(1))
                    {
                        this.isSearch = false;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else if (dateRange.End > dateRange.Start.AddMonths(3))
                {
                    this.isSearch = false;
                    this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                    return;
                }

                // Runs the remote query on a pool thread, so the UI stays usable. The text boxes
                // are read and isSearch is set here, on the UI thread, before StartNew.
                string memberKeyword = txtVipNo.Text.Trim();
                string ticketNo = txtTickNo.Text.Trim();
                // Set synchronously so a second trigger on the UI thread sees the flag before the
                // task is even scheduled.
                isSearch = true;
                Task<Tuple<bool, int, string, BasePagerResponseData<MemberCardRechargeDetailsInfo>>>.Factory
                    .StartNew(() =>
                    {
                        this.ShowToastNotify(this, "查询中");
                        try
                        {
                            var rechargeData = Core.Utils.MemberUtils.Instance.MemberChargeDetailRptQuery(new MemberCardRechargeDetailsParam()
                            {
                                EndTime = ed,
                                StartTime = sd,
                                FirstRechargeFlag = firstRechargeFlag,
                                MemberKeyword = memberKeyword,
                                PageSize = pageSize,
                                PageNumber = pageNum,
                                SalesCode = userCode,
                                StoreIds = storeIds,
                                TicketNo = ticketNo,
                                WorkerNo = operateUserCode
                            });

                            return rechargeData;
                        }
                        finally
                        {
                            // Cleared as soon as the remote call returns or throws, before the
                            // continuation binds the results. A new query can therefore start
                            // while the previous page is still being displayed.
                            isSearch = false;
                        }
                    }).ContinueWith((res) =>
                    {
                        // A faulted task is logged, the grid is cleared and an alert is shown.
                        if (res.IsFaulted)
                        {
                            this.LOGGER.Error(res.Exception, "储值卡充值查询-储值卡充值明细列表异常");
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-储值卡充值明细列表异常");
                            }, true, true);
                        }
                        else
                        {
                            var response = res.Result;
                            // Item1 is success, Item2 and Item3 are the code and message shown in
                            // the failure alert, and Item4 holds the page data.
                            if (response.Item1)//Success
                            {
                                var data = response.Item4;
                                this.ShowToastNotify(this, "查询成功");
                                if (this.IsDisposed || !this.IsHandleCreated)//解决页面初始化但是不展现也会去查询数据的问题以及pagecontrol卡顿问题
                                {
                                    return;
                                }

                                if (data.ListData != null)
                                {
                                    // Rows are rewritten on the background thread before binding.
                                    // RePrint fills the link column. Amounts are reparsed and
                                    // formatted with N2, so "1234.5" becomes "1,234.50" under a
                                    // culture with comma grouping. A FirstRechargeFlag of "1" or
                                    // "0" becomes 是 or 否 and anything else becomes empty. A Status
                                    // of "1" becomes 成功 and every other value becomes 失败.
                                    data.ListData.ForEach(x =>
                                    {
                                        x.RePrint = "补打";
                                        x.ActualAmount = string.Format("{0:N2}",StringUtils.GetDecimal(x.ActualAmount));
                                        x.ChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ChargeAmount));
                                        x.GiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                                        x.GiftPoint = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftPoint));
                                        x.TotalChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalChargeAmount));

                                        x.FirstRechargeFlag = x.FirstRechargeFlag == "1" ? "是" : x.FirstRechargeFlag == "0" ? "否" : "";
                                        x.Status = x.Status == "1" ? "成功" : "失败";
                                    });
                                }

                                // All pager fields are taken from the response, so the page size
                                // shown is the one the server reports having used.
                                Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () =>
                                {
                                    panel.DataSource = data.ListData;
                                    this.pagerControl1.TotalPage = data.PageCount;
                                    this.pagerControl1.CurrentPage = data.PageNumber;
                                    this.pagerControl1.RecordCount = data.TotalCount;
                                    this.pagerControl1.RowsPerPage = data.PageSize;
                                }, true, true);
                            }
                            else//Fail
                            {
                                if (this.IsDisposed || !this.IsHandleCreated)//解决页面初始化但是不展现也会去查询数据的问题以及pagecontrol卡顿问题
                                {
                                    return;
                                }

                                Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () =>
                                {
                                    panel.DataSource = null;
                                    DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                                }, true, true);
                            }
                        }
                    });
            }
            catch (Exception ex)
            {
                this.isSearch = false;
                // Only catches failures raised before or while starting the task; errors inside
                // the task reach the IsFaulted branch of the continuation.
                panel.DataSource = null;
                this.LOGGER.Error(ex, "储值卡充值查询-储值卡充值明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-储值卡充值明细列表异常");
            }
        }

        //分页事件
        private void OnQueryPageChangeWithObject(object obj)
        {
            // By the time this event fires, the pager has already updated CurrentPage.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null)
            {
                // Reuses an open keyboard form by name. A click toggles it: it hides a visible
                // keyboard, otherwise it shows one that writes its output back into the clicked
                // text box.
                FullKeyboardInputForm keyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;

                if (keyboard == null)
                {
                    keyboard = new FullKeyboardInputForm();
                }

                if (keyboard.VisibleStatus)
                {
                    keyboard.CloseFullKeyboard();
                }
                else
                {
                    Action<string> output = (args) =>
                    {
                        txt.Text = args;
                    };

                    keyboard.ShowFullKeyboard(this, txt, output, txt.Text);
                }
            }
        }

        private void reportGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Only the link column named "rePrint", bound to RePrint, reacts to clicks.
            if (e.GridCell.GridColumn.Name == "rePrint")
            {
                // The row's rechargeNo value is matched against the local voucherNo, and its
                // outTradeNo value against the local payment's tradeNo.
                var voucherNo = e.GridCell.GridRow.Cells["rechargeNo"].Value;  // 字段名称， 内部字段名称
                var outTradeNo = e.GridCell.GridRow.Cells["outTradeNo"].Value;

                CardRechargeOrder order = null;
                CardRechargeOrderPay item = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    item = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", outTradeNo);
                    order = db.FirstOrDefault<CardRechargeOrder>("where voucherNo = @0", voucherNo);

                }

                // Both local records must exist. The payment's Name supplies PayTypeName, and
                // RePrint marks the ticket as a reprint before printing.
                if (order != null && item != null)
                {
                    order.PayTypeName = item?.Name;
                    order.RePrint = true;
                    PrintHelper.PrintVipRechargeTicket(PrintTicketEnum.VipRecharge, order);

                    this.ShowToastNotify(this, "补打成功");
                }
                else
                {
                    this.ShowToastNotify(this, "本地订单不存在");
                }
            }

        }

    }
}
