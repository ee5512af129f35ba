using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Template.Tabs;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PELLABEX.Template.Stock
{
    public partial class WholesaleAddParameter : AbstractTabItem
    {
        /// <summary>
        /// Designer-built layout; grid columns bind by DataPropertyName, so renaming row fields
        /// breaks binding.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftOutQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.originPurchPrice = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn30 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn31 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn32 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn33 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn34 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.purchaseSpec = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.dtSetDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSetMan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtConfirmUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRouteName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.cmbPost = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.dtDeliverDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.dtConfirmDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtPayWay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtPrePayAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtDiscountAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtValidCreditline = new PELLABEX.Component.NumericTextBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtCreditline = new PELLABEX.Component.NumericTextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtUnpaidAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtPayedAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbCustomer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtRefNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbSalesmanChosen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbSaleStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSetDate = new DevComponents.DotNetBar.LabelX();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.txtNoPayedAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.dataPayLimitDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblNo = new DevComponents.DotNetBar.LabelX();
            this.lblDispatchStore = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSetMan = new DevComponents.DotNetBar.LabelX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnPrint = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliverDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConfirmDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPayLimitDate)).BeginInit();
            this.SuspendLayout();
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
            this.panelMain.Size = new System.Drawing.Size(950, 685);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(10, 348);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.giftOutQuantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.originPurchPrice);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn30);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn31);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn32);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn33);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn34);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.purchaseSpec);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern1;
            background1.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background1.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderPattern = borderPattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background2.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background3.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background4.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(930, 327);
            this.superGridControl1.TabIndex = 18;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.superGridControl1_EndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "productNo";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 180;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AllowEdit = false;
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "batchNo";
            this.gridColumn15.HeaderText = "批次";
            this.gridColumn15.Name = "batchNo";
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
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "customerBarCode";
            this.gridColumn3.HeaderText = "第三方编码";
            this.gridColumn3.Name = "customerBarCode";
            this.gridColumn3.Width = 180;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AllowEdit = false;
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "productName";
            this.gridColumn16.HeaderText = "名称";
            this.gridColumn16.Name = "productName";
            this.gridColumn16.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AllowEdit = false;
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn17.DataPropertyName = "specName";
            this.gridColumn17.HeaderText = "规格";
            this.gridColumn17.Name = "specName";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AllowEdit = false;
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.DataPropertyName = "unitName";
            this.gridColumn18.HeaderText = "单位";
            this.gridColumn18.Name = "unitName";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AllowEdit = false;
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "categoryName";
            this.gridColumn19.HeaderText = "类别";
            this.gridColumn19.Name = "categoryName";
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "qty";
            this.gridColumn22.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn22.HeaderText = "箱数";
            this.gridColumn22.Name = "qty";
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.DataPropertyName = "outQuantity";
            this.gridColumn21.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn21.HeaderText = "数量";
            this.gridColumn21.Name = "outQuantity";
            // 
            // giftOutQuantity
            // 
            this.giftOutQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.giftOutQuantity.DataPropertyName = "giftOutQuantity";
            this.giftOutQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.giftOutQuantity.HeaderText = "赠送数量";
            this.giftOutQuantity.Name = "giftOutQuantity";
            // 
            // originPurchPrice
            // 
            this.originPurchPrice.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.originPurchPrice.DataPropertyName = "price";
            this.originPurchPrice.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.originPurchPrice.HeaderText = "价格";
            this.originPurchPrice.Name = "price";
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "amount";
            this.gridColumn24.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn24.HeaderText = "金额";
            this.gridColumn24.Name = "amount";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "saleTax";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.HeaderText = "参考税率";
            this.gridColumn7.Name = "saleTax";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "saleTaxAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "参考税额";
            this.gridColumn8.Name = "saleTaxAmount";
            // 
            // gridColumn25
            // 
            this.gridColumn25.AllowEdit = false;
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.DataPropertyName = "productionDate";
            this.gridColumn25.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn25.HeaderText = "生产日期";
            this.gridColumn25.Name = "productionDate";
            this.gridColumn25.Width = 120;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AllowEdit = false;
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.DataPropertyName = "expiryTime";
            this.gridColumn26.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn26.HeaderText = "有效日期";
            this.gridColumn26.Name = "expiryTime";
            this.gridColumn26.Width = 120;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "salePrice";
            this.gridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn11.HeaderText = "零售价";
            this.gridColumn11.Name = "salePrice";
            // 
            // gridColumn12
            // 
            this.gridColumn12.AllowEdit = false;
            this.gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn12.DataPropertyName = "saleAmount";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn12.HeaderText = "零售金额";
            this.gridColumn12.Name = "saleAmount";
            // 
            // gridColumn23
            // 
            this.gridColumn23.AllowEdit = false;
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.DataPropertyName = "basePrice";
            this.gridColumn23.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn23.HeaderText = "原价";
            this.gridColumn23.Name = "basePrice";
            // 
            // gridColumn29
            // 
            this.gridColumn29.AllowEdit = false;
            this.gridColumn29.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn29.DataPropertyName = "baseAmount";
            this.gridColumn29.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn29.HeaderText = "原价金额";
            this.gridColumn29.Name = "baseAmount";
            this.gridColumn29.Width = 80;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AllowEdit = false;
            this.gridColumn30.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn30.DataPropertyName = "discount";
            this.gridColumn30.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn30.HeaderText = "折扣%";
            this.gridColumn30.Name = "discount";
            this.gridColumn30.Width = 80;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AllowEdit = false;
            this.gridColumn31.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn31.DataPropertyName = "warehouseStorageNo";
            this.gridColumn31.HeaderText = "库位编号";
            this.gridColumn31.Name = "warehouseStorageNo";
            this.gridColumn31.Width = 80;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AllowEdit = false;
            this.gridColumn32.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn32.DataPropertyName = "warehouseStorageName";
            this.gridColumn32.HeaderText = "库位名称";
            this.gridColumn32.Name = "warehouseStorageName";
            this.gridColumn32.Width = 80;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AllowEdit = false;
            this.gridColumn33.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn33.DataPropertyName = "warehouseStockQuantity";
            this.gridColumn33.HeaderText = "仓库库存";
            this.gridColumn33.Name = "warehouseStockQuantity";
            this.gridColumn33.Width = 80;
            // 
            // gridColumn34
            // 
            this.gridColumn34.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn34.DataPropertyName = "memo";
            this.gridColumn34.HeaderText = "备注";
            this.gridColumn34.Name = "memo";
            this.gridColumn34.Width = 120;
            // 
            // purchaseSpec
            // 
            this.purchaseSpec.Name = "purchaseSpec";
            this.purchaseSpec.Visible = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "specId";
            this.gridColumn4.Name = "specId";
            this.gridColumn4.Visible = false;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.btnPrint);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.dtSetDate);
            this.panelFilter.Controls.Add(this.txtSetMan);
            this.panelFilter.Controls.Add(this.txtConfirmUser);
            this.panelFilter.Controls.Add(this.txtRouteName);
            this.panelFilter.Controls.Add(this.labelX19);
            this.panelFilter.Controls.Add(this.cmbPost);
            this.panelFilter.Controls.Add(this.labelX14);
            this.panelFilter.Controls.Add(this.dtDeliverDate);
            this.panelFilter.Controls.Add(this.labelX18);
            this.panelFilter.Controls.Add(this.dtConfirmDate);
            this.panelFilter.Controls.Add(this.labelX17);
            this.panelFilter.Controls.Add(this.labelX16);
            this.panelFilter.Controls.Add(this.txtPayWay);
            this.panelFilter.Controls.Add(this.labelX15);
            this.panelFilter.Controls.Add(this.txtPrePayAmount);
            this.panelFilter.Controls.Add(this.labelX13);
            this.panelFilter.Controls.Add(this.txtDiscountAmount);
            this.panelFilter.Controls.Add(this.labelX12);
            this.panelFilter.Controls.Add(this.txtValidCreditline);
            this.panelFilter.Controls.Add(this.labelX11);
            this.panelFilter.Controls.Add(this.txtCreditline);
            this.panelFilter.Controls.Add(this.labelX10);
            this.panelFilter.Controls.Add(this.txtUnpaidAmount);
            this.panelFilter.Controls.Add(this.labelX9);
            this.panelFilter.Controls.Add(this.txtPayedAmount);
            this.panelFilter.Controls.Add(this.labelX8);
            this.panelFilter.Controls.Add(this.labelX7);
            this.panelFilter.Controls.Add(this.cmbCustomer);
            this.panelFilter.Controls.Add(this.txtRefNo);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.cmbSalesmanChosen);
            this.panelFilter.Controls.Add(this.labelX6);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.cmbSaleStore);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.txtNo);
            this.panelFilter.Controls.Add(this.lblSetDate);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.txtNoPayedAmount);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.dataPayLimitDate);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.lblDispatchStore);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(930, 338);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
            // 
            // dtSetDate
            // 
            this.dtSetDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSetDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSetDate.ButtonDropDown.Visible = true;
            this.dtSetDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtSetDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtSetDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtSetDate.IsPopupCalendarOpen = false;
            this.dtSetDate.Location = new System.Drawing.Point(92, 228);
            this.dtSetDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtSetDate.MonthCalendar.ClearButtonVisible = true;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dtSetDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.TodayButtonVisible = true;
            this.dtSetDate.Name = "dtSetDate";
            this.dtSetDate.Size = new System.Drawing.Size(230, 27);
            this.dtSetDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtSetDate.TabIndex = 217;
            this.dtSetDate.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Center;
            // 
            // txtSetMan
            // 
            this.txtSetMan.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSetMan.Border.Class = "TextBoxBorder";
            this.txtSetMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSetMan.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSetMan.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtSetMan.ForeColor = System.Drawing.Color.Black;
            this.txtSetMan.Location = new System.Drawing.Point(779, 192);
            this.txtSetMan.Name = "txtSetMan";
            this.txtSetMan.PreventEnterBeep = true;
            this.txtSetMan.Size = new System.Drawing.Size(130, 29);
            this.txtSetMan.TabIndex = 215;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtConfirmUser.Border.Class = "TextBoxBorder";
            this.txtConfirmUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConfirmUser.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtConfirmUser.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtConfirmUser.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmUser.Location = new System.Drawing.Point(779, 156);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.PreventEnterBeep = true;
            this.txtConfirmUser.Size = new System.Drawing.Size(130, 29);
            this.txtConfirmUser.TabIndex = 214;
            // 
            // txtRouteName
            // 
            this.txtRouteName.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRouteName.Border.Class = "TextBoxBorder";
            this.txtRouteName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRouteName.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRouteName.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtRouteName.ForeColor = System.Drawing.Color.Black;
            this.txtRouteName.Location = new System.Drawing.Point(546, 156);
            this.txtRouteName.Name = "txtRouteName";
            this.txtRouteName.PreventEnterBeep = true;
            this.txtRouteName.Size = new System.Drawing.Size(130, 29);
            this.txtRouteName.TabIndex = 213;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(460, 159);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(89, 23);
            this.labelX19.TabIndex = 212;
            this.labelX19.Tag = "";
            this.labelX19.Text = "客户线路：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPost
            // 
            this.cmbPost.DisplayMember = "Text";
            this.cmbPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPost.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPost.ForeColor = System.Drawing.Color.Black;
            this.cmbPost.FormattingEnabled = true;
            this.cmbPost.ItemHeight = 24;
            this.cmbPost.Location = new System.Drawing.Point(399, 46);
            this.cmbPost.Name = "cmbPost";
            this.cmbPost.Size = new System.Drawing.Size(200, 30);
            this.cmbPost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPost.TabIndex = 211;
            this.cmbPost.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbPost.WatermarkText = "选择配送员";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(313, 50);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(89, 23);
            this.labelX14.TabIndex = 210;
            this.labelX14.Tag = "";
            this.labelX14.Text = "配送员：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtDeliverDate
            // 
            this.dtDeliverDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDeliverDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDeliverDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDeliverDate.ButtonDropDown.Visible = true;
            this.dtDeliverDate.CustomFormat = "yyyy-MM-dd";
            this.dtDeliverDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtDeliverDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtDeliverDate.IsPopupCalendarOpen = false;
            this.dtDeliverDate.Location = new System.Drawing.Point(92, 193);
            this.dtDeliverDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDeliverDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtDeliverDate.MonthCalendar.ClearButtonVisible = true;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDeliverDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDeliverDate.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dtDeliverDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDeliverDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDeliverDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDeliverDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDeliverDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDeliverDate.MonthCalendar.TodayButtonVisible = true;
            this.dtDeliverDate.Name = "dtDeliverDate";
            this.dtDeliverDate.Size = new System.Drawing.Size(230, 27);
            this.dtDeliverDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDeliverDate.TabIndex = 209;
            this.dtDeliverDate.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Center;
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.Location = new System.Drawing.Point(0, 195);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(95, 23);
            this.labelX18.TabIndex = 208;
            this.labelX18.Text = "配送日期：";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtConfirmDate
            // 
            this.dtConfirmDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtConfirmDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtConfirmDate.ButtonDropDown.Visible = true;
            this.dtConfirmDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtConfirmDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtConfirmDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtConfirmDate.IsPopupCalendarOpen = false;
            this.dtConfirmDate.Location = new System.Drawing.Point(446, 228);
            this.dtConfirmDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtConfirmDate.MonthCalendar.ClearButtonVisible = true;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dtConfirmDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.TodayButtonVisible = true;
            this.dtConfirmDate.Name = "dtConfirmDate";
            this.dtConfirmDate.Size = new System.Drawing.Size(230, 27);
            this.dtConfirmDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtConfirmDate.TabIndex = 207;
            this.dtConfirmDate.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Center;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(347, 230);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(99, 23);
            this.labelX17.TabIndex = 206;
            this.labelX17.Text = "审核日期：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(691, 159);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(91, 23);
            this.labelX16.TabIndex = 205;
            this.labelX16.Tag = "审核人员：{0}";
            this.labelX16.Text = "审核人员：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPayWay
            // 
            this.txtPayWay.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPayWay.Border.Class = "TextBoxBorder";
            this.txtPayWay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayWay.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPayWay.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtPayWay.ForeColor = System.Drawing.Color.Black;
            this.txtPayWay.Location = new System.Drawing.Point(779, 121);
            this.txtPayWay.Name = "txtPayWay";
            this.txtPayWay.PreventEnterBeep = true;
            this.txtPayWay.Size = new System.Drawing.Size(130, 29);
            this.txtPayWay.TabIndex = 204;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(689, 124);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(93, 23);
            this.labelX15.TabIndex = 203;
            this.labelX15.Tag = "";
            this.labelX15.Text = "付款方式：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPrePayAmount
            // 
            this.txtPrePayAmount.AllowDecimalSeparator = true;
            this.txtPrePayAmount.AllowNegativeSign = false;
            this.txtPrePayAmount.AllowSpace = false;
            this.txtPrePayAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPrePayAmount.Border.Class = "TextBoxBorder";
            this.txtPrePayAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrePayAmount.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPrePayAmount.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtPrePayAmount.ForeColor = System.Drawing.Color.Black;
            this.txtPrePayAmount.IsShortcutEnable = false;
            this.txtPrePayAmount.Location = new System.Drawing.Point(320, 156);
            this.txtPrePayAmount.MaxDecimalDigit = 2;
            this.txtPrePayAmount.Name = "txtPrePayAmount";
            this.txtPrePayAmount.PreventEnterBeep = true;
            this.txtPrePayAmount.Size = new System.Drawing.Size(130, 29);
            this.txtPrePayAmount.TabIndex = 191;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(234, 159);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(89, 23);
            this.labelX13.TabIndex = 190;
            this.labelX13.Tag = "";
            this.labelX13.Text = "预收款：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.AllowDecimalSeparator = true;
            this.txtDiscountAmount.AllowNegativeSign = false;
            this.txtDiscountAmount.AllowSpace = false;
            this.txtDiscountAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDiscountAmount.Border.Class = "TextBoxBorder";
            this.txtDiscountAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscountAmount.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDiscountAmount.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtDiscountAmount.ForeColor = System.Drawing.Color.Black;
            this.txtDiscountAmount.IsShortcutEnable = false;
            this.txtDiscountAmount.Location = new System.Drawing.Point(92, 156);
            this.txtDiscountAmount.MaxDecimalDigit = 2;
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.PreventEnterBeep = true;
            this.txtDiscountAmount.Size = new System.Drawing.Size(130, 29);
            this.txtDiscountAmount.TabIndex = 189;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(6, 159);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(89, 23);
            this.labelX12.TabIndex = 188;
            this.labelX12.Tag = "";
            this.labelX12.Text = "本单优惠：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtValidCreditline
            // 
            this.txtValidCreditline.AllowDecimalSeparator = true;
            this.txtValidCreditline.AllowNegativeSign = false;
            this.txtValidCreditline.AllowSpace = false;
            this.txtValidCreditline.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValidCreditline.Border.Class = "TextBoxBorder";
            this.txtValidCreditline.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValidCreditline.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValidCreditline.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtValidCreditline.ForeColor = System.Drawing.Color.Black;
            this.txtValidCreditline.IsShortcutEnable = false;
            this.txtValidCreditline.Location = new System.Drawing.Point(779, 84);
            this.txtValidCreditline.MaxDecimalDigit = 2;
            this.txtValidCreditline.Name = "txtValidCreditline";
            this.txtValidCreditline.PreventEnterBeep = true;
            this.txtValidCreditline.Size = new System.Drawing.Size(130, 29);
            this.txtValidCreditline.TabIndex = 187;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(693, 87);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(89, 23);
            this.labelX11.TabIndex = 186;
            this.labelX11.Tag = "";
            this.labelX11.Text = "可用额度：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCreditline
            // 
            this.txtCreditline.AllowDecimalSeparator = true;
            this.txtCreditline.AllowNegativeSign = false;
            this.txtCreditline.AllowSpace = false;
            this.txtCreditline.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCreditline.Border.Class = "TextBoxBorder";
            this.txtCreditline.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreditline.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCreditline.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtCreditline.ForeColor = System.Drawing.Color.Black;
            this.txtCreditline.IsShortcutEnable = false;
            this.txtCreditline.Location = new System.Drawing.Point(546, 121);
            this.txtCreditline.MaxDecimalDigit = 2;
            this.txtCreditline.Name = "txtCreditline";
            this.txtCreditline.PreventEnterBeep = true;
            this.txtCreditline.Size = new System.Drawing.Size(130, 29);
            this.txtCreditline.TabIndex = 185;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(460, 124);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(89, 23);
            this.labelX10.TabIndex = 184;
            this.labelX10.Tag = "";
            this.labelX10.Text = "信誉额度：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUnpaidAmount
            // 
            this.txtUnpaidAmount.AllowDecimalSeparator = true;
            this.txtUnpaidAmount.AllowNegativeSign = false;
            this.txtUnpaidAmount.AllowSpace = false;
            this.txtUnpaidAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtUnpaidAmount.Border.Class = "TextBoxBorder";
            this.txtUnpaidAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnpaidAmount.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtUnpaidAmount.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtUnpaidAmount.ForeColor = System.Drawing.Color.Black;
            this.txtUnpaidAmount.IsShortcutEnable = false;
            this.txtUnpaidAmount.Location = new System.Drawing.Point(320, 121);
            this.txtUnpaidAmount.MaxDecimalDigit = 2;
            this.txtUnpaidAmount.Name = "txtUnpaidAmount";
            this.txtUnpaidAmount.PreventEnterBeep = true;
            this.txtUnpaidAmount.Size = new System.Drawing.Size(130, 29);
            this.txtUnpaidAmount.TabIndex = 183;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(234, 124);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(89, 23);
            this.labelX9.TabIndex = 182;
            this.labelX9.Tag = "";
            this.labelX9.Text = "剩余欠款：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPayedAmount
            // 
            this.txtPayedAmount.AllowDecimalSeparator = true;
            this.txtPayedAmount.AllowNegativeSign = false;
            this.txtPayedAmount.AllowSpace = false;
            this.txtPayedAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPayedAmount.Border.Class = "TextBoxBorder";
            this.txtPayedAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayedAmount.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPayedAmount.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtPayedAmount.ForeColor = System.Drawing.Color.Black;
            this.txtPayedAmount.IsShortcutEnable = false;
            this.txtPayedAmount.Location = new System.Drawing.Point(92, 121);
            this.txtPayedAmount.MaxDecimalDigit = 2;
            this.txtPayedAmount.Name = "txtPayedAmount";
            this.txtPayedAmount.PreventEnterBeep = true;
            this.txtPayedAmount.Size = new System.Drawing.Size(130, 29);
            this.txtPayedAmount.TabIndex = 181;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(6, 124);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(89, 23);
            this.labelX8.TabIndex = 180;
            this.labelX8.Tag = "";
            this.labelX8.Text = "本单已付：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(616, 50);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(92, 23);
            this.labelX7.TabIndex = 179;
            this.labelX7.Tag = "";
            this.labelX7.Text = "出货仓库：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.DisplayMember = "Text";
            this.cmbCustomer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCustomer.ForeColor = System.Drawing.Color.Black;
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.ItemHeight = 24;
            this.cmbCustomer.Location = new System.Drawing.Point(399, 8);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(200, 30);
            this.cmbCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCustomer.TabIndex = 178;
            this.cmbCustomer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbCustomer.WatermarkText = "选择批发客户";
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.ButtonCustom.Text = "单  据";
            this.txtRefNo.ButtonCustom.Visible = true;
            this.txtRefNo.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRefNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Black;
            this.txtRefNo.Location = new System.Drawing.Point(92, 84);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.PreventEnterBeep = true;
            this.txtRefNo.Size = new System.Drawing.Size(358, 29);
            this.txtRefNo.TabIndex = 168;
            this.txtRefNo.WatermarkText = "引用单号";
            this.txtRefNo.ButtonCustomClick += new System.EventHandler(this.txtRefNo_ButtonCustomClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(5, 87);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 167;
            this.labelX4.Tag = "单据编号：{0}";
            this.labelX4.Text = "引用单据：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(779, 229);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(130, 53);
            this.txtDescription.TabIndex = 157;
            this.txtDescription.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDescription.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // cmbSalesmanChosen
            // 
            this.cmbSalesmanChosen.DisplayMember = "Text";
            this.cmbSalesmanChosen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSalesmanChosen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesmanChosen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSalesmanChosen.ForeColor = System.Drawing.Color.Black;
            this.cmbSalesmanChosen.FormattingEnabled = true;
            this.cmbSalesmanChosen.ItemHeight = 24;
            this.cmbSalesmanChosen.Location = new System.Drawing.Point(92, 46);
            this.cmbSalesmanChosen.Name = "cmbSalesmanChosen";
            this.cmbSalesmanChosen.Size = new System.Drawing.Size(200, 30);
            this.cmbSalesmanChosen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSalesmanChosen.TabIndex = 137;
            this.cmbSalesmanChosen.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSalesmanChosen.WatermarkText = "选择业务员";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(6, 50);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(89, 23);
            this.labelX6.TabIndex = 126;
            this.labelX6.Tag = "";
            this.labelX6.Text = "业务员：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(712, 230);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.TabIndex = 124;
            this.labelX5.Text = "备注：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            // 
            // cmbSaleStore
            // 
            this.cmbSaleStore.DisplayMember = "Text";
            this.cmbSaleStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaleStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSaleStore.ForeColor = System.Drawing.Color.Black;
            this.cmbSaleStore.FormattingEnabled = true;
            this.cmbSaleStore.ItemHeight = 24;
            this.cmbSaleStore.Location = new System.Drawing.Point(709, 8);
            this.cmbSaleStore.Name = "cmbSaleStore";
            this.cmbSaleStore.Size = new System.Drawing.Size(200, 30);
            this.cmbSaleStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSaleStore.TabIndex = 123;
            this.cmbSaleStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSaleStore.WatermarkText = "选择销售门店";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(617, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(91, 23);
            this.labelX2.TabIndex = 122;
            this.labelX2.Tag = "";
            this.labelX2.Text = "销售门店：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNo
            // 
            this.txtNo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNo.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.ForeColor = System.Drawing.Color.Black;
            this.txtNo.Location = new System.Drawing.Point(92, 10);
            this.txtNo.Name = "txtNo";
            this.txtNo.PreventEnterBeep = true;
            this.txtNo.Size = new System.Drawing.Size(200, 26);
            this.txtNo.TabIndex = 121;
            // 
            // lblSetDate
            // 
            this.lblSetDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetDate.Location = new System.Drawing.Point(5, 230);
            this.lblSetDate.Name = "lblSetDate";
            this.lblSetDate.Size = new System.Drawing.Size(90, 23);
            this.lblSetDate.TabIndex = 108;
            this.lblSetDate.Tag = "";
            this.lblSetDate.Text = "制单日期：";
            this.lblSetDate.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.cmbWarehouse.Location = new System.Drawing.Point(709, 46);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(200, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 85;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "选择仓库";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(258, 291);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // txtNoPayedAmount
            // 
            this.txtNoPayedAmount.AllowDecimalSeparator = true;
            this.txtNoPayedAmount.AllowNegativeSign = false;
            this.txtNoPayedAmount.AllowSpace = false;
            this.txtNoPayedAmount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNoPayedAmount.Border.Class = "TextBoxBorder";
            this.txtNoPayedAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoPayedAmount.DisabledBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNoPayedAmount.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtNoPayedAmount.ForeColor = System.Drawing.Color.Black;
            this.txtNoPayedAmount.IsShortcutEnable = false;
            this.txtNoPayedAmount.Location = new System.Drawing.Point(546, 84);
            this.txtNoPayedAmount.MaxDecimalDigit = 2;
            this.txtNoPayedAmount.Name = "txtNoPayedAmount";
            this.txtNoPayedAmount.PreventEnterBeep = true;
            this.txtNoPayedAmount.Size = new System.Drawing.Size(130, 29);
            this.txtNoPayedAmount.TabIndex = 25;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(460, 87);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(89, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Tag = "";
            this.labelX1.Text = "本单欠款：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(6, 291);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(100, 40);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 17;
            this.btnChoose.Text = "选择商品";
            this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // dataPayLimitDate
            // 
            this.dataPayLimitDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dataPayLimitDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataPayLimitDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dataPayLimitDate.ButtonDropDown.Visible = true;
            this.dataPayLimitDate.CustomFormat = "yyyy-MM-dd";
            this.dataPayLimitDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dataPayLimitDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dataPayLimitDate.IsPopupCalendarOpen = false;
            this.dataPayLimitDate.Location = new System.Drawing.Point(446, 193);
            this.dataPayLimitDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataPayLimitDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dataPayLimitDate.MonthCalendar.ClearButtonVisible = true;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dataPayLimitDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataPayLimitDate.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dataPayLimitDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dataPayLimitDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dataPayLimitDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dataPayLimitDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dataPayLimitDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataPayLimitDate.MonthCalendar.TodayButtonVisible = true;
            this.dataPayLimitDate.Name = "dataPayLimitDate";
            this.dataPayLimitDate.Size = new System.Drawing.Size(230, 27);
            this.dataPayLimitDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dataPayLimitDate.TabIndex = 9;
            // 
            // lblNo
            // 
            this.lblNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNo.Location = new System.Drawing.Point(-8, 12);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(103, 23);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            this.lblNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDispatchStore
            // 
            this.lblDispatchStore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDispatchStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDispatchStore.Location = new System.Drawing.Point(312, 12);
            this.lblDispatchStore.Name = "lblDispatchStore";
            this.lblDispatchStore.Size = new System.Drawing.Size(90, 23);
            this.lblDispatchStore.TabIndex = 7;
            this.lblDispatchStore.Tag = "";
            this.lblDispatchStore.Text = "批发客户：";
            this.lblDispatchStore.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(132, 291);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSaveTouchClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(347, 195);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(99, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "付款日期：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSetMan
            // 
            this.lblSetMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetMan.Location = new System.Drawing.Point(685, 195);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new System.Drawing.Size(97, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人员：{0}";
            this.lblSetMan.Text = "制单人员：";
            this.lblSetMan.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.reportTopControl1.Size = new System.Drawing.Size(950, 40);
            this.reportTopControl1.TabIndex = 40;
            this.reportTopControl1.Title = "";
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.Brown;
            this.btnAudit.BackColor2 = System.Drawing.Color.Brown;
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(384, 291);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.Brown;
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.Brown;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 230;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor1 = System.Drawing.Color.Green;
            this.btnPrint.BackColor2 = System.Drawing.Color.Green;
            this.btnPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPrint.KeyCode = "";
            this.btnPrint.Location = new System.Drawing.Point(510, 291);
            this.btnPrint.Lock = false;
            this.btnPrint.LockSize = new System.Drawing.Size(26, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Notify = false;
            this.btnPrint.NotifyColor = System.Drawing.Color.Green;
            this.btnPrint.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPrint.NotifyText = "99+";
            this.btnPrint.Size = new System.Drawing.Size(100, 40);
            this.btnPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPrint.Style.BackColor1.Color = System.Drawing.Color.Green;
            this.btnPrint.Style.BackColor2.Color = System.Drawing.Color.Green;
            this.btnPrint.Style.BorderColor.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnPrint.Style.CornerDiameter = 4;
            this.btnPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnPrint.Style.GradientAngle = 90;
            this.btnPrint.StyleMouseDown.BorderColor.Color = System.Drawing.Color.Green;
            this.btnPrint.SymbolColor = System.Drawing.Color.Green;
            this.btnPrint.SymbolSize = 0F;
            this.btnPrint.TabIndex = 234;
            this.btnPrint.Text = "自定义打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // WholesaleAddParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "WholesaleAddParameter";
            this.Size = new System.Drawing.Size(950, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtSetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliverDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConfirmDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPayLimitDate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
