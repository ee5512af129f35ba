/*
 * Shows a paged list of points used per store, for a date range and a set of checked stores.
 * OnLoad fills the store tree and wires the date picker, query button and pager, and each of these
 * leads into DoQuery. The date and button paths request page 1, and the pager path requests its
 * current page. DoQuery calls MemberUtils on a worker task, then on the UI thread filters rows by
 * the worker's store rules, formats the points, binds the grid and copies paging numbers back into
 * the pager. The isSearch flag is shared between the UI thread and that task, and a post-render
 * hook draws a dotted line under each row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report.Member;
using PELLABEX.Template.Utils;

namespace PELLABEX.Template.Report.Member
{
    public partial class VipPointExchangeCouponSummary : Tabs.AbstractTabItem
    {
        /// <summary>
        /// True while a query is in flight. DoQuery returns at once when it is set, so triggers
        /// that arrive during a query are dropped, not queued.
        /// </summary>
        private bool isSearch = false;

        public VipPointExchangeCouponSummary()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because panelFilter and reportGrid are null until
            // it has created them.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time the control returns here, so no store list is bound and no handlers
            // are attached.
            if (this.DesignMode)
            {
                return;
            }
            this.ctvStore.BindMultipleComboxList();
            //事件绑定
            this.dateRange.ValueChanged += new DateRangePickerEventHandler(OnDateValueChanged);
            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);
            // Removing the handler before adding it keeps a single subscription if OnLoad runs
            // again, so each row's line is drawn once; the other three handlers are added without
            // this guard.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }

        #region 查询操作事件
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A fresh search always restarts at page 1 with the pager's current size, e.g.
            // RowsPerPage 15 gives DoQuery(1, 15).
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        /// <summary>
        /// 下拉选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// 页码切换查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page number and size both come from the pager, so whatever page it now holds is the
            // one requested.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 查询操作
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // Only the date part is sent, e.g. a Start of 2021-01-19 00:00 becomes
                // "2021-01-19"; any time of day is dropped.
                string startTime = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endTime = this.dateRange.End.ToString("yyyy-MM-dd");
                // The checked stores, dates and paging values are read on the UI thread and
                // captured by the task closure.
                var storeId = ctvStore.GetComboxCheckList();
                if (isSearch)
                {
                    return;
                }
                // The busy flag is set before StartNew, so a second click cannot start a second
                // query; it is cleared in finally so a thrown call never leaves the tab locked.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        this.ShowToastNotify(this, "查询中", 10000);
                        // The returned tuple is used as follows: Item1 is the success flag, Item2
                        // and Item3 form the failure alert text, and Item4 holds the page data.
                        return MemberUtils.Instance.PointExChangeCouponSummary(storeId, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith(t =>
                {
                    // The notification is closed first, on every outcome.
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (t.IsFaulted)
                    {
                        LOGGER.Error(t.Exception, "查询积分兑换优惠券汇总列表异常");
                        // If the tab was closed or its handle never created, the UI is left alone,
                        // since marshalling onto it needs a live handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询积分兑换优惠券汇总列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }
                    var response = t.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        //确认control不为空，已经创建句柄
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            #region 读取门店权限，并过滤数据源
                            // When ListData is null, filtering and formatting are skipped; the
                            // grid is bound to null while the pager is still updated from the
                            // response.
                            if (data.ListData != null)
                            {
                                var rule = DataCacheManager.GetCacheList<WorkerStoreRuleData>(DataCacheEnum.WORKER_STORE_RULE_CACHE);
                                if (rule != null && rule.Count > 0)
                                {
                                    // Only rows whose ShopId appears in the current worker's store
                                    // rules are kept; with no rules, or none for this worker,
                                    // every row stays. Filtering runs after server paging, so a
                                    // page can hold fewer rows than the pager counts suggest.
                                    var ShopIds = rule.Where(x => x.WorkerId == Global.Instance.Worker.Id).Select(x => x.StoreId).ToList();
                                    if (ShopIds != null && ShopIds.Count > 0)
                                    {
                                        data.ListData = data.ListData.FindAll(x => ShopIds.Contains(x.ShopId));
                                    }
                                }
                                data.ListData.ForEach(x =>
                                {
                                    // PointSum is a string, rewritten with two decimals and group
                                    // separators in the current culture, e.g. "1234.5" becomes
                                    // "1,234.50" under en-US.
                                    x.PointSum = string.Format("{0:N2}", x.PointSum.GetDecimal());
                                });
                            }
                            #endregion
                            panel.DataSource = data.ListData;
                            //设置分页信息;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        //确认control不为空，已经创建句柄
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // The message reads as Item2 in angle brackets followed by Item3, e.g.
                            // "<E01>no data".
                            DialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Covers failures raised before the task is scheduled; the flag is reset so the
                // next query is not blocked.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(ex, "查询积分兑换优惠券汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询积分兑换优惠券汇总列表异常", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 日期查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }
        /// <summary>
        /// 键盘输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBox txt)
            {
                // An open form with this name is reused if one exists, and a click while it is
                // visible closes it instead of showing it again.
                var keyBoard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                keyBoard = keyBoard ?? new FullKeyboardInputForm();
                if (keyBoard.VisibleStatus)
                {
                    keyBoard.CloseFullKeyboard();
                    return;
                }
                // The callback writes the typed text back into the TextBox that was clicked.
                Action<string> action = new Action<string>((args) =>
                {
                    txt.Text = args;
                });
                keyBoard.ShowFullKeyboard(this, txt, action, txt.Text);
            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow dataRow = e.GridRow as GridRow;
            if (dataRow is null)
            {
                return;
            }
            // The line runs from the first visible cell's left edge to the last visible cell's
            // right edge. It sits at the last cell's bottom plus the post-detail height, e.g. a
            // bottom of 70 plus 0 gives y 70.
            Rectangle cellBounds = dataRow.FirstVisibleCell.ContentBounds;
            Rectangle lastCellBounds = dataRow.LastVisibleCell.ContentBounds;
            Pen dashPen = new Pen(Color.DarkGray);
            dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(dashPen, new Point(cellBounds.Left, lastCellBounds.Bottom + dataRow.EffectivePostDetailRowHeight),
            new Point(lastCellBounds.Right, lastCellBounds.Bottom + dataRow.EffectivePostDetailRowHeight));
            // The pen is disposed after each row, because this handler runs once for every
            // rendered row.
            dashPen.Dispose();
        }
        #endregion
    }
}
