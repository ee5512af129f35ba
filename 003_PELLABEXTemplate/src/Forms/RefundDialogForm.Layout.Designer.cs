namespace PELLABEX.Template.Forms
{
    partial class RefundDialogForm
    {
        private void InitializeComponent()
        {
            this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelContent = new PELLABEX.Component.DoubleBufferPanelX();
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.OrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.BarCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Checked = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelTotal = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelLeftBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTips = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelRIghtBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.reasonControl = new PELLABEX.Component.ReasonControl();
            this.lblReason = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelKeyboad = new PELLABEX.Component.DoubleBufferPanelX();
            this.numericKeyboardControl1 = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.touchButtonX14 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX11 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX10 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX9 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX7 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX6 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtValue = new PELLABEX.Component.NumericTextBox();
            this.ButtonSearch = new DevComponents.DotNetBar.ButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.bottomContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnRefund = new PELLABEX.Component.TouchButtonX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelRIghtBottom.SuspendLayout();
            this.panelKeyboad.SuspendLayout();
            this.numericKeyboardControl1.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.bottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Height = 38;
            this.layoutControlItem18.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Label:";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Width = 34;
            this.layoutControlItem18.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percentage;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.panelContent);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1009, 603);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 9;
            // 
            // panelContent
            // 
            this.panelContent.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelContent.Controls.Add(this.leftContainer);
            this.panelContent.Controls.Add(this.labelX5);
            this.panelContent.Controls.Add(this.panelLeftBottom);
            this.panelContent.Controls.Add(this.labelX2);
            this.panelContent.Controls.Add(this.panelRight);
            this.panelContent.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 66);
            this.panelContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(10);
            this.panelContent.Size = new System.Drawing.Size(1009, 537);
            this.panelContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelContent.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelContent.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelContent.Style.BorderWidth = 0;
            this.panelContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelContent.Style.GradientAngle = 90;
            this.panelContent.TabIndex = 135;
            this.panelContent.Text = "doubleBufferPanelX1";
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.panelTotal);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftContainer.Location = new System.Drawing.Point(10, 10);
            this.leftContainer.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Size = new System.Drawing.Size(691, 457);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.leftContainer.Style.BorderWidth = 0;
            this.leftContainer.Style.CornerDiameter = 4;
            this.leftContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.StyleMouseDown.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.leftContainer.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.leftContainer.TabIndex = 28;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Self;
            this.gridControl.PrimaryGrid.Columns.Add(this.Id);
            this.gridControl.PrimaryGrid.Columns.Add(this.OrderNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.BarCode);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductName);
            this.gridControl.PrimaryGrid.Columns.Add(this.Quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.Price);
            this.gridControl.PrimaryGrid.Columns.Add(this.Amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.Checked);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
            this.gridControl.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.ShowCustomFilterHelp = false;
            this.gridControl.Size = new System.Drawing.Size(691, 407);
            this.gridControl.TabIndex = 0;
            this.gridControl.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.gridControl_DataBindingComplete);
            this.gridControl.KeyDown += OnGridKeyDown;
            this.gridControl.CellValueChanged += OnGridControlCellValueChanged;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Id.HeaderText = "ID";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // OrderNo
            // 
            this.OrderNo.AllowEdit = false;
            this.OrderNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.OrderNo.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.OrderNo.FillWeight = 40;
            this.OrderNo.HeaderText = "行号";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Width = 40;
            // 
            // BarCode
            // 
            this.BarCode.AllowEdit = false;
            this.BarCode.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.BarCode.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.BarCode.FillWeight = 140;
            this.BarCode.HeaderText = "编码/条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 140;
            // 
            // ProductName
            // 
            this.ProductName.AllowEdit = false;
            this.ProductName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.ProductName.CellStyles.Default.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.ProductName.DataPropertyName = "DisplayName";
            this.ProductName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.ProductName.HeaderText = "品名";
            this.ProductName.Name = "ProductName";
            // 
            // Quantity
            // 
            this.Quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Quantity.DataPropertyName = "UsableRefundQuantity";
            this.Quantity.DefaultNewRowCellValue = "";
            this.Quantity.FillWeight = 124;
            this.Quantity.HeaderText = "退数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.Quantity.Width = 124;
            // 
            // Price
            // 
            this.Price.AllowEdit = false;
            this.Price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Price.DataPropertyName = "Price";
            this.Price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Price.HeaderText = "售价";
            this.Price.Name = "Price";
            // 
            // Amount
            // 
            this.Amount.AllowEdit = false;
            this.Amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Amount.DataPropertyName = "UsableRefundAmount";
            this.Amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Amount.HeaderText = "退金额";
            this.Amount.Name = "Amount";
            // 
            // Checked
            // 
            this.Checked.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Checked.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.Checked.DefaultNewRowCellValue = false;
            this.Checked.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.Checked.FillWeight = 60;
            this.Checked.HeaderText = "是否退";
            this.Checked.Name = "Checked";
            this.Checked.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.Checked.Width = 60;
            // 
            // panelTotal
            // 
            this.panelTotal.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelTotal.Controls.Add(this.lblQuantity);
            this.panelTotal.Controls.Add(this.lblAmount);
            this.panelTotal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 407);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(20, 1, 1, 1);
            this.panelTotal.Size = new System.Drawing.Size(691, 50);
            this.panelTotal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTotal.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTotal.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelTotal.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelTotal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTotal.Style.GradientAngle = 90;
            this.panelTotal.TabIndex = 21;
            // 
            // lblQuantity
            // 
            this.lblQuantity.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblQuantity.BackgroundStyle.BorderTopColor = System.Drawing.Color.LightGray;
            this.lblQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQuantity.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblQuantity.Location = new System.Drawing.Point(226, 1);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(464, 48);
            this.lblQuantity.TabIndex = 0;
            this.lblQuantity.Tag = "退数量：{0}";
            this.lblQuantity.Text = "退数量：0";
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblAmount.Location = new System.Drawing.Point(20, 1);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(206, 48);
            this.lblAmount.TabIndex = 1;
            this.lblAmount.Tag = "退金额：{0}";
            this.lblAmount.Text = "退金额：0";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX5.Location = new System.Drawing.Point(10, 467);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(691, 10);
            this.labelX5.TabIndex = 144;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelLeftBottom.Controls.Add(this.lblTips);
            this.panelLeftBottom.Controls.Add(this.labelX4);
            this.panelLeftBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(10, 477);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(691, 50);
            this.panelLeftBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftBottom.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelLeftBottom.Style.CornerDiameter = 4;
            this.panelLeftBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelLeftBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelLeftBottom.Style.GradientAngle = 90;
            this.panelLeftBottom.TabIndex = 134;
            // 
            // lblTips
            // 
            this.lblTips.BackgroundStyle.CornerDiameter = 4;
            this.lblTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTips.Location = new System.Drawing.Point(37, 0);
            this.lblTips.Name = "lblTips";
            this.lblTips.PaddingLeft = 10;
            this.lblTips.Size = new System.Drawing.Size(654, 50);
            this.lblTips.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTips.TabIndex = 2;
            this.lblTips.Tag = "";
            this.lblTips.Text = "提示：可进行“↑ ↓”进行切换，“← →”选择退货原因\r\nF1选中/反选，再按“Enter”确定";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundImage = global::PELLABEX.Template.Properties.Resources.提示;
            this.labelX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(37, 50);
            this.labelX4.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 587);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(706, 10);
            this.labelX2.TabIndex = 130;
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelRight.Controls.Add(this.panelRIghtBottom);
            this.panelRight.Controls.Add(this.labelX1);
            this.panelRight.Controls.Add(this.panelKeyboad);
            this.panelRight.Controls.Add(this.labelX3);
            this.panelRight.Controls.Add(this.panelFilter);
            this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(701, 10);
            this.panelRight.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(298, 517);
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRight.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelRight.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 13;
            // 
            // panelRIghtBottom
            // 
            this.panelRIghtBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRIghtBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelRIghtBottom.Controls.Add(this.reasonControl);
            this.panelRIghtBottom.Controls.Add(this.lblReason);
            this.panelRIghtBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRIghtBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRIghtBottom.Location = new System.Drawing.Point(10, 320);
            this.panelRIghtBottom.Name = "panelRIghtBottom";
            this.panelRIghtBottom.Size = new System.Drawing.Size(288, 197);
            this.panelRIghtBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRIghtBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRIghtBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRIghtBottom.Style.CornerDiameter = 4;
            this.panelRIghtBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRIghtBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelRIghtBottom.Style.GradientAngle = 90;
            this.panelRIghtBottom.TabIndex = 131;
            this.panelRIghtBottom.Text = "doubleBufferPanelX1";
            // 
            // reasonControl
            // 
            this.reasonControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reasonControl.Columns = 2;
            this.reasonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reasonControl.Location = new System.Drawing.Point(0, 40);
            this.reasonControl.Margin = new System.Windows.Forms.Padding(7, 9, 7, 9);
            this.reasonControl.Name = "reasonControl";
            this.reasonControl.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.reasonControl.PageNumber = 0;
            this.reasonControl.Rows = 5;
            this.reasonControl.Size = new System.Drawing.Size(288, 157);
            this.reasonControl.TabIndex = 82;
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BackColor2 = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
            this.lblReason.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Green;
            this.lblReason.BackgroundStyle.CornerDiameter = 4;
            this.lblReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReason.FontBold = true;
            this.lblReason.ForeColor = System.Drawing.Color.White;
            this.lblReason.Location = new System.Drawing.Point(0, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(288, 40);
            this.lblReason.TabIndex = 81;
            this.lblReason.Tag = "退货原因:{0}";
            this.lblReason.Text = "请选择退货原因";
            this.lblReason.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Location = new System.Drawing.Point(10, 310);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(288, 10);
            this.labelX1.TabIndex = 329;
            // 
            // panelKeyboad
            // 
            this.panelKeyboad.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelKeyboad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelKeyboad.Controls.Add(this.numericKeyboardControl1);
            this.panelKeyboad.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelKeyboad.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKeyboad.Location = new System.Drawing.Point(10, 60);
            this.panelKeyboad.Name = "panelKeyboad";
            this.panelKeyboad.Size = new System.Drawing.Size(288, 250);
            this.panelKeyboad.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelKeyboad.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelKeyboad.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelKeyboad.Style.CornerDiameter = 4;
            this.panelKeyboad.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelKeyboad.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelKeyboad.Style.GradientAngle = 90;
            this.panelKeyboad.TabIndex = 328;
            this.panelKeyboad.Text = "doubleBufferPanelX1";
            // 
            // numericKeyboardControl1
            // 
            this.numericKeyboardControl1.BackColor = System.Drawing.Color.Transparent;
            this.numericKeyboardControl1.ColumnCount = 3;
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX4, 2, 3);
            this.numericKeyboardControl1.Controls.Add(this.touchLabelX1, 1, 3);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX11, 2, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX10, 1, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX9, 0, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX7, 2, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX6, 1, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX5, 0, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX3, 2, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX2, 1, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX1, 0, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX14, 0, 3);
            this.numericKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericKeyboardControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericKeyboardControl1.ForeColor = System.Drawing.Color.DimGray;
            this.numericKeyboardControl1.Location = new System.Drawing.Point(0, 0);
            this.numericKeyboardControl1.Name = "numericKeyboardControl1";
            this.numericKeyboardControl1.RowCount = 4;
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.numericKeyboardControl1.Size = new System.Drawing.Size(288, 250);
            this.numericKeyboardControl1.TabIndex = 313;
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(0, 186);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(96, 64);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(192, 124);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX11.Style.CornerDiameter = 0;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            this.touchButtonX11.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(96, 124);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX10.Style.CornerDiameter = 0;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            this.touchButtonX10.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(0, 124);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX9.Style.CornerDiameter = 0;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            this.touchButtonX9.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(192, 62);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX7.Style.CornerDiameter = 0;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(96, 62);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.CornerDiameter = 0;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(0, 62);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX5.Style.CornerDiameter = 0;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(192, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(96, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)));
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(96, 62);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.touchButtonX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX1.Style.BorderWidth = 0;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX4.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "clear";
            this.touchButtonX4.Location = new System.Drawing.Point(192, 186);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX4.Size = new System.Drawing.Size(96, 64);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 88;
            this.touchButtonX4.Text = "清空\r\n( Del )";
            this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);

            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 0;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 16.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(96, 186);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.PaddingLeft = 20;
            this.touchLabelX1.Size = new System.Drawing.Size(96, 64);
            this.touchLabelX1.Symbol = " 57674";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX1.SymbolSize = 20F;
            this.touchLabelX1.TabIndex = 87;
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnBackTouchClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Location = new System.Drawing.Point(10, 50);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(288, 10);
            this.labelX3.TabIndex = 143;
            // 
            // panelFilter
            // 
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelFilter.Controls.Add(this.txtValue);
            this.panelFilter.Controls.Add(this.ButtonSearch);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panelFilter.Size = new System.Drawing.Size(288, 50);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.CornerDiameter = 4;
            this.panelFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 144;
            this.panelFilter.Text = "doubleBufferPanelX1";
            // 
            // txtValue
            // 
            this.txtValue.AllowDecimalSeparator = true;
            this.txtValue.AllowNegativeSign = false;
            this.txtValue.AllowSpace = false;
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.Border.BackColor = System.Drawing.Color.White;
            this.txtValue.Border.BackColor2 = System.Drawing.Color.White;
            this.txtValue.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderBottomWidth = 2;
            this.txtValue.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderLeftWidth = 2;
            this.txtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderRightWidth = 2;
            this.txtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderTopWidth = 2;
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.IsShortcutEnable = false;
            this.txtValue.Location = new System.Drawing.Point(0, 5);
            this.txtValue.MaxDecimalDigit = 2;
            this.txtValue.MaxLength = 24;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(213, 38);
            this.txtValue.TabIndex = 18;
            this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtValue.WatermarkText = "请输入销售单号";
            this.txtValue.WordWrap = false;
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.ButtonSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.ButtonSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonSearch.FadeEffect = false;
            this.ButtonSearch.FocusCuesEnabled = false;
            this.ButtonSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonSearch.Location = new System.Drawing.Point(213, 5);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 40);
            this.ButtonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ButtonSearch.TabIndex = 44;
            this.ButtonSearch.Text = "查找F2";
            this.ButtonSearch.TextColor = System.Drawing.Color.White;
            this.ButtonSearch.Click += new System.EventHandler(this.OnButtonSearchClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(1009, 66);
            this.newTopControl1.TabIndex = 126;
            this.newTopControl1.Title = "退货";
            // 
            // bottomContainer
            // 
            this.bottomContainer.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bottomContainer.Controls.Add(this.btnRefund);
            this.bottomContainer.Controls.Add(this.btnChoose);
            this.bottomContainer.Controls.Add(this.btnCancel);
            this.bottomContainer.Controls.Add(this.btnAccept);
            this.bottomContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomContainer.Location = new System.Drawing.Point(0, 603);
            this.bottomContainer.Margin = new System.Windows.Forms.Padding(0);
            this.bottomContainer.Name = "bottomContainer";
            this.bottomContainer.Size = new System.Drawing.Size(1009, 70);
            this.bottomContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.bottomContainer.Style.GradientAngle = 90;
            this.bottomContainer.TabIndex = 2;
            // 
            // btnRefund
            // 
            this.btnRefund.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.btnRefund.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.btnRefund.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRefund.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRefund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefund.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRefund.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefund.KeyCode = "";
            this.btnRefund.Location = new System.Drawing.Point(752, 14);
            this.btnRefund.Lock = false;
            this.btnRefund.LockSize = new System.Drawing.Size(26, 26);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Notify = false;
            this.btnRefund.NotifyColor = System.Drawing.Color.Red;
            this.btnRefund.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRefund.NotifyText = "99+";
            this.btnRefund.Size = new System.Drawing.Size(160, 45);
            this.btnRefund.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRefund.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.btnRefund.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.btnRefund.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnRefund.Style.BorderWidth = 0;
            this.btnRefund.Style.CornerDiameter = 4;
            this.btnRefund.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRefund.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefund.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRefund.Style.GradientAngle = 90;
            this.btnRefund.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRefund.SymbolSize = 0F;
            this.btnRefund.TabIndex = 37;
            this.btnRefund.Text = "无单退货(R)";
            this.btnRefund.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonRefundClick);
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(333, 14);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(160, 45);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnChoose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnChoose.Style.BorderWidth = 0;
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 33;
            this.btnChoose.Text = "全选(A)";
            this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonCheckedAllClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(124, 14);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "退出(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(542, 14);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(160, 45);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 22;
            this.btnAccept.Text = "确定( Enter )";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonAcceptClick);
            // 
            // RefundDialogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1009, 673);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.bottomContainer);
            this.Name = "RefundDialogForm";
            this.Text = "RefundDialogForm";
            this.panelMain.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRIghtBottom.ResumeLayout(false);
            this.panelKeyboad.ResumeLayout(false);
            this.numericKeyboardControl1.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.bottomContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
