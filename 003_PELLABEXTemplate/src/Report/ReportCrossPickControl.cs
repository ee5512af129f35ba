/*
 * Shows a paged cross-store pick-up report: filter controls (date range, pick-up store, pick-up
 * number, phone) feed DoQuery, which runs the query on a background task and binds the result into
 * the grid and pager on the UI thread. Every trigger (search button, Enter in a text box, date or
 * store change) restarts at page 1, while pager navigation keeps the pager's current page. The
 * isSearch flag is the only state shared between triggers and the background task. Theme changes
 * and construction both repaint backgrounds through RenderingBackColor, and each row gets a dotted
 * separator drawn after rendering.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportCrossPickControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private bool isSearch = false;

        public ReportCrossPickControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding keeps a single PostRenderRow subscription, so the separator
            // line is drawn once per row.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtTakeNo.CommandKeyDown += TxtCommandKeyDown;
            this.txtPhone.CommandKeyDown += TxtCommandKeyDown;
            this.RenderingBackColor();
            // Theme change messages re-run RenderingBackColor so the filter panel and grid follow
            // the new theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        /// <summary>
        /// Enter in either the pick-up number or phone box runs the same page-1 query as the search
        /// button.
        /// </summary>
        private void TxtCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base back handling, the business main menu item is shown inside the parent
            // panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Business, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no cache to read, so store binding is skipped.
            if (this.DesignMode)
            {
                return;
            }
            // The store combo is filled from the cached store list with an extra entry named for
            // all stores; its selection change re-runs the query through OnSelectedIndexChanged.
            ComboxExBindUtils.BindListSource<StoreInfo>(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.QUERY_STORE_LIST,
                CmbEx = this.cmbPeposiStore,
                Entity = new StoreInfo() { Name = "全部取货门店" },
                SelectIndexChanged = OnSelectedIndexChanged,
            });
        }

        /// <summary>
        /// Draws a dotted dark-gray line below each row, from the left of the first visible cell to
        /// the right of the last, shifted down by the row's post-detail height; the grid itself has
        /// GridLines set to None, so this is the only row separator.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle cellBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle rectangle = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(cellBounds.Left, rectangle.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(rectangle.Right, rectangle.Bottom + gridRow.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// 绑定查询回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // New searches always start at page 1 with the pager's current page size, e.g. 15 rows
            // per page gives DoQuery(1, 15).
            int top = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, top);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Skips a new query while one is still running. The flag is set before the background
            // task starts and cleared inside it, so overlapping triggers from date, store, Enter and
            // paging collapse into one query.
            if (this.isSearch)
            {
                return;
            }
            var gridPanel = this.reportGrid.PrimaryGrid;
            try
            {
                // Filter values are read here on the UI thread, before the task starts;
                // SelectedValue yields null when nothing is selected or the value is not a string.
                string storeDeposiId = cmbPeposiStore.SelectedValue as string;
                // Only the date part is sent, in yyyy-MM-dd form, so the time of day on the picker
                // is ignored.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                string phone = this.txtPhone.Text.Trim();
                string takeNo = this.txtTakeNo.Text.Trim();

                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        SaleUtils saleUtils = SaleUtils.Instance;
                        CrossPickParam crossPickParam = new CrossPickParam();
                        crossPickParam.PageSize = pageSize;
                        crossPickParam.PageNumber = pageNum;
                        crossPickParam.StartTime = startDate;
                        crossPickParam.EndTime = endDate;
                        crossPickParam.TradeNo = takeNo;
                        crossPickParam.Mobile = phone;
                        crossPickParam.PStoreId = storeDeposiId;
                        crossPickParam.TabSign = "other";
                        return saleUtils.CrossPickRptQuery(crossPickParam);
                    }
                    finally
                    {
                        // The flag is cleared whether the service call returns or throws, so a
                        // failed query never blocks later ones.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The continuation runs for every outcome, so the loading toast is always
                    // closed first.
                    this.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "跨店取货-本店存异店取查询列表异常");
                        // The control may have been closed while the query ran; UI updates are
                        // skipped once it is disposed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "跨店取货-本店存异店取查询列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    // Item1 is the success flag, Item2 and Item3 form the error text shown as
                    // <Item2>Item3, and Item4 carries the page of rows plus paging totals.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    // Quantity and price are rewritten as two-decimal strings with
                                    // group separators under the current culture, e.g. 1234.5
                                    // becomes 1,234.50 with the usual separators.
                                    x.Quantity = string.Format("{0:N2}", StringUtils.GetDecimal(x.Quantity));//取货数量
                                    x.Price = string.Format("{0:N2}", StringUtils.GetDecimal(x.Price));//成本单价
                                });
                            }
                            // A null ListData is bound as is, which clears the grid.
                            gridPanel.DataSource = data.ListData;
                            // The pager is reset from the server's numbers, so page count, current
                            // page and page size follow what the server returned rather than what
                            // was requested.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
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
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }
                }
                );
            }
            catch (Exception ex)
            {
                // Only failures while reading filters or starting the task land here; the flag is
                // reset so later searches can run again.
                this.isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "跨店取货-本店存异店取查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", $"跨店取货-本店存异店取查询列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 绑定分页事件
        /// </summary>
        /// <param name="ob"></param>
        private void OnQueryPageChangeWithObject(object ob)
        {
            // Paging reuses the pager's current page and size instead of restarting at page 1.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Any change of the date range re-runs the search from page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
    }
}
