namespace PELLABEX.Template.Forms
{
    partial class DepositReceiveForm2
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.mainContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.OrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SpecId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SpecName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SaleQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.DepositQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ReceiveQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Checked = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.leftPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblCardFaceNo = new PELLABEX.Component.TouchLabelX();
            this.lblFinished = new PELLABEX.Component.TouchLabelX();
            this.lblCardNo = new PELLABEX.Component.TouchLabelX();
            this.lblMobile = new PELLABEX.Component.TouchLabelX();
            this.lblMemberName = new PELLABEX.Component.TouchLabelX();
            this.lblDepositNo = new PELLABEX.Component.TouchLabelX();
            this.lblReason = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonSearch = new DevComponents.DotNetBar.ButtonX();
            this.numericKeyboardControl1 = new PELLABEX.Component.NumericKeyboardControl();
            this.txtTradeNo = new PELLABEX.Component.NumericTextBox();
            this.bottomContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonRefund = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.ButtonAccept = new PELLABEX.Component.TouchButtonX();
            this.topControl1 = new PELLABEX.Component.TopControl();
            this.mainContainer.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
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
            this.layoutControlItem18.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // mainContainer
            // 
            this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.Controls.Add(this.leftContainer);
            this.mainContainer.Controls.Add(this.leftPanel);
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.Location = new System.Drawing.Point(3, 47);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Padding = new System.Windows.Forms.Padding(1);
            this.mainContainer.Size = new System.Drawing.Size(1018, 660);
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainContainer.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.TabIndex = 9;
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(1, 1);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Size = new System.Drawing.Size(718, 658);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 28;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.White;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Horizontal;
            this.gridControl.PrimaryGrid.Columns.Add(this.Id);
            this.gridControl.PrimaryGrid.Columns.Add(this.OrderNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductId);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductName);
            this.gridControl.PrimaryGrid.Columns.Add(this.SpecId);
            this.gridControl.PrimaryGrid.Columns.Add(this.SpecName);
            this.gridControl.PrimaryGrid.Columns.Add(this.SaleQuantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.DepositQuantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.ReceiveQuantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.Quantity);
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
            this.gridControl.Size = new System.Drawing.Size(718, 658);
            this.gridControl.TabIndex = 0;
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
            // ProductId
            // 
            this.ProductId.DataPropertyName = "ProductId";
            this.ProductId.Name = "ProductId";
            this.ProductId.Visible = false;
            // 
            // ProductNo
            // 
            this.ProductNo.AllowEdit = false;
            this.ProductNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.ProductNo.DataPropertyName = "ProductNo";
            this.ProductNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.ProductNo.FillWeight = 140;
            this.ProductNo.HeaderText = "编码/条码";
            this.ProductNo.Name = "ProductNo";
            this.ProductNo.Width = 140;
            // 
            // ProductName
            // 
            this.ProductName.AllowEdit = false;
            this.ProductName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.ProductName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.ProductName.HeaderText = "品名";
            this.ProductName.Name = "ProductName";
            // 
            // SpecId
            // 
            this.SpecId.DataPropertyName = "SpecId";
            this.SpecId.Name = "SpecId";
            this.SpecId.Visible = false;
            // 
            // SpecName
            // 
            this.SpecName.DataPropertyName = "SpecName";
            this.SpecName.Name = "SpecName";
            this.SpecName.Visible = false;
            // 
            // SaleQuantity
            // 
            this.SaleQuantity.AllowEdit = false;
            this.SaleQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SaleQuantity.DataPropertyName = "SaleQuantity";
            this.SaleQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.SaleQuantity.HeaderText = "购买数量";
            this.SaleQuantity.Name = "SaleQuantity";
            this.SaleQuantity.Visible = false;
            // 
            // DepositQuantity
            // 
            this.DepositQuantity.AllowEdit = false;
            this.DepositQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.DepositQuantity.DataPropertyName = "DepositQuantity";
            this.DepositQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.DepositQuantity.HeaderText = "寄存数量";
            this.DepositQuantity.Name = "DepositQuantity";
            // 
            // ReceiveQuantity
            // 
            this.ReceiveQuantity.AllowEdit = false;
            this.ReceiveQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.ReceiveQuantity.DataPropertyName = "ReceiveQuantity";
            this.ReceiveQuantity.DefaultNewRowCellValue = "";
            this.ReceiveQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.ReceiveQuantity.FillWeight = 124;
            this.ReceiveQuantity.HeaderText = "已取货数量";
            this.ReceiveQuantity.Name = "ReceiveQuantity";
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Quantity.HeaderText = "取货数量";
            this.Quantity.Name = "Quantity";
            // 
            // Checked
            // 
            this.Checked.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Checked.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.Checked.DefaultNewRowCellValue = false;
            this.Checked.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.Checked.HeaderText = "是否取货";
            this.Checked.Name = "Checked";
            this.Checked.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.Checked.Width = 80;
            // 
            // leftPanel
            // 
            this.leftPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftPanel.Controls.Add(this.lblCardFaceNo);
            this.leftPanel.Controls.Add(this.lblFinished);
            this.leftPanel.Controls.Add(this.lblCardNo);
            this.leftPanel.Controls.Add(this.lblMobile);
            this.leftPanel.Controls.Add(this.lblMemberName);
            this.leftPanel.Controls.Add(this.lblDepositNo);
            this.leftPanel.Controls.Add(this.lblReason);
            this.leftPanel.Controls.Add(this.doubleBufferPanelX1);
            this.leftPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftPanel.Location = new System.Drawing.Point(719, 1);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Padding = new System.Windows.Forms.Padding(1);
            this.leftPanel.Size = new System.Drawing.Size(298, 658);
            this.leftPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.leftPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.leftPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.leftPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftPanel.Style.GradientAngle = 90;
            this.leftPanel.TabIndex = 13;
            // 
            // lblCardFaceNo
            // 
            this.lblCardFaceNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardFaceNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardFaceNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardFaceNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardFaceNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardFaceNo.ForeColor = System.Drawing.Color.DimGray;
            this.lblCardFaceNo.Location = new System.Drawing.Point(6, 468);
            this.lblCardFaceNo.Name = "lblCardFaceNo";
            this.lblCardFaceNo.SingleLineColor = System.Drawing.Color.Black;
            this.lblCardFaceNo.Size = new System.Drawing.Size(279, 29);
            this.lblCardFaceNo.TabIndex = 280;
            this.lblCardFaceNo.Tag = "卡面号：{0}";
            this.lblCardFaceNo.Text = "卡面号：";
            // 
            // lblFinished
            // 
            this.lblFinished.BackColor = System.Drawing.Color.Transparent;
            this.lblFinished.BackColor1 = System.Drawing.Color.Transparent;
            this.lblFinished.BackColor2 = System.Drawing.Color.Transparent;
            this.lblFinished.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFinished.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFinished.ForeColor = System.Drawing.Color.DimGray;
            this.lblFinished.Location = new System.Drawing.Point(5, 395);
            this.lblFinished.Name = "lblFinished";
            this.lblFinished.SingleLineColor = System.Drawing.Color.Black;
            this.lblFinished.Size = new System.Drawing.Size(279, 29);
            this.lblFinished.TabIndex = 276;
            this.lblFinished.Tag = "寄存时间：{0}";
            this.lblFinished.Text = "寄存时间：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.Color.DimGray;
            this.lblCardNo.Location = new System.Drawing.Point(5, 432);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.SingleLineColor = System.Drawing.Color.Black;
            this.lblCardNo.Size = new System.Drawing.Size(279, 29);
            this.lblCardNo.TabIndex = 275;
            this.lblCardNo.Tag = "会员卡号：{0}";
            this.lblCardNo.Text = "会员卡号：";
            // 
            // lblMobile
            // 
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMobile.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMobile.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMobile.ForeColor = System.Drawing.Color.DimGray;
            this.lblMobile.Location = new System.Drawing.Point(5, 538);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.SingleLineColor = System.Drawing.Color.Black;
            this.lblMobile.Size = new System.Drawing.Size(279, 29);
            this.lblMobile.TabIndex = 274;
            this.lblMobile.Tag = "会员手机：{0}";
            this.lblMobile.Text = "会员手机：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberName.ForeColor = System.Drawing.Color.DimGray;
            this.lblMemberName.Location = new System.Drawing.Point(5, 503);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.SingleLineColor = System.Drawing.Color.Black;
            this.lblMemberName.Size = new System.Drawing.Size(279, 29);
            this.lblMemberName.TabIndex = 273;
            this.lblMemberName.Tag = "会员姓名：{0}";
            this.lblMemberName.Text = "会员姓名：";
            // 
            // lblDepositNo
            // 
            this.lblDepositNo.BackColor = System.Drawing.Color.Transparent;
            this.lblDepositNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblDepositNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblDepositNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepositNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDepositNo.ForeColor = System.Drawing.Color.DimGray;
            this.lblDepositNo.Location = new System.Drawing.Point(3, 360);
            this.lblDepositNo.Name = "lblDepositNo";
            this.lblDepositNo.SingleLineColor = System.Drawing.Color.Black;
            this.lblDepositNo.Size = new System.Drawing.Size(279, 29);
            this.lblDepositNo.TabIndex = 272;
            this.lblDepositNo.Tag = "寄存单号：{0}";
            this.lblDepositNo.Text = "寄存单号：";
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.SystemColors.Control;
            this.lblReason.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.lblReason.BackgroundStyle.BackColor2 = System.Drawing.SystemColors.Control;
            this.lblReason.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblReason.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
            this.lblReason.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Green;
            this.lblReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReason.FontBold = true;
            this.lblReason.ForeColor = System.Drawing.Color.Black;
            this.lblReason.Location = new System.Drawing.Point(1, 314);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(296, 30);
            this.lblReason.TabIndex = 81;
            this.lblReason.Tag = "";
            this.lblReason.Text = "寄存单信息";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.ButtonSearch);
            this.doubleBufferPanelX1.Controls.Add(this.numericKeyboardControl1);
            this.doubleBufferPanelX1.Controls.Add(this.txtTradeNo);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(296, 313);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 80;
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonSearch.FadeEffect = false;
            this.ButtonSearch.FocusCuesEnabled = false;
            this.ButtonSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonSearch.Location = new System.Drawing.Point(224, 9);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(58, 34);
            this.ButtonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSearch.TabIndex = 44;
            this.ButtonSearch.Text = "查找";
            this.ButtonSearch.TextColor = System.Drawing.Color.White;
            this.ButtonSearch.Click += new System.EventHandler(this.OnButtonSearchClick);
            // 
            // numericKeyboardControl1
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.SystemColors.Control;
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(28)))), ((int)(((byte)(33)))));
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(184)))), ((int)(((byte)(135)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(184)))), ((int)(((byte)(135)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.White;
            this.numericKeyboardControl1.ColorTable = virtualKeyboardColorTable1;
            this.numericKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericKeyboardControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericKeyboardControl1.IsTopBarVisible = false;
            this.numericKeyboardControl1.Location = new System.Drawing.Point(1, 49);
            this.numericKeyboardControl1.Name = "numericKeyboardControl1";
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.numericKeyboardControl1.Renderer = flatStyleRenderer1;
            this.numericKeyboardControl1.Size = new System.Drawing.Size(294, 263);
            this.numericKeyboardControl1.TabIndex = 19;
            this.numericKeyboardControl1.Text = "numericKeyboardControl1";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.AllowDecimalSeparator = true;
            this.txtTradeNo.AllowNegativeSign = false;
            this.txtTradeNo.AllowSpace = false;
            this.txtTradeNo.BackColor = System.Drawing.Color.White;
            this.txtTradeNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtTradeNo.Border.BorderBottomWidth = 2;
            this.txtTradeNo.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.txtTradeNo.Border.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.txtTradeNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtTradeNo.Border.BorderLeftWidth = 2;
            this.txtTradeNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtTradeNo.Border.BorderRightWidth = 2;
            this.txtTradeNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtTradeNo.Border.BorderTopWidth = 2;
            this.txtTradeNo.Border.Class = "TextBoxBorder";
            this.txtTradeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTradeNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTradeNo.ForeColor = System.Drawing.Color.Black;
            this.txtTradeNo.Location = new System.Drawing.Point(9, 9);
            this.txtTradeNo.MaxDecimalDigit = 2;
            this.txtTradeNo.MaxLength = 24;
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.PreventEnterBeep = true;
            this.txtTradeNo.Size = new System.Drawing.Size(216, 35);
            this.txtTradeNo.TabIndex = 18;
            this.txtTradeNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTradeNo.WatermarkText = "请输入单号,手机号查询";
            this.txtTradeNo.WordWrap = false;
            this.txtTradeNo.OnEnterClick += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnTxtTradeNoEnterClick);
            // 
            // bottomContainer
            // 
            this.bottomContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomContainer.Controls.Add(this.ButtonRefund);
            this.bottomContainer.Controls.Add(this.btnCancel);
            this.bottomContainer.Controls.Add(this.ButtonAccept);
            this.bottomContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomContainer.Location = new System.Drawing.Point(3, 707);
            this.bottomContainer.Name = "bottomContainer";
            this.bottomContainer.Size = new System.Drawing.Size(1018, 58);
            this.bottomContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomContainer.Style.GradientAngle = 90;
            this.bottomContainer.TabIndex = 2;
            // 
            // ButtonRefund
            // 
            this.ButtonRefund.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonRefund.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonRefund.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonRefund.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonRefund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRefund.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonRefund.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonRefund.KeyCode = "";
            this.ButtonRefund.Location = new System.Drawing.Point(583, 7);
            this.ButtonRefund.Lock = false;
            this.ButtonRefund.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonRefund.Name = "ButtonRefund";
            this.ButtonRefund.Notify = false;
            this.ButtonRefund.NotifyColor = System.Drawing.Color.Red;
            this.ButtonRefund.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonRefund.NotifyText = "99+";
            this.ButtonRefund.Size = new System.Drawing.Size(136, 45);
            this.ButtonRefund.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonRefund.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonRefund.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonRefund.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonRefund.Style.BorderWidth = 0;
            this.ButtonRefund.Style.CornerDiameter = 4;
            this.ButtonRefund.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ButtonRefund.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonRefund.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonRefund.Style.GradientAngle = 90;
            this.ButtonRefund.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonRefund.SymbolSize = 0F;
            this.ButtonRefund.TabIndex = 37;
            this.ButtonRefund.Text = "全部取货";
            this.ButtonRefund.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonCheckedAllClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(904, 7);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(98, 45);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // ButtonAccept
            // 
            this.ButtonAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonAccept.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonAccept.KeyCode = "";
            this.ButtonAccept.Location = new System.Drawing.Point(767, 6);
            this.ButtonAccept.Lock = false;
            this.ButtonAccept.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonAccept.Name = "ButtonAccept";
            this.ButtonAccept.Notify = false;
            this.ButtonAccept.NotifyColor = System.Drawing.Color.Red;
            this.ButtonAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonAccept.NotifyText = "99+";
            this.ButtonAccept.Size = new System.Drawing.Size(98, 45);
            this.ButtonAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonAccept.Style.BorderWidth = 0;
            this.ButtonAccept.Style.CornerDiameter = 4;
            this.ButtonAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ButtonAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonAccept.Style.GradientAngle = 90;
            this.ButtonAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonAccept.SymbolSize = 0F;
            this.ButtonAccept.TabIndex = 22;
            this.ButtonAccept.Text = "取货";
            this.ButtonAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonAcceptClick);
            // 
            // topControl1
            // 
            this.topControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topControl1.ForeColor = System.Drawing.Color.Black;
            this.topControl1.Location = new System.Drawing.Point(3, 3);
            this.topControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topControl1.Name = "topControl1";
            this.topControl1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.topControl1.Size = new System.Drawing.Size(1018, 44);
            this.topControl1.TabIndex = 1;
            this.topControl1.Title = "寄存取货";
            this.topControl1.CloseClick += new System.EventHandler(this.OnCloseClick);
            // 
            // DepositReceiveForm2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.bottomContainer);
            this.Controls.Add(this.topControl1);
            this.Name = "DepositReceiveForm2";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RefundDialogForm";
            this.mainContainer.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.bottomContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PELLABEX.Component.TopControl topControl1;
        private PELLABEX.Component.DoubleBufferPanelX bottomContainer;
        private PELLABEX.Component.DoubleBufferPanelX mainContainer;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX ButtonAccept;
        private PELLABEX.Component.DoubleBufferPanelX leftPanel;
        private DevComponents.DotNetBar.LabelX lblReason;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.NumericTextBox txtTradeNo;
        private PELLABEX.Component.NumericKeyboardControl numericKeyboardControl1;
        private DevComponents.DotNetBar.ButtonX ButtonSearch;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem18;
        private PELLABEX.Component.DoubleBufferPanelX leftContainer;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ReceiveQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn OrderNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn DepositQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SaleQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Checked;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Id;
        private PELLABEX.Component.TouchButtonX ButtonRefund;
        private PELLABEX.Component.TouchLabelX lblDepositNo;
        private PELLABEX.Component.TouchLabelX lblMemberName;
        private PELLABEX.Component.TouchLabelX lblMobile;
        private PELLABEX.Component.TouchLabelX lblCardNo;
        private PELLABEX.Component.TouchLabelX lblFinished;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecName;
        private PELLABEX.Component.TouchLabelX lblCardFaceNo;
    }
}
