namespace PELLABEX.Template.Forms
{
    public partial class MemberRechargeReverseForm : PELLABEX.Template.Tabs.AbstractTabItem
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
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable2 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer2 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.groupNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtSaleMan = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.btnChooseCashier = new PELLABEX.Component.TouchButtonX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.txtRechargeAmount = new PELLABEX.Component.NumericTextBox();
            this.txtGiftAmount = new PELLABEX.Component.NumericTextBox();
            this.txtAmount = new PELLABEX.Component.NumericTextBox();
            this.rechargePayModeControl1 = new PELLABEX.Component.PayModeControl();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.vipInfo2Control1 = new PELLABEX.Component.VipInfo2Control();
            this.numericKeyboardControl1 = new PELLABEX.Component.NumericKeyboardControl();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtRechareOrderNo = new PELLABEX.Component.NumericTextBox();
            this.ButtonSearch = new DevComponents.DotNetBar.ButtonX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn9
            // 
            this.gridColumn9.HeaderText = "导购";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn7
            // 
            this.gridColumn7.HeaderText = "付款方式";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "SetDate";
            this.gridColumn14.HeaderText = "充值金额";
            this.gridColumn14.Name = "setDate";
            this.gridColumn14.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "SetMan";
            this.gridColumn8.HeaderText = "赠送金额";
            this.gridColumn8.Name = "setMan";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "EffectiveDate";
            this.gridColumn12.HeaderText = "实收金额";
            this.gridColumn12.Name = "effectiveDate";
            this.gridColumn12.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "TotalAmount";
            this.gridColumn2.HeaderText = "手机号";
            this.gridColumn2.Name = "totalAmount";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "StoreName";
            this.gridColumn1.HeaderText = "会员姓名";
            this.gridColumn1.Name = "storeName";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "StoreNo";
            this.gridColumn6.HeaderText = "卡号";
            this.gridColumn6.Name = "storeNo";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "RefStatusStr";
            this.gridColumn5.HeaderText = "充值日期";
            this.gridColumn5.Name = "rechargeDate";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "no";
            this.gridColumn4.HeaderText = "充值单号";
            this.gridColumn4.Name = "rechargeNo";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "group";
            this.gridColumn3.HeaderText = "分组";
            this.gridColumn3.Name = "group";
            this.gridColumn3.Width = 180;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.pagerControl1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 37);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.panelEx1.Size = new System.Drawing.Size(789, 714);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 359;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.gridControl);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(10, 206);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panelEx3.Size = new System.Drawing.Size(779, 463);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 315;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            // 
            // 
            // 
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 10);
            this.gridControl.Name = "gridControl";
            // 
            // 
            // 
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Horizontal;
            this.gridControl.PrimaryGrid.CheckBoxes = true;
            this.gridControl.PrimaryGrid.Columns.Add(this.groupNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.UseAlternateRowStyle = true;
            this.gridControl.Size = new System.Drawing.Size(779, 453);
            this.gridControl.TabIndex = 1;
            // 
            // groupNo
            // 
            this.groupNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.groupNo.DataPropertyName = "groupNo";
            this.groupNo.HeaderText = "分组";
            this.groupNo.Name = "groupNo";
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "voucherNo";
            this.gridColumn15.HeaderText = "充值单号";
            this.gridColumn15.Name = "RechargeNo";
            this.gridColumn15.Width = 200;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "finishDate";
            this.gridColumn16.HeaderText = "充值日期";
            this.gridColumn16.Name = "OperateTime";
            this.gridColumn16.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn17.DataPropertyName = "cardNo";
            this.gridColumn17.HeaderText = "卡号";
            this.gridColumn17.Name = "cardNo";
            this.gridColumn17.Width = 200;
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.DataPropertyName = "memberName";
            this.gridColumn18.HeaderText = "会员姓名";
            this.gridColumn18.Name = "memberName";
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "mobile";
            this.gridColumn19.HeaderText = "手机号";
            this.gridColumn19.Name = "mobile";
            this.gridColumn19.Width = 150;
            // 
            // gridColumn20
            // 
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.DataPropertyName = "actualAmount";
            this.gridColumn20.HeaderText = "实收金额";
            this.gridColumn20.Name = "actualAmount";
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.DataPropertyName = "giftAmount";
            this.gridColumn21.HeaderText = "赠送金额";
            this.gridColumn21.InfoImageOverlay = false;
            this.gridColumn21.Name = "giftAmount";
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "totalChargeAmount";
            this.gridColumn22.HeaderText = "充值金额";
            this.gridColumn22.Name = "totalChargeAmount";
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.DataPropertyName = "payTypeName";
            this.gridColumn23.HeaderText = "付款方式";
            this.gridColumn23.Name = "payTypeName";
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "salesName";
            this.gridColumn24.HeaderText = "导购";
            this.gridColumn24.Name = "salesName";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "voucherNo";
            this.gridColumn10.Name = "voucherNo";
            this.gridColumn10.Visible = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "aftAmount";
            this.gridColumn11.Name = "aftAmount";
            this.gridColumn11.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "tradeNo";
            this.gridColumn13.Name = "tradeNo";
            this.gridColumn13.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtSaleMan);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.txtDescription);
            this.panelEx2.Controls.Add(this.labelX33);
            this.panelEx2.Controls.Add(this.btnChooseCashier);
            this.panelEx2.Controls.Add(this.labelX32);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.txtRechargeAmount);
            this.panelEx2.Controls.Add(this.txtGiftAmount);
            this.panelEx2.Controls.Add(this.txtAmount);
            this.panelEx2.Controls.Add(this.rechargePayModeControl1);
            this.panelEx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(10, 10);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(779, 196);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 322;
            // 
            // txtSaleMan
            // 
            this.txtSaleMan.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSaleMan.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSaleMan.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSaleMan.Border.BorderBottomWidth = 1;
            this.txtSaleMan.Border.BorderColor = System.Drawing.Color.Silver;
            this.txtSaleMan.Border.BorderColor2 = System.Drawing.Color.Silver;
            this.txtSaleMan.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSaleMan.Border.BorderLeftWidth = 1;
            this.txtSaleMan.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSaleMan.Border.BorderRightWidth = 1;
            this.txtSaleMan.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSaleMan.Border.BorderTopWidth = 1;
            this.txtSaleMan.Border.Class = "ToolboxControl";
            this.txtSaleMan.Border.CornerDiameter = 5;
            this.txtSaleMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtSaleMan.ButtonCustom.Symbol = "\uF11C";
            this.txtSaleMan.CheckValidation = false;
            this.txtSaleMan.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSaleMan.Enabled = false;
            this.txtSaleMan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSaleMan.ForeColor = System.Drawing.Color.Black;
            this.txtSaleMan.IsCarshier = false;
            this.txtSaleMan.IsShortcutEnable = true;
            this.txtSaleMan.Location = new System.Drawing.Point(98, 111);
            this.txtSaleMan.Name = "txtSaleMan";
            this.txtSaleMan.owner = null;
            this.txtSaleMan.PreventEnterBeep = true;
            this.txtSaleMan.Size = new System.Drawing.Size(128, 29);
            this.txtSaleMan.TabIndex = 340;
            this.txtSaleMan.Tag = "dialogForm";
            this.txtSaleMan.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX3.Location = new System.Drawing.Point(443, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(83, 33);
            this.labelX3.TabIndex = 326;
            this.labelX3.Text = "充值金额：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX2.Location = new System.Drawing.Point(227, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(83, 33);
            this.labelX2.TabIndex = 325;
            this.labelX2.Text = "赠送金额：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX1.Location = new System.Drawing.Point(10, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(84, 33);
            this.labelX1.TabIndex = 324;
            this.labelX1.Text = "实收金额：";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDescription.BackgroundColor = System.Drawing.Color.Empty;
            this.txtDescription.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderColor = System.Drawing.Color.Silver;
            this.txtDescription.Border.BorderColor2 = System.Drawing.Color.Silver;
            this.txtDescription.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.Class = "ToolboxControl";
            this.txtDescription.Border.CornerDiameter = 5;
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.CheckValidation = false;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.IsCarshier = false;
            this.txtDescription.IsShortcutEnable = true;
            this.txtDescription.Location = new System.Drawing.Point(98, 153);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.owner = null;
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(431, 29);
            this.txtDescription.TabIndex = 317;
            this.txtDescription.Tag = "dialogForm";
            this.txtDescription.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX33.Location = new System.Drawing.Point(10, 151);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(84, 33);
            this.labelX33.TabIndex = 314;
            this.labelX33.Text = "充值备注：";
            // 
            // btnChooseCashier
            // 
            this.btnChooseCashier.BackColor1 = System.Drawing.Color.SteelBlue;
            this.btnChooseCashier.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnChooseCashier.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChooseCashier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChooseCashier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChooseCashier.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChooseCashier.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChooseCashier.KeyCode = "";
            this.btnChooseCashier.Location = new System.Drawing.Point(237, 109);
            this.btnChooseCashier.Lock = false;
            this.btnChooseCashier.LockSize = new System.Drawing.Size(26, 26);
            this.btnChooseCashier.Name = "btnChooseCashier";
            this.btnChooseCashier.Notify = false;
            this.btnChooseCashier.NotifyColor = System.Drawing.Color.SteelBlue;
            this.btnChooseCashier.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChooseCashier.NotifyText = "99+";
            this.btnChooseCashier.Size = new System.Drawing.Size(78, 33);
            this.btnChooseCashier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChooseCashier.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.btnChooseCashier.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.btnChooseCashier.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnChooseCashier.Style.CornerDiameter = 4;
            this.btnChooseCashier.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChooseCashier.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChooseCashier.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChooseCashier.Style.GradientAngle = 90;
            this.btnChooseCashier.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChooseCashier.SymbolSize = 0F;
            this.btnChooseCashier.TabIndex = 313;
            this.btnChooseCashier.Text = "选择";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX32.Location = new System.Drawing.Point(10, 109);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(89, 33);
            this.labelX32.TabIndex = 312;
            this.labelX32.Text = "营  业 员：";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX16.Location = new System.Drawing.Point(10, 59);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(89, 33);
            this.labelX16.TabIndex = 311;
            this.labelX16.Text = "支付方式：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.SteelBlue;
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(548, 59);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.SteelBlue;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(78, 33);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.btnSave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 310;
            this.btnSave.Text = "确认修改";
            // 
            // txtRechargeAmount
            // 
            this.txtRechargeAmount.AllowDecimalSeparator = true;
            this.txtRechargeAmount.AllowNegativeSign = false;
            this.txtRechargeAmount.AllowSpace = false;
            this.txtRechargeAmount.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRechargeAmount.Border.BackColor = System.Drawing.Color.White;
            this.txtRechargeAmount.Border.BackColor2 = System.Drawing.Color.White;
            this.txtRechargeAmount.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechargeAmount.Border.BorderBottomWidth = 1;
            this.txtRechargeAmount.Border.BorderColor = System.Drawing.Color.Silver;
            this.txtRechargeAmount.Border.BorderColor2 = System.Drawing.Color.Silver;
            this.txtRechargeAmount.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechargeAmount.Border.BorderLeftWidth = 1;
            this.txtRechargeAmount.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechargeAmount.Border.BorderRightWidth = 1;
            this.txtRechargeAmount.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechargeAmount.Border.BorderTopWidth = 1;
            this.txtRechargeAmount.Border.Class = "ToolboxControl";
            this.txtRechargeAmount.Border.CornerDiameter = 5;
            this.txtRechargeAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtRechargeAmount.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtRechargeAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtRechargeAmount.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRechargeAmount.Enabled = false;
            this.txtRechargeAmount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRechargeAmount.ForeColor = System.Drawing.Color.Black;
            this.txtRechargeAmount.IsShortcutEnable = false;
            this.txtRechargeAmount.Location = new System.Drawing.Point(532, 8);
            this.txtRechargeAmount.MaxDecimalDigit = 2;
            this.txtRechargeAmount.MaxLength = 16;
            this.txtRechargeAmount.Name = "txtRechargeAmount";
            this.txtRechargeAmount.PreventEnterBeep = true;
            this.txtRechargeAmount.Size = new System.Drawing.Size(94, 33);
            this.txtRechargeAmount.TabIndex = 309;
            // 
            // txtGiftAmount
            // 
            this.txtGiftAmount.AllowDecimalSeparator = true;
            this.txtGiftAmount.AllowNegativeSign = false;
            this.txtGiftAmount.AllowSpace = false;
            this.txtGiftAmount.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtGiftAmount.Border.BackColor = System.Drawing.Color.White;
            this.txtGiftAmount.Border.BackColor2 = System.Drawing.Color.White;
            this.txtGiftAmount.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGiftAmount.Border.BorderBottomWidth = 1;
            this.txtGiftAmount.Border.BorderColor = System.Drawing.Color.Silver;
            this.txtGiftAmount.Border.BorderColor2 = System.Drawing.Color.Silver;
            this.txtGiftAmount.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGiftAmount.Border.BorderLeftWidth = 1;
            this.txtGiftAmount.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGiftAmount.Border.BorderRightWidth = 1;
            this.txtGiftAmount.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGiftAmount.Border.BorderTopWidth = 1;
            this.txtGiftAmount.Border.Class = "ToolboxControl";
            this.txtGiftAmount.Border.CornerDiameter = 5;
            this.txtGiftAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtGiftAmount.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtGiftAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtGiftAmount.ButtonCustom.Visible = true;
            this.txtGiftAmount.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGiftAmount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGiftAmount.ForeColor = System.Drawing.Color.Black;
            this.txtGiftAmount.IsShortcutEnable = false;
            this.txtGiftAmount.Location = new System.Drawing.Point(312, 8);
            this.txtGiftAmount.MaxDecimalDigit = 2;
            this.txtGiftAmount.MaxLength = 16;
            this.txtGiftAmount.Name = "txtGiftAmount";
            this.txtGiftAmount.PreventEnterBeep = true;
            this.txtGiftAmount.Size = new System.Drawing.Size(100, 33);
            this.txtGiftAmount.TabIndex = 307;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowDecimalSeparator = true;
            this.txtAmount.AllowNegativeSign = false;
            this.txtAmount.AllowSpace = false;
            this.txtAmount.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAmount.Border.BackColor = System.Drawing.Color.White;
            this.txtAmount.Border.BackColor2 = System.Drawing.Color.White;
            this.txtAmount.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAmount.Border.BorderBottomColor = System.Drawing.Color.Gray;
            this.txtAmount.Border.BorderBottomWidth = 1;
            this.txtAmount.Border.BorderColor = System.Drawing.Color.Silver;
            this.txtAmount.Border.BorderColor2 = System.Drawing.Color.Silver;
            this.txtAmount.Border.BorderColorLight = System.Drawing.Color.Silver;
            this.txtAmount.Border.BorderColorLight2 = System.Drawing.Color.Silver;
            this.txtAmount.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAmount.Border.BorderLeftWidth = 1;
            this.txtAmount.Border.BorderLightGradientAngle = 0;
            this.txtAmount.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAmount.Border.BorderRightWidth = 1;
            this.txtAmount.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAmount.Border.BorderTopWidth = 1;
            this.txtAmount.Border.Class = "ToolboxControl";
            this.txtAmount.Border.CornerDiameter = 5;
            this.txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.TextColor = System.Drawing.Color.Black;
            this.txtAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtAmount.ButtonCustom.SymbolColor = System.Drawing.Color.DimGray;
            this.txtAmount.ButtonCustom.Visible = true;
            this.txtAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.IsShortcutEnable = false;
            this.txtAmount.Location = new System.Drawing.Point(98, 8);
            this.txtAmount.MaxDecimalDigit = 2;
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PreventEnterBeep = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 33);
            this.txtAmount.TabIndex = 306;
            // 
            // rechargePayModeControl1
            // 
            this.rechargePayModeControl1.Columns = 1;
            this.rechargePayModeControl1.ItemHeight = 60;
            this.rechargePayModeControl1.ItemSpace = 2;
            this.rechargePayModeControl1.ItemWidth = 100;
            this.rechargePayModeControl1.Location = new System.Drawing.Point(98, 49);
            this.rechargePayModeControl1.Name = "rechargePayModeControl1";
            this.rechargePayModeControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rechargePayModeControl1.PageNumber = 0;
            this.rechargePayModeControl1.Rows = 1;
            this.rechargePayModeControl1.Size = new System.Drawing.Size(439, 52);
            this.rechargePayModeControl1.TabIndex = 315;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(10, 669);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new System.Drawing.Size(779, 35);
            this.pagerControl1.TabIndex = 326;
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
            this.bindingNavigator.Location = new System.Drawing.Point(182, 0);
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
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.vipInfo2Control1);
            this.panelEx4.Controls.Add(this.numericKeyboardControl1);
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx4.Location = new System.Drawing.Point(789, 37);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.panelEx4.Size = new System.Drawing.Size(283, 714);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 360;
            // 
            // vipInfo2Control1
            // 
            this.vipInfo2Control1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.vipInfo2Control1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vipInfo2Control1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vipInfo2Control1.Location = new System.Drawing.Point(0, 267);
            this.vipInfo2Control1.Name = "vipInfo2Control1";
            this.vipInfo2Control1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.vipInfo2Control1.Size = new System.Drawing.Size(283, 437);
            this.vipInfo2Control1.TabIndex = 346;
            // 
            // numericKeyboardControl1
            // 
            // 
            // 
            // 
            virtualKeyboardColorTable2.BackgroundColor = System.Drawing.SystemColors.Control;
            virtualKeyboardColorTable2.DarkKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(28)))), ((int)(((byte)(33)))));
            virtualKeyboardColorTable2.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(184)))), ((int)(((byte)(135)))));
            virtualKeyboardColorTable2.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable2.KeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            virtualKeyboardColorTable2.LightKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            virtualKeyboardColorTable2.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(184)))), ((int)(((byte)(135)))));
            virtualKeyboardColorTable2.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable2.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable2.TopBarTextColor = System.Drawing.Color.White;
            this.numericKeyboardControl1.ColorTable = virtualKeyboardColorTable2;
            this.numericKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericKeyboardControl1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.numericKeyboardControl1.IsTopBarVisible = false;
            this.numericKeyboardControl1.Location = new System.Drawing.Point(0, 47);
            this.numericKeyboardControl1.Name = "numericKeyboardControl1";
            flatStyleRenderer2.ColorTable = virtualKeyboardColorTable2;
            flatStyleRenderer2.ForceAntiAlias = false;
            this.numericKeyboardControl1.Renderer = flatStyleRenderer2;
            this.numericKeyboardControl1.Size = new System.Drawing.Size(283, 220);
            this.numericKeyboardControl1.TabIndex = 352;
            this.numericKeyboardControl1.Text = "numericKeyboardControl1";
            this.numericKeyboardControl1.Click += new System.EventHandler(this.numericKeyboardControl1_Click);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtRechareOrderNo);
            this.panelEx5.Controls.Add(this.ButtonSearch);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 10);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(283, 37);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 348;
            // 
            // txtRechareOrderNo
            // 
            this.txtRechareOrderNo.AllowDecimalSeparator = true;
            this.txtRechareOrderNo.AllowNegativeSign = false;
            this.txtRechareOrderNo.AllowSpace = false;
            this.txtRechareOrderNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRechareOrderNo.Border.BackColor = System.Drawing.Color.White;
            this.txtRechareOrderNo.Border.BackColor2 = System.Drawing.Color.White;
            this.txtRechareOrderNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechareOrderNo.Border.BorderBottomWidth = 1;
            this.txtRechareOrderNo.Border.BorderColor = System.Drawing.Color.DarkGray;
            this.txtRechareOrderNo.Border.BorderColor2 = System.Drawing.Color.DarkGray;
            this.txtRechareOrderNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechareOrderNo.Border.BorderLeftWidth = 1;
            this.txtRechareOrderNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechareOrderNo.Border.BorderRightWidth = 1;
            this.txtRechareOrderNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRechareOrderNo.Border.BorderTopWidth = 1;
            this.txtRechareOrderNo.Border.Class = "TextBoxBorder";
            this.txtRechareOrderNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRechareOrderNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtRechareOrderNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRechareOrderNo.ForeColor = System.Drawing.Color.Black;
            this.txtRechareOrderNo.IsShortcutEnable = false;
            this.txtRechareOrderNo.Location = new System.Drawing.Point(11, 2);
            this.txtRechareOrderNo.MaxDecimalDigit = 2;
            this.txtRechareOrderNo.MaxLength = 24;
            this.txtRechareOrderNo.Name = "txtRechareOrderNo";
            this.txtRechareOrderNo.PreventEnterBeep = true;
            this.txtRechareOrderNo.Size = new System.Drawing.Size(188, 33);
            this.txtRechareOrderNo.TabIndex = 179;
            this.txtRechareOrderNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRechareOrderNo.WatermarkText = "充值单号";
            this.txtRechareOrderNo.WordWrap = false;
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.ButtonSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonSearch.FadeEffect = false;
            this.ButtonSearch.FocusCuesEnabled = false;
            this.ButtonSearch.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonSearch.Location = new System.Drawing.Point(199, 2);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 34);
            this.ButtonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSearch.TabIndex = 180;
            this.ButtonSearch.Text = "查找F2";
            this.ButtonSearch.TextColor = System.Drawing.Color.White;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(1072, 37);
            this.reportTopControl1.TabIndex = 310;
            this.reportTopControl1.Title = "";
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "workerName";
            this.gridColumn25.HeaderText = "收银员";
            this.gridColumn25.Name = "workerName";
            // 
            // MemberRechargeReverseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.reportTopControl1);
            this.Name = "MemberRechargeReverseForm";
            this.Size = new System.Drawing.Size(1072, 751);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        protected DevComponents.DotNetBar.LabelX labelX16;
        protected Component.TouchButtonX btnSave;
        protected Component.NumericTextBox txtRechargeAmount;
        protected Component.NumericTextBox txtGiftAmount;
        protected Component.NumericTextBox txtAmount;
        private Component.PayModeControl rechargePayModeControl1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        protected DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX33;
        private Component.TouchButtonX btnChooseCashier;
        private DevComponents.DotNetBar.LabelX labelX32;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private Component.PagerControl pagerControl1;
        protected DevComponents.DotNetBar.PanelEx panelEx4;
        private Component.VipInfo2Control vipInfo2Control1;
        protected Component.NumericKeyboardControl numericKeyboardControl1;
        protected DevComponents.DotNetBar.PanelEx panelEx5;
        public Component.NumericTextBox txtRechareOrderNo;
        private DevComponents.DotNetBar.ButtonX ButtonSearch;
        private DevComponents.DotNetBar.SuperGrid.GridColumn groupNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        public Component.TextBoxEx2 txtDescription;
        public Component.TextBoxEx2 txtSaleMan;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
        private Component.ReportTopControl reportTopControl1;
    }
}
