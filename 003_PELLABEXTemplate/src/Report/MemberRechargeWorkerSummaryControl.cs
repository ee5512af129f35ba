/*
 * A report tab that queries per-worker member card recharge summaries and shows them a page at a
 * time in a grid above a pager. The date range, the three radio boxes, the worker combo and the
 * search button all feed OnQueryTouchClick, which restarts at page 1. A pager page change calls
 * DoQuery with the pager's own page. DoQuery reads the filters on the UI thread, runs the remote
 * query on a background task, formats the amounts, and marshals the rows and paging values back
 * through UIControlSafeInvoke. The isSearch flag is shared by the UI thread and the task; a query
 * requested while one is in flight is discarded rather than queued.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Template.Report;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.EventsManager;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing.Drawing2D;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 储值卡充值查询-导购充值汇总
    /// </summary>
    public partial class MemberRechargeWorkerSummaryControl : Tabs.AbstractTabItem
    {
        //查询标记
        private bool isSearch = false;

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public MemberRechargeWorkerSummaryControl()
        {
            InitializeComponent();

            // The button and the pager are the two entry points for queries; the other filters are
            // hooked further down and in OnLoad.
            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);

            // Removing before adding keeps exactly one PostRenderRow subscription.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

            //绑定缓存导购信息下拉框
            ComboxExBindUtils.BindListSource<Worker>(new ComboxListParamer<Worker>()
            {
                CacheEnum = DataCacheEnum.WORKER,
                CmbEx = cmbSales,
                Entity = new Worker() { Name = "全部导购" },
                SelectIndexChanged = this.OnSelectedIndexChanged,
                ValueMember = "no"
            },true);

            // Runs once at construction so the radio images and CheckedChanged handlers are in
            // place before the first theme-change notification.
            this.RenderingBackColor();

            //订阅主题皮肤改变通知
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify));
        }

        /// <summary>
        /// 主题改变事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Safe to repeat on every theme change because RenderingBackColor detaches each
            // handler before re-attaching it.
            this.RenderingBackColor();
        }

        /// <summary>
        /// 渲染界面
        /// </summary>
        public void RenderingBackColor()
        {
            // Only the radio-box panel is walked, and the type test skips the label inside it.
            foreach (object control in doubleBufferPanelX1.Controls)
            {
                if (control is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    DevComponents.DotNetBar.Controls.CheckBoxX chk = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    // Detach-then-attach means repeated theme changes never stack handlers, so one
                    // check change triggers at most one query request per box.
                    chk.CheckedChanged -= new EventHandler(this.CheckBox_CheckedChanged);
                    chk.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
                    // The Mint theme gets its own checked image; every other theme uses the
                    // default one.
                    chk.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Mint ? PELLABEX.Template.Properties.Resources.单选_选中1 : PELLABEX.Template.Properties.Resources.单选_选中;
                }
            }

            this.RenderingBackColor(this, panelFilter, this.reportGrid);
        }

        /// <summary>
        /// CheckBox改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on any change of checked state, unchecking included; a call that arrives while
            // a query is running is dropped by the isSearch guard in DoQuery.
            this.OnQueryTouchClick(sender, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so design-time date edits do not start remote queries.
            if (this.DesignMode)
            {
                return;
            }
            
            // Attached after InitializeComponent has set the start and end dates, so those initial
            // values do not fire a query.
            dateRange.ValueChanged += OnDateValueChanged;
        }

        //行底部绘制虚线
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted line across each row, from the first visible cell's left edge to the
            // last visible cell's right edge. It sits at the row's bottom plus any post-detail
            // height. The grid's own GridLines are None, so this is the only row separator.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                var rowWidthFirst = row.FirstVisibleCell.ContentBounds;//首列的Bounds
                var rowWidthLast = row.LastVisibleCell.ContentBounds;//末列的Bounds
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;//线的线型
                e.Graphics.DrawLine(pen, new Point(rowWidthFirst.Left, rowWidthLast.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(rowWidthLast.Right, rowWidthLast.Bottom + row.EffectivePostDetailRowHeight));//绘制线所在的位置
                // A new pen is created per rendered row, so it is disposed here each time.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always goes back to page 1 while keeping the pager's current page size.
            int pageNum = pagerControl1.RowsPerPage;
            this.DoQuery(1, pageNum);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel gridPanel = this.reportGrid.PrimaryGrid;
            try
            {
                if (this.isSearch)
                {
                    return;
                }

                // The filter maps to "" when 全部 is checked, "1" when 是 is checked, and "0"
                // otherwise. For example, if neither 全部 nor 是 is checked, the result is "0".
                string firstRechargeFlag = chkAll.Checked ? "" : (chkYes.Checked ? "1" : "0");
                // This is null when no selected value is a string. ValueMember is "no", so it
                // carries the worker number.
                string sales = cmbSales.SelectedValue as string;
                // Only the date part is sent; the time of day is dropped from both ends.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");

                // The flag is raised here, before the task starts, so a second query fails the
                // check above. It is cleared in finally so a failed request does not block later
                // searches.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");

                    try
                    {
                        // The result is a tuple. Item1 is success, Item2 and Item3 are the code
                        // and message shown on failure, and Item4 is the paged data.
                        return MemberUtils.Instance.MemberRechargeWorkerSummaryRptQuery(new MemberCardRechargeWorkerSummaryParam
                        {
                            EndTime = endDate,
                            FirstRechargeFlag = firstRechargeFlag,
                            PageNumber = pageNum,
                            PageSize = pageSize,
                            StartTime = startDate,
                            WorkerNo = sales
                        });
                    }
                    finally
                    {
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task means the query threw. It is logged, the grid is cleared and
                    // an alert is shown.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "储值卡充值查询-导购充值汇总列表异常");
                        // The continuation runs off the UI thread and may finish after the tab is
                        // closed, so marshaling is skipped once the control is disposed or has no
                        // handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-导购充值汇总列表异常");
                        });
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<MemberCardRechargeWorkerSummaryInfo> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        // When ListData is null, formatting is skipped and the grid is bound to
                        // null, which empties it.
                        if (data.ListData != null)
                        {
                            data.ListData.ForEach(x =>
                    {
                        // Each amount string is parsed by StringUtils.GetDecimal and rewritten
                        // with two decimals and group separators. For example, a parsed 1234.5
                        // becomes 1,234.50 under a culture that groups with commas.
                        x.ActualAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ActualAmount));
                        x.ChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ChargeAmount));
                        x.GiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                        x.TotalChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalChargeAmount));
                        // A blank worker code or name is shown as 默认导购 so the row is still
                        // labelled.
                        x.SalesCode = string.IsNullOrWhiteSpace(x.SalesCode) ? "默认导购" : x.SalesCode;
                        x.SalesName = string.IsNullOrWhiteSpace(x.SalesName) ? "默认导购" : x.SalesName;
                    });
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager takes the server's page number, size and counts, so its
                            // display follows the response rather than the request.
                            gridPanel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            // The failure text reads as "<code>message", taken from Item2 and
                            // Item3.
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while starting the task land here; failures inside the
                // task are handled by the continuation.
                this.isSearch = false;
                // This catch runs on the UI thread, so the grid and dialog are touched directly
                // without marshaling.
                gridPanel.DataSource = null;
                this.LOGGER.Error(ex, "储值卡充值查询-导购充值汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-导购充值汇总列表异常");
            }
        }

        /// <summary>
        /// 页码变更
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // A page change re-queries with the pager's current page instead of resetting to 1.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;

            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 导购 下拉框变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A worker change re-runs the search from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A date change re-runs the search from page 1.
            this.OnQueryTouchClick(sender, null);
        }
    }
}
