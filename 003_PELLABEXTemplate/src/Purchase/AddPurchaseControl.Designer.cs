namespace PELLABEX.Template.Purchase
{
    partial class AddPurchaseControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.productNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.subNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.productName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.specName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unitName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.brandName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.qty = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unitId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.specId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.productId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stockFlag = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.salePrice = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.batchStockFlag = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.basePurPrice = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftUnitId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftUnitName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.shipped = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.returnQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.refStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.receiveQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storageAddress = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.purchaseSpec = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ticketId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ticketNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.supplierId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtAudit = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtDescription = new PELLABEX.Component.TextBoxEx2(this.components);
            this.lblAuditDate = new DevComponents.DotNetBar.LabelX();
            this.lblOrderDate = new DevComponents.DotNetBar.LabelX();
            this.labelStatus = new DevComponents.DotNetBar.LabelX();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbPurchase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.cmbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.dateValid = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblNo = new DevComponents.DotNetBar.LabelX();
            this.lblDispatchStore = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSetMan = new DevComponents.DotNetBar.LabelX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateValid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.pagerControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 756);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(10, 281);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.productNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.subNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.productName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.specName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.unitName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.brandName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.qty);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.quantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.price);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.amount);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.description);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.unitId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.specId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.productId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.stockFlag);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.salePrice);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.batchStockFlag);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.basePurPrice);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storeId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.giftUnitId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.giftUnitName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.shipped);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.returnQuantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.refStatus);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.receiveQuantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storeNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storageAddress);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.purchaseSpec);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.ticketId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.ticketNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.supplierId);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern1;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderPattern = borderPattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.OnMouseDown;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.superGridControl1.Size = new System.Drawing.Size(942, 430);
            this.superGridControl1.TabIndex = 18;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.OnCellValueChanged);
            // 
            // productNo
            // 
            this.productNo.AllowEdit = false;
            this.productNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.productNo.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productNo.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productNo.DataPropertyName = "ProductNo";
            this.productNo.HeaderText = "条码";
            this.productNo.Name = "productNo";
            this.productNo.Width = 180;
            // 
            // subNo
            // 
            this.subNo.AllowEdit = false;
            this.subNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.subNo.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.subNo.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.subNo.DataPropertyName = "SubNo";
            this.subNo.HeaderText = "自编码";
            this.subNo.Name = "subNo";
            this.subNo.Width = 150;
            // 
            // productName
            // 
            this.productName.AllowEdit = false;
            this.productName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.productName.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productName.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productName.DataPropertyName = "ProductName";
            this.productName.HeaderText = "名称";
            this.productName.Name = "productName";
            this.productName.Width = 180;
            // 
            // specName
            // 
            this.specName.DataPropertyName = "SpecName";
            this.specName.HeaderText = "规格";
            this.specName.Name = "specName";
            // 
            // unitName
            // 
            this.unitName.AllowEdit = false;
            this.unitName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.unitName.DataPropertyName = "UnitName";
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.Width = 80;
            // 
            // brandName
            // 
            this.brandName.AllowEdit = false;
            this.brandName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.brandName.DataPropertyName = "BrandName";
            this.brandName.HeaderText = "品牌";
            this.brandName.Name = "brandName";
            this.brandName.Width = 80;
            // 
            // qty
            // 
            this.qty.AllowEdit = false;
            this.qty.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.qty.DataPropertyName = "Qty";
            this.qty.HeaderText = "箱数";
            this.qty.Name = "qty";
            this.qty.Width = 80;
            // 
            // quantity
            // 
            this.quantity.AllowEdit = false;
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.DataPropertyName = "Quantity";
            this.quantity.HeaderText = "采购数量";
            this.quantity.Name = "quantity";
            this.quantity.Width = 80;
            // 
            // price
            // 
            this.price.AllowEdit = false;
            this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.price.DataPropertyName = "Price";
            this.price.HeaderText = "采购价格";
            this.price.Name = "price";
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.amount.DataPropertyName = "Amount";
            this.amount.HeaderText = "采购金额";
            this.amount.Name = "amount";
            // 
            // description
            // 
            this.description.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.description.HeaderText = "备注";
            this.description.Name = "description";
            this.description.Width = 160;
            // 
            // unitId
            // 
            this.unitId.DataPropertyName = "";
            this.unitId.Name = "unitId";
            this.unitId.Visible = false;
            // 
            // specId
            // 
            this.specId.DataPropertyName = "";
            this.specId.Name = "specId";
            this.specId.Visible = false;
            // 
            // productId
            // 
            this.productId.DataPropertyName = "";
            this.productId.Name = "productId";
            this.productId.Visible = false;
            // 
            // stockFlag
            // 
            this.stockFlag.DataPropertyName = "";
            this.stockFlag.Name = "stockFlag";
            this.stockFlag.Visible = false;
            // 
            // salePrice
            // 
            this.salePrice.DataPropertyName = "";
            this.salePrice.Name = "salePrice";
            this.salePrice.Visible = false;
            // 
            // batchStockFlag
            // 
            this.batchStockFlag.DataPropertyName = "";
            this.batchStockFlag.Name = "batchStockFlag";
            this.batchStockFlag.Visible = false;
            // 
            // basePurPrice
            // 
            this.basePurPrice.Name = "basePurPrice";
            this.basePurPrice.Visible = false;
            // 
            // storeId
            // 
            this.storeId.Name = "storeId";
            this.storeId.Visible = false;
            // 
            // giftUnitId
            // 
            this.giftUnitId.Name = "giftUnitId";
            this.giftUnitId.Visible = false;
            // 
            // giftUnitName
            // 
            this.giftUnitName.Name = "giftUnitName";
            this.giftUnitName.Visible = false;
            // 
            // shipped
            // 
            this.shipped.Name = "shipped";
            this.shipped.Visible = false;
            // 
            // returnQuantity
            // 
            this.returnQuantity.Name = "returnQuantity";
            this.returnQuantity.Visible = false;
            // 
            // refStatus
            // 
            this.refStatus.Name = "refStatus";
            this.refStatus.Visible = false;
            // 
            // receiveQuantity
            // 
            this.receiveQuantity.Name = "receiveQuantity";
            this.receiveQuantity.Visible = false;
            // 
            // storeNo
            // 
            this.storeNo.Name = "storeNo";
            this.storeNo.Visible = false;
            // 
            // storageAddress
            // 
            this.storageAddress.Name = "storageAddress";
            this.storageAddress.Visible = false;
            // 
            // purchaseSpec
            // 
            this.purchaseSpec.Name = "purchaseSpec";
            this.purchaseSpec.Visible = false;
            // 
            // ticketId
            // 
            this.ticketId.Name = "ticketId";
            this.ticketId.Visible = false;
            // 
            // ticketNo
            // 
            this.ticketNo.Name = "ticketNo";
            this.ticketNo.Visible = false;
            // 
            // supplierId
            // 
            this.supplierId.Name = "supplierId";
            this.supplierId.Visible = false;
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
            this.pagerControl1.Location = new System.Drawing.Point(10, 711);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 35;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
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
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelFilter.Controls.Add(this.txtAudit);
            this.panelFilter.Controls.Add(this.labelX8);
            this.panelFilter.Controls.Add(this.txtAddress);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.lblAuditDate);
            this.panelFilter.Controls.Add(this.lblOrderDate);
            this.panelFilter.Controls.Add(this.labelStatus);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.cmbPurchase);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.dateValid);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.lblDispatchStore);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 271);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
            // 
            // txtAudit
            // 
            // 
            // 
            // 
            this.txtAudit.BackColor = System.Drawing.Color.White;
            this.txtAudit.Border.Class = "TextBoxBorder";
            this.txtAudit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAudit.ButtonCustom.Symbol = "\uF11C";
            this.txtAudit.ButtonCustom.Visible = true;
            this.txtAudit.DisabledBackColor = System.Drawing.Color.White;
            this.txtAudit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAudit.ForeColor = System.Drawing.Color.Black;
            this.txtAudit.Location = new System.Drawing.Point(95, 105);
            this.txtAudit.Name = "txtAudit";
            this.txtAudit.PreventEnterBeep = true;
            this.txtAudit.Size = new System.Drawing.Size(272, 29);
            this.txtAudit.TabIndex = 154;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(8, 108);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(99, 23);
            this.labelX8.TabIndex = 153;
            this.labelX8.Tag = "";
            this.labelX8.Text = "审核人员：";
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtAddress
            // 
            // 
            // 
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.ButtonCustom.Symbol = "\uF11C";
            this.txtAddress.ButtonCustom.Visible = true;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(95, 141);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(272, 29);
            this.txtAddress.TabIndex = 152;
            // 
            // txtDescription
            // 
            // 
            // 
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(95, 177);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(272, 29);
            this.txtDescription.TabIndex = 151;
            // 
            // lblAuditDate
            // 
            // 
            // 
            // 
            this.lblAuditDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAuditDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditDate.Location = new System.Drawing.Point(8, 36);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(362, 23);
            this.lblAuditDate.TabIndex = 138;
            this.lblAuditDate.Tag = "审核日期：";
            this.lblAuditDate.Text = "审核日期：";
            this.lblAuditDate.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblOrderDate
            // 
            // 
            // 
            // 
            this.lblOrderDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderDate.Location = new System.Drawing.Point(534, 32);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new System.Drawing.Size(362, 23);
            this.lblOrderDate.TabIndex = 137;
            this.lblOrderDate.Tag = "制单日期：";
            this.lblOrderDate.Text = "制单日期：";
            // 
            // labelStatus
            // 
            // 
            // 
            // 
            this.labelStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelStatus.FontBold = true;
            this.labelStatus.Location = new System.Drawing.Point(407, 1);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(73, 23);
            this.labelStatus.TabIndex = 108;
            this.labelStatus.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.cmbWarehouse.Location = new System.Drawing.Point(623, 136);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(277, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.cmbWarehouse.TabIndex = 124;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "-----选择仓库-----";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(534, 140);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(98, 23);
            this.labelX5.TabIndex = 123;
            this.labelX5.Tag = "订货仓库：";
            this.labelX5.Text = "订货仓库：";
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPurchase
            // 
            this.cmbPurchase.DisplayMember = "Text";
            this.cmbPurchase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchase.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPurchase.ForeColor = System.Drawing.Color.Black;
            this.cmbPurchase.FormattingEnabled = true;
            this.cmbPurchase.ItemHeight = 24;
            this.cmbPurchase.Location = new System.Drawing.Point(623, 99);
            this.cmbPurchase.Name = "cmbPurchase";
            this.cmbPurchase.Size = new System.Drawing.Size(277, 30);
            this.cmbPurchase.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.cmbPurchase.TabIndex = 122;
            this.cmbPurchase.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbPurchase.WatermarkText = "-----选择采购人员-----";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(534, 103);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(98, 23);
            this.labelX2.TabIndex = 121;
            this.labelX2.Tag = "采购人员：";
            this.labelX2.Text = "采购人员：";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(148, 221);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 95;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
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
            this.cmbSupplier.Location = new System.Drawing.Point(623, 62);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(277, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.cmbSupplier.TabIndex = 85;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "-----选择供应商-----";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(679, 221);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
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
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(8, 180);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 26;
            this.labelX4.Tag = "";
            this.labelX4.Text = "备注：";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(8, 144);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Tag = "";
            this.labelX1.Text = "收货地址：";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(502, 221);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(100, 40);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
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
            // dateValid
            // 
            // 
            // 
            // 
            this.dateValid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateValid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateValid.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateValid.ButtonDropDown.Visible = true;
            this.dateValid.CustomFormat = "yyyy-MM-dd";
            this.dateValid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateValid.Format = default(DevComponents.Editors.eDateTimePickerFormat);
            this.dateValid.IsPopupCalendarOpen = false;
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateValid.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateValid.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dateValid.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.TodayButtonVisible = true;
            this.dateValid.Location = new System.Drawing.Point(95, 69);
            this.dateValid.Name = "dateValid";
            this.dateValid.Size = new System.Drawing.Size(272, 29);
            this.dateValid.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.dateValid.TabIndex = 9;
            // 
            // lblNo
            // 
            // 
            // 
            // 
            this.lblNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNo.Location = new System.Drawing.Point(534, 3);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(362, 23);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            // 
            // lblDispatchStore
            // 
            // 
            // 
            // 
            this.lblDispatchStore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDispatchStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDispatchStore.Location = new System.Drawing.Point(534, 66);
            this.lblDispatchStore.Name = "lblDispatchStore";
            this.lblDispatchStore.Size = new System.Drawing.Size(99, 23);
            this.lblDispatchStore.TabIndex = 7;
            this.lblDispatchStore.Tag = "供应商：";
            this.lblDispatchStore.Text = "供应商：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(325, 221);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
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
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(8, 72);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(98, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "交货期限：";
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblSetMan
            // 
            // 
            // 
            // 
            this.lblSetMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetMan.Location = new System.Drawing.Point(8, 0);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new System.Drawing.Size(368, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人：{0}";
            this.lblSetMan.Text = "制单人：";
            this.lblSetMan.TextLineAlignment = System.Drawing.StringAlignment.Near;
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
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 40;
            this.reportTopControl1.Title = "";
            // 
            // AddPurchaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AddPurchaseControl";
            this.Size = new System.Drawing.Size(962, 796);
            this.panelMain.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateValid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.LabelX labelStatus;
        private DevComponents.DotNetBar.LabelX lblNo;
        private DevComponents.DotNetBar.LabelX lblSetMan;
        private DevComponents.DotNetBar.LabelX lblDispatchStore;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateValid;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.TouchButtonX btnChoose;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn productNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn subNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn productName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn price;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unitName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn brandName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn qty;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupplier;
        private PELLABEX.Component.TouchButtonX btnAudit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWarehouse;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPurchase;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblAuditDate;
        private DevComponents.DotNetBar.LabelX lblOrderDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn specName;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.TextBoxEx2 txtAddress;
        private PELLABEX.Component.TextBoxEx2 txtDescription;
        private PELLABEX.Component.TextBoxEx2 txtAudit;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unitId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn specId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn productId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn stockFlag;
        private DevComponents.DotNetBar.SuperGrid.GridColumn salePrice;
        private DevComponents.DotNetBar.SuperGrid.GridColumn batchStockFlag;
        private DevComponents.DotNetBar.SuperGrid.GridColumn basePurPrice;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftUnitId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftUnitName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn shipped;
        private DevComponents.DotNetBar.SuperGrid.GridColumn returnQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn refStatus;
        private DevComponents.DotNetBar.SuperGrid.GridColumn receiveQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storageAddress;
        private DevComponents.DotNetBar.SuperGrid.GridColumn purchaseSpec;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ticketId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ticketNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn supplierId;
        private PELLABEX.Component.TouchButtonX btnSave;
    }
}
