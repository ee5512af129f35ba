/*
 * Shows a paged purchase summary grouped by product category, filtered by date range, store and
 * category. The constructor and OnLoad wire the filter controls so that any change, or the search
 * button, ends in DoQuery. DoQuery reads the filters on the UI thread, runs the server call on a
 * background task, and marshals the result back onto the grid and pager. The isSearch flag is
 * shared state that keeps a second query from starting while one is running.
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
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportPurchaseCategoryControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background task starts and cleared when the server call returns or
        /// throws; while it is set, DoQuery ignores new requests.
        /// </summary>
        private bool isSearch;

        public ReportPurchaseCategoryControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps the row separator from being drawn twice
            // if this handler was already attached.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            RenderingBackColor();
            // Repaints the panel and grid colours each time the theme-change message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid, null, false);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding needs the data cache, so it is skipped in the designer.
            if (DesignMode)
            {
                return;
            }
            ComboxExBindUtils.BindCategoryDataSource(treeCategory);
            // The store list gets an extra "all stores" entry, and changing the selection runs a
            // fresh query through OnSelectedIndexChanged.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CmbEx = cmbStore,
                CacheEnum = DataCacheEnum.DroplistStore,
                Entity = new StoreInfo { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);
        }

        /// <summary>
        /// Draws a dotted dark-gray line under each row, from the left edge of its first visible
        /// cell to the right edge of its last visible cell, pushed down by the row's post-detail
        /// height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var row = (e.GridRow as GridRow);
            if (row != null)
            {
                var rect = row.FirstVisibleCell.ContentBounds;
                var rect2 = row.LastVisibleCell.ContentBounds;
                var pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rect.Left, rect2.Bottom + row.EffectivePostDetailRowHeight), new Point(rect2.Right, rect2.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// A new search always starts at page 1 and keeps the pager's current page size.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        /// <summary>
        /// Entry point for every query, whether it starts from the search button, a filter change
        /// or a page change.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch) return;

            var gridPanel = reportGrid.PrimaryGrid;
            try
            {
                // Filters are captured here, on the UI thread, because the task below must not
                // touch the controls; storeId is null when SelectedValue is not a string.
                var storeId = cmbStore.SelectedValue as string;
                // Stays null when no category node is selected or its Tag is not a
                // ProductCategory.
                string categoryId = null;
                if (treeCategory.SelectedNode != null)
                {
                    var categoryEntity = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (categoryEntity != null)
                    {
                        categoryId = categoryEntity.Id;
                    }
                }
                // Only the date part is sent, so a range of 7 May to 7 May covers one day.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    base.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        PurchaseUtils utils = PurchaseUtils.Instance;

                        PurchaseStoreCategoryParam param = new PurchaseStoreCategoryParam();
                        param.PageSize = pageSize;
                        param.PageNumber = pageNum;
                        param.StartTime = startDate;
                        param.EndTime = endDate;
                        param.CategoryId = categoryId;
                        param.StoreId = storeId;
                        return utils.PurchaseRptCategorySummary(param);
                    }
                    finally
                    {
                        // Cleared as soon as the server call ends, before the continuation has
                        // updated the grid.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    base.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询采购汇总-类别汇总列表异常");
                        // The control may have been closed while the query ran; invoking on a
                        // disposed control or one with no handle would fail.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-类别汇总列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    // The response is a tuple: Item1 is the success flag, Item2 and Item3 the code
                    // and message shown on failure, and Item4 the paged result.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // Values are formatted before binding so the grid shows the adjusted
                            // numbers.
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            gridPanel.DataSource = data.ListData;
                            // The pager takes its values from the server's reply, which may differ
                            // from the page and size that were requested.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            // For example, code 500 with message "error" is shown as "<500>error".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only if preparing the query throws before the task starts, so the flag
                // must be reset here or no later query would run.
                isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询采购汇总-类别汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-类别汇总列表异常", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Unlike the filter handlers, this one keeps the page the pager moved to.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var page = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(page, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// Changing the dates restarts the query at page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a text box runs the search.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }
        /// <summary>
        /// Toggles the on-screen keyboard for the clicked text box, reusing the open keyboard form
        /// when one is found by name.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, System.EventArgs e)
        {
            var txt = sender as TextBoxX;
            if (txt != null)
            {
                var inputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (inputForm == null)
                {
                    inputForm = new FullKeyboardInputForm();
                }
                // A second click while the keyboard is showing closes it instead of opening it
                // again.
                if (inputForm.VisibleStatus)
                {
                    inputForm.CloseFullKeyboard();
                    return;
                }
                // The keyboard returns the typed text through this callback, which replaces the
                // text box contents.
                Action<string> cb = (string args) =>
                {
                    txt.Text = args;
                };
                inputForm.ShowFullKeyboard(this, txt, cb, txt.Text);
            }
        }
    }
}
