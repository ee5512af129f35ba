/*
 * Shows a paged, filtered list of operation-log rows from the pos_log table in a grid beneath a
 * filter bar of a date range and three combo boxes. Any filter change, the search button, or
 * Reload runs the query from page 1, while the pager's page-change event re-runs it for the page
 * the pager now shows. DoQuery builds numbered SQL parameters, fetches one page through the shared
 * database connection, and copies each row into an object whose property names match the grid
 * columns. It then writes the totals back into the pager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.AdvTree;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Printer;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using PELLABEX.BarcodeScale;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// Tab page hosting the filter panel, grid and pager; its layout comes from
    /// InitializeComponent, and the constructor wires the events.
    /// </summary>
    public class OperationLogDetails : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public OperationLogDetails()
        {
            InitializeComponent();

            // Removing before adding keeps at most one subscription of the row-divider painter on
            // the grid.
            reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // The change handlers are attached only after this call, so any selection changes made
            // while the boxes are bound do not fire a query.
            OperationLogSummary.BindFilters(cbxWorker, cbxModule, cbxAction);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            cbxWorker.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxModule.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxAction.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// Re-applies the background colours to the control, the filter panel and the grid whenever
        /// a theme-change message is received.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            // 背景颜色
            RenderingBackColor(this,panelFilter, reportGrid1);
        }

        /// <summary>
        /// Always reloads from page 1 with the pager's current page size.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Changing the date range resets to page 1 rather than keeping the current page.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Shared entry point for a fresh search; the event args are ignored, which lets the date,
        /// combo-box and Reload paths pass null.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {

            int pageSize = pagerControl1.RowsPerPage;

            DoQuery(1, pageSize);
        }

        /// <summary>
        /// Keeps the pager's current page, so only paging moves past page 1.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;

            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// pageNum is passed straight to NPoco's Page. Any exception clears the grid, is logged and
        /// is shown in an alert instead of propagating.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var grid = (GridPanel)reportGrid1.PrimaryGrid;
            try
            {
                // The range bounds are sent as formatted text, and both ends are inclusive.
                string startTime = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endTime = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
                string strAction = cbxAction.SelectedValue as string;
                string strModule = cbxModule.SelectedValue as string;
                string strWorker = cbxWorker.SelectedValue as string;

                StringBuilder sql = new StringBuilder("SELECT workerNo, authNo, action, module, memo, tradeNo, productNo, specId, amount, createDate, workerName, productName, specName FROM pos_log");
                List<object> sqlArgs = new List<object>();

                // The tenant and the two dates always take @0, @1 and @2, so optional filters
                // start at @3.
                sql.Append(" where tenantId = @0 AND createDate >= @1 AND  createDate <= @2 ");
                sqlArgs.Add(Global.Instance.Store.TenantId);
                sqlArgs.Add(startTime);
                sqlArgs.Add(endTime);
                // Each box's placeholder text is treated like an empty selection, so that filter
                // is dropped from the WHERE clause.
                if (String.IsNullOrEmpty(strAction) || "全部操作功能".Equals(strAction))
                {
                    strAction = null;
                }
                if (String.IsNullOrEmpty(strModule) || "全部操作模块".Equals(strModule))
                {
                    strModule = null;
                }
                if (String.IsNullOrEmpty(strWorker) || "全部收银员".Equals(strWorker))
                {
                    strWorker = null;
                }
                // The next parameter number is the current argument count. With all three filters
                // set, action is @3, module @4 and workerNo @5; with only the worker set, workerNo
                // is @3.
                if (!String.IsNullOrEmpty(strAction))
                {
                    sql.Append(" AND  action = @" + sqlArgs.Count);
                    sqlArgs.Add(strAction);
                }
                if (!String.IsNullOrEmpty(strModule))
                {
                    sql.Append(" AND  module = @" + sqlArgs.Count);
                    sqlArgs.Add(strModule);
                }
                if (!String.IsNullOrEmpty(strWorker))
                {
                    sql.Append(" AND  workerNo = @" + sqlArgs.Count);
                    sqlArgs.Add(strWorker);
                }
                // Newest entries come first, which gives a stable order for paging.
                sql.Append(" order by createDate desc");
                NPoco.Page<Dictionary<string, Object>> pageLog = null;
                // The connection is disposed before the grid is touched; only the page result is
                // kept.
                using (var db = Global.Instance.OpenDataBase)
                {
                    pageLog = db.Page<Dictionary<string, Object>>(pageNum, pageSize, sql.ToString(), sqlArgs.ToArray());
                }
                // If the page result is null, the grid and pager keep their previous contents.
                if (pageLog != null)
                {
                    List<Dictionary<string, object>> list = pageLog.Items;
                    List<object> transList = new List<object>();
                    // The grid has AutoGenerateColumns off, so each dictionary row is copied into
                    // an object whose property names match the columns' DataPropertyName values.
                    list.ForEach(x => transList.Add(new
                    {
                        workerNo = x["workerNo"],
                        authNo = x["authNo"],
                        action = x["action"],
                        module = x["module"],
                        memo = x["memo"],
                        tradeNo = x["tradeNo"],
                        productNo = x["productNo"],
                        specId = x["specId"],
                        amount = x["amount"],
                        createDate = x["createDate"],
                        workerName = x["workerName"],
                        productName = x["productName"],
                        specName = x["specName"],
                    }));

                    grid.DataSource = transList;
                    // Pager state is overwritten from the query result, so the current page and
                    // rows per page reflect what the database call returned.
                    pagerControl1.TotalPage = Convert.ToInt32(pageLog.TotalPages);
                    pagerControl1.CurrentPage = Convert.ToInt32(pageLog.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(pageLog.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(pageLog.ItemsPerPage);
                }

            }
            catch (Exception ex)
            {
                grid.DataSource = null;
                LOGGER.Error(ex, "操作日志明细查询数据异常");
                DialogForm.ShowAlert(this, "操作提示", "操作日志明细查询数据异常",
                                MessageBoxButtons.OK, null, null);
            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Paints a light-gray divider along the bottom of each rendered grid row, from the
            // left edge of its first visible cell to the grid's right edge.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle rcFirstVisibleCell = row.FirstVisibleCell.ContentBounds;
                Rectangle rcLastVisibleCell = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = DashStyle.Solid;
                // The y position adds the row's post-detail height to the bottom of the last
                // visible cell's content.
                e.Graphics.DrawLine(pen,
                    new Point(rcFirstVisibleCell.Left, rcLastVisibleCell.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(row.SuperGrid.Right, rcLastVisibleCell.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        #region 代码自动生成

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the explicit disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column names mirror the anonymous-object properties built in DoQuery, and the pager
        /// starts at 15 rows per page. Because the grid is added before the pager and the filter
        /// panel, those two dock to the bottom and top first and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxWorker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxModule = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxAction = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(0, 77);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background13.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background18;
            background19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background19.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background20;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background21;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid1.Size = new System.Drawing.Size(942, 550);
            this.reportGrid1.TabIndex = 23;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "workerNo";
            this.gridColumn4.HeaderText = "收银员工号";
            this.gridColumn4.Name = "workerNo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "workerName";
            this.gridColumn2.HeaderText = "收银员姓名";
            this.gridColumn2.Name = "workerName";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "authNo";
            this.gridColumn3.HeaderText = "授权人工号";
            this.gridColumn3.Name = "authNo";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "action";
            this.gridColumn6.HeaderText = "操作功能";
            this.gridColumn6.Name = "action";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "module";
            this.gridColumn7.HeaderText = "操作模块";
            this.gridColumn7.Name = "module";
            this.gridColumn7.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "createDate";
            this.gridColumn1.HeaderText = "操作时间";
            this.gridColumn1.Name = "createDate";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.Empty.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.NotSelectable.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.ReadOnlyMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.ReadOnlySelected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.ReadOnlySelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.DataPropertyName = "memo";
            this.gridColumn8.HeaderText = "操作说明";
            this.gridColumn8.Name = "memo";
            this.gridColumn8.Width = 500;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "tradeNo";
            this.gridColumn9.HeaderText = "单号";
            this.gridColumn9.Name = "tradeNo";
            this.gridColumn9.Width = 200;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "productNo";
            this.gridColumn10.HeaderText = "商品编号";
            this.gridColumn10.Name = "productNo";
            this.gridColumn10.Width = 200;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "productName";
            this.gridColumn13.HeaderText = "商品名称";
            this.gridColumn13.Name = "productName";
            this.gridColumn13.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "specName";
            this.gridColumn5.HeaderText = "规格";
            this.gridColumn5.Name = "specName";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "amount";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn12.HeaderText = "金额";
            this.gridColumn12.Name = "amount";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 18F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 15;
            this.pagerControl1.TotalPage = 0;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cbxWorker);
            this.panelFilter.Controls.Add(this.cbxModule);
            this.panelFilter.Controls.Add(this.cbxAction);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 77);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 10;
            // 
            // cbxWorker
            // 
            this.cbxWorker.DisplayMember = "Text";
            this.cbxWorker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWorker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorker.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWorker.ForeColor = System.Drawing.Color.Black;
            this.cbxWorker.FormattingEnabled = true;
            this.cbxWorker.ItemHeight = 24;
            this.cbxWorker.Location = new System.Drawing.Point(371, 36);
            this.cbxWorker.Name = "cbxWorker";
            this.cbxWorker.Size = new System.Drawing.Size(145, 30);
            this.cbxWorker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWorker.TabIndex = 20;
            this.cbxWorker.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxWorker.WatermarkText = "收银员姓名";
            // 
            // cbxModule
            // 
            this.cbxModule.DisplayMember = "Text";
            this.cbxModule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModule.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxModule.ForeColor = System.Drawing.Color.Black;
            this.cbxModule.FormattingEnabled = true;
            this.cbxModule.ItemHeight = 24;
            this.cbxModule.Location = new System.Drawing.Point(187, 36);
            this.cbxModule.Name = "cbxModule";
            this.cbxModule.Size = new System.Drawing.Size(145, 30);
            this.cbxModule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxModule.TabIndex = 19;
            this.cbxModule.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxModule.WatermarkText = "操作模块";
            // 
            // cbxAction
            // 
            this.cbxAction.DisplayMember = "Text";
            this.cbxAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAction.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxAction.ForeColor = System.Drawing.Color.Black;
            this.cbxAction.FormattingEnabled = true;
            this.cbxAction.ItemHeight = 24;
            this.cbxAction.Location = new System.Drawing.Point(3, 36);
            this.cbxAction.Name = "cbxAction";
            this.cbxAction.Size = new System.Drawing.Size(145, 30);
            this.cbxAction.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxAction.TabIndex = 18;
            this.cbxAction.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxAction.WatermarkText = "操作功能";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(597, 36);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2019, 9, 29, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 0);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.Size = new System.Drawing.Size(480, 30);
            this.dpFinishDate.Start = new System.DateTime(2019, 9, 29, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 0;
            // 
            // OperationLogDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "OperationLogDetails";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These controls are created in InitializeComponent, and the constructor and DoQuery read
        /// them.
        /// </summary>
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DatePickerEx dpFinishDate;
        private PELLABEX.Component.PagerControl pagerControl1;
        /// <summary>
        /// DoQuery casts this grid's PrimaryGrid to GridPanel to set its data source.
        /// </summary>
        private PELLABEX.Component.ReportGrid reportGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWorker;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxModule;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxAction;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        #endregion 代码自动生成
    }
}
