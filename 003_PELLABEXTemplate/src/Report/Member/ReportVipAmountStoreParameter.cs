/*
 * Runs the store stored-value summary report: it reads the store check list and date range,
 * fetches one page of rows on a background task, and fills the grid and pager on the UI thread.
 * The query button, date changes and pager page changes all end in DoQuery; a query button click
 * or date change always asks for page 1. The pager's current page and page size go to the server,
 * and the server's reply writes them back. The isSearch flag keeps a second query from starting
 * while a fetch is still running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Utils;
using PasswordForm = PELLABEX.Component.PasswordForm;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using PELLABEX.Entity;
using System.Threading.Tasks;
using System.Data;
using PELLABEX.Common.Transport;
using DevComponents.DotNetBar;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common;

namespace PELLABEX.Template.Report.Member
{
    public partial class ReportVipAmountStoreParameter : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Set by DoQuery just before the background fetch starts, and cleared in that task's
        /// finally block or in DoQuery's catch.
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// Wires the header title, back button, query button, pager and row painting, then applies
        /// the current theme colors and listens for later theme changes.
        /// </summary>
        public ReportVipAmountStoreParameter()
        {
            InitializeComponent();
            this.reportTopControl1.Title = "门店储值详情汇总";
            this.reportTopControl1.BackToClick += BackToTouchClick;
            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            // Removing the handler before adding it keeps the dotted line from being drawn twice
            // if this code runs again on the same grid.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid, null, false);
        }

        /// <summary>
        /// The DesignMode check keeps the designer surface from trying to load the store list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            ControlExtendUtils.BindMultipleComboxList(this.ctvStore);
        }

        /// <summary>
        /// Draws a dotted DarkGray line under each rendered row, from the left edge of its first
        /// visible cell to the right edge of its last, placed below any post-detail area the row
        /// has.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                //绘制虚线
                var firstBounds = row.FirstVisibleCell.ContentBounds;
                var lastBounds = row.LastVisibleCell.ContentBounds;
                var pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstBounds.Left, lastBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastBounds.Right, lastBounds.Bottom + row.EffectivePostDetailRowHeight));
                // The pen is created for each row and disposed right after drawing, so no GDI
                // handle is held between paints.
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// Reads the filters on the caller's thread, fetches on a task, and handles the result in a
        /// continuation that marshals grid and pager updates back through UIControlSafeInvoke.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var gridPanel = this.reportGrid.PrimaryGrid;
            try
            {
                var storeId = ControlExtendUtils.GetComboxCheckList(this.ctvStore);
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                // When a fetch is already running the call returns here with no feedback, so a
                // click made during loading is dropped and not queued.
                if (isSearch)
                    return;
                // The busy flag is set before the task starts and cleared when the fetch returns,
                // not when the grid is filled.
                isSearch = true;
                Task<Tuple<bool, int, string, BasePagerResponseData<MemberAmountStoreSum>>>.Factory.StartNew(() =>
                {
                    try
                    {
                        this.ShowToastNotify(this, "查询中", 10000);
                        return MemberUtils.Instance.MemberAmountStoreSum(storeId, startDate, endDate, pageNum,
                            pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The continuation runs for both faulted and completed tasks, so the toast is
                    // closed before either branch.
                    this.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询门店储值详情汇总列表异常");
                        // The control may have been closed while the fetch ran; invoking on a
                        // disposed control or one with no handle would throw, so the result is
                        // dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke((() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询门店储值详情汇总列表异常", MessageBoxButtons.OK, null, null);
                        }), true, true);
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke((() =>
                        {
                            // Each amount is rewritten in place as an "N2" string, with group
                            // separators and two decimals, so a value of 1234.5 shows as
                            // "1,234.50" in a culture that groups with commas.
                            if (data.ListData != null && data.ListData.Count > 0)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    x.RechargeSsAmount = string.Format("{0:N2}", x.RechargeSsAmount.GetDecimal());
                                    x.RechargeZsAmount = string.Format("{0:N2}", x.RechargeZsAmount.GetDecimal());
                                    x.ExchangeAmount = string.Format("{0:N2}", x.ExchangeAmount.GetDecimal());
                                    x.RechargeAmount = string.Format("{0:N2}", x.RechargeAmount.GetDecimal());
                                    x.ConsumeSsAmount = string.Format("{0:N2}", x.ConsumeSsAmount.GetDecimal());
                                    x.ConsumeZsAmount = string.Format("{0:N2}", x.ConsumeZsAmount.GetDecimal());
                                    x.ConsumeAmount = string.Format("{0:N2}", x.ConsumeAmount.GetDecimal());
                                    x.DiffAmount4SsAndXf = string.Format("{0:N2}", x.DiffAmount4SsAndXf.GetDecimal());
                                    x.DiffAmount4CzAndXf = string.Format("{0:N2}", x.DiffAmount4CzAndXf.GetDecimal());
                                });
                            }

                            gridPanel.DataSource = data.ListData;
                            // The pager takes its totals, page number and page size from the
                            // server reply, so the next page change sends whatever values the
                            // server returned.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }), true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke((() =>
                        {
                            gridPanel.DataSource = null;
                            // A failed reply shows the tuple's int and string items as
                            // "<code>message", for example code 500 with "error" gives
                            // "<500>error".
                            DialogForm.ShowAlert(this, "操作提示", $@"<{response.Item2}>{response.Item3}",
                                MessageBoxButtons.OK, null, null);
                        }), true, true);
                    }
                });
            }
            catch (Exception exception)
            {
                // Reached only for exceptions thrown synchronously on the calling thread, such as
                // reading the filters or starting the task, so the flag is reset here.
                isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(exception, "查询门店储值详情汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询门店储值详情汇总列表异常", MessageBoxButtons.OK, null, null);
            }
        }

        /// <summary>
        /// Uses the page the pager has already moved to, together with its current page size.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Opens the member report menu in the parent panel; if the parent is not a
            // DoubleBufferPanelX, the "as" cast passes null.
            CacheManager.ShowMainMenuItem<Tabs.VipReportControl>(this.Parent as Component.DoubleBufferPanelX,
                Core.MainMenuItem.MemberReport);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Hooked to the date picker in the designer, so every date change runs a new query from
        /// page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Only the Enter key starts a query; any other key is ignored.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
    }
}
