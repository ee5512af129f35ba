namespace PELLABEX.Template.Tabs
{
    partial class CashierUnattendedMenuItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.EventsManager.MsgEvent.RemoveListener(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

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
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            this.changeAmountControl1 = new PELLABEX.Component.ChangeAmountControl();
            this.keyboard = new PELLABEX.Component.FullKeyboardControl2();
            this.chkControl2 = new PELLABEX.Component.CheckoutControl();
            this.chkOutControl = new PELLABEX.Component.CheckoutControl();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unit = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.flavor = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.group = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.parent = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.underline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.give = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelOperate = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnShoppingBag = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelTip = new PELLABEX.Component.DoubleBufferPanelX();
            this.picTip = new System.Windows.Forms.PictureBox();
            this.lblTip = new PELLABEX.Component.TouchLabelX();
            this.btnCancelOrder = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblTotalNum = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new PELLABEX.Component.AmountLabel();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnKeyboard = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX9 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblSalesMan = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.lblCashier = new PELLABEX.Component.TouchLabelX();
            this.lblPosNo = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX10 = new PELLABEX.Component.DoubleBufferPanelX();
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
            this.btnRecharge = new PELLABEX.Component.TouchButtonX();
            this.lblMemberName = new PELLABEX.Component.TouchLabelX();
            this.txtSearchCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.panelOperate.SuspendLayout();
            this.btnShoppingBag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTip)).BeginInit();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.doubleBufferPanelX9.SuspendLayout();
            this.doubleBufferPanelX10.SuspendLayout();
            this.SuspendLayout();
            // 
            // changeAmountControl1
            // 
            this.changeAmountControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.changeAmountControl1.BackColor = System.Drawing.Color.Transparent;
            this.changeAmountControl1.ForeColor = System.Drawing.Color.Transparent;
            this.changeAmountControl1.Location = new System.Drawing.Point(313, 204);
            this.changeAmountControl1.Margin = new System.Windows.Forms.Padding(0);
            this.changeAmountControl1.Name = "changeAmountControl1";
            this.changeAmountControl1.Size = new System.Drawing.Size(264, 280);
            this.changeAmountControl1.TabIndex = 88;
            this.changeAmountControl1.Visible = false;
            // 
            // keyboard
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(0, 186, 180);
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(0, 186, 180);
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
            this.keyboard.Location = new System.Drawing.Point(0, 241);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(979, 300);
            this.keyboard.TabIndex = 152;
            this.keyboard.Text = "fullKeyboardControl1";
            this.keyboard.Visible = false;
            // 
            // chkControl2
            // 
            this.chkControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkControl2.BackColor = System.Drawing.Color.Transparent;
            this.chkControl2.Location = new System.Drawing.Point(367, 55);
            this.chkControl2.Name = "chkControl2";
            this.chkControl2.ShowText = "练习模式";
            this.chkControl2.Size = new System.Drawing.Size(162, 74);
            this.chkControl2.TabIndex = 80;
            this.chkControl2.Visible = false;
            // 
            // chkOutControl
            // 
            this.chkOutControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkOutControl.BackColor = System.Drawing.Color.Transparent;
            this.chkOutControl.Location = new System.Drawing.Point(367, 127);
            this.chkOutControl.Name = "chkOutControl";
            this.chkOutControl.ShowText = "已结账";
            this.chkOutControl.Size = new System.Drawing.Size(162, 74);
            this.chkOutControl.TabIndex = 76;
            this.chkOutControl.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.Transparent;
            this.gridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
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
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Horizontal;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.gridControl.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.Columns.Add(this.order);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.gridControl.PrimaryGrid.Columns.Add(this.name);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridControl.PrimaryGrid.Columns.Add(this.price);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.gridControl.PrimaryGrid.Columns.Add(this.quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl.PrimaryGrid.Columns.Add(this.unit);
            this.gridControl.PrimaryGrid.Columns.Add(this.flavor);
            this.gridControl.PrimaryGrid.Columns.Add(this.group);
            this.gridControl.PrimaryGrid.Columns.Add(this.parent);
            this.gridControl.PrimaryGrid.Columns.Add(this.underline);
            this.gridControl.PrimaryGrid.Columns.Add(this.give);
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
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.FromArgb(100, 98, 96);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.Size = new System.Drawing.Size(979, 541);
            this.gridControl.TabIndex = 56;
            this.gridControl.Text = "                     ";
            this.gridControl.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridControl_CellClick);
            // 
            // order
            // 
            this.order.AllowEdit = false;
            this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.order.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.order.FillWeight = 40;
            this.order.HeaderText = "序号";
            this.order.MinimumWidth = 40;
            this.order.Name = "order";
            this.order.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.order.Width = 40;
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
            // name
            // 
            this.name.AllowEdit = false;
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            padding1.Left = 10;
            this.name.CellStyles.Default.Padding = padding1;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 120;
            this.name.HeaderText = "品名";
            this.name.MinimumWidth = 120;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.name.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "spec";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.HeaderText = "原价";
            this.gridColumn3.Name = "salePrice";
            // 
            // price
            // 
            this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.price.FillWeight = 60;
            this.price.HeaderText = "售价";
            this.price.MinimumWidth = 60;
            this.price.Name = "price";
            this.price.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.price.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.HeaderText = "折扣";
            this.gridColumn5.Name = "discountRate";
            // 
            // quantity
            // 
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.quantity.FillWeight = 55;
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 55;
            this.quantity.Name = "quantity";
            this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.quantity.Width = 55;
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.amount.FillWeight = 75;
            this.amount.HeaderText = "小计";
            this.amount.MinimumWidth = 75;
            this.amount.Name = "amount";
            this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.amount.Width = 75;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn7.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.gridColumn7.CellStyles.Default.Background = background6;
            borderColor4.Bottom = System.Drawing.Color.FromArgb(235, 235, 235);
            borderColor4.Left = System.Drawing.Color.FromArgb(235, 235, 235);
            borderColor4.Right = System.Drawing.Color.FromArgb(235, 235, 235);
            borderColor4.Top = System.Drawing.Color.FromArgb(235, 235, 235);
            this.gridColumn7.CellStyles.Default.BorderColor = borderColor4;
            this.gridColumn7.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.gridColumn7.CellStyles.Default.TextColor = System.Drawing.Color.Red;
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.gridColumn7.HeaderText = "操作";
            this.gridColumn7.Name = "operate";
            this.gridColumn7.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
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
            // panelOperate
            // 
            this.panelOperate.CanvasColor = System.Drawing.Color.FromArgb(30, 33, 43);
            this.panelOperate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOperate.Controls.Add(this.btnShoppingBag);
            this.panelOperate.Controls.Add(this.panelTip);
            this.panelOperate.Controls.Add(this.btnCancelOrder);
            this.panelOperate.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOperate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOperate.Location = new System.Drawing.Point(0, 541);
            this.panelOperate.Name = "panelOperate";
            this.panelOperate.Size = new System.Drawing.Size(979, 55);
            this.panelOperate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOperate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(72, 70, 68);
            this.panelOperate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(72, 70, 68);
            this.panelOperate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(51, 49, 47);
            this.panelOperate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOperate.Style.GradientAngle = 90;
            this.panelOperate.TabIndex = 134;
            // 
            // btnShoppingBag
            // 
            this.btnShoppingBag.CanvasColor = System.Drawing.Color.FromArgb(2, 190, 189);
            this.btnShoppingBag.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShoppingBag.Controls.Add(this.touchLabelX3);
            this.btnShoppingBag.Controls.Add(this.pictureBox1);
            this.btnShoppingBag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShoppingBag.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnShoppingBag.Location = new System.Drawing.Point(9, 8);
            this.btnShoppingBag.Name = "btnShoppingBag";
            this.btnShoppingBag.Size = new System.Drawing.Size(110, 38);
            this.btnShoppingBag.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnShoppingBag.Style.BackColor1.Color = System.Drawing.Color.FromArgb(2, 190, 189);
            this.btnShoppingBag.Style.BackColor2.Color = System.Drawing.Color.FromArgb(2, 190, 189);
            this.btnShoppingBag.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnShoppingBag.Style.BorderColor.Color = System.Drawing.Color.FromArgb(2, 190, 189);
            this.btnShoppingBag.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnShoppingBag.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnShoppingBag.Style.GradientAngle = 90;
            this.btnShoppingBag.TabIndex = 140;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchLabelX3.ForeColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(31, 0);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(79, 38);
            this.touchLabelX3.TabIndex = 1;
            this.touchLabelX3.Text = "购 物 袋";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::PELLABEX.Template.Properties.Resources.shopping;
            this.pictureBox1.Location = new System.Drawing.Point(9, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelTip
            // 
            this.panelTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTip.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTip.Controls.Add(this.picTip);
            this.panelTip.Controls.Add(this.lblTip);
            this.panelTip.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.panelTip.Location = new System.Drawing.Point(851, 6);
            this.panelTip.Name = "panelTip";
            this.panelTip.Size = new System.Drawing.Size(128, 40);
            this.panelTip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTip.Style.BackColor1.Alpha = ((byte)(0));
            this.panelTip.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelTip.Style.BackColor2.Alpha = ((byte)(0));
            this.panelTip.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelTip.Style.BackgroundImage = global::PELLABEX.Template.Properties.Resources.unttendTipBackground;
            this.panelTip.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelTip.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelTip.Style.CornerDiameter = 0;
            this.panelTip.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelTip.Style.GradientAngle = 90;
            this.panelTip.TabIndex = 141;
            // 
            // picTip
            // 
            this.picTip.BackColor = System.Drawing.Color.FromArgb(80, 104, 124);
            this.picTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picTip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTip.Image = global::PELLABEX.Template.Properties.Resources.tip;
            this.picTip.Location = new System.Drawing.Point(9, 12);
            this.picTip.Name = "picTip";
            this.picTip.Size = new System.Drawing.Size(16, 16);
            this.picTip.TabIndex = 3;
            this.picTip.TabStop = false;
            // 
            // lblTip
            // 
            this.lblTip.BackColor = System.Drawing.Color.Transparent;
            this.lblTip.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTip.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.lblTip.KeyCode = "";
            this.lblTip.Location = new System.Drawing.Point(29, 9);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(96, 23);
            this.lblTip.TabIndex = 2;
            this.lblTip.Text = "自助结账攻略";
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor1 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.BackColor2 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.CanvasColor = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelOrder.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancelOrder.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancelOrder.KeyCode = "";
            this.btnCancelOrder.Location = new System.Drawing.Point(125, 8);
            this.btnCancelOrder.Lock = false;
            this.btnCancelOrder.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.Notify = false;
            this.btnCancelOrder.NotifyColor = System.Drawing.Color.Empty;
            this.btnCancelOrder.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancelOrder.NotifyText = "";
            this.btnCancelOrder.Size = new System.Drawing.Size(110, 38);
            this.btnCancelOrder.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancelOrder.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCancelOrder.Style.BorderColor.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnCancelOrder.Style.BorderWidth = 0;
            this.btnCancelOrder.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancelOrder.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancelOrder.Style.ForeColor.Color = System.Drawing.Color.FromArgb(249, 252, 255);
            this.btnCancelOrder.Style.GradientAngle = 90;
            this.btnCancelOrder.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancelOrder.SymbolSize = 0F;
            this.btnCancelOrder.TabIndex = 117;
            this.btnCancelOrder.Text = "取 消 交 易";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
            this.doubleBufferPanelX2.Controls.Add(this.panelBottom);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 596);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(979, 129);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 64;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(252, 253, 253);
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(670, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(309, 129);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(252, 253, 253);
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(252, 253, 253);
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 413;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalQuantity);
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalNum);
            this.doubleBufferPanelX3.Controls.Add(this.lblReceivableAmount);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(5, 10);
            this.doubleBufferPanelX3.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(298, 110);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(1, 178, 177);
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(1, 178, 177);
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.StyleMouseDown.BorderWidth = 2;
            this.doubleBufferPanelX3.TabIndex = 405;
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.BackColor = System.Drawing.Color.FromArgb(1, 178, 177);
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.White;
            this.lblTotalQuantity.Location = new System.Drawing.Point(142, 0);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.PaddingLeft = 2;
            this.lblTotalQuantity.Size = new System.Drawing.Size(156, 48);
            this.lblTotalQuantity.TabIndex = 16;
            this.lblTotalQuantity.Tag = "总件数:{0}件";
            this.lblTotalQuantity.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.FromArgb(1, 178, 177);
            this.lblTotalNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalNum.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTotalNum.ForeColor = System.Drawing.Color.White;
            this.lblTotalNum.Location = new System.Drawing.Point(0, 0);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.PaddingLeft = 2;
            this.lblTotalNum.Size = new System.Drawing.Size(143, 48);
            this.lblTotalNum.TabIndex = 14;
            this.lblTotalNum.Tag = "总数量:{0}";
            this.lblTotalNum.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblReceivableAmount.AmountText = "";
            this.lblReceivableAmount.BackColor = System.Drawing.Color.FromArgb(2, 190, 189);
            this.lblReceivableAmount.BorderColor = System.Drawing.Color.Black;
            this.lblReceivableAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblReceivableAmount.DrawContainDot = false;
            this.lblReceivableAmount.DrawSmallDigit = false;
            this.lblReceivableAmount.DrawSmallSize = 5F;
            this.lblReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.FontSize = 10F;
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
            this.lblReceivableAmount.UnattendedFontSize = 25F;
            this.lblReceivableAmount.UnattendedMode = false;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.FromArgb(252, 253, 253);
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.btnKeyboard);
            this.panelBottom.Controls.Add(this.labelX10);
            this.panelBottom.Controls.Add(this.doubleBufferPanelX9);
            this.panelBottom.Controls.Add(this.doubleBufferPanelX10);
            this.panelBottom.Controls.Add(this.txtSearchCode);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottom.Location = new System.Drawing.Point(0, 0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(979, 129);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(252, 253, 253);
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(252, 253, 253);
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 409;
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
            this.btnKeyboard.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(231, 234, 241);
            this.btnKeyboard.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnKeyboard.BackgroundStyle.CornerDiameter = 4;
            this.btnKeyboard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnKeyboard.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnKeyboard.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnKeyboard.Location = new System.Drawing.Point(240, 15);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.SingleLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnKeyboard.Size = new System.Drawing.Size(35, 27);
            this.btnKeyboard.TabIndex = 409;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.White;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Image = global::PELLABEX.Template.Properties.Resources.search;
            this.labelX10.ImageTextSpacing = 6;
            this.labelX10.Location = new System.Drawing.Point(12, 13);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(28, 31);
            this.labelX10.TabIndex = 408;
            // 
            // doubleBufferPanelX9
            // 
            this.doubleBufferPanelX9.CanvasColor = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX9.Controls.Add(this.lblSalesMan);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX9.Controls.Add(this.lblCashier);
            this.doubleBufferPanelX9.Controls.Add(this.lblPosNo);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX9.Location = new System.Drawing.Point(9, 58);
            this.doubleBufferPanelX9.Name = "doubleBufferPanelX9";
            this.doubleBufferPanelX9.Size = new System.Drawing.Size(272, 61);
            this.doubleBufferPanelX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX9.Style.CornerDiameter = 4;
            this.doubleBufferPanelX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX9.Style.GradientAngle = 90;
            this.doubleBufferPanelX9.TabIndex = 401;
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
            this.lblSalesMan.Location = new System.Drawing.Point(197, 31);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(70, 23);
            this.lblSalesMan.TabIndex = 5;
            this.lblSalesMan.Visible = false;
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX6.FontBold = true;
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(136, 31);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(61, 23);
            this.touchLabelX6.TabIndex = 4;
            this.touchLabelX6.Tag = "theme";
            this.touchLabelX6.Text = "导购员：";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.touchLabelX6.Visible = false;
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
            this.lblCashier.Location = new System.Drawing.Point(62, 31);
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
            this.lblPosNo.Location = new System.Drawing.Point(62, 6);
            this.lblPosNo.Name = "lblPosNo";
            this.lblPosNo.Size = new System.Drawing.Size(183, 23);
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
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(3, 31);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(65, 23);
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "theme";
            this.touchLabelX2.Text = "收银员：";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX1.FontBold = true;
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(4, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(64, 23);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "theme";
            this.touchLabelX1.Text = "POS机：";
            // 
            // doubleBufferPanelX10
            // 
            this.doubleBufferPanelX10.CanvasColor = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.doubleBufferPanelX10.Location = new System.Drawing.Point(296, 9);
            this.doubleBufferPanelX10.Name = "doubleBufferPanelX10";
            this.doubleBufferPanelX10.Size = new System.Drawing.Size(371, 110);
            this.doubleBufferPanelX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 235, 238);
            this.doubleBufferPanelX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX10.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX10.Style.CornerDiameter = 4;
            this.doubleBufferPanelX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX10.Style.GradientAngle = 90;
            this.doubleBufferPanelX10.TabIndex = 397;
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(218, 223, 226);
            this.line1.Location = new System.Drawing.Point(-4, 61);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(375, 10);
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
            this.touchLabelX12.ForeColor = System.Drawing.Color.FromArgb(124, 129, 134);
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(264, 78);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.Size = new System.Drawing.Size(36, 20);
            this.touchLabelX12.TabIndex = 400;
            this.touchLabelX12.Tag = "";
            this.touchLabelX12.Text = "余额";
            this.touchLabelX12.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.lblHead.ForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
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
            this.lblAmount.Location = new System.Drawing.Point(300, 78);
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
            this.lblPoints.Location = new System.Drawing.Point(186, 78);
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
            this.lblMemberLevel.Location = new System.Drawing.Point(42, 78);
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
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(124, 129, 134);
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(118, 78);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new System.Drawing.Size(68, 20);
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
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(124, 129, 134);
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(9, 78);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.Size = new System.Drawing.Size(33, 20);
            this.touchLabelX9.TabIndex = 398;
            this.touchLabelX9.Tag = "";
            this.touchLabelX9.Text = "等级";
            this.touchLabelX9.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.lblCardNo.Location = new System.Drawing.Point(72, 38);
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
            // 
            // btnRecharge
            // 
            this.btnRecharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecharge.BackColor1 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.BackColor2 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(318, 12);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.White;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(48, 24);
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            // lblMemberName
            // 
            this.lblMemberName.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberName.FontBold = true;
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.lblMemberName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblMemberName.KeyCode = "";
            this.lblMemberName.Location = new System.Drawing.Point(72, 15);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(294, 17);
            this.lblMemberName.TabIndex = 2;
            this.lblMemberName.Tag = "";
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.BackColor = System.Drawing.Color.White;
            this.txtSearchCode.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSearchCode.Border.BackColor = System.Drawing.Color.White;
            this.txtSearchCode.Border.BackColor2 = System.Drawing.Color.White;
            this.txtSearchCode.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txtSearchCode.Border.BorderColor2 = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txtSearchCode.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerDiameter = 4;
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtSearchCode.Border.PaddingLeft = 30;
            this.txtSearchCode.Border.PaddingTop = 5;
            this.txtSearchCode.CheckValidation = false;
            this.txtSearchCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchCode.FocusHighlightColor = System.Drawing.Color.White;
            this.txtSearchCode.Font = new System.Drawing.Font("微软雅黑", 13.75F);
            this.txtSearchCode.ForeColor = System.Drawing.Color.Black;
            this.txtSearchCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSearchCode.IsCarshier = false;
            this.txtSearchCode.IsShortcutEnable = true;
            this.txtSearchCode.Location = new System.Drawing.Point(9, 9);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.owner = null;
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(272, 39);
            this.txtSearchCode.TabIndex = 4;
            this.txtSearchCode.TextForeColor = System.Drawing.Color.Empty;
            this.txtSearchCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearchCode.WatermarkColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtSearchCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearchCode.WatermarkText = "条码/自编码/助记码";
            this.txtSearchCode.WordWrap = false;
            // 
            // CashierUnattendedMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.Controls.Add(this.changeAmountControl1);
            this.Controls.Add(this.keyboard);
            this.Controls.Add(this.chkControl2);
            this.Controls.Add(this.chkOutControl);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelOperate);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CashierUnattendedMenuItem";
            this.Size = new System.Drawing.Size(979, 725);
            this.panelOperate.ResumeLayout(false);
            this.btnShoppingBag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTip)).EndInit();
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.doubleBufferPanelX9.ResumeLayout(false);
            this.doubleBufferPanelX10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn price;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn flavor;
        private DevComponents.DotNetBar.SuperGrid.GridColumn group;
        private DevComponents.DotNetBar.SuperGrid.GridColumn parent;
        private DevComponents.DotNetBar.SuperGrid.GridColumn underline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn give;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.TextBoxEx2 txtSearchCode;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private PELLABEX.Component.CheckoutControl chkOutControl;
        private PELLABEX.Component.CheckoutControl chkControl2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX10;
        private DevComponents.DotNetBar.LabelX lblHead;
        private PELLABEX.Component.TouchLabelX lblAmount;
        private PELLABEX.Component.TouchLabelX lblPoints;
        private PELLABEX.Component.TouchLabelX lblMemberLevel;
        private PELLABEX.Component.TouchLabelX touchLabelX12;
        private PELLABEX.Component.TouchLabelX touchLabelX10;
        private PELLABEX.Component.TouchLabelX touchLabelX9;
        private DevComponents.DotNetBar.Controls.Line line1;
        private PELLABEX.Component.TouchLabelX lblMemberName;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX9;
        private PELLABEX.Component.TouchLabelX lblSalesMan;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.TouchLabelX lblCashier;
        private PELLABEX.Component.TouchLabelX lblPosNo;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.TouchLabelX lblCardNo;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX lblTotalNum;
        private PELLABEX.Component.AmountLabel lblReceivableAmount;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private DevComponents.DotNetBar.LabelX lblTotalQuantity;
        private PELLABEX.Component.ChangeAmountControl changeAmountControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelOperate;
        private PELLABEX.Component.TouchButtonX btnCancelOrder;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private PELLABEX.Component.DoubleBufferPanelX btnShoppingBag;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private PELLABEX.Component.DoubleBufferPanelX panelTip;
        private System.Windows.Forms.PictureBox picTip;
        private PELLABEX.Component.TouchLabelX lblTip;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX btnKeyboard;
        private PELLABEX.Component.FullKeyboardControl2 keyboard;
        private PELLABEX.Component.TouchButtonX btnRecharge;
        private PELLABEX.Component.TouchLabelX lblHYNO;
    }
}
