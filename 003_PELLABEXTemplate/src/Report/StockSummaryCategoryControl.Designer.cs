namespace PELLABEX.Template.Report
{
    partial class StockSummaryCategoryControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkNoneNgative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIsNonzero = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.numEnd = new PELLABEX.Component.NumericTextBox();
            this.numStart = new PELLABEX.Component.NumericTextBox();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.chkNoneNgative);
            this.panelFilter.Controls.Add(this.chkIsNonzero);
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.numEnd);
            this.panelFilter.Controls.Add(this.numStart);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 71);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // chkNoneNgative
            // 
            this.chkNoneNgative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoneNgative.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkNoneNgative.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkNoneNgative.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkNoneNgative.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNoneNgative.Location = new System.Drawing.Point(724, 0);
            this.chkNoneNgative.Name = "chkNoneNgative";
            this.chkNoneNgative.Size = new System.Drawing.Size(123, 29);
            this.chkNoneNgative.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoneNgative.TabIndex = 146;
            this.chkNoneNgative.Text = "不包含负库存";
            // 
            // chkIsNonzero
            // 
            this.chkIsNonzero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIsNonzero.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkIsNonzero.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkIsNonzero.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkIsNonzero.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsNonzero.Location = new System.Drawing.Point(599, 0);
            this.chkIsNonzero.Name = "chkIsNonzero";
            this.chkIsNonzero.Size = new System.Drawing.Size(120, 29);
            this.chkIsNonzero.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIsNonzero.TabIndex = 145;
            this.chkIsNonzero.Text = "不包含零库存";
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStore.ForeColor = System.Drawing.Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 24;
            this.cmbStore.Location = new System.Drawing.Point(0, 35);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(181, 30);
            this.cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 124;
            this.cmbStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "门店查询";
            // 
            // numEnd
            // 
            this.numEnd.AllowDecimalSeparator = true;
            this.numEnd.AllowNegativeSign = false;
            this.numEnd.AllowSpace = false;
            this.numEnd.BackColor = System.Drawing.Color.White;
            this.numEnd.Border.Class = "TextBoxBorder";
            this.numEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numEnd.DisabledBackColor = System.Drawing.Color.White;
            this.numEnd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numEnd.ForeColor = System.Drawing.Color.Black;
            this.numEnd.Location = new System.Drawing.Point(404, 0);
            this.numEnd.MaxDecimalDigit = 2;
            this.numEnd.Name = "numEnd";
            this.numEnd.PreventEnterBeep = true;
            this.numEnd.Size = new System.Drawing.Size(177, 29);
            this.numEnd.TabIndex = 115;
            this.numEnd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numEnd.WatermarkText = "库存区间上限";
            // 
            // numStart
            // 
            this.numStart.AllowDecimalSeparator = true;
            this.numStart.AllowNegativeSign = false;
            this.numStart.AllowSpace = false;
            this.numStart.BackColor = System.Drawing.Color.White;
            this.numStart.Border.Class = "TextBoxBorder";
            this.numStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStart.DisabledBackColor = System.Drawing.Color.White;
            this.numStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numStart.ForeColor = System.Drawing.Color.Black;
            this.numStart.Location = new System.Drawing.Point(200, 0);
            this.numStart.MaxDecimalDigit = 2;
            this.numStart.Name = "numStart";
            this.numStart.PreventEnterBeep = true;
            this.numStart.Size = new System.Drawing.Size(186, 29);
            this.numStart.TabIndex = 114;
            this.numStart.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numStart.WatermarkText = "库存区间下限";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeCategory.Location = new System.Drawing.Point(0, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(181, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 101;
            this.treeCategory.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.WatermarkText = "品类";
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
            this.btnQuery.Location = new System.Drawing.Point(853, -1);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(63, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 71);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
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
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(962, 529);
            this.reportGrid.TabIndex = 29;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "categoryCode";
            this.gridColumn1.HeaderText = "品类编码";
            this.gridColumn1.Name = "categoryCode";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "categoryName";
            this.gridColumn2.HeaderText = "品类名称";
            this.gridColumn2.Name = "categoryName";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "quantity";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn12.HeaderText = "库存数量";
            this.gridColumn12.Name = "quantity";
            this.gridColumn12.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "costAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "库存成本金额";
            this.gridColumn8.Name = "costAmount";
            this.gridColumn8.Width = 200;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "saleAmount";
            this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn14.HeaderText = "售价金额";
            this.gridColumn14.Name = "saleAmount";
            this.gridColumn14.Width = 200;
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
            this.pagerControl1.TabIndex = 33;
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
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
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
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "costPrice";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn3.HeaderText = "成本价";
            this.gridColumn3.Name = "costPrice";
            // 
            // StockSummaryCategoryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "StockSummaryCategoryControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private PELLABEX.Component.NumericTextBox numEnd;
        private PELLABEX.Component.NumericTextBox numStart;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStore;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoneNgative;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIsNonzero;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
    }
}
