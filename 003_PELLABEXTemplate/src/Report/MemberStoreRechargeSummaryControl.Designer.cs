using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;

namespace PELLABEX.Template.Report
{
    partial class MemberStoreRechargeSummaryControl
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.chkYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.storeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.chargeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.totalChargeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.doubleBufferPanelX1);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // ctvStore
            // 
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(4, 42);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(208, 29);
            this.ctvStore.TabIndex = 169;
            this.ctvStore.Text = "选择门店";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.chkNo);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX1.Controls.Add(this.chkYes);
            this.doubleBufferPanelX1.Controls.Add(this.chkAll);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(218, 39);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(291, 34);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 167;
            // 
            // chkNo
            // 
            this.chkNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNo.FocusCuesEnabled = false;
            this.chkNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNo.Location = new System.Drawing.Point(235, 6);
            this.chkNo.Name = "chkNo";
            this.chkNo.Size = new System.Drawing.Size(47, 23);
            this.chkNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNo.TabIndex = 111;
            this.chkNo.Tag = "2";
            this.chkNo.Text = "否";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(9, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(75, 23);
            this.touchLabelX1.TabIndex = 110;
            this.touchLabelX1.Text = "首次充值";
            // 
            // chkYes
            // 
            this.chkYes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkYes.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkYes.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkYes.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYes.FocusCuesEnabled = false;
            this.chkYes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkYes.Location = new System.Drawing.Point(177, 6);
            this.chkYes.Name = "chkYes";
            this.chkYes.Size = new System.Drawing.Size(47, 23);
            this.chkYes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkYes.TabIndex = 106;
            this.chkYes.Tag = "2";
            this.chkYes.Text = "是";
            // 
            // chkAll
            // 
            this.chkAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAll.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkAll.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.FocusCuesEnabled = false;
            this.chkAll.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAll.Location = new System.Drawing.Point(95, 6);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(71, 23);
            this.chkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 105;
            this.chkAll.Tag = "1";
            this.chkAll.Text = "全部";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 15, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(3, 5);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 30);
            this.dateRange.Start = new System.DateTime(2021, 1, 15, 0, 0, 0, 0);
            this.dateRange.TabIndex = 165;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(515, 41);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(77, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 164;
            this.btnQuery.Text = "搜索";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 600);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 25;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(140, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 80);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.chargeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.giftAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.totalChargeAmount);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(962, 520);
            this.reportGrid.TabIndex = 29;
            this.reportGrid.Text = "reportGrid1";
            // 
            // storeNo
            // 
            this.storeNo.DataPropertyName = "StoreNo";
            this.storeNo.HeaderText = "门店编码";
            this.storeNo.Name = "storeNo";
            this.storeNo.Width = 120;
            // 
            // storeName
            // 
            this.storeName.DataPropertyName = "StoreName";
            this.storeName.HeaderText = "门店名称";
            this.storeName.Name = "storeName";
            // 
            // chargeAmount
            // 
            this.chargeAmount.DataPropertyName = "ChargeAmount";
            this.chargeAmount.HeaderText = "充值金额";
            this.chargeAmount.Name = "chargeAmount";
            // 
            // giftAmount
            // 
            this.giftAmount.DataPropertyName = "GiftAmount";
            this.giftAmount.HeaderText = "赠送金额";
            this.giftAmount.Name = "giftAmount";
            // 
            // totalChargeAmount
            // 
            this.totalChargeAmount.DataPropertyName = "TotalChargeAmount";
            this.totalChargeAmount.HeaderText = "充值总金额";
            this.totalChargeAmount.Name = "totalChargeAmount";
            // 
            // MemberStoreRechargeSummaryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "MemberStoreRechargeSummaryControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);

        }

        private DoubleBufferPanelX panelFilter;
        private PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private ReportGrid reportGrid;
        private GridColumn storeNo;
        private GridColumn storeName;
        private GridColumn chargeAmount;
        private GridColumn giftAmount;
        private GridColumn totalChargeAmount;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNo;
        private TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkYes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DateNoTimeMainPickerEx dateRange;
        private TouchButtonX btnQuery;
        private comboTree ctvStore;

        #endregion

    }
}
