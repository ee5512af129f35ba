namespace PELLABEX.Template.Tabs
{
    partial class PurchaseOrderList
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.no = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.status = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.refStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.totalAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.warehouseName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.supplierName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.purchaseUser = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SetMan = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SetDateStr = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmUser = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.invalidDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.createDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtTicketNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnModify = new PELLABEX.Component.TouchButtonX();
            this.btnSearch = new PELLABEX.Component.TouchButtonX();
            this.btnAdd = new PELLABEX.Component.TouchButtonX();
            this.cmbGoods = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAudit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPurchase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Gainsboro;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 646);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 40;
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(10, 150);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.NoDrag;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.NoSort;
            this.reportGrid.PrimaryGrid.Columns.Add(this.no);
            this.reportGrid.PrimaryGrid.Columns.Add(this.status);
            this.reportGrid.PrimaryGrid.Columns.Add(this.refStatus);
            this.reportGrid.PrimaryGrid.Columns.Add(this.totalAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.warehouseName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.supplierName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.purchaseUser);
            this.reportGrid.PrimaryGrid.Columns.Add(this.SetMan);
            this.reportGrid.PrimaryGrid.Columns.Add(this.SetDateStr);
            this.reportGrid.PrimaryGrid.Columns.Add(this.confirmUser);
            this.reportGrid.PrimaryGrid.Columns.Add(this.confirmDate);
            this.reportGrid.PrimaryGrid.Columns.Add(this.invalidDate);
            this.reportGrid.PrimaryGrid.Columns.Add(this.description);
            this.reportGrid.PrimaryGrid.Columns.Add(this.createDate);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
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
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = ((DevComponents.DotNetBar.SuperGrid.Style.LinePattern)(-2));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Custom;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Custom;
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
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.ActiveCell;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.FixedColumn;
            this.reportGrid.Size = new System.Drawing.Size(942, 486);
            this.reportGrid.TabIndex = 35;
            this.reportGrid.Text = "reportGrid1";
            // 
            // no
            // 
            this.no.DataPropertyName = "No";
            this.no.HeaderText = "编号";
            this.no.Name = "no";
            this.no.Width = 200;
            // 
            // status
            // 
            this.status.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.status.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.status.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.status.DataPropertyName = "Status";
            this.status.HeaderText = "审核状态";
            this.status.Name = "status";
            this.status.Width = 220;
            // 
            // refStatus
            // 
            this.refStatus.DataPropertyName = "RefStatus";
            this.refStatus.HeaderText = "单据状态";
            this.refStatus.Name = "refStatus";
            // 
            // totalAmount
            // 
            this.totalAmount.DataPropertyName = "TotalAmount";
            this.totalAmount.HeaderText = "订单总额";
            this.totalAmount.Name = "totalAmount";
            this.totalAmount.Width = 220;
            // 
            // warehouseName
            // 
            this.warehouseName.DataPropertyName = "WarehouseName";
            this.warehouseName.HeaderText = "订货仓库";
            this.warehouseName.Name = "warehouseName";
            this.warehouseName.Width = 240;
            // 
            // supplierName
            // 
            this.supplierName.DataPropertyName = "SupplierName";
            this.supplierName.HeaderText = "供应商名称";
            this.supplierName.Name = "supplierName";
            this.supplierName.Width = 240;
            // 
            // purchaseUser
            // 
            this.purchaseUser.DataPropertyName = "PurchaseUser";
            this.purchaseUser.HeaderText = "采购人员";
            this.purchaseUser.Name = "purchaseUser";
            this.purchaseUser.Width = 200;
            // 
            // SetMan
            // 
            this.SetMan.DataPropertyName = "SetMan";
            this.SetMan.HeaderText = "制单人";
            this.SetMan.Name = "SetMan";
            this.SetMan.Width = 240;
            // 
            // SetDateStr
            // 
            this.SetDateStr.DataPropertyName = "SetDateStr";
            this.SetDateStr.HeaderText = "制单时间";
            this.SetDateStr.Name = "SetDateStr";
            this.SetDateStr.Width = 200;
            // 
            // confirmUser
            // 
            this.confirmUser.DataPropertyName = "ConfirmUser";
            this.confirmUser.HeaderText = "审核人";
            this.confirmUser.Name = "confirmUser";
            // 
            // confirmDate
            // 
            this.confirmDate.DataPropertyName = "ConfirmDate";
            this.confirmDate.HeaderText = "审核时间";
            this.confirmDate.Name = "confirmDate";
            this.confirmDate.Width = 140;
            // 
            // invalidDate
            // 
            this.invalidDate.DataPropertyName = "InvalidDate";
            this.invalidDate.HeaderText = "订单有效期";
            this.invalidDate.Name = "invalidDate";
            this.invalidDate.Width = 200;
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "备注描述";
            this.description.Name = "description";
            // 
            // createDate
            // 
            this.createDate.DataPropertyName = "CreateDate";
            this.createDate.HeaderText = "创建时间";
            this.createDate.Name = "createDate";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Id";
            this.gridColumn1.Name = "id";
            this.gridColumn1.Visible = false;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnModify);
            this.panelFilter.Controls.Add(this.btnSearch);
            this.panelFilter.Controls.Add(this.btnAdd);
            this.panelFilter.Controls.Add(this.cmbGoods);
            this.panelFilter.Controls.Add(this.cmbAudit);
            this.panelFilter.Controls.Add(this.cmbPurchase);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 140);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 33;
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.CheckValidation = false;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(537, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.owner = null;
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(244, 29);
            this.txtTicketNo.TabIndex = 179;
            this.txtTicketNo.WatermarkText = "请输入单据编号、单据备注";
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(558, 91);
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
            this.btnAudit.Style.BorderWidth = 2;
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 163;
            this.btnAudit.Text = "审核";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(404, 91);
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
            this.btnDelete.Style.BorderWidth = 2;
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 162;
            this.btnDelete.Text = "删除";
            // 
            // btnModify
            // 
            this.btnModify.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnModify.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.KeyCode = "";
            this.btnModify.Location = new System.Drawing.Point(250, 91);
            this.btnModify.Lock = false;
            this.btnModify.LockSize = new System.Drawing.Size(26, 26);
            this.btnModify.Name = "btnModify";
            this.btnModify.Notify = false;
            this.btnModify.NotifyColor = System.Drawing.Color.Red;
            this.btnModify.NotifySize = new System.Drawing.Size(30, 16);
            this.btnModify.NotifyText = "99+";
            this.btnModify.Size = new System.Drawing.Size(100, 40);
            this.btnModify.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnModify.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnModify.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.BorderWidth = 2;
            this.btnModify.Style.CornerDiameter = 4;
            this.btnModify.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnModify.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnModify.Style.GradientAngle = 90;
            this.btnModify.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnModify.SymbolSize = 0F;
            this.btnModify.TabIndex = 161;
            this.btnModify.Text = "修改";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.KeyCode = "";
            this.btnSearch.Location = new System.Drawing.Point(712, 91);
            this.btnSearch.Lock = false;
            this.btnSearch.LockSize = new System.Drawing.Size(26, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Notify = false;
            this.btnSearch.NotifyColor = System.Drawing.Color.Red;
            this.btnSearch.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSearch.NotifyText = "99+";
            this.btnSearch.Size = new System.Drawing.Size(100, 40);
            this.btnSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSearch.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSearch.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.BorderWidth = 2;
            this.btnSearch.Style.CornerDiameter = 4;
            this.btnSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSearch.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSearch.Style.GradientAngle = 90;
            this.btnSearch.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSearch.SymbolSize = 0F;
            this.btnSearch.TabIndex = 160;
            this.btnSearch.Text = "搜索";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.KeyCode = "";
            this.btnAdd.Location = new System.Drawing.Point(96, 91);
            this.btnAdd.Lock = false;
            this.btnAdd.LockSize = new System.Drawing.Size(26, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Notify = false;
            this.btnAdd.NotifyColor = System.Drawing.Color.Red;
            this.btnAdd.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAdd.NotifyText = "99+";
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            this.btnAdd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAdd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAdd.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.BorderWidth = 2;
            this.btnAdd.Style.CornerDiameter = 4;
            this.btnAdd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAdd.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAdd.Style.GradientAngle = 90;
            this.btnAdd.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAdd.SymbolSize = 0F;
            this.btnAdd.TabIndex = 159;
            this.btnAdd.Text = "新增";
            // 
            // cmbGoods
            // 
            this.cmbGoods.DisplayMember = "Text";
            this.cmbGoods.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoods.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGoods.ForeColor = System.Drawing.Color.Black;
            this.cmbGoods.FormattingEnabled = true;
            this.cmbGoods.ItemHeight = 24;
            this.cmbGoods.Location = new System.Drawing.Point(359, 39);
            this.cmbGoods.Name = "cmbGoods";
            this.cmbGoods.Size = new System.Drawing.Size(145, 30);
            this.cmbGoods.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGoods.TabIndex = 140;
            this.cmbGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbGoods.WatermarkText = "收货状态";
            // 
            // cmbAudit
            // 
            this.cmbAudit.DisplayMember = "Text";
            this.cmbAudit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbAudit.ForeColor = System.Drawing.Color.Black;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.ItemHeight = 24;
            this.cmbAudit.Location = new System.Drawing.Point(181, 39);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(145, 30);
            this.cmbAudit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAudit.TabIndex = 139;
            this.cmbAudit.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbAudit.WatermarkText = "审核状态";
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
            this.cmbPurchase.Location = new System.Drawing.Point(492, 0);
            this.cmbPurchase.Name = "cmbPurchase";
            this.cmbPurchase.Size = new System.Drawing.Size(145, 30);
            this.cmbPurchase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPurchase.TabIndex = 135;
            this.cmbPurchase.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbPurchase.WatermarkText = "采购人员";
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
            this.cmbSupplier.Location = new System.Drawing.Point(3, 39);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(145, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 111;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbSupplier.WatermarkText = "供应商";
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
            this.cmbWarehouse.Location = new System.Drawing.Point(643, -1);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(145, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 68;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbWarehouse.WatermarkText = "选择仓库";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(483, 29);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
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
            this.reportTopControl1.TabIndex = 39;
            this.reportTopControl1.Title = "";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 34;
            this.pagerControl1.TotalPage = 0;
            // 
            // PurchaseOrderList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "PurchaseOrderList";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn no;
        private DevComponents.DotNetBar.SuperGrid.GridColumn status;
        private PELLABEX.Component.PagerControl pagerControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWarehouse;
        private PELLABEX.Component.DatePickerEx dateRange;
        private DevComponents.DotNetBar.SuperGrid.GridColumn supplierName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SetMan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupplier;
        private DevComponents.DotNetBar.SuperGrid.GridColumn warehouseName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn purchaseUser;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SetDateStr;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmUser;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn invalidDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn refStatus;
        private DevComponents.DotNetBar.SuperGrid.GridColumn totalAmount;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPurchase;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGoods;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAudit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private DevComponents.DotNetBar.SuperGrid.GridColumn createDate;
        private PELLABEX.Component.TouchButtonX btnAudit;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private PELLABEX.Component.TouchButtonX btnModify;
        private PELLABEX.Component.TouchButtonX btnSearch;
        private PELLABEX.Component.TouchButtonX btnAdd;
        private PELLABEX.Component.TextBoxEx2 txtTicketNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
    }
}
