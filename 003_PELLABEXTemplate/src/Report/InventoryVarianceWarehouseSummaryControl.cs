/*
 * Shows a warehouse summary of inventory count variances as a paged grid. Loading fills the
 * warehouse and variance-type filters, hides the cost columns for users without price rights, and
 * runs the first query. The search button, a filter or date change, and a page change all go
 * through DoQuery. DoQuery reads the filters on the UI thread, calls StockUtils on a background
 * task, and pushes the result back to the grid and pager through UIControlSafeInvoke. The isSearch
 * flag is shared by these paths so that one request runs at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    public partial class InventoryVarianceWarehouseSummaryControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private bool isSearch;

        /// <summary>
        /// The first entry is the same text as the combo box's watermark, so it is the list's
        /// default choice.
        /// </summary>
        string[] _chickType = new string[]{ "盈亏方式", "盘盈", "盘亏" };

        public InventoryVarianceWarehouseSummaryControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps it attached only once.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.RenderingBackColor();
            // Theme changes repaint the background colours through the same method the constructor
            // uses.
            EventsManager.MsgEvent.Receive(global::PELLABEX.Common.Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            base.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // If the cache returns null, the combo box is bound to null and no "all warehouses"
            // entry is added.
            var warehouses = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse, false);
            if (warehouses != null)
            {
                // The entry with an empty Id is inserted at index 0 of the result of Copy(), not
                // into the list the cache returned.
                warehouses = warehouses.Copy();
                Warehouse warehouse = new Warehouse();
                warehouse.Id = string.Empty;
                warehouse.Name = "全部仓库";
                warehouses.Insert(0,warehouse);
            }
            this.cmbWarehouse.DataSource = warehouses;
            this.cmbWarehouse.DisplayMember = "DisplayName";
            this.cmbWarehouse.ValueMember = "Id";

            this.cmbChickType.DataSource = _chickType;
            // This is wired after DataSource is set, so binding the list does not start a query
            // before the one at the end of OnLoad.
            this.cmbWarehouse.SelectedIndexChanged += OnSelectedIndexChanged;

            var panel = this.reportGrid.PrimaryGrid;
            // Columns are looked up by Name, which the designer set to the data property names, so
            // renaming a column breaks this lookup.
            if (global::PELLABEX.Common.Global.Instance.WorkerPriceAuth("costprice", "select","price"))
            {
                panel.Columns["checkCostAmount"].Visible = true;
                panel.Columns["varianceCostAmount"].Visible = true;
            }
            else
            {
                panel.Columns["checkCostAmount"].Visible = false;
                panel.Columns["varianceCostAmount"].Visible = false;
            }
            // The first query runs on page 1 with the pager's rows-per-page.
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark gray line under each data row. It starts at the left edge of the
        /// first visible cell and ends at the right edge of the last visible cell. The line sits
        /// EffectivePostDetailRowHeight below the last cell's content.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is GridRow row)
            {
                Rectangle rowBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;
                // A new pen is made for each row and disposed after one line.
                Pen blackPen = new Pen(Color.DarkGray);
                blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(blackPen, new Point(rowBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                blackPen.Dispose();
            }
        }

        /// <summary>
        /// The search button, filter changes and date changes all restart at page 1.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var rowsPerPage = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, rowsPerPage);
        }

        /// <summary>
        /// Only one query runs at a time: while isSearch is set, page changes, filter changes and
        /// the search button are ignored, not queued. The flag is set before the background task
        /// starts.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if(this.isSearch)
            {
                return;
            }
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                string warehouseId = this.cmbWarehouse.SelectedValue as string;
                // The combo box has no ValueMember, so SelectedValue is the selected text. A null
                // or empty selection keeps InventoryChickType.None.
                string chickTypeStr = this.cmbChickType.SelectedValue as string;
                InventoryChickType chickType = InventoryChickType.None;
                if(!string.IsNullOrEmpty(chickTypeStr))
                {
                    Enum.TryParse(chickTypeStr, out chickType);
                }
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                this.isSearch = true;
                Task.Factory.StartNew(()=>{
                    base.ShowToastNotify(this, "查询中");
                    try
                    {
                        // The tuple is read in the continuation: Item1 tells success, Item4 holds
                        // the page data, and Item2 and Item3 form the error text.
                        return StockUtils.Instance.InventoryVarianceWarehouse(warehouseId, (int)chickType, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // The flag is cleared whether the call returns or throws, and before the
                        // continuation updates the grid.
                        this.isSearch = false;
                    }
                }).ContinueWith(res=>{
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if(res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询盘点差异仓库汇总列表异常");
                        // The control may be closed while the request runs, so it is checked
                        // before invoking on its handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询盘点差异仓库汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if(this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() => {
                            panel.DataSource = data.ListData;
                            // The pager takes its page count, page number, total and page size
                            // from the server's reply, not from the values sent.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if(this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() => {
                            panel.DataSource = null;
                            // The alert shows the two values as "<Item2>Item3", for example
                            // "<E1>failed".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
             }
            catch (Exception ex)
            {
                // Clears the flag on a synchronous failure, such as when reading filters or
                // starting the task throws, so later queries are not blocked.
                this.isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询盘点差异仓库汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点差异仓库汇总列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// A page change keeps the current filters and asks for the pager's page and size.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNumber = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNumber, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender,null);
        }
    }
}
