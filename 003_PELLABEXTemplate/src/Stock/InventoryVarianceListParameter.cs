/*
 * Shows a paged, filterable list of inventory count variance sheets in a tab page. The constructor
 * applies the theme colours and subscribes to theme changes. OnLoad sets the date window, fills
 * the combo boxes and only then attaches the filter change handlers. Each filter change, the
 * search button and Reload all go through RefreshUi, which calls DoQuery at page 1. DoQuery reads
 * the filters on the UI thread, runs StockUtils.InventoryApplyLists on a background task and
 * marshals the result into the grid and pager. The review button or a double-click opens the
 * selected sheet in the add/edit view.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 盘点单查询
    /// </summary>
    public class InventoryVarianceListParameter : AbstractTabItem
    {
        #region 变量
        /// <summary>
        /// Status filter texts. DoQuery maps them by text: "差异生成" becomes 3, "审核完成" becomes 2, and
        /// the first entry falls to the default of -3.
        /// </summary>
        string[] _status = new string[] { "全部状态", "差异生成", "审核完成" };

        /// <summary>
        /// Range filter texts. In order, the last four map to 1..4 in DoQuery, and the first entry
        /// falls to the default of -1.
        /// </summary>
        string[] _range = new string[] { "请选择盘点范围", "全场", "单品", "品类", "品牌" };
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造方法
        /// </summary>
        public InventoryVarianceListParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "盘点差异列表";
            reportTopControl1.BackToClick += BackToTouchClick;
            
            // The theme is applied once here; the subscription below re-applies it each time a
            // THEME_CHANGE message arrives.
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        #endregion

        #region 销毁
        /// <summary>
        /// Disposes only the designer container before handing off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器代码
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.DatePickerEx dateRange;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRange;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private PELLABEX.Component.PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStatus;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWarehouse;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn status;
        private PELLABEX.Component.TouchLabelX touchLabelX1;

        /// <summary>
        /// Designer layout: the pager is docked at the bottom, the title bar at the top and
        /// panelMain fills the rest. Inside panelMain, the filter panel is docked at the top and
        /// the grid fills below it. Grid columns bind by DataPropertyName, and the Id column is
        /// hidden. The Start/End dates set here are replaced in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.cmbRange = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.status = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.touchLabelX1);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.cmbStatus);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.touchButtonX2);
            this.panelFilter.Controls.Add(this.cmbRange);
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1004, 138);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Text";
            this.cmbWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWarehouse.ForeColor = System.Drawing.Color.Black;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.ItemHeight = 24;
            this.cmbWarehouse.Location = new System.Drawing.Point(288, 40);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(268, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 85;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "盘点仓库";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DisplayMember = "Text";
            this.cmbStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.ItemHeight = 24;
            this.cmbStatus.Location = new System.Drawing.Point(696, 0);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(181, 30);
            this.cmbStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStatus.TabIndex = 68;
            this.cmbStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbStatus.WatermarkText = "盘点状态";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(0, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(268, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "盘点批号";
            this.txtTicketNo.ButtonCustomClick += new System.EventHandler(this.OnTicketNoKeyBoardClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.touchButtonX2.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(269, 85);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.touchButtonX2.Style.BorderWidth = 2;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 24;
            this.touchButtonX2.Text = "搜索";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // cmbRange
            // 
            this.cmbRange.DisplayMember = "Text";
            this.cmbRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbRange.ForeColor = System.Drawing.Color.Black;
            this.cmbRange.FormattingEnabled = true;
            this.cmbRange.ItemHeight = 24;
            this.cmbRange.Location = new System.Drawing.Point(493, 0);
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new System.Drawing.Size(183, 30);
            this.cmbRange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRange.TabIndex = 17;
            this.cmbRange.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbRange.WatermarkText = "盘点范围";
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(177, 130, 250);
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(177, 130, 250);
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(115, 85);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 15;
            this.touchButtonX1.Text = "审核差异";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2025, 12, 13, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2025, 12, 13, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(10, 148);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.status);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background1.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background2.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControl1.Size = new System.Drawing.Size(1004, 492);
            this.superGridControl1.TabIndex = 19;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.OnCellDoubleClick);
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "Id";
            this.gridColumn27.HeaderText = "单据ID";
            this.gridColumn27.Name = "id";
            this.gridColumn27.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "No";
            this.gridColumn15.HeaderText = "盘点批号";
            this.gridColumn15.Name = "no";
            this.gridColumn15.Width = 240;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "StatusStr";
            this.gridColumn16.HeaderText = "进度";
            this.gridColumn16.Name = "status";
            // 
            // gridColumn17
            // 
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn17.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn17.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn17.DataPropertyName = "WarehouseName";
            this.gridColumn17.HeaderText = "仓库名称";
            this.gridColumn17.Name = "warehouseName";
            this.gridColumn17.Width = 180;
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.DataPropertyName = "WarehouseNo";
            this.gridColumn18.HeaderText = "仓库编号";
            this.gridColumn18.Name = "warehouseNo";
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "TypeStr";
            this.gridColumn19.HeaderText = "盘点范围";
            this.gridColumn19.Name = "type";
            // 
            // gridColumn20
            // 
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.DataPropertyName = "CheckMan";
            this.gridColumn20.HeaderText = "审核人";
            this.gridColumn20.Name = "checkMan";
            this.gridColumn20.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.DataPropertyName = "CheckDate";
            this.gridColumn21.HeaderText = "审核时间";
            this.gridColumn21.Name = "checkDate";
            this.gridColumn21.Width = 180;
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "SetMan";
            this.gridColumn22.HeaderText = "制单人";
            this.gridColumn22.Name = "setMan";
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.DataPropertyName = "SetDate";
            this.gridColumn23.HeaderText = "制单时间";
            this.gridColumn23.Name = "setDate";
            this.gridColumn23.Width = 180;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Description";
            this.gridColumn1.HeaderText = "备注说明";
            this.gridColumn1.Name = "description";
            this.gridColumn1.Width = 180;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.Name = "status";
            this.status.Visible = false;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 35);
            this.pagerControl1.TabIndex = 23;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(1024, 650);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(1024, 40);
            this.reportTopControl1.TabIndex = 45;
            this.reportTopControl1.Title = "";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.Red;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(422, 102);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(560, 23);
            this.touchLabelX1.TabIndex = 92;
            this.touchLabelX1.Text = "温馨提示：盘点完成后，请到盘点号申请页面手动生成盘点差异处理单";
            // 
            // InventoryVarianceListParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryVarianceListParameter";
            this.Size = new System.Drawing.Size(1024, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 主题

        /// <summary>
        /// 接收主题切换信号量通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 主题背景色渲染
        /// </summary>
        public void RenderingBackColor()
        {
            // The base call themes the control and grid first. The two panels then take their
            // colours from the current theme's Home group: the main panel uses "back_color" and
            // the filter panel uses "module_back_color".
            RenderingBackColor(this, null, null, superGridControl1);

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "back_color");

            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Home, "module_back_color");
        }
        #endregion


        #region 加载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, only the layout is shown; no dates, data sources or handlers are
            // set up.
            if (DesignMode)
            {
                return;
            }

            // The window runs from midnight 30 days ago to today at 23:59:59. For example, on
            // March 31 it covers March 1 00:00:00 through March 31 23:59:59.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            var type = now.Date.AddDays(-30);
            dateRange.Start = type;
            dateRange.End = now;

            dateRange.RefereshTimeText();

            this.cmbStatus.DataSource = _status;
            this.cmbRange.DataSource = _range;
            // If the cache returns null, the warehouse combo gets a null data source and no
            // placeholder.
            var warehouses = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.WAREHOUSE);
            if (warehouses != null)
            {
                // The "全部仓库" placeholder is inserted into the list returned by ObjectUtils.Copy,
                // not into the reference held by the cache. Its empty Id means "all warehouses" in
                // the query.
                warehouses = PELLABEX.Common.Utils.ObjectUtils.Copy(warehouses);
                var wh = new Warehouse();
                wh.No = string.Empty;
                wh.Name = "全部仓库";
                wh.Id = string.Empty;
                warehouses.Insert(0, wh);
            }
            this.cmbWarehouse.DataSource = warehouses;
            this.cmbWarehouse.DisplayMember = "DisplayName";
            // ValueMember is Id, so DoQuery's SelectedValue is the warehouse Id string; the
            // placeholder gives an empty string.
            this.cmbWarehouse.ValueMember = "Id";


            // These handlers are attached after the data sources and dates are assigned, so
            // filling the controls does not trigger a query through RefreshUi during load.
            this.dateRange.ValueChanged += OnDateValueChanged;
            this.cmbStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
            this.cmbRange.SelectedValueChanged += OnRefStatusSelectedValueChanged;
        }
        #endregion

        #region 显示方法
        /// <summary>
        /// 显示方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // Returns to the stock business menu, shown inside the parent panel.
            base.BackToTouchClick(sender, e);
            //返回正常显示列表页面
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as Component.DoubleBufferPanelX, MainMenuItem.STOCK_BUSINESS);
        }

        /// <summary>
        /// Always restarts at page 1 and keeps the pager's current page size, so a filter change
        /// never leaves the user on a page that may no longer exist.
        /// </summary>
        public override void RefreshUi()
        {
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            // DoQuery returns at once; the grid is filled later by the task continuation.
            DoQuery(1, pageSize);

        }
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.RefreshUi();
        }
        #endregion

        #region 查询列表

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The search button behaves like a filter change and queries from page 1.
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }


        /// <summary>
        /// Runs one paged query. The result tuple is read as follows: Item1 is success, Item2 and
        /// Item3 form the error text, and Item4 holds the page data with ListData, PageCount,
        /// PageNumber, TotalCount and PageSize.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var gridPanel = this.superGridControl1.PrimaryGrid;
            try
            {
                // All filter values are read here on the UI thread, before the task starts, so the
                // background work never touches the controls.
                var ticketNo = txtTicketNo.Text.Trim();
                var warehourseId = cmbWarehouse.SelectedValue as string;
                var status = cmbStatus.SelectedValue as string;
                var confirmStatus = -1;
                // Maps the status text to a code. For example, "审核完成" gives 2, while "全部状态", or no
                // selection (null), gives -3.
                switch (status)
                {
                    case "新建":
                        confirmStatus = 0;
                        break;
                    case "盘点中":
                        confirmStatus = 1;
                        break;
                    case "审核完成":
                        confirmStatus = 2;
                        break;
                    case "差异生成":
                        confirmStatus = 3;
                        break;
                    default:
                        confirmStatus = -3;
                        break;
                }

                var type = this.cmbRange.SelectedValue as string;
                var refStatus = -1;
                // Maps the range text to a code. For example, "品类" gives 3, while the "请选择盘点范围"
                // prompt or null gives -1.
                switch (type)
                {
                    case "全场":
                        refStatus = 1;
                        break;
                    case "单品":
                        refStatus = 2;
                        break;
                    case "品类":
                        refStatus = 3;
                        break;
                    case "品牌":
                        refStatus = 4;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }

                // Both bounds are sent as text such as "2024-03-01 00:00:00", with a 24-hour
                // clock.
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");


                Task.Factory.StartNew(() =>
                {
                    // The toast is raised from the background thread, before the service call.
                    ShowToastNotify(this, "查询中");
                    return StockUtils.Instance.InventoryApplyLists(warehourseId, refStatus, null, ticketNo,
                     pageNum, pageSize, confirmStatus, startDate, endDate);
                }).ContinueWith(res =>
                {
                    // A faulted query is logged, the grid is emptied and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询盘点单列表异常");
                        // If the control was closed while the query ran, nothing is marshalled to
                        // it.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        // The UI update is marshalled back through UIControlSafeInvoke. On a
                        // fault, the grid is cleared so stale rows are not shown after an error.
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询盘点单列表异常");
                        }, true);
                        return;
                    }
                    var result = res.Result;
                    if (result.Item1)
                    {
                        var pageData = result.Item4;
                        // The pager takes all its values from the server's page data, including
                        // page size, so the next page change uses them.
                        ShowToastNotify(this, "查询成功");
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = pageData.ListData;
                            pagerControl1.TotalPage = pageData.PageCount;
                            pagerControl1.CurrentPage = pageData.PageNumber;
                            pagerControl1.RecordCount = pageData.TotalCount;
                            pagerControl1.RowsPerPage = pageData.PageSize;
                        }, true);
                    }
                    else
                    {
                        // A service-level failure shows Item2 and Item3 as "<Item2>Item3" and
                        // empties the grid.
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", result.Item2, result.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // This catches only failures while reading filters or starting the task; errors
                // inside the task reach the continuation as a fault instead.
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询盘点单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询盘点单列表异常");
            }
        }

        /// <summary>
        /// Unlike RefreshUi, paging keeps the page number the pager moved to.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        #endregion

        #region 查询行为
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Works on the grid's active row. Its DataItem must be an InventoryApplyLists; if it
            // is not, nothing happens.
            try
            {
                var gridPanel = this.superGridControl1.PrimaryGrid;
                var gridRow = gridPanel.ActiveRow as GridRow;
                if (gridRow != null)
                {
                    var entity = gridRow.DataItem as InventoryApplyLists;
                    if (entity != null)
                    {
                        var id = entity.Id;
                        if (entity != null)
                        {
                            // Opens the variance add/edit view. Status 2 is the same code DoQuery
                            // uses for "审核完成", so those sheets open in QUERY mode and all others
                            // open in EDIT mode.
                            var adtagChildItemAdd = CacheManager.ShowOtherItem<InventoryVarianceAddParameter>(this, MainMenuItem.STOCK_INVENTORY_NOTICE_VARIANCE_SEARCH_EDIT);
                            if (entity.Status == 2)
                            {
                                adtagChildItemAdd.RefreshUi(ADUQEnum.QUERY, entity);
                            }
                            else
                            {
                                adtagChildItemAdd.RefreshUi(ADUQEnum.EDIT, entity);
                            }
                        }
                    }
                }
                else
                {
                    // With no active row, only a toast is shown.
                    ShowToastNotify(this, "请选择要编辑的单据");
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged only; no dialog is shown.
                LOGGER.Error(ex, "审核盘点异常");
            }
        }
        #endregion


        /// <summary>
        /// 日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A date change re-queries from page 1.
            RefreshUi();
        }

        /// <summary>
        /// 盘点范围下拉框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            // A range change re-queries from page 1.
            RefreshUi();
        }

        /// <summary>
        /// 审核状态下拉框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            // A status change re-queries from page 1.
            RefreshUi();
        }

        /// <summary>
        /// 盘点单号键盘处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses the keyboard form if it is already open under this name; otherwise it creates
            // one.
            FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboardInputForm == null)
            {
                fullKeyboardInputForm = new FullKeyboardInputForm();
            }

            // The button toggles: a visible keyboard is closed, and a hidden one is shown with the
            // current text. Its callback writes the typed text back into the ticket number box.
            if (fullKeyboardInputForm.VisibleStatus)
            {
                fullKeyboardInputForm.CloseFullKeyboard();
            }
            else
            {
                Action<string> action = delegate (string args)
                {
                    this.txtTicketNo.Text = args;
                };
                fullKeyboardInputForm.ShowFullKeyboard(this, this.txtTicketNo, action, this.txtTicketNo.Text);
            }
        }

        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // A double-click reuses the review handler with null arguments. The handler acts on
            // the active row, which the clicked cell's row is expected to be.
            OnEditTouchClick(sender, null);
        }

    }
}
