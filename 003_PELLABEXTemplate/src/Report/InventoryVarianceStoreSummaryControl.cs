/*
 * Shows a per-store summary of stock count and variance figures in a paged grid, filtered by a
 * date range and a variance-type selector. The search button, a date change, the pager and the
 * initial load all feed into DoQuery, which calls StockUtils on a background task. A continuation
 * then marshals the result onto the UI thread to fill the grid and the pager. The isSearch flag is
 * shared between the calling thread and the worker, and drops any query requested while another is
 * still running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Template.Tabs;
using System.Threading.Tasks;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Report
{
    public partial class InventoryVarianceStoreSummaryControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set when a query starts and cleared in the worker's finally block or the catch in
        /// DoQuery. While it is true, further DoQuery calls are ignored rather than queued.
        /// </summary>
        private bool isSearch;

        /// <summary>
        /// Bound to cmbChickType in OnLoad. DoQuery parses the selected text into
        /// InventoryChickType.
        /// </summary>
        private string[] _chickType = new string[] { "盈亏方式", "盘盈", "盘亏" };

        public InventoryVarianceStoreSummaryControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += this.OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it ensures the row decoration is attached only
            // once.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
            this.RenderingBackColor();

            // Re-applies the theme colours whenever a THEME_CHANGE message is broadcast.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 主题皮肤
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer instantiates the control too, so this stops it from binding data or
            // calling the service at design time.
            if (DesignMode)
            {
                return;
            }
            this.cmbChickType.DataSource = _chickType;

            GridPanel panel = this.reportGrid.PrimaryGrid;
            // Cost amount columns are shown only when the current worker passes the cost price
            // check. Quantity columns stay visible either way.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                panel.Columns["checkCostAmount"].Visible = true;
                panel.Columns["varianceCostAmount"].Visible = true;
            }
            else
            {
                panel.Columns["checkCostAmount"].Visible = false;
                panel.Columns["varianceCostAmount"].Visible = false;
            }

            // Runs the first query on page 1 as soon as the control loads.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 报表绘制后渲染绘制虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle firstc = row.FirstVisibleCell.ContentBounds;
                Rectangle lastcl = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Draws a dotted line across the full grid width. It sits below the row's last
                // visible cell, lowered by any post-detail height, so each row gets a separator
                // even though GridLines is None.
                e.Graphics.DrawLine(pen, new Point(firstc.Left, lastcl.Bottom + row.EffectivePostDetailRowHeight), new Point(firstc.Left + this.reportGrid.Width, lastcl.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 but keeps the pager's current page size.
            int rowsPerPage = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, rowsPerPage);
        }

        /// <summary>
        /// 查询方法(异步)
        /// </summary>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">每页行数</param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // This is a plain field with no lock, so it only stops repeat clicks. It does not make
            // concurrent access safe.
            if (isSearch)
            {
                return;
            }
            isSearch = true;
            GridPanel panel = this.reportGrid.PrimaryGrid;

            try
            {
                // SelectedValue is the selected string from _chickType. The enum keeps None unless
                // the text is non-empty; otherwise the result of TryParse decides the value.
                string chickType = this.cmbChickType.SelectedValue as string;
                InventoryChickType chickTypeEnum = InventoryChickType.None;
                if (!string.IsNullOrEmpty(chickType))
                {
                    Enum.TryParse(chickType, out chickTypeEnum);
                }
                // The dates are formatted here on the calling thread, so the worker never reads
                // the picker control.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                Task<Tuple<bool, int, string, BasePagerResponseData<object>>>.Factory.StartNew(() =>
                {
                    //显示查询中
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        return StockUtils.Instance.InventoryVarianceStore((int)chickTypeEnum, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Clearing the flag here allows a new query as soon as the service call
                        // returns, even before the continuation has updated the grid.
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询盘点差异门店汇总列表异常");
                        // The control may have been closed while the query ran. Invoking on a
                        // disposed control or one without a handle would throw.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询盘点差异门店汇总列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    //判断是否返回成功
                    if (response.Item1)
                    {
                        // Item1 is the success flag and Item4 carries the paged rows and counts.
                        // On failure, Item2 and Item3 are shown as "<code>message".
                        BasePagerResponseData<object> data = response.Item4;
                        //显示查询 完成
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            //显示数据到列表中
                            panel.DataSource = data.ListData;
                            // The pager is overwritten with the server's paging values, so a page
                            // size the server adjusts replaces the local one.
                            this.pagerControl1.TotalPage = data.PageCount;//总页数
                            this.pagerControl1.CurrentPage = data.PageNumber;//当前页码
                            this.pagerControl1.RecordCount = data.TotalCount;//总数量
                            this.pagerControl1.RowsPerPage = data.PageSize;//每页行数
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
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only if setting up the task throws synchronously. Because this runs on
                // the calling thread, the grid and alert are updated directly.
                isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询盘点差异门店汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点差异门店汇总列表异常");
            }
        }

        /// <summary>
        /// 分页查询任何用这个不能写刷新
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            //当前页
            int pageNumber = this.pagerControl1.CurrentPage;
            //每页显示行数
            int pageSize = this.pagerControl1.RowsPerPage;
            //执行相关查询动作
            DoQuery(pageNumber, pageSize);
        }

        /// <summary>
        /// A change in the date range re-runs the search from page 1, just like the search button.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
    }
}
