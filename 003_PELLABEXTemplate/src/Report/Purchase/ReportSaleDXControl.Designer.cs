namespace PELLABEX.Template.Report.Purchase
{
    partial class ReportSaleDXControl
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

        #region 组件设计器生成的代码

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
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.chkSaleSignBatch = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSalesSignRetail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSalesSignAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.chkSalesRefund = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSales = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSalesAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelFilter.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.doubleBufferPanelX1);
            this.panelFilter.Controls.Add(this.doubleBufferPanelX2);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.txtName);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 44);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 120);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX1.Controls.Add(this.chkSaleSignBatch);
            this.doubleBufferPanelX1.Controls.Add(this.chkSalesSignRetail);
            this.doubleBufferPanelX1.Controls.Add(this.chkSalesSignAll);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(347, 79);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(324, 34);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 140;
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
            this.touchLabelX1.Location = new System.Drawing.Point(15, 7);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(75, 23);
            this.touchLabelX1.TabIndex = 110;
            this.touchLabelX1.Text = "销售途径";
            // 
            // chkSaleSignBatch
            // 
            this.chkSaleSignBatch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaleSignBatch.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSaleSignBatch.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSaleSignBatch.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSaleSignBatch.FocusCuesEnabled = false;
            this.chkSaleSignBatch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSaleSignBatch.Location = new System.Drawing.Point(244, 6);
            this.chkSaleSignBatch.Name = "chkSaleSignBatch";
            this.chkSaleSignBatch.Size = new System.Drawing.Size(67, 23);
            this.chkSaleSignBatch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSaleSignBatch.TabIndex = 107;
            this.chkSaleSignBatch.Tag = "3";
            this.chkSaleSignBatch.Text = "批发";
            // 
            // chkSalesSignRetail
            // 
            this.chkSalesSignRetail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalesSignRetail.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSalesSignRetail.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSalesSignRetail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSalesSignRetail.FocusCuesEnabled = false;
            this.chkSalesSignRetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSalesSignRetail.Location = new System.Drawing.Point(167, 6);
            this.chkSalesSignRetail.Name = "chkSalesSignRetail";
            this.chkSalesSignRetail.Size = new System.Drawing.Size(67, 23);
            this.chkSalesSignRetail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSalesSignRetail.TabIndex = 106;
            this.chkSalesSignRetail.Tag = "2";
            this.chkSalesSignRetail.Text = "零售";
            // 
            // chkSalesSignAll
            // 
            this.chkSalesSignAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalesSignAll.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSalesSignAll.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSalesSignAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSalesSignAll.Checked = true;
            this.chkSalesSignAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSalesSignAll.CheckValue = "Y";
            this.chkSalesSignAll.FocusCuesEnabled = false;
            this.chkSalesSignAll.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSalesSignAll.Location = new System.Drawing.Point(90, 6);
            this.chkSalesSignAll.Name = "chkSalesSignAll";
            this.chkSalesSignAll.Size = new System.Drawing.Size(67, 23);
            this.chkSalesSignAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSalesSignAll.TabIndex = 105;
            this.chkSalesSignAll.Tag = "1";
            this.chkSalesSignAll.Text = "全部";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX2.Controls.Add(this.chkSalesRefund);
            this.doubleBufferPanelX2.Controls.Add(this.chkSales);
            this.doubleBufferPanelX2.Controls.Add(this.chkSalesAll);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(3, 79);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(324, 34);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 136;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(15, 7);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(75, 23);
            this.touchLabelX2.TabIndex = 110;
            this.touchLabelX2.Text = "销售方式";
            // 
            // chkSalesRefund
            // 
            this.chkSalesRefund.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalesRefund.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSalesRefund.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSalesRefund.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSalesRefund.FocusCuesEnabled = false;
            this.chkSalesRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSalesRefund.Location = new System.Drawing.Point(244, 6);
            this.chkSalesRefund.Name = "chkSalesRefund";
            this.chkSalesRefund.Size = new System.Drawing.Size(67, 23);
            this.chkSalesRefund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSalesRefund.TabIndex = 107;
            this.chkSalesRefund.Tag = "3";
            this.chkSalesRefund.Text = "退货";
            // 
            // chkSales
            // 
            this.chkSales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSales.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSales.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSales.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSales.FocusCuesEnabled = false;
            this.chkSales.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSales.Location = new System.Drawing.Point(167, 6);
            this.chkSales.Name = "chkSales";
            this.chkSales.Size = new System.Drawing.Size(67, 23);
            this.chkSales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSales.TabIndex = 106;
            this.chkSales.Tag = "2";
            this.chkSales.Text = "销售";
            // 
            // chkSalesAll
            // 
            this.chkSalesAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSalesAll.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkSalesAll.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkSalesAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSalesAll.Checked = true;
            this.chkSalesAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSalesAll.CheckValue = "Y";
            this.chkSalesAll.FocusCuesEnabled = false;
            this.chkSalesAll.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSalesAll.Location = new System.Drawing.Point(90, 6);
            this.chkSalesAll.Name = "chkSalesAll";
            this.chkSalesAll.Size = new System.Drawing.Size(67, 23);
            this.chkSalesAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSalesAll.TabIndex = 105;
            this.chkSalesAll.Tag = "1";
            this.chkSalesAll.Text = "全部";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 24;
            this.cmbBrand.Location = new System.Drawing.Point(726, 43);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(169, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 129;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(574, 44);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(142, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 128;
            this.treeCategory.WatermarkText = "品类";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DisplayMember = "Text";
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSupplier.ForeColor = System.Drawing.Color.Black;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.ItemHeight = 24;
            this.cmbSupplier.Location = new System.Drawing.Point(704, 2);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(193, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 119;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "供应商";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ButtonCustom.Symbol = "\uF11C";
            this.txtName.ButtonCustom.Visible = true;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(387, 44);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(177, 29);
            this.txtName.TabIndex = 118;
            this.txtName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtName.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.WatermarkText = "商品名称";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = System.Drawing.Color.White;
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.ButtonCustom.Symbol = "\uF11C";
            this.txtSubNo.ButtonCustom.Visible = true;
            this.txtSubNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubNo.ForeColor = System.Drawing.Color.Black;
            this.txtSubNo.Location = new System.Drawing.Point(200, 44);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(177, 29);
            this.txtSubNo.TabIndex = 117;
            this.txtSubNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSubNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubNo.WatermarkText = "商品自编码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Location = new System.Drawing.Point(3, 44);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(187, 29);
            this.txtBarCode.TabIndex = 116;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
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
            this.cmbStore.Location = new System.Drawing.Point(497, 2);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(193, 30);
            this.cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 68;
            this.cmbStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "门店";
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
            this.btnQuery.Location = new System.Drawing.Point(704, 83);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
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
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(3, 3);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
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
            this.reportGrid.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 164);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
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
            this.reportGrid.Size = new System.Drawing.Size(962, 436);
            this.reportGrid.TabIndex = 33;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "SupplierNo";
            this.gridColumn20.HeaderText = "供应商编号";
            this.gridColumn20.Name = "supplierNo";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "SupplierName";
            this.gridColumn16.HeaderText = "供应商名称";
            this.gridColumn16.Name = "supplierName";
            this.gridColumn16.Width = 120;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "TicketNo";
            this.gridColumn15.HeaderText = "销售单号";
            this.gridColumn15.Name = "ticketNo";
            this.gridColumn15.Width = 200;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "SaleSignStr";
            this.gridColumn21.HeaderText = "销售途径";
            this.gridColumn21.Name = "SaleSign";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "SaleTypeStr";
            this.gridColumn22.HeaderText = "销售方式";
            this.gridColumn22.Name = "saleType";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "StoreName";
            this.gridColumn19.HeaderText = "门店名称";
            this.gridColumn19.Name = "storeName";
            this.gridColumn19.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "ProductNo";
            this.gridColumn1.HeaderText = "商品条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductName";
            this.gridColumn5.HeaderText = "商品名称";
            this.gridColumn5.Name = "productName";
            this.gridColumn5.Width = 240;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "SubNo";
            this.gridColumn17.HeaderText = "自编码";
            this.gridColumn17.Name = "subNo";
            this.gridColumn17.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "CategoryName";
            this.gridColumn7.HeaderText = "商品类别";
            this.gridColumn7.Name = "categoryName";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "BrandName";
            this.gridColumn6.HeaderText = "商品品牌";
            this.gridColumn6.Name = "brandName";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "TicketDate";
            this.gridColumn4.HeaderText = "销售日期";
            this.gridColumn4.Name = "ticketDate";
            this.gridColumn4.Width = 180;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "Price";
            this.gridColumn12.HeaderText = "销售单价";
            this.gridColumn12.Name = "price";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "Quantity";
            this.gridColumn3.HeaderText = "销售数量";
            this.gridColumn3.Name = "quantity";
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "Amount";
            this.gridColumn18.HeaderText = "销售金额";
            this.gridColumn18.Name = "amount";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "CostPrice";
            this.gridColumn2.HeaderText = "结算单价";
            this.gridColumn2.Name = "costPrice";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "CostAmount";
            this.gridColumn11.HeaderText = "应结算金额";
            this.gridColumn11.Name = "costAmount";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "StatusStr";
            this.gridColumn9.HeaderText = "是否已生成账款";
            this.gridColumn9.Name = "status";
            this.gridColumn9.Width = 120;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 37;
            this.reportTopControl1.Title = "";
            // 
            // ReportSaleDXControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.reportTopControl1);
            this.Name = "ReportSaleDXControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStore;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupplier;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesRefund;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSales;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesAll;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaleSignBatch;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesSignRetail;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesSignAll;
    }
}
