namespace PELLABEX.Template.Tabs
{
    partial class CashierBlendMenuItem
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend backColorBlend1 = new DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Thickness thickness1 = new DevComponents.DotNetBar.SuperGrid.Style.Thickness();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.doubleBufferPanelX6 = new PELLABEX.Component.DoubleBufferPanelX();
            this.keyboard = new PELLABEX.Component.FullKeyboardControl2();
            this.chkOutControl = new PELLABEX.Component.CheckoutControl();
            this.chkControl2 = new PELLABEX.Component.CheckoutControl();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stock = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unit = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.flavor = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.group = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.parent = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.underline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.give = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelOtherMenuControl = new PELLABEX.Component.DoubleBufferPanelX();
            this.otherMenuControl = new PELLABEX.Component.OtherMenuControl();
            this.doubleBufferPanelX5 = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
            this.shortcutControl = new PELLABEX.Component.ShortcutMenuControl2();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.tableLayoutPanel = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX11 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX10 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX9 = new PELLABEX.Component.TouchButtonX();
            this.btnClear = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX7 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX6 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.btnDot = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX14 = new PELLABEX.Component.TouchButtonX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelSearch = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnKeyboard = new DevComponents.DotNetBar.LabelX();
            this.txtSearchCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX7 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblTotalNum = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new PELLABEX.Component.AmountLabel();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX10 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnRecharge = new PELLABEX.Component.TouchButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.touchLabelX12 = new PELLABEX.Component.TouchLabelX();
            this.lblHead = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new PELLABEX.Component.TouchLabelX();
            this.lblPoints = new PELLABEX.Component.TouchLabelX();
            this.lblMemberLevel = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.lblCardNo = new PELLABEX.Component.TouchLabelX();
            this.lblHYNO = new PELLABEX.Component.TouchLabelX();
            this.lblMemberName = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX9 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblSalesMan = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.lblCashier = new PELLABEX.Component.TouchLabelX();
            this.lblPosNo = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX6.SuspendLayout();
            this.panelOtherMenuControl.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX7.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.doubleBufferPanelX10.SuspendLayout();
            this.doubleBufferPanelX9.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelItem1
            // 
            this.labelItem1.GlobalItem = false;
            this.labelItem1.Name = "labelItem1";
            // 
            // doubleBufferPanelX6
            // 
            this.doubleBufferPanelX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX6.Controls.Add(this.keyboard);
            this.doubleBufferPanelX6.Controls.Add(this.chkOutControl);
            this.doubleBufferPanelX6.Controls.Add(this.chkControl2);
            this.doubleBufferPanelX6.Controls.Add(this.gridControl);
            this.doubleBufferPanelX6.Controls.Add(this.panelOtherMenuControl);
            this.doubleBufferPanelX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX6.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX6.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.doubleBufferPanelX6.Name = "doubleBufferPanelX6";
            this.doubleBufferPanelX6.Size = new System.Drawing.Size(804, 598);
            this.doubleBufferPanelX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.doubleBufferPanelX6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.doubleBufferPanelX6.Style.BorderWidth = 0;
            this.doubleBufferPanelX6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX6.Style.GradientAngle = 90;
            this.doubleBufferPanelX6.TabIndex = 123;
            // 
            // keyboard
            // 
            // 
            // 
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.Black;
            this.keyboard.ColorTable = virtualKeyboardColorTable1;
            this.keyboard.DefaultFont = new System.Drawing.Font("Segoe UI", 22F);
            this.keyboard.DefaultFont2 = new System.Drawing.Font("Segoe UI", 15F);
            this.keyboard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.keyboard.IsCaps = false;
            this.keyboard.IsCashierKeyBoard = true;
            this.keyboard.IsTopBarVisible = false;
            this.keyboard.Location = new System.Drawing.Point(0, 191);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(804, 300);
            this.keyboard.TabIndex = 85;
            this.keyboard.Text = "fullKeyboardControl1";
            this.keyboard.Visible = false;
            // 
            // chkOutControl
            // 
            this.chkOutControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkOutControl.BackColor = System.Drawing.Color.Transparent;
            this.chkOutControl.Location = new System.Drawing.Point(325, 110);
            this.chkOutControl.Name = "chkOutControl";
            this.chkOutControl.ShowText = "已结账";
            this.chkOutControl.Size = new System.Drawing.Size(162, 74);
            this.chkOutControl.TabIndex = 76;
            this.chkOutControl.Visible = false;
            // 
            // chkControl2
            // 
            this.chkControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkControl2.BackColor = System.Drawing.Color.Transparent;
            this.chkControl2.Location = new System.Drawing.Point(325, 38);
            this.chkControl2.Name = "chkControl2";
            this.chkControl2.ShowText = "练习模式";
            this.chkControl2.Size = new System.Drawing.Size(162, 74);
            this.chkControl2.TabIndex = 80;
            this.chkControl2.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.White;
            this.gridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.gridControl.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = System.Drawing.Color.Moccasin;
            background1.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.Moccasin;
            background2.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.FooterStyles.Default.BorderColor = borderColor1;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderColor2.Bottom = System.Drawing.Color.Red;
            this.gridControl.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            // 
            // 
            // 
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.Off;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.EqualsAndAdjacent;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.gridControl.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.Columns.Add(this.order);
            this.gridControl.PrimaryGrid.Columns.Add(this.name);
            this.gridControl.PrimaryGrid.Columns.Add(this.stock);
            this.gridControl.PrimaryGrid.Columns.Add(this.quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.price);
            this.gridControl.PrimaryGrid.Columns.Add(this.amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl.PrimaryGrid.Columns.Add(this.unit);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.flavor);
            this.gridControl.PrimaryGrid.Columns.Add(this.group);
            this.gridControl.PrimaryGrid.Columns.Add(this.parent);
            this.gridControl.PrimaryGrid.Columns.Add(this.underline);
            this.gridControl.PrimaryGrid.Columns.Add(this.give);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.gridControl.PrimaryGrid.DefaultRowHeight = 0;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background4;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            backColorBlend1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent};
            background5.BackColorBlend = backColorBlend1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background5;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            borderColor3.Left = System.Drawing.Color.Transparent;
            borderColor3.Right = System.Drawing.Color.Transparent;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor3;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(98)))), ((int)(((byte)(96)))));
            borderColor4.Bottom = System.Drawing.Color.Red;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor4;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderPattern = borderPattern2;
            thickness1.Bottom = 1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderThickness = thickness1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor5.Bottom = System.Drawing.Color.Red;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.BorderColor = borderColor5;
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.ClearSelection;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.ClearSelection;
            this.gridControl.Size = new System.Drawing.Size(804, 491);
            this.gridControl.TabIndex = 56;
            this.gridControl.Text = "                     ";
            // 
            // order
            // 
            this.order.AllowEdit = false;
            this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Disabled;
            this.order.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.order.FillWeight = 40;
            this.order.HeaderText = "序";
            this.order.MinimumWidth = 40;
            this.order.Name = "order";
            this.order.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.order.Visible = false;
            this.order.Width = 40;
            // 
            // name
            // 
            this.name.AllowEdit = false;
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            padding1.Left = 10;
            this.name.CellStyles.Default.Padding = padding1;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Disabled;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 120;
            this.name.HeaderText = "品名";
            this.name.MinimumWidth = 120;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.name.Width = 120;
            // 
            // stock
            // 
            this.stock.DataPropertyName = "Stock";
            this.stock.HeaderText = "库存";
            this.stock.Name = "stock";
            // 
            // quantity
            // 
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Disabled;
            this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.quantity.FillWeight = 55;
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 55;
            this.quantity.Name = "quantity";
            this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.quantity.Width = 55;
            // 
            // price
            // 
            this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Disabled;
            this.price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.price.FillWeight = 60;
            this.price.HeaderText = "售价";
            this.price.MinimumWidth = 60;
            this.price.Name = "price";
            this.price.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.price.Width = 60;
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Disabled;
            this.amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.amount.FillWeight = 70;
            this.amount.HeaderText = "小计";
            this.amount.MinimumWidth = 70;
            this.amount.Name = "amount";
            this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.amount.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn2.FillWeight = 30;
            this.gridColumn2.HeaderText = "";
            this.gridColumn2.MinimumWidth = 30;
            this.gridColumn2.Name = "scheme";
            this.gridColumn2.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn2.Visible = false;
            this.gridColumn2.Width = 30;
            // 
            // unit
            // 
            this.unit.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.unit.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.unit.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.unit.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.unit.FillWeight = 50;
            this.unit.HeaderText = "单位";
            this.unit.MinimumWidth = 50;
            this.unit.Name = "unit";
            this.unit.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.unit.Visible = false;
            this.unit.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn1.HeaderText = "优惠";
            this.gridColumn1.Name = "discount";
            this.gridColumn1.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn1.Visible = false;
            // 
            // flavor
            // 
            this.flavor.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.flavor.FillWeight = 0;
            this.flavor.HeaderText = "是否包含口味";
            this.flavor.MinimumWidth = 0;
            this.flavor.Name = "flavor";
            this.flavor.NullString = "0";
            this.flavor.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.flavor.Visible = false;
            this.flavor.Width = 0;
            // 
            // group
            // 
            this.group.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.group.FillWeight = 0;
            this.group.HeaderText = "归属组名称";
            this.group.MinimumWidth = 0;
            this.group.Name = "group";
            this.group.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.group.Visible = false;
            this.group.Width = 0;
            // 
            // parent
            // 
            this.parent.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.parent.FillWeight = 0;
            this.parent.HeaderText = "父记录行序号";
            this.parent.MinimumWidth = 0;
            this.parent.Name = "parent";
            this.parent.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.parent.Visible = false;
            this.parent.Width = 0;
            // 
            // underline
            // 
            this.underline.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.underline.FillWeight = 0;
            this.underline.HeaderText = "是否下划线";
            this.underline.MinimumWidth = 0;
            this.underline.Name = "underline";
            this.underline.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.underline.Visible = false;
            this.underline.Width = 0;
            // 
            // give
            // 
            this.give.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.give.HeaderText = "赠量";
            this.give.Name = "give";
            this.give.NullString = "0";
            this.give.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.FillWeight = 70;
            this.gridColumn3.HeaderText = "原价";
            this.gridColumn3.Name = "salePrice";
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.FillWeight = 80;
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "spec";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.FillWeight = 80;
            this.gridColumn5.HeaderText = "折扣";
            this.gridColumn5.Name = "discountRate";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn6.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn6.HeaderText = "条码";
            this.gridColumn6.Name = "barCode";
            // 
            // panelOtherMenuControl
            // 
            this.panelOtherMenuControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOtherMenuControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelOtherMenuControl.Controls.Add(this.otherMenuControl);
            this.panelOtherMenuControl.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOtherMenuControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOtherMenuControl.Location = new System.Drawing.Point(0, 491);
            this.panelOtherMenuControl.Name = "panelOtherMenuControl";
            this.panelOtherMenuControl.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panelOtherMenuControl.Size = new System.Drawing.Size(804, 107);
            this.panelOtherMenuControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOtherMenuControl.Style.BackColor1.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BackColor2.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelOtherMenuControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelOtherMenuControl.Style.GradientAngle = 90;
            this.panelOtherMenuControl.TabIndex = 89;
            this.panelOtherMenuControl.Visible = false;
            // 
            // otherMenuControl
            // 
            this.otherMenuControl.BackColor = System.Drawing.Color.White;
            this.otherMenuControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherMenuControl.Location = new System.Drawing.Point(0, 4);
            this.otherMenuControl.Name = "otherMenuControl";
            this.otherMenuControl.Padding = new System.Windows.Forms.Padding(3);
            this.otherMenuControl.Size = new System.Drawing.Size(804, 103);
            this.otherMenuControl.TabIndex = 42;
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX5.Controls.Add(this.panelRight);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(804, 0);
            this.doubleBufferPanelX5.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(300, 598);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.doubleBufferPanelX5.Style.BorderWidth = 0;
            this.doubleBufferPanelX5.Style.CornerDiameter = 0;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 119;
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelRight.Controls.Add(this.shortcutControl);
            this.panelRight.Controls.Add(this.doubleBufferPanelX4);
            this.panelRight.Controls.Add(this.panelFilter);
            this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(5, 0);
            this.panelRight.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panelRight.Size = new System.Drawing.Size(290, 598);
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelRight.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelRight.Style.BorderWidth = 0;
            this.panelRight.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 109;
            // 
            // shortcutControl
            // 
            this.shortcutControl.BackColor = System.Drawing.Color.Transparent;
            this.shortcutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortcutControl.LeftShortcutMaxCount = 0;
            this.shortcutControl.Location = new System.Drawing.Point(3, 275);
            this.shortcutControl.Name = "shortcutControl";
            this.shortcutControl.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.shortcutControl.Size = new System.Drawing.Size(284, 323);
            this.shortcutControl.TabIndex = 343;
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX4.Controls.Add(this.tableLayoutPanel);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(3, 47);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(284, 228);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX4.Style.BorderWidth = 0;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 103;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchLabelX8, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnAccept, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.btnClear, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.btnDot, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX14, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.DimGray;
            this.tableLayoutPanel.Location = new System.Drawing.Point(1, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(282, 222);
            this.tableLayoutPanel.TabIndex = 382;
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.White;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderColor2 = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRightColor = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(210, 0);
            this.touchLabelX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 15;
            this.touchLabelX8.Size = new System.Drawing.Size(72, 55);
            this.touchLabelX8.Symbol = "";
            this.touchLabelX8.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX8.SymbolSize = 15F;
            this.touchLabelX8.TabIndex = 86;
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new System.Drawing.Point(210, 110);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.SetRowSpan(this.btnAccept, 2);
            this.btnAccept.Size = new System.Drawing.Size(72, 112);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnAccept.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "确认";
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(140, 110);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(70, 110);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(0, 110);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            // 
            // btnClear
            // 
            this.btnClear.BackColor1 = System.Drawing.Color.White;
            this.btnClear.BackColor2 = System.Drawing.Color.LightGray;
            this.btnClear.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnClear.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClear.KeyCode = "clear";
            this.btnClear.Location = new System.Drawing.Point(210, 55);
            this.btnClear.Lock = false;
            this.btnClear.LockSize = new System.Drawing.Size(26, 26);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Notify = false;
            this.btnClear.NotifyColor = System.Drawing.Color.Red;
            this.btnClear.NotifySize = new System.Drawing.Size(30, 16);
            this.btnClear.NotifyText = "99+";
            this.btnClear.Padding = new System.Windows.Forms.Padding(1);
            this.btnClear.Size = new System.Drawing.Size(72, 55);
            this.btnClear.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnClear.Style.BackColor1.Color = System.Drawing.Color.White;
            this.btnClear.Style.BackColor2.Color = System.Drawing.Color.White;
            this.btnClear.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnClear.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnClear.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.btnClear.Style.CornerDiameter = 4;
            this.btnClear.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClear.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.btnClear.Style.GradientAngle = 90;
            this.btnClear.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClear.SymbolSize = 0F;
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清空\r\n( Del )";
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(140, 55);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(70, 55);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(0, 55);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(140, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(70, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX4.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "7";
            this.touchButtonX4.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(70, 55);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 0;
            this.touchButtonX4.Text = "7";
            // 
            // btnDot
            // 
            this.btnDot.BackColor1 = System.Drawing.Color.White;
            this.btnDot.BackColor2 = System.Drawing.Color.LightGray;
            this.btnDot.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDot.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDot.Enabled = false;
            this.btnDot.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDot.KeyCode = "oem_period";
            this.btnDot.Location = new System.Drawing.Point(140, 165);
            this.btnDot.Lock = false;
            this.btnDot.LockSize = new System.Drawing.Size(26, 26);
            this.btnDot.Margin = new System.Windows.Forms.Padding(0);
            this.btnDot.Name = "btnDot";
            this.btnDot.Notify = false;
            this.btnDot.NotifyColor = System.Drawing.Color.Red;
            this.btnDot.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDot.NotifyText = "99+";
            this.btnDot.Padding = new System.Windows.Forms.Padding(1);
            this.btnDot.Size = new System.Drawing.Size(70, 57);
            this.btnDot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDot.Style.BackColor1.Color = System.Drawing.Color.White;
            this.btnDot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.btnDot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDot.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnDot.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.btnDot.Style.CornerDiameter = 4;
            this.btnDot.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDot.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.btnDot.Style.GradientAngle = 90;
            this.btnDot.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDot.SymbolSize = 0F;
            this.btnDot.TabIndex = 12;
            this.btnDot.Tag = "";
            this.btnDot.Text = ".";
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX14, 2);
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(0, 165);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(140, 57);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.SystemColors.GrayText;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            // 
            // panelFilter
            // 
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelFilter.Controls.Add(this.panelSearch);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(3, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panelFilter.Size = new System.Drawing.Size(284, 47);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.CornerDiameter = 4;
            this.panelFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 144;
            // 
            // panelSearch
            // 
            this.panelSearch.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelSearch.Controls.Add(this.pictureBox1);
            this.panelSearch.Controls.Add(this.btnKeyboard);
            this.panelSearch.Controls.Add(this.txtSearchCode);
            this.panelSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 5);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(6, 6, 5, 5);
            this.panelSearch.Size = new System.Drawing.Size(284, 41);
            this.panelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearch.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.panelSearch.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.panelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.panelSearch.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelSearch.Style.CornerDiameter = 10;
            this.panelSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 148;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PELLABEX.Template.Properties.Resources.search;
            this.pictureBox1.Location = new System.Drawing.Point(9, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 22);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.White;
            this.btnKeyboard.BackgroundImage = global::PELLABEX.Template.Properties.Resources.键盘;
            this.btnKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnKeyboard.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundStyle.BackgroundImage = global::PELLABEX.Template.Properties.Resources.键盘;
            this.btnKeyboard.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.btnKeyboard.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btnKeyboard.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.CornerDiameter = 4;
            this.btnKeyboard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnKeyboard.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnKeyboard.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnKeyboard.Location = new System.Drawing.Point(241, 7);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.SingleLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnKeyboard.Size = new System.Drawing.Size(35, 27);
            this.btnKeyboard.TabIndex = 5;
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.BackColor = System.Drawing.Color.White;
            this.txtSearchCode.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            // 
            // 
            // 
            this.txtSearchCode.Border.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.txtSearchCode.Border.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(55)))));
            this.txtSearchCode.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtSearchCode.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtSearchCode.Border.PaddingLeft = 30;
            this.txtSearchCode.Border.PaddingTop = 5;
            this.txtSearchCode.ButtonCustom.Symbol = "\uF002";
            this.txtSearchCode.ButtonCustom.SymbolColor = System.Drawing.Color.Black;
            this.txtSearchCode.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.CtrlShiftIns;
            this.txtSearchCode.ButtonCustom2.Symbol = "\uF11C";
            this.txtSearchCode.ButtonCustom2.SymbolColor = System.Drawing.Color.Red;
            this.txtSearchCode.CheckValidation = false;
            this.txtSearchCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchCode.FocusHighlightColor = System.Drawing.Color.White;
            this.txtSearchCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtSearchCode.ForeColor = System.Drawing.Color.Black;
            this.txtSearchCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSearchCode.IsCarshier = false;
            this.txtSearchCode.IsShortcutEnable = true;
            this.txtSearchCode.Location = new System.Drawing.Point(2, 2);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.owner = null;
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(233, 36);
            this.txtSearchCode.TabIndex = 4;
            this.txtSearchCode.TextForeColor = System.Drawing.Color.Empty;
            this.txtSearchCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearchCode.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.txtSearchCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSearchCode.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtSearchCode.WatermarkText = "条码/自编码/助记码";
            this.txtSearchCode.WordWrap = false;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 598);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1104, 124);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX2.Style.BorderWidth = 0;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 64;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX7);
            this.doubleBufferPanelX1.Controls.Add(this.panelBottom);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, -6);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(5);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1104, 130);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 91;
            // 
            // doubleBufferPanelX7
            // 
            this.doubleBufferPanelX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX7.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX7.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferPanelX7.Location = new System.Drawing.Point(799, 5);
            this.doubleBufferPanelX7.Name = "doubleBufferPanelX7";
            this.doubleBufferPanelX7.Size = new System.Drawing.Size(300, 120);
            this.doubleBufferPanelX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX7.Style.GradientAngle = 90;
            this.doubleBufferPanelX7.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.doubleBufferPanelX7.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.doubleBufferPanelX7.StyleMouseDown.ForeColor.Color = System.Drawing.Color.Black;
            this.doubleBufferPanelX7.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.doubleBufferPanelX7.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.doubleBufferPanelX7.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.doubleBufferPanelX7.TabIndex = 106;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalQuantity);
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalNum);
            this.doubleBufferPanelX3.Controls.Add(this.lblReceivableAmount);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(7, 7);
            this.doubleBufferPanelX3.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(298, 110);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.StyleMouseDown.BorderWidth = 2;
            this.doubleBufferPanelX3.TabIndex = 409;
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.White;
            this.lblTotalQuantity.Location = new System.Drawing.Point(142, 0);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.PaddingLeft = 2;
            this.lblTotalQuantity.Size = new System.Drawing.Size(156, 48);
            this.lblTotalQuantity.TabIndex = 16;
            this.lblTotalQuantity.Tag = "总件数:{0}件";
            this.lblTotalQuantity.Text = "总件数:0件";
            this.lblTotalQuantity.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.lblTotalNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalNum.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblTotalNum.ForeColor = System.Drawing.Color.White;
            this.lblTotalNum.Location = new System.Drawing.Point(0, 0);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.PaddingLeft = 2;
            this.lblTotalNum.Size = new System.Drawing.Size(143, 48);
            this.lblTotalNum.TabIndex = 14;
            this.lblTotalNum.Tag = "总数量:{0}";
            this.lblTotalNum.Text = "总数量:0";
            this.lblTotalNum.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblReceivableAmount.AmountText = "";
            this.lblReceivableAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.lblReceivableAmount.BorderColor = System.Drawing.Color.Black;
            this.lblReceivableAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblReceivableAmount.DrawContainDot = false;
            this.lblReceivableAmount.DrawSmallDigit = false;
            this.lblReceivableAmount.DrawSmallSize = 5F;
            this.lblReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.FontSize = 12F;
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.White;
            this.lblReceivableAmount.Location = new System.Drawing.Point(0, 48);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.NeedDrawBackLine = true;
            this.lblReceivableAmount.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblReceivableAmount.Size = new System.Drawing.Size(298, 62);
            this.lblReceivableAmount.TabIndex = 15;
            this.lblReceivableAmount.TabStop = false;
            this.lblReceivableAmount.Tag = "￥{0}";
            this.lblReceivableAmount.Text = "￥";
            this.lblReceivableAmount.UnattendedFontSize = 10F;
            this.lblReceivableAmount.UnattendedMode = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelBottom.Controls.Add(this.doubleBufferPanelX10);
            this.panelBottom.Controls.Add(this.doubleBufferPanelX9);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Location = new System.Drawing.Point(5, 5);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(795, 120);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 99;
            // 
            // doubleBufferPanelX10
            // 
            this.doubleBufferPanelX10.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX10.Controls.Add(this.lblHYNO);
            this.doubleBufferPanelX10.Controls.Add(this.btnRecharge);
            this.doubleBufferPanelX10.Controls.Add(this.line1);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX12);
            this.doubleBufferPanelX10.Controls.Add(this.lblHead);
            this.doubleBufferPanelX10.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX10.Controls.Add(this.lblPoints);
            this.doubleBufferPanelX10.Controls.Add(this.lblMemberLevel);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX9);
            this.doubleBufferPanelX10.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX10.Controls.Add(this.lblMemberName);
            this.doubleBufferPanelX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX10.Location = new System.Drawing.Point(275, 7);
            this.doubleBufferPanelX10.Name = "doubleBufferPanelX10";
            this.doubleBufferPanelX10.Size = new System.Drawing.Size(451, 110);
            this.doubleBufferPanelX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX10.Style.CornerDiameter = 4;
            this.doubleBufferPanelX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX10.Style.GradientAngle = 90;
            this.doubleBufferPanelX10.TabIndex = 409;
            // 
            // btnRecharge
            // 
            this.btnRecharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecharge.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(399, 12);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.White;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(48, 24);
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnRecharge.Style.CornerDiameter = 4;
            this.btnRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRecharge.Style.GradientAngle = 90;
            this.btnRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRecharge.SymbolSize = 0F;
            this.btnRecharge.TabIndex = 408;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnRechargeTouchClick);
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(226)))));
            this.line1.Location = new System.Drawing.Point(-4, 61);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(474, 10);
            this.line1.TabIndex = 397;
            // 
            // touchLabelX12
            // 
            this.touchLabelX12.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX12.FontBold = true;
            this.touchLabelX12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(260, 78);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.Size = new System.Drawing.Size(36, 20);
            this.touchLabelX12.TabIndex = 400;
            this.touchLabelX12.Tag = "";
            this.touchLabelX12.Text = "余额";
            // 
            // lblHead
            // 
            this.lblHead.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderBottomWidth = 1;
            this.lblHead.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblHead.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderLeftWidth = 1;
            this.lblHead.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderRightWidth = 1;
            this.lblHead.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderTopWidth = 1;
            this.lblHead.BackgroundStyle.CornerDiameter = 24;
            this.lblHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblHead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.lblHead.Image = global::PELLABEX.Template.Properties.Resources.头像;
            this.lblHead.Location = new System.Drawing.Point(5, 2);
            this.lblHead.Margin = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(52, 69);
            this.lblHead.TabIndex = 404;
            // 
            // lblAmount
            // 
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblAmount.BackColor2 = System.Drawing.Color.Transparent;
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmount.FontBold = true;
            this.lblAmount.KeyCode = "";
            this.lblAmount.Location = new System.Drawing.Point(297, 78);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(67, 20);
            this.lblAmount.TabIndex = 403;
            this.lblAmount.Tag = "{0}";
            // 
            // lblPoints
            // 
            this.lblPoints.BackColor = System.Drawing.Color.Transparent;
            this.lblPoints.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPoints.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoints.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPoints.FontBold = true;
            this.lblPoints.KeyCode = "";
            this.lblPoints.Location = new System.Drawing.Point(181, 78);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(78, 20);
            this.lblPoints.TabIndex = 402;
            this.lblPoints.Tag = "{0}";
            // 
            // lblMemberLevel
            // 
            this.lblMemberLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberLevel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberLevel.FontBold = true;
            this.lblMemberLevel.KeyCode = "";
            this.lblMemberLevel.Location = new System.Drawing.Point(38, 78);
            this.lblMemberLevel.Name = "lblMemberLevel";
            this.lblMemberLevel.Size = new System.Drawing.Size(76, 20);
            this.lblMemberLevel.TabIndex = 401;
            this.lblMemberLevel.Tag = "{0}";
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX10.FontBold = true;
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(115, 78);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new System.Drawing.Size(65, 20);
            this.touchLabelX10.TabIndex = 399;
            this.touchLabelX10.Tag = "";
            this.touchLabelX10.Text = "剩余积分";
            this.touchLabelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX9.FontBold = true;
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(4, 78);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.Size = new System.Drawing.Size(33, 20);
            this.touchLabelX9.TabIndex = 398;
            this.touchLabelX9.Tag = "";
            this.touchLabelX9.Text = "等级";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCardNo.FontBold = true;
            this.lblCardNo.KeyCode = "";
            this.lblCardNo.Location = new System.Drawing.Point(68, 38);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(142, 18);
            this.lblCardNo.TabIndex = 3;
            // 
            // lblHYNO
            // 
            this.lblHYNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHYNO.BackColor = System.Drawing.Color.Transparent;
            this.lblHYNO.BackColor1 = System.Drawing.Color.Transparent;
            this.lblHYNO.BackColor2 = System.Drawing.Color.Transparent;
            this.lblHYNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHYNO.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHYNO.FontBold = true;
            this.lblHYNO.KeyCode = "";
            this.lblHYNO.Location = new System.Drawing.Point(224, 38);
            this.lblHYNO.Name = "lblHYNO";
            this.lblHYNO.Size = new System.Drawing.Size(142, 18);
            this.lblHYNO.TabIndex = 412;
            this.lblHYNO.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblMemberName
            // 
            this.lblMemberName.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberName.FontBold = true;
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblMemberName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblMemberName.KeyCode = "";
            this.lblMemberName.Location = new System.Drawing.Point(68, 15);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(374, 17);
            this.lblMemberName.TabIndex = 2;
            this.lblMemberName.Tag = "";
            // 
            // doubleBufferPanelX9
            // 
            this.doubleBufferPanelX9.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX9.Controls.Add(this.lblSalesMan);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX9.Controls.Add(this.lblCashier);
            this.doubleBufferPanelX9.Controls.Add(this.lblPosNo);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX9.Location = new System.Drawing.Point(3, 7);
            this.doubleBufferPanelX9.Name = "doubleBufferPanelX9";
            this.doubleBufferPanelX9.Size = new System.Drawing.Size(266, 108);
            this.doubleBufferPanelX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.Style.CornerDiameter = 4;
            this.doubleBufferPanelX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX9.Style.GradientAngle = 90;
            this.doubleBufferPanelX9.TabIndex = 405;
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackColor2 = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSalesMan.FontBold = true;
            this.lblSalesMan.KeyCode = "";
            this.lblSalesMan.Location = new System.Drawing.Point(195, 69);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(70, 23);
            this.lblSalesMan.TabIndex = 5;
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX6.FontBold = true;
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(133, 69);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(61, 23);
            this.touchLabelX6.TabIndex = 4;
            this.touchLabelX6.Tag = "";
            this.touchLabelX6.Text = "导购员：";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCashier
            // 
            this.lblCashier.BackColor = System.Drawing.Color.Transparent;
            this.lblCashier.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCashier.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCashier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashier.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashier.FontBold = true;
            this.lblCashier.KeyCode = "";
            this.lblCashier.Location = new System.Drawing.Point(63, 69);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(70, 22);
            this.lblCashier.TabIndex = 3;
            // 
            // lblPosNo
            // 
            this.lblPosNo.BackColor = System.Drawing.Color.Transparent;
            this.lblPosNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPosNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPosNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPosNo.FontBold = true;
            this.lblPosNo.KeyCode = "";
            this.lblPosNo.Location = new System.Drawing.Point(63, 21);
            this.lblPosNo.Name = "lblPosNo";
            this.lblPosNo.Size = new System.Drawing.Size(178, 23);
            this.lblPosNo.TabIndex = 2;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX2.FontBold = true;
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(2, 69);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(65, 23);
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "";
            this.touchLabelX2.Text = "收银员：";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX1.FontBold = true;
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(2, 21);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(65, 23);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "";
            this.touchLabelX1.Text = "POS机：";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // CashierBlendMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.doubleBufferPanelX6);
            this.Controls.Add(this.doubleBufferPanelX5);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CashierBlendMenuItem";
            this.Size = new System.Drawing.Size(1104, 722);
            this.doubleBufferPanelX6.ResumeLayout(false);
            this.panelOtherMenuControl.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX7.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.doubleBufferPanelX10.ResumeLayout(false);
            this.doubleBufferPanelX9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
