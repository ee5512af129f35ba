namespace LabelPrinterV3
{
    partial class SelectGoodsForm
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectGoodsForm));
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.submitCom = new DevComponents.DotNetBar.ButtonX();
            this.cancelCom = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.dtCrateTimeEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.dtCrateTimeStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbxFilterStockProduct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.selectAll = new DevComponents.DotNetBar.ButtonItem();
            this.selectReverse = new DevComponents.DotNetBar.ButtonItem();
            this.unSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.panelShadow = new PELLABEX.Component.DoubleBufferPanelX();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.treeCategory = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.cmbProperty = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SpecCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnStock = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CreateDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCrateTimeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCrateTimeStart)).BeginInit();
            this.panelShadow.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
            this.txtKeyword.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(9, 10);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new System.Drawing.Size(144, 30);
            this.txtKeyword.TabIndex = 14;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(219, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(63, 30);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 15;
            this.buttonX1.Text = "取消过滤";
            this.buttonX1.Click += new System.EventHandler(this.OnCancelFilterClick);
            // 
            // submitCom
            // 
            this.submitCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.submitCom.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.submitCom.Location = new System.Drawing.Point(396, 10);
            this.submitCom.Name = "submitCom";
            this.submitCom.Size = new System.Drawing.Size(54, 30);
            this.submitCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.submitCom.TabIndex = 17;
            this.submitCom.Text = "确定";
            this.submitCom.Click += new System.EventHandler(this.OnAcceptClick);
            // 
            // cancelCom
            // 
            this.cancelCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelCom.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.cancelCom.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelCom.Location = new System.Drawing.Point(457, 10);
            this.cancelCom.Name = "cancelCom";
            this.cancelCom.Size = new System.Drawing.Size(54, 30);
            this.cancelCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelCom.TabIndex = 18;
            this.cancelCom.Text = "取消";
            this.cancelCom.Click += new System.EventHandler(this.cancelCom_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.ControlText;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.dtCrateTimeEnd);
            this.panelEx1.Controls.Add(this.labelX32);
            this.panelEx1.Controls.Add(this.dtCrateTimeStart);
            this.panelEx1.Controls.Add(this.cbxFilterStockProduct);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.txtKeyword);
            this.panelEx1.Controls.Add(this.cancelCom);
            this.panelEx1.Controls.Add(this.submitCom);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(258, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(716, 80);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(207, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 71;
            this.label1.Text = "—";
            // 
            // dtCrateTimeEnd
            // 
            this.dtCrateTimeEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtCrateTimeEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtCrateTimeEnd.ButtonDropDown.Visible = true;
            this.dtCrateTimeEnd.IsPopupCalendarOpen = false;
            this.dtCrateTimeEnd.Location = new System.Drawing.Point(234, 50);
            this.dtCrateTimeEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtCrateTimeEnd.MonthCalendar.ClearButtonVisible = true;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtCrateTimeEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeEnd.MonthCalendar.DisplayMonth = new System.DateTime(2019, 9, 1, 0, 0, 0, 0);
            this.dtCrateTimeEnd.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtCrateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtCrateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtCrateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtCrateTimeEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeEnd.MonthCalendar.TodayButtonVisible = true;
            this.dtCrateTimeEnd.Name = "dtCrateTimeEnd";
            this.dtCrateTimeEnd.Size = new System.Drawing.Size(122, 21);
            this.dtCrateTimeEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtCrateTimeEnd.TabIndex = 70;
            this.dtCrateTimeEnd.ValueChanged += new System.EventHandler(this.dtCrateTimeEnd_ValueChanged);
            this.dtCrateTimeEnd.TextChanged += new System.EventHandler(this.dtCrateTimeEnd_TextChanged);
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(9, 49);
            this.labelX32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(60, 23);
            this.labelX32.TabIndex = 69;
            this.labelX32.Text = "创建时间:";
            // 
            // dtCrateTimeStart
            // 
            this.dtCrateTimeStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtCrateTimeStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtCrateTimeStart.ButtonDropDown.Visible = true;
            this.dtCrateTimeStart.IsPopupCalendarOpen = false;
            this.dtCrateTimeStart.Location = new System.Drawing.Point(74, 50);
            this.dtCrateTimeStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtCrateTimeStart.MonthCalendar.ClearButtonVisible = true;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtCrateTimeStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeStart.MonthCalendar.DisplayMonth = new System.DateTime(2019, 9, 1, 0, 0, 0, 0);
            this.dtCrateTimeStart.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtCrateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtCrateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtCrateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtCrateTimeStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtCrateTimeStart.MonthCalendar.TodayButtonVisible = true;
            this.dtCrateTimeStart.Name = "dtCrateTimeStart";
            this.dtCrateTimeStart.Size = new System.Drawing.Size(122, 21);
            this.dtCrateTimeStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtCrateTimeStart.TabIndex = 68;
            this.dtCrateTimeStart.ValueChanged += new System.EventHandler(this.dtCrateTimeStart_ValueChanged);
            this.dtCrateTimeStart.TextChanged += new System.EventHandler(this.dtCrateTimeStart_TextChanged);
            // 
            // cbxFilterStockProduct
            // 
            this.cbxFilterStockProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxFilterStockProduct.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxFilterStockProduct.FocusCuesEnabled = false;
            this.cbxFilterStockProduct.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxFilterStockProduct.Location = new System.Drawing.Point(529, 14);
            this.cbxFilterStockProduct.Name = "cbxFilterStockProduct";
            this.cbxFilterStockProduct.Size = new System.Drawing.Size(171, 23);
            this.cbxFilterStockProduct.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxFilterStockProduct.TabIndex = 67;
            this.cbxFilterStockProduct.Text = "不显示负库存及零库存";
            this.cbxFilterStockProduct.CheckedChanged += new System.EventHandler(this.cbxFilterStockProduct_CheckedChanged);
            this.cbxFilterStockProduct.Click += new System.EventHandler(this.cbxFilterStockProduct_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(158, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(56, 30);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 66;
            this.btnQuery.Text = "搜索";
            this.btnQuery.Click += new System.EventHandler(this.OnBtnQueryClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.AutoCheckOnClick = true;
            this.buttonX2.AutoExpandOnClick = true;
            this.buttonX2.BackColor = System.Drawing.Color.LightGray;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.buttonX2.Location = new System.Drawing.Point(287, 11);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.ShowSubItems = false;
            this.buttonX2.Size = new System.Drawing.Size(83, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.buttonX2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.selectAll,
            this.selectReverse,
            this.unSelectAll});
            this.buttonX2.Symbol = "\uF0D7";
            this.buttonX2.TabIndex = 65;
            this.buttonX2.Text = "选择";
            this.buttonX2.TextColor = System.Drawing.Color.Black;
            // 
            // selectAll
            // 
            this.selectAll.Name = "selectAll";
            this.selectAll.Tag = "全选";
            this.selectAll.Text = "全选";
            this.selectAll.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // selectReverse
            // 
            this.selectReverse.Name = "selectReverse";
            this.selectReverse.Tag = "反选";
            this.selectReverse.Text = "反选";
            this.selectReverse.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // unSelectAll
            // 
            this.unSelectAll.Name = "unSelectAll";
            this.unSelectAll.Tag = "全不选";
            this.unSelectAll.Text = "全不选";
            this.unSelectAll.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // panelShadow
            // 
            this.panelShadow.CanvasColor = System.Drawing.Color.Transparent;
            this.panelShadow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelShadow.Controls.Add(this.circularProgress1);
            this.panelShadow.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelShadow.Font = new System.Drawing.Font("宋体", 15F);
            this.panelShadow.Location = new System.Drawing.Point(258, 80);
            this.panelShadow.Name = "panelShadow";
            this.panelShadow.Size = new System.Drawing.Size(716, 482);
            this.panelShadow.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelShadow.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelShadow.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelShadow.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelShadow.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelShadow.Style.GradientAngle = 90;
            this.panelShadow.TabIndex = 317;
            this.panelShadow.Text = "加载中，请稍候";
            this.panelShadow.Visible = false;
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Location = new System.Drawing.Point(287, 278);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(141, 59);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.treeCategory);
            this.panelEx2.Controls.Add(this.cmbProperty);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(258, 562);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 23;
            // 
            // treeCategory
            // 
            this.treeCategory.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeCategory.AllowDrop = false;
            this.treeCategory.AllowExternalDrop = false;
            this.treeCategory.AllowUserToResizeColumns = false;
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TreeBorderKey";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCategory.ExpandBackColor = System.Drawing.Color.White;
            this.treeCategory.ExpandBackColor2 = System.Drawing.Color.White;
            this.treeCategory.ExpandBorderColor = System.Drawing.Color.DimGray;
            this.treeCategory.ExpandButtonSize = new System.Drawing.Size(18, 18);
            this.treeCategory.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Ellipse;
            this.treeCategory.ExpandLineColor = System.Drawing.Color.DimGray;
            this.treeCategory.ExpandWidth = 32;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.FullRowSelect = false;
            this.treeCategory.GridRowLines = true;
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(0, 28);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.NodesConnector = this.nodeConnector1;
            this.treeCategory.NodeStyle = this.elementStyle1;
            this.treeCategory.PathSeparator = ";";
            this.treeCategory.Size = new System.Drawing.Size(258, 534);
            this.treeCategory.Styles.Add(this.elementStyle1);
            this.treeCategory.TabIndex = 310;
            this.treeCategory.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.OnNodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 2;
            this.elementStyle1.PaddingTop = 2;
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // cmbProperty
            // 
            this.cmbProperty.DisplayMember = "Text";
            this.cmbProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbProperty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProperty.ForeColor = System.Drawing.Color.Black;
            this.cmbProperty.FormattingEnabled = true;
            this.cmbProperty.ItemHeight = 22;
            this.cmbProperty.Location = new System.Drawing.Point(0, 0);
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.Size = new System.Drawing.Size(258, 28);
            this.cmbProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbProperty.TabIndex = 311;
            this.cmbProperty.SelectedIndexChanged += new System.EventHandler(this.OnPropertySelectedIndexChanged);
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.Red;
            this.superGridControl1.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background1;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(258, 80);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.CheckBoxes = true;
            this.superGridControl1.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(18, 18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.SpecCode);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumnStock);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.VipPrice);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.VipPrice3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.VipPrice4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.CreateDate);
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background5;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.RowHeaderWidth = 50;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(716, 482);
            this.superGridControl1.TabIndex = 310;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnGridCellClick);
            this.superGridControl1.DoubleClick += new System.EventHandler(this.superGridControl1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "BarCode";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "Name";
            this.gridColumn3.Width = 180;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "specName";
            // 
            // SpecCode
            // 
            this.SpecCode.AllowEdit = false;
            this.SpecCode.DataPropertyName = "SpecCode";
            this.SpecCode.HeaderText = "规格码";
            this.SpecCode.Name = "specCode";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "UnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "UnitName";
            this.gridColumn5.Width = 70;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.DataPropertyName = "ShortName";
            this.gridColumn6.HeaderText = "简称";
            this.gridColumn6.Name = "ShortName";
            // 
            // gridColumnStock
            // 
            this.gridColumnStock.AllowEdit = false;
            this.gridColumnStock.DataPropertyName = "StockQuantity";
            this.gridColumnStock.HeaderText = "库存";
            this.gridColumnStock.Name = "StockQuantity";
            this.gridColumnStock.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.DataPropertyName = "SalePrice";
            this.gridColumn7.HeaderText = "零售价";
            this.gridColumn7.Name = "SalePrice";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.DataPropertyName = "VipPrice";
            this.gridColumn8.HeaderText = "会员价";
            this.gridColumn8.Name = "VipPrice";
            // 
            // VipPrice
            // 
            this.VipPrice.HeaderText = "会员价2";
            this.VipPrice.Name = "VipPrice2";
            // 
            // VipPrice3
            // 
            this.VipPrice3.HeaderText = "会员价3";
            this.VipPrice3.Name = "VipPrice3";
            // 
            // VipPrice4
            // 
            this.VipPrice4.HeaderText = "会员价4";
            this.VipPrice4.Name = "VipPrice4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.DataPropertyName = "SpecialPrice";
            this.gridColumn9.HeaderText = "特价";
            this.gridColumn9.Name = "SpecialPrice";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.DataPropertyName = "BrandName";
            this.gridColumn10.HeaderText = "品牌";
            this.gridColumn10.Name = "BrandName";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.DataPropertyName = "ProductArea";
            this.gridColumn11.HeaderText = "产地";
            this.gridColumn11.Name = "ProductArea";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "SupplierNo";
            this.gridColumn12.HeaderText = "供应商编号";
            this.gridColumn12.Name = "SupplierNo";
            this.gridColumn12.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "SupplierName";
            this.gridColumn13.HeaderText = "供应商";
            this.gridColumn13.Name = "SupplierName";
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            this.CreateDate.HeaderText = "创建时间";
            this.CreateDate.Name = "CreateDate";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(258, 520);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new System.Drawing.Size(716, 42);
            this.pagerControl1.TabIndex = 74;
            this.pagerControl1.TotalPage = 0;
            // 
            // SelectGoodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelCom;
            this.ClientSize = new System.Drawing.Size(974, 562);
            this.Controls.Add(this.panelShadow);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectGoodsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标签打印-选择商品";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCrateTimeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCrateTimeStart)).EndInit();
            this.panelShadow.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX submitCom;
        private DevComponents.DotNetBar.ButtonX cancelCom;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.AdvTree.AdvTree treeCategory;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProperty;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonItem selectAll;
        private DevComponents.DotNetBar.ButtonItem selectReverse;
        private DevComponents.DotNetBar.ButtonItem unSelectAll;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn VipPrice;
        private DevComponents.DotNetBar.SuperGrid.GridColumn VipPrice3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn VipPrice4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn CreateDate;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxFilterStockProduct;
        private PELLABEX.Component.DoubleBufferPanelX panelShadow;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecCode;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtCrateTimeEnd;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtCrateTimeStart;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnStock;
        private PELLABEX.Component.PagerControl pagerControl1;
    }
}
