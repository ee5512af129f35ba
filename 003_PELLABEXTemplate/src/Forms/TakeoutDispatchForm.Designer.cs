namespace PELLABEX.Template.Forms
{
    partial class TakeoutDispatchForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelDiaptch = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtDiaptchNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxExpress = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtConsignee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnChose = new PELLABEX.Component.TouchButtonX();
            this.lblPhone = new DevComponents.DotNetBar.LabelX();
            this.lblConcat = new DevComponents.DotNetBar.LabelX();
            this.lblTradeNo = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lblSendGoods = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.cmbExpreBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblExprBrand = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panelDiaptch.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.Controls.Add(this.doubleBufferPanelX3);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(949, 650);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 54;
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(0, 200);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Text = "";
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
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
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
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
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid1.Size = new System.Drawing.Size(949, 380);
            this.reportGrid1.TabIndex = 71;
            this.reportGrid1.Text = "reportGrid";
            // 
            // gridColumn9
            // 
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "DisplayName";
            this.gridColumn9.HeaderText = "商品名称";
            this.gridColumn9.Name = "DisplayName";
            this.gridColumn9.Width = 200;
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "Quantity";
            this.gridColumn11.HeaderText = "数量";
            this.gridColumn11.Name = "quantity";
            this.gridColumn11.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Price";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.HeaderText = "价格";
            this.gridColumn1.Name = "price";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "TotalReceivableAmonut";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.HeaderText = "金额";
            this.gridColumn2.Name = "totalReceivableAmount";
            this.gridColumn2.Width = 200;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.panelDiaptch);
            this.panelFilter.Controls.Add(this.txtAddress);
            this.panelFilter.Controls.Add(this.txtConsignee);
            this.panelFilter.Controls.Add(this.btnChose);
            this.panelFilter.Controls.Add(this.lblPhone);
            this.panelFilter.Controls.Add(this.lblConcat);
            this.panelFilter.Controls.Add(this.lblTradeNo);
            this.panelFilter.Controls.Add(this.labelX8);
            this.panelFilter.Controls.Add(this.lblSendGoods);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 66);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(949, 134);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 54;
            // 
            // panelDiaptch
            // 
            this.panelDiaptch.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelDiaptch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDiaptch.Controls.Add(this.cmbExpreBrand);
            this.panelDiaptch.Controls.Add(this.lblExprBrand);
            this.panelDiaptch.Controls.Add(this.labelX6);
            this.panelDiaptch.Controls.Add(this.txtDiaptchNo);
            this.panelDiaptch.Controls.Add(this.cbxExpress);
            this.panelDiaptch.Controls.Add(this.labelX5);
            this.panelDiaptch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDiaptch.Location = new System.Drawing.Point(275, 49);
            this.panelDiaptch.Name = "panelDiaptch";
            this.panelDiaptch.Size = new System.Drawing.Size(662, 36);
            this.panelDiaptch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDiaptch.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelDiaptch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDiaptch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDiaptch.Style.GradientAngle = 90;
            this.panelDiaptch.TabIndex = 211;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(389, 8);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 75;
            this.labelX6.Text = "快递单号：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDiaptchNo
            // 
            this.txtDiaptchNo.BackColor = System.Drawing.Color.White;
            this.txtDiaptchNo.Border.Class = "TextBoxBorder";
            this.txtDiaptchNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiaptchNo.ButtonCustom.Symbol = "\uF11C";
            this.txtDiaptchNo.ButtonCustom.Visible = true;
            this.txtDiaptchNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtDiaptchNo.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDiaptchNo.ForeColor = System.Drawing.Color.Black;
            this.txtDiaptchNo.Location = new System.Drawing.Point(489, 4);
            this.txtDiaptchNo.Name = "txtDiaptchNo";
            this.txtDiaptchNo.PreventEnterBeep = true;
            this.txtDiaptchNo.Size = new System.Drawing.Size(169, 30);
            this.txtDiaptchNo.TabIndex = 72;
            this.txtDiaptchNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDiaptchNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiaptchNo.WatermarkText = "快递单号";
            this.txtDiaptchNo.ButtonCustomClick += new System.EventHandler(this.OnTxtKeyBoardClick);
            // 
            // cbxExpress
            // 
            this.cbxExpress.DisplayMember = "Text";
            this.cbxExpress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxExpress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExpress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxExpress.ForeColor = System.Drawing.Color.Black;
            this.cbxExpress.FormattingEnabled = true;
            this.cbxExpress.ItemHeight = 24;
            this.cbxExpress.Location = new System.Drawing.Point(93, 4);
            this.cbxExpress.Name = "cbxExpress";
            this.cbxExpress.Size = new System.Drawing.Size(100, 30);
            this.cbxExpress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxExpress.TabIndex = 71;
            this.cbxExpress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxExpress.WatermarkText = "快递公司";
            this.cbxExpress.SelectedIndexChanged += new System.EventHandler(this.cbxExpress_SelectedIndexChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(7, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(81, 23);
            this.labelX5.TabIndex = 74;
            this.labelX5.Text = "快递公司：";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.BackColor2 = System.Drawing.Color.White;
            this.txtAddress.Border.BorderColor = System.Drawing.Color.White;
            this.txtAddress.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerDiameter = 4;
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.Enabled = false;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(96, 91);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(841, 33);
            this.txtAddress.TabIndex = 180;
            // 
            // txtConsignee
            // 
            this.txtConsignee.BackColor = System.Drawing.Color.White;
            this.txtConsignee.Border.BackColor = System.Drawing.Color.White;
            this.txtConsignee.Border.BackColor2 = System.Drawing.Color.White;
            this.txtConsignee.Border.BorderColor = System.Drawing.Color.White;
            this.txtConsignee.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtConsignee.Border.Class = "TextBoxBorder";
            this.txtConsignee.Border.CornerDiameter = 4;
            this.txtConsignee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConsignee.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtConsignee.DisabledBackColor = System.Drawing.Color.White;
            this.txtConsignee.Enabled = false;
            this.txtConsignee.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConsignee.ForeColor = System.Drawing.Color.Black;
            this.txtConsignee.Location = new System.Drawing.Point(98, 49);
            this.txtConsignee.MaxLength = 128;
            this.txtConsignee.Name = "txtConsignee";
            this.txtConsignee.PreventEnterBeep = true;
            this.txtConsignee.ReadOnly = true;
            this.txtConsignee.Size = new System.Drawing.Size(96, 33);
            this.txtConsignee.TabIndex = 179;
            // 
            // btnChose
            // 
            this.btnChose.BackColor1 = System.Drawing.Color.SteelBlue;
            this.btnChose.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnChose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChose.KeyCode = "";
            this.btnChose.Location = new System.Drawing.Point(199, 50);
            this.btnChose.Lock = false;
            this.btnChose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChose.Name = "btnChose";
            this.btnChose.Notify = false;
            this.btnChose.NotifyColor = System.Drawing.Color.SteelBlue;
            this.btnChose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChose.NotifyText = "99+";
            this.btnChose.Size = new System.Drawing.Size(71, 33);
            this.btnChose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChose.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.btnChose.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.btnChose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnChose.Style.CornerDiameter = 4;
            this.btnChose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChose.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChose.Style.GradientAngle = 90;
            this.btnChose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChose.SymbolSize = 0F;
            this.btnChose.TabIndex = 125;
            this.btnChose.Text = "选择";
            // 
            // lblPhone
            // 
            this.lblPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.Location = new System.Drawing.Point(666, 14);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(229, 23);
            this.lblPhone.TabIndex = 81;
            this.lblPhone.Text = "--";
            // 
            // lblConcat
            // 
            this.lblConcat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConcat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConcat.Location = new System.Drawing.Point(403, 14);
            this.lblConcat.Name = "lblConcat";
            this.lblConcat.Size = new System.Drawing.Size(150, 23);
            this.lblConcat.TabIndex = 80;
            this.lblConcat.Text = "--";
            // 
            // lblTradeNo
            // 
            this.lblTradeNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTradeNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTradeNo.Location = new System.Drawing.Point(96, 14);
            this.lblTradeNo.Name = "lblTradeNo";
            this.lblTradeNo.Size = new System.Drawing.Size(218, 23);
            this.lblTradeNo.TabIndex = 79;
            this.lblTradeNo.Text = "--";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(7, 95);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(84, 23);
            this.labelX8.TabIndex = 77;
            this.labelX8.Text = "收货地址：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSendGoods
            // 
            this.lblSendGoods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSendGoods.Location = new System.Drawing.Point(3, 55);
            this.lblSendGoods.Name = "lblSendGoods";
            this.lblSendGoods.Size = new System.Drawing.Size(69, 23);
            this.lblSendGoods.TabIndex = 76;
            this.lblSendGoods.Text = "发货人：";
            this.lblSendGoods.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(563, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(97, 23);
            this.labelX3.TabIndex = 67;
            this.labelX3.Text = "联系电话：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(320, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 23);
            this.labelX2.TabIndex = 65;
            this.labelX2.Text = "联系人：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(0, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.TabIndex = 63;
            this.labelX1.Text = "订单单号：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(949, 66);
            this.newTopControl1.TabIndex = 78;
            this.newTopControl1.Title = "外卖-发货";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX3.Controls.Add(this.btnAccept);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 580);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(949, 70);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.BorderWidth = 0;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 67;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(301, 3);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(242, 50);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderWidth = 2;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.Color.Tomato;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 200;
            this.btnCancel.Text = "取消(Esc)";
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(636, 3);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(242, 50);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BorderWidth = 2;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 199;
            this.btnAccept.Text = "确定(Enter)";
            // 
            // cmbExpreBrand
            // 
            this.cmbExpreBrand.DisplayMember = "Text";
            this.cmbExpreBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExpreBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpreBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbExpreBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbExpreBrand.FormattingEnabled = true;
            this.cmbExpreBrand.ItemHeight = 24;
            this.cmbExpreBrand.Location = new System.Drawing.Point(284, 4);
            this.cmbExpreBrand.Name = "cmbExpreBrand";
            this.cmbExpreBrand.Size = new System.Drawing.Size(100, 30);
            this.cmbExpreBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbExpreBrand.TabIndex = 76;
            this.cmbExpreBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // lblExprBrand
            // 
            this.lblExprBrand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExprBrand.Location = new System.Drawing.Point(198, 8);
            this.lblExprBrand.Name = "lblExprBrand";
            this.lblExprBrand.Size = new System.Drawing.Size(81, 23);
            this.lblExprBrand.TabIndex = 77;
            this.lblExprBrand.Text = "快递品牌：";
            // 
            // TakeoutDispatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(949, 650);
            this.Controls.Add(this.panelMain);
            this.Name = "TakeoutDispatchForm";
            this.Text = "SelectDispatchTicketForm";
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelDiaptch.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.ReportGrid reportGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiaptchNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxExpress;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblSendGoods;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private PELLABEX.Component.newTopControl newTopControl1;
        private DevComponents.DotNetBar.LabelX lblTradeNo;
        private DevComponents.DotNetBar.LabelX lblConcat;
        private DevComponents.DotNetBar.LabelX lblPhone;
        private PELLABEX.Component.TouchButtonX btnChose;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConsignee;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private PELLABEX.Component.DoubleBufferPanelX panelDiaptch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbExpreBrand;
        private DevComponents.DotNetBar.LabelX lblExprBrand;
    }
}
