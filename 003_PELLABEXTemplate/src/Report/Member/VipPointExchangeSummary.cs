/*
 * Shows a paged per-store summary of point exchanges, filtered by a date range and a multi-select
 * store tree. The search button, a date change and a pager page change all end in DoQuery. DoQuery
 * reads the filters on the UI thread, calls MemberUtils.Instance.PointExChangeSummary on a
 * background task, and then fills the grid and pager through UIControlSafeInvoke. The isSearch
 * flag is shared between the UI thread and that task, and it drops a query that starts while
 * another is still running. A post-render hook draws a dotted line under each row.
 */
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Component;
using System.Threading.Tasks;
using PELLABEX.Template.Utils;
using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Template.Report.Member
{
    public partial class VipPointExchangeSummary : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// Set to true before the task starts. It is cleared in the task's finally block, as soon
        /// as the service call returns or throws, and before the continuation updates the grid. It
        /// is also cleared in DoQuery's catch. While it is true, a new query returns silently, so
        /// two quick clicks send only one request.
        /// </summary>
        bool isSearch = false;

        public VipPointExchangeSummary()
        {
            this.InitializeComponent();
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, no data is bound and no handlers are attached.
            if (DesignMode)
            {
                return;
            }

            // Fills the store tree before any handler that reads it is attached.
            ControlExtendUtils.BindMultipleComboxList(this.ctvStore);
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.btnQuery.TouchClick += this.OnQueryTouchClick;
            ////pager
            this.pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;

            // Removing the handler before adding it keeps exactly one subscription if OnLoad runs
            // more than once.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
        }

        /// <summary>
        /// 搜索点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 and keeps the pager's current page size.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 搜索分页
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page the pager now reports, so the current filters are re-queried for that
            // page.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 会员积分兑换列表
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = this.reportGrid.PrimaryGrid;
            try
            {

                // Only the date part is sent, as text such as "2021-01-18". Any time component is
                // dropped.
                string startTime = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endTime = this.dateRange.End.ToString("yyyy-MM-dd");
                // Filter values are read before the isSearch check, so a dropped query has still
                // read the controls.
                string storeId = ControlExtendUtils.GetComboxCheckList(this.ctvStore);
                if (isSearch) return;

                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The toast lasts up to 10 * 1000 = 10,000 ms, or 10 seconds. The continuation
                    // closes it.
                    this.ShowToastNotify(this, "查询中", 10 * 1000);
                    try
                    {
                        // The result is a tuple. Item1 is the success flag, Item2 and Item3 are
                        // used in the failure message, and Item4 holds the page data.
                        return MemberUtils.Instance.PointExChangeSummary(storeId, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        // Clearing the flag in finally means a thrown service call does not block
                        // later searches.
                        isSearch = false;

                    }

                }).ContinueWith((res) => {

                    // The continuation runs for both faulted and completed tasks, so the toast is
                    // closed first in every case.
                    this.CloseToastNotify(this);

                    // A faulted task is logged, the grid is cleared and the user gets an alert.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询积分兑换礼品汇总列表异常");
                        // If the control has been disposed or has no handle, the UI is not
                        // touched. The error is still logged.
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询积分兑换礼品汇总列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var pData = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        //更新ui
                        this.UIControlSafeInvoke(() =>
                        {
                            if (pData.ListData != null)
                            {
                                // Limits rows to the stores the current worker is assigned to in
                                // the cached worker-store rules. For example, with rules for
                                // stores A and B and rows for A, B and C, only the A and B rows
                                // are kept. If the worker has no matching rules, the list is left
                                // unfiltered. The pager totals below still come from the server's
                                // page data.
                                var workerRules = DataCacheManager.GetCacheList<WorkerStoreRuleData>(DataCacheEnum.Worker_Store_Rule);
                                if (workerRules != null && workerRules.Count > 0)
                                {
                                    var ShopIds = workerRules.Where(x => x.WorkerId == Global.Instance.Worker.Id)?.Select(x => x.StoreId)?.ToList();
                                    if (ShopIds != null && ShopIds.Count > 0)
                                    {
                                        pData.ListData = pData.ListData.FindAll(x => ShopIds.Contains(x.ShopId));
                                    }
                                }

                                // Rewrites both values as two-decimal strings with group
                                // separators, after parsing them with StringUtils.GetDecimal. For
                                // example, "1234.5" becomes "1,234.50" under the current culture.
                                pData.ListData.ForEach(x => {
                                    x.CostAmount = String.Format("{0:N2}", StringUtils.GetDecimal(x.CostAmount));
                                    x.PointSum = String.Format("{0:N2}", StringUtils.GetDecimal(x.PointSum));
                                });
                            }
                            // A null ListData clears the grid.
                            panel.DataSource = pData.ListData;
                            // The pager takes its values from the response, so its page number,
                            // size and totals mirror what the server returned.
                            this.pagerControl1.TotalPage = pData.PageCount;
                            this.pagerControl1.CurrentPage = pData.PageNumber;
                            this.pagerControl1.RecordCount = pData.TotalCount;
                            this.pagerControl1.RowsPerPage = pData.PageSize;
                        }, true, true);
                        return;
                    }
                    ///更新ui
                    if (this.IsDisposed || !this.IsHandleCreated) { return; }
                    // In the non-success case, the alert shows Item2 in angle brackets followed by
                    // Item3, and the grid is cleared.
                    this.UIControlSafeInvoke(() =>
                    {
                        panel.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    }, true, true);
                });
            }
            catch (Exception ex)
            {
                // Handles errors raised before the task is scheduled. The flag is reset here so
                // that later searches still run.
                isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询积分兑换礼品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询积分兑换礼品汇总列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 日期值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A date change runs a fresh search from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 文本框回车键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 键盘点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses an open keyboard form found by name, or creates one. If the form is already
            // visible, a click only closes it. Otherwise the form opens for this text box and
            // writes the entered text back to it through the callback.
            var txt = sender as TextBox;
            if (txt != null)
            {
                var keyBoardForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (keyBoardForm == null)
                {
                    keyBoardForm = new FullKeyboardInputForm();
                }

                if (keyBoardForm.VisibleStatus)
                {
                    keyBoardForm.CloseFullKeyboard();
                    return;
                }

                Action<string> Callback = new Action<string>((args) =>
                {
                    txt.Text = args;
                });
                keyBoardForm.ShowFullKeyboard(this, txt, Callback, txt.Text);
            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The line spans from the first visible cell's left edge to the last visible
                // cell's right edge. It sits at the cell bottom plus EffectivePostDetailRowHeight,
                // so it falls below any post-detail area.
                Rectangle rowBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle cellBound = row.LastVisibleCell.ContentBounds;
                Pen dotPen = new Pen(Color.DarkGray);
                dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(dotPen, new Point(rowBounds.Left, cellBound.Bottom + row.EffectivePostDetailRowHeight), new Point(cellBound.Right, cellBound.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for every rendered row.
                dotPen.Dispose();
            }
        }

    }
}
