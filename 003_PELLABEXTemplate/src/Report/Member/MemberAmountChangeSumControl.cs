/*
 * Runs a paged report of member stored-value amount changes summed per store. The store selector,
 * date range and search button feed DoQuery, which calls MemberUtils on a background task and
 * binds the formatted rows and paging totals back into the grid on the UI thread. The pager, the
 * date picker and the search button all re-enter DoQuery. The isSearch flag and a one-second timer
 * together act as a lock: a new query is refused while one is running or while the roughly
 * four-second countdown is active. Theme change notifications and a row post-render hook restyle
 * the grid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using NLog;

namespace PELLABEX.Template.Report.Member
{
    public partial class MemberAmountChangeSumControl :  AbstractTabItem
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Ticks once per second while a query cooldown is active; it is started in DoQuery and
        /// stopped only by its own tick handler.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Countdown shown on the search button; it is reset to 4 when the cooldown ends.
        /// </summary>
        private int seconds = 4;
        /// <summary>
        /// False from the moment DoQuery starts until the background call finishes, whether it
        /// succeeds or throws; it is set back from the worker thread in the finally block.
        /// </summary>
        private bool isSearch = true;
        public MemberAmountChangeSumControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            // Page changes rerun the query for the pager's current page instead of page 1.
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // 先移除再添加行重绘事件，避免事件一直被累加
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            timer.Interval = 1000;
            timer.Tick += (s, e) =>
            {
                // Successive ticks take 4 to 3, 2, 1 and 0, so the button reads 搜索(3秒) down to
                // 搜索(0秒), and it stays at 0 if the call has not returned yet.
                if (seconds > 0)
                {
                    seconds--;
                }
                this.btnQuery.Text = string.Format("搜索({0}秒)", seconds);
                // The button is re-enabled only when the countdown is over and the background call
                // has also set isSearch back; with a slow server the timer keeps ticking at 0
                // until then.
                if (seconds == 0 && isSearch)
                {
                    this.btnQuery.Text = "搜索";
                    this.btnQuery.Enabled = true;
                    seconds = 4;
                    timer.Enabled = false;
                }
            };
        }

        /// <summary>
        /// 系统主题变更后重绘前景色和背景色，适配所有界面
        /// </summary>
        /// <param name="sender">接收事件推送对象</param>
        /// <param name="args">事件参数</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // 重绘前景色和背景色，适配所有界面
            this.RenderingBackColor();
        }

        /// <summary>
        /// 根据皮肤进行重绘，防止覆盖原生系列控件
        /// </summary>
        public void RenderingBackColor()
        {
            // Passes this control, its filter panel and its grid to the inherited overload.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so the store binding runs only at runtime.
            if (DesignMode)
            {
                return;
            }
            ControlExtendUtils.BindMultipleComboxList(this.ctvStore);
        }

        /// <summary>
        /// 重绘行来设置每行样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is DevComponents.DotNetBar.SuperGrid.GridRow row)
            {
                // The line runs from the first visible cell's left edge to the last visible cell's
                // right edge, below any post-detail row height, giving each row a dotted
                // separator.
                Rectangle rcAll = row.FirstVisibleCell.ContentBounds;
                Rectangle rcLast = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = DashStyle.Dot;
                // 绘制行底部的虚线
                e.Graphics.DrawLine(p, new Point(rcAll.Left, rcLast.Bottom + row.EffectivePostDetailRowHeight),
                     new Point(rcLast.Right, rcLast.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created on every row render, so it is disposed here each time.
                p.Dispose();
            }
        }

        /// <summary>
        /// 搜索储值卡余额变动汇总列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A manual search always restarts at page 1 with the pager's current page size.
            int pageNum = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageNum);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Drops the request while a query is in flight or the cooldown timer runs, so clicks,
            // page changes and date changes in that window are ignored rather than queued.
            if (!isSearch || timer.Enabled)
            {
                return;
            }
            isSearch = false;
            this.btnQuery.Enabled = false;
            timer.Enabled = true;
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                // Filter values are read here on the UI thread and captured by the task, which
                // does not touch the filter controls.
                string storeId = ControlExtendUtils.GetComboxCheckList(this.ctvStore);
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                if (isSearch)
                {
                    return;
                }
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // The result is a tuple: Item1 is the success flag, Item2 and Item3 are
                        // shown in the failure alert, and Item4 is the paged data.
                        return MemberUtils.Instance.MemberAmountChangeSum( storeId, startDate, endDate,pageNum, pageSize);
                    }
                    finally
                    {
                        // Reset in finally so that a call which throws still releases the lock for
                        // the timer.
                        isSearch = true;
                    }
                })
                .ContinueWith(res =>
                {
                    this.CloseToastNotify(this);
                    // 异常结束的话
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询储值卡余额变动汇总列表异常");
                        // The continuation may run after the tab has closed; invoking without a
                        // live handle would throw, so the result is dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询储值卡余额变动汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    // 正常执行完毕
                    var response = res.Result;
                    // 成功
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        // 此句代码至关重要，窗体的Invoke方法必须在控件的Handle创建后调用，否则报错
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // 特殊处理门店名字和金额格式
                            if (data.ListData != null && data.ListData.Count > 0)
                            {
                                // Rows with StoreNo ALL get a fixed all-stores name. Each amount
                                // is parsed and reformatted with N2, so 1234.5 shows as 1,234.50
                                // under a culture with comma grouping.
                                data.ListData.ForEach(x =>
                                {
                                    // 统一处理门店名字
                                    if (x.StoreNo == "ALL") { x.StoreName = "所有门店"; }
                                    // 统一处理字符串
                                    x.RechargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.RechargeAmount));
                                    x.ExchangeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ExchangeAmount));
                                    x.ConsumeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ConsumeAmount));
                                });
                            }
                            panel.DataSource = data.ListData;
                            // Pager state is taken from the server response and overwrites the
                            // page size that was requested.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                        return;
                    }
                    // 失败
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                {
                    panel.DataSource = null;
                    // The error text is shown as <Item2>Item3 from the response.
                    DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                });
                });
            }
            catch (Exception e)
            {
                // Only exceptions raised before the task starts land here. isSearch is reset so
                // the still-running timer can re-enable the button when its countdown reaches
                // zero.
                this.isSearch = true;
                panel.DataSource = null;
                LOGGER.Error(e, "查询储值卡余额变动汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询储值卡余额变动汇总列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 查询分页回调方法
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(Object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Delegates to the search path, so it always queries page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Every change to the date range triggers a page-1 search, subject to the same
            // cooldown.
            this.OnQueryTouchClick(sender, null);
        }
    }
}
