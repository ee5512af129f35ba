/*
 * Lists promotion schedule records that match the text in txtNo, one page at a time, inside a tab
 * with its own back button and theme colours. The search button and the Enter key both query from
 * page 1, and a page change in the pager queries the page it now shows; both paths go through
 * DoQuery. DoQuery runs PromotionUtils.PromotionScheduleQuery on a background task. Its
 * continuation closes the toast, then binds the results and the pager values on the UI thread, or
 * shows an alert. The grid's own grid lines are switched off, so OnReportGridPostRenderRow draws a
 * dotted line under each row, and theme-change messages re-apply the tab colours.
 */
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Entity.Promotion;
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Tabs;
using PELLABEX.Common.Utils;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 促销档期
    /// </summary>
    public partial class ReportPromotionScheduleList : AbstractTabItem
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public ReportPromotionScheduleList()
        {
            InitializeComponent();

            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps it subscribed at most once, so each
            // separator line is drawn a single time.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            this.txtNo.CommandKeyDown += TxtCommandKeyDown;
            //初始Tab颜色
            this.RenderingBackColor();
            //订阅主题变更消息
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
            this.reportTopControl.BackToClick += this.BackToTouchClick;
            this.reportTopControl.Title = "促销档期";
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        private void TxtCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search from page 1, the same as the search button; OnQueryTouchClick
            // does not read its event-args parameter, so passing null is harmless.
            if (e.KeyCode == Keys.Enter)
                this.OnQueryTouchClick(sender, null);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent is cast with "as", so a parent of any other type is passed on as null.
            CacheManager.ShowMainMenuItem<Tabs.BusinessMenuItem>(base.Parent as DoubleBufferPanelX, MainMenuItem.备货单);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 重新渲染tab 页颜色风格
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
                return;
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridRow row = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (row != null)
            {
                // The line runs from the left edge of the first visible cell's content to the
                // right edge of the last. It sits at that cell's content bottom plus
                // EffectivePostDetailRowHeight, so a bottom of 70 with a height of 0 draws at y =
                // 70.
                Rectangle bTop = row.FirstVisibleCell.ContentBounds;
                Rectangle bBottom = row.LastVisibleCell.ContentBounds;
                System.Drawing.Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(bTop.Left, bBottom.Bottom + row.EffectivePostDetailRowHeight), new Point(bBottom.Right, bBottom.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is made for every rendered row, so it is disposed here each time.
                p.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // A new search always resets to page 1 but keeps the pager's current page size.
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // The filter text is read here and captured, so the background task never touches
                // the text box.
                string no = txtNo.Text.Trim();
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    return PromotionUtils.PromotionScheduleQuery(no, pageNum, pageSize);
                }).ContinueWith((res) =>
                {
                    // The toast is closed before the outcome is checked, so it also closes when
                    // the query fails.
                    base.CloseToastNotify(this);

                    // An exception thrown by the query shows up here as a faulted task. The catch
                    // below only sees failures that happen before the task starts.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "促销档案查询异常");
                        // If the tab has been closed, or has no window handle yet, when the query
                        // finishes, the result is dropped with no UI update.
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "促销档案查询异常");
                        });
                        return;
                    }
                    // When Item1 is false, Item2 and Item3 are shown as "<Item2>Item3", so 500 and
                    // "busy" show as "<500>busy".
                    Tuple<bool, int, string, BasePagerResponseData<PromotionScheduleInfo>> response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        base.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            // The pager takes its values from the response, so later page changes
                            // use the server's PageSize, not the designer's 15.
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                panel.DataSource = null;
                LOGGER.Error(ex, "促销档案查询异常");
                DialogForm.ShowAlert(this, "操作提示", $"促销档案查询异常");
            }
        }
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The object argument is not used; the pager's own CurrentPage and RowsPerPage drive
            // the query.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

    }
}
