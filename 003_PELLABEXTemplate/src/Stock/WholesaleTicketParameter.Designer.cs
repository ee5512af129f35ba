using PELLABEX.Component;
using PELLABEX.Core;

namespace PELLABEX.Template.Stock
{
    partial class WholesaleTicketParameter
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor7 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.check = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.balanceStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.supplierName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.checkDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.returnNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.printNum = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.routeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.deliverWorker = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.deliverDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.setMan = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.setDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmUser = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.createDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.areaId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbCustomer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBalance = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPrint = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBusiness = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDeliverys = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnBatchPrint = new PELLABEX.Component.TouchButtonX();
            this.cmbConfirm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSales = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbConfirmStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnUpdate = new PELLABEX.Component.TouchButtonX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cmbSetman = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnAdd = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            // 
            // 
            // 
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 650);
            // 
            // 
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(10, 211);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Caption.Visible = false;
            this.superGridControl1.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(20, 20);
            this.superGridControl1.PrimaryGrid.Checked = true;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.check);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.balanceStatus);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.supplierName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.checkDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.returnNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.printNum);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.routeName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.deliverWorker);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.deliverDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.setMan);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.setDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.confirmUser);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.confirmDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.description);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.createDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.areaId);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background1;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderColor = borderColor1;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            borderColor2.Bottom = System.Drawing.Color.Black;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderColor = borderColor2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background4;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.BorderHighlightColor = System.Drawing.Color.Transparent;
            background5.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background5;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.BorderHighlightColor = System.Drawing.Color.Silver;
            background6.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background6;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor3;
            borderColor4.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.BorderColor = borderColor4;
            background7.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background7;
            borderColor5.Right = System.Drawing.Color.Transparent;
            borderColor5.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor5;
            background8.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background8;
            borderColor6.Bottom = System.Drawing.Color.Transparent;
            borderColor6.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor6;
            background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.Background = background9;
            borderColor7.Top = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.BorderColor = borderColor7;
            background10.Color1 = System.Drawing.Color.Transparent;
            background10.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background10;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background11.Color1 = System.Drawing.Color.Transparent;
            background11.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background11;
            background12.Color1 = System.Drawing.Color.Transparent;
            background12.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background12;
            background13.Color1 = System.Drawing.Color.Transparent;
            background13.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background13;
            background14.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background14;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstVisibleRow;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(942, 429);
            this.superGridControl1.TabIndex = 19;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.superGridControl1_CellClick);
            this.superGridControl1.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.OnCellDoubleClick);
            // 
            // 
            // 
            this.check.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.check.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.check.DataPropertyName = "check";
            this.check.DefaultNewRowCellValue = false;
            this.check.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.check.FillWeight = 80;
            this.check.HeaderText = "选择";
            this.check.Name = "check";
            this.check.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "id";
            this.gridColumn11.Name = "id";
            this.gridColumn11.Visible = false;
            // 
            // 
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "no";
            this.gridColumn15.FillWeight = 200;
            this.gridColumn15.HeaderText = "单号";
            this.gridColumn15.MinimumWidth = 200;
            this.gridColumn15.Name = "no";
            this.gridColumn15.Width = 200;
            // 
            // 
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.DataPropertyName = "orderNo";
            this.gridColumn18.FillWeight = 200;
            this.gridColumn18.HeaderText = "引用单号";
            this.gridColumn18.MinimumWidth = 200;
            this.gridColumn18.Name = "orderNo";
            this.gridColumn18.Width = 200;
            // 
            // 
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "statusCn";
            this.gridColumn1.HeaderText = "审核状态";
            this.gridColumn1.Name = "statusCn";
            // 
            // 
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "refStatusCn";
            this.gridColumn16.HeaderText = "单据状态";
            this.gridColumn16.Name = "refStatusCn";
            // 
            // 
            // 
            this.balanceStatus.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.balanceStatus.DataPropertyName = "balanceStatus";
            this.balanceStatus.HeaderText = "";
            this.balanceStatus.Name = "balanceStatus";
            this.balanceStatus.Visible = false;
            // 
            // 
            // 
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "balanceStatusCn";
            this.gridColumn8.HeaderText = "结算状态";
            this.gridColumn8.Name = "balanceStatusCn";
            // 
            // 
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "paidAmount";
            this.gridColumn2.HeaderText = "付款金额";
            this.gridColumn2.Name = "paidAmount";
            // 
            // 
            // 
            this.supplierName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.supplierName.DataPropertyName = "payNo";
            this.supplierName.FillWeight = 150;
            this.supplierName.HeaderText = "支付编号";
            this.supplierName.Name = "payNo";
            this.supplierName.Width = 150;
            // 
            // 
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "storeName";
            this.gridColumn4.HeaderText = "销售门店";
            this.gridColumn4.Name = "storeName";
            // 
            // 
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.DataPropertyName = "warehouseName";
            this.gridColumn5.HeaderText = "出货仓库";
            this.gridColumn5.Name = "warehouseName";
            // 
            // 
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "customerNo";
            this.gridColumn6.HeaderText = "客户编码";
            this.gridColumn6.MinimumWidth = 100;
            this.gridColumn6.Name = "customerNo";
            // 
            // 
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "customerName";
            this.gridColumn7.HeaderText = "客户名称";
            this.gridColumn7.Name = "customerName";
            // 
            // 
            // 
            this.checkDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.checkDate.DataPropertyName = "amount";
            this.checkDate.HeaderText = "单据金额";
            this.checkDate.Name = "amount";
            // 
            // 
            // 
            this.returnNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.returnNo.DataPropertyName = "returnNo";
            this.returnNo.FillWeight = 220;
            this.returnNo.HeaderText = "退货单号";
            this.returnNo.MinimumWidth = 220;
            this.returnNo.Name = "returnNo";
            this.returnNo.Width = 220;
            // 
            // 
            // 
            this.gridColumn27.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn27.DataPropertyName = "salesman";
            this.gridColumn27.HeaderText = "";
            this.gridColumn27.Name = "salesman";
            this.gridColumn27.Visible = false;
            // 
            // 
            // 
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn10.DataPropertyName = "salesmanName";
            this.gridColumn10.HeaderText = "业务员";
            this.gridColumn10.Name = "salesmanName";
            // 
            // 
            // 
            this.printNum.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.printNum.DataPropertyName = "printNum";
            this.printNum.HeaderText = "";
            this.printNum.Name = "printNum";
            this.printNum.Visible = false;
            // 
            // 
            // 
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "printNumCn";
            this.gridColumn9.HeaderText = "是否打印";
            this.gridColumn9.Name = "printNumCn";
            // 
            // 
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "areaName";
            this.gridColumn3.HeaderText = "客户区域";
            this.gridColumn3.Name = "areaName";
            // 
            // 
            // 
            this.routeName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.routeName.DataPropertyName = "routeName";
            this.routeName.HeaderText = "客户线路";
            this.routeName.Name = "routeName";
            // 
            // 
            // 
            this.deliverWorker.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.deliverWorker.DataPropertyName = "deliverWorker";
            this.deliverWorker.HeaderText = "配送员";
            this.deliverWorker.Name = "deliverWorker";
            // 
            // 
            // 
            this.deliverDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.deliverDate.DataPropertyName = "deliverDate";
            this.deliverDate.FillWeight = 160;
            this.deliverDate.HeaderText = "配送日期";
            this.deliverDate.MinimumWidth = 160;
            this.deliverDate.Name = "deliverDate";
            this.deliverDate.Width = 160;
            // 
            // 
            // 
            this.setMan.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.setMan.DataPropertyName = "setMan";
            this.setMan.HeaderText = "制单员";
            this.setMan.Name = "setMan";
            // 
            // 
            // 
            this.setDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.setDate.DataPropertyName = "setDate";
            this.setDate.FillWeight = 180;
            this.setDate.HeaderText = "制单时间";
            this.setDate.MinimumWidth = 180;
            this.setDate.Name = "setDate";
            this.setDate.Width = 180;
            // 
            // 
            // 
            this.confirmUser.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.confirmUser.DataPropertyName = "confirmUser";
            this.confirmUser.HeaderText = "审核人";
            this.confirmUser.Name = "confirmUser";
            // 
            // 
            // 
            this.confirmDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.confirmDate.DataPropertyName = "confirmDate";
            this.confirmDate.FillWeight = 160;
            this.confirmDate.HeaderText = "审核时间";
            this.confirmDate.MinimumWidth = 160;
            this.confirmDate.Name = "confirmDate";
            this.confirmDate.Width = 160;
            // 
            // 
            // 
            this.description.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.description.DataPropertyName = "description";
            this.description.FillWeight = 200;
            this.description.HeaderText = "备注描述";
            this.description.MinimumWidth = 50;
            this.description.Name = "description";
            // 
            // 
            // 
            this.createDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.createDate.DataPropertyName = "createDate";
            this.createDate.FillWeight = 160;
            this.createDate.HeaderText = "创建时间";
            this.createDate.MinimumWidth = 160;
            this.createDate.Name = "createDate";
            this.createDate.Width = 160;
            // 
            // areaId
            // 
            this.areaId.DataPropertyName = "areaId";
            this.areaId.HeaderText = "客户区域";
            this.areaId.Name = "areaId";
            this.areaId.Visible = false;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.cmbCustomer);
            this.panelFilter.Controls.Add(this.cmbBalance);
            this.panelFilter.Controls.Add(this.cmbPrint);
            this.panelFilter.Controls.Add(this.cmbBusiness);
            this.panelFilter.Controls.Add(this.cmbDeliverys);
            this.panelFilter.Controls.Add(this.btnBatchPrint);
            this.panelFilter.Controls.Add(this.cmbConfirm);
            this.panelFilter.Controls.Add(this.cmbSales);
            this.panelFilter.Controls.Add(this.cmbConfirmStatus);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnUpdate);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cmbSetman);
            this.panelFilter.Controls.Add(this.btnAdd);
            this.panelFilter.Controls.Add(this.dateRange);
            // 
            // 
            // 
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 201);
            // 
            // 
            // 
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            this.panelFilter.Click += new System.EventHandler(this.panelFilter_Click);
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
            this.cmbCustomer.Location = new System.Drawing.Point(8, 107);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(308, 30);
            this.cmbCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCustomer.TabIndex = 275;
            this.cmbCustomer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbCustomer.WatermarkText = "全部批发客户";
            // 
            // cmbBalance
            // 
            this.cmbBalance.DisplayMember = "Text";
            this.cmbBalance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBalance.ForeColor = System.Drawing.Color.Black;
            this.cmbBalance.FormattingEnabled = true;
            this.cmbBalance.ItemHeight = 24;
            this.cmbBalance.Location = new System.Drawing.Point(482, 73);
            this.cmbBalance.Name = "cmbBalance";
            this.cmbBalance.Size = new System.Drawing.Size(150, 30);
            this.cmbBalance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBalance.TabIndex = 141;
            this.cmbBalance.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBalance.WatermarkText = "全部结算状态";
            // 
            // cmbPrint
            // 
            this.cmbPrint.DisplayMember = "Text";
            this.cmbPrint.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPrint.ForeColor = System.Drawing.Color.Black;
            this.cmbPrint.FormattingEnabled = true;
            this.cmbPrint.ItemHeight = 24;
            this.cmbPrint.Location = new System.Drawing.Point(324, 73);
            this.cmbPrint.Name = "cmbPrint";
            this.cmbPrint.Size = new System.Drawing.Size(150, 30);
            this.cmbPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrint.TabIndex = 140;
            this.cmbPrint.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbPrint.WatermarkText = "全部打印状态";
            // 
            // cmbBusiness
            // 
            this.cmbBusiness.DisplayMember = "Text";
            this.cmbBusiness.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBusiness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusiness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBusiness.ForeColor = System.Drawing.Color.Black;
            this.cmbBusiness.FormattingEnabled = true;
            this.cmbBusiness.ItemHeight = 24;
            this.cmbBusiness.Location = new System.Drawing.Point(166, 73);
            this.cmbBusiness.Name = "cmbBusiness";
            this.cmbBusiness.Size = new System.Drawing.Size(150, 30);
            this.cmbBusiness.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBusiness.TabIndex = 139;
            this.cmbBusiness.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBusiness.WatermarkText = "全部业务员";
            // 
            // cmbDeliverys
            // 
            this.cmbDeliverys.DisplayMember = "Text";
            this.cmbDeliverys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDeliverys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliverys.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDeliverys.ForeColor = System.Drawing.Color.Black;
            this.cmbDeliverys.FormattingEnabled = true;
            this.cmbDeliverys.ItemHeight = 24;
            this.cmbDeliverys.Location = new System.Drawing.Point(8, 73);
            this.cmbDeliverys.Name = "cmbDeliverys";
            this.cmbDeliverys.Size = new System.Drawing.Size(150, 30);
            this.cmbDeliverys.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDeliverys.TabIndex = 138;
            this.cmbDeliverys.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbDeliverys.WatermarkText = "全部配送员";
            // 
            // btnBatchPrint
            // 
            this.btnBatchPrint.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnBatchPrint.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            // 
            // 
            // 
            this.btnBatchPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnBatchPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnBatchPrint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnBatchPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBatchPrint.KeyCode = "";
            this.btnBatchPrint.Location = new System.Drawing.Point(528, 155);
            this.btnBatchPrint.Lock = false;
            this.btnBatchPrint.LockSize = new System.Drawing.Size(26, 26);
            this.btnBatchPrint.Name = "btnBatchPrint";
            this.btnBatchPrint.Notify = false;
            this.btnBatchPrint.NotifyColor = System.Drawing.Color.Red;
            this.btnBatchPrint.NotifySize = new System.Drawing.Size(30, 16);
            this.btnBatchPrint.NotifyText = "99+";
            this.btnBatchPrint.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.btnBatchPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnBatchPrint.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnBatchPrint.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnBatchPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnBatchPrint.Style.BorderColor.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnBatchPrint.Style.BorderWidth = 2;
            this.btnBatchPrint.Style.CornerDiameter = 4;
            this.btnBatchPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnBatchPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBatchPrint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnBatchPrint.Style.GradientAngle = 90;
            this.btnBatchPrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBatchPrint.SymbolSize = 0F;
            this.btnBatchPrint.TabIndex = 119;
            this.btnBatchPrint.Text = "批量打印";
            this.btnBatchPrint.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnBatchPrint_TouchClick);
            // 
            // cmbConfirm
            // 
            this.cmbConfirm.DisplayMember = "Text";
            this.cmbConfirm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConfirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConfirm.ForeColor = System.Drawing.Color.Black;
            this.cmbConfirm.FormattingEnabled = true;
            this.cmbConfirm.ItemHeight = 24;
            this.cmbConfirm.Location = new System.Drawing.Point(482, 39);
            this.cmbConfirm.Name = "cmbConfirm";
            this.cmbConfirm.Size = new System.Drawing.Size(150, 30);
            this.cmbConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbConfirm.TabIndex = 100;
            this.cmbConfirm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbConfirm.WatermarkText = "全部审核人";
            // 
            // cmbSales
            // 
            this.cmbSales.DisplayMember = "Text";
            this.cmbSales.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSales.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSales.ForeColor = System.Drawing.Color.Black;
            this.cmbSales.FormattingEnabled = true;
            this.cmbSales.ItemHeight = 24;
            this.cmbSales.Location = new System.Drawing.Point(166, 39);
            this.cmbSales.Name = "cmbSales";
            this.cmbSales.Size = new System.Drawing.Size(150, 30);
            this.cmbSales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSales.TabIndex = 84;
            this.cmbSales.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSales.WatermarkText = "全部销售门店";
            // 
            // cmbConfirmStatus
            // 
            this.cmbConfirmStatus.DisplayMember = "Text";
            this.cmbConfirmStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConfirmStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConfirmStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbConfirmStatus.FormattingEnabled = true;
            this.cmbConfirmStatus.ItemHeight = 24;
            this.cmbConfirmStatus.Location = new System.Drawing.Point(8, 39);
            this.cmbConfirmStatus.Name = "cmbConfirmStatus";
            this.cmbConfirmStatus.Size = new System.Drawing.Size(150, 30);
            this.cmbConfirmStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbConfirmStatus.TabIndex = 68;
            this.cmbConfirmStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbConfirmStatus.WatermarkText = "全部审核状态";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(532, 5);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(273, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "请输入单据编号、客户名称";
            this.txtTicketNo.ButtonCustomClick += new System.EventHandler(this.OnTicketNoKeyBoardClick);
            this.txtTicketNo.TextChanged += new System.EventHandler(this.txtTicketNo_TextChanged);
            this.txtTicketNo.Enter += new System.EventHandler(this.txtTicketNo_Enter);
            this.txtTicketNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTicketNo_KeyDown);
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            // 
            // 
            // 
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(398, 155);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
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
            this.btnAudit.TabIndex = 36;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            // 
            // 
            // 
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(268, 155);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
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
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            // 
            // 
            // 
            this.btnUpdate.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnUpdate.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.KeyCode = "";
            this.btnUpdate.Location = new System.Drawing.Point(138, 155);
            this.btnUpdate.Lock = false;
            this.btnUpdate.LockSize = new System.Drawing.Size(26, 26);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Notify = false;
            this.btnUpdate.NotifyColor = System.Drawing.Color.Red;
            this.btnUpdate.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUpdate.NotifyText = "99+";
            this.btnUpdate.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.btnUpdate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUpdate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnUpdate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BorderWidth = 2;
            this.btnUpdate.Style.CornerDiameter = 4;
            this.btnUpdate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnUpdate.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUpdate.Style.GradientAngle = 90;
            this.btnUpdate.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUpdate.SymbolSize = 0F;
            this.btnUpdate.TabIndex = 28;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            // 
            // 
            // 
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(811, 5);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(76, 29);
            // 
            // 
            // 
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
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
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // cmbSetman
            // 
            this.cmbSetman.DisplayMember = "Text";
            this.cmbSetman.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSetman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetman.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSetman.ForeColor = System.Drawing.Color.Black;
            this.cmbSetman.FormattingEnabled = true;
            this.cmbSetman.ItemHeight = 24;
            this.cmbSetman.Location = new System.Drawing.Point(324, 39);
            this.cmbSetman.Name = "cmbSetman";
            this.cmbSetman.Size = new System.Drawing.Size(150, 30);
            this.cmbSetman.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSetman.TabIndex = 17;
            this.cmbSetman.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSetman.WatermarkText = "全部制单人";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            // 
            // 
            // 
            this.btnAdd.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.btnAdd.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.KeyCode = "";
            this.btnAdd.Location = new System.Drawing.Point(8, 155);
            this.btnAdd.Lock = false;
            this.btnAdd.LockSize = new System.Drawing.Size(26, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Notify = false;
            this.btnAdd.NotifyColor = System.Drawing.Color.Red;
            this.btnAdd.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAdd.NotifyText = "99+";
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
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
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "新增";
            this.btnAdd.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAddTouchClick);
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2026, 5, 27, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(8, 4);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(515, 30);
            this.dateRange.Start = new System.DateTime(2026, 5, 27, 0, 0, 0, 0);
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
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 41;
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
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 23;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // 
            // 
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(658, 155);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 297;
            this.touchButtonX1.Text = "全选";
            this.touchButtonX1.Click += new System.EventHandler(this.touchButtonX1_Click);
            // 
            // WholesaleTicketParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "WholesaleTicketParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DoubleBufferPanelX panelFilter;
        private DatePickerEx dateRange;
        private TouchButtonX btnAdd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSetman;
        private TouchButtonX btnQuery;
        private TouchButtonX btnUpdate;
        private TouchButtonX btnDelete;
        private TouchButtonX btnAudit;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConfirmStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSales;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn balanceStatus;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn supplierName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn checkDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn returnNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConfirm;
        private TouchButtonX btnBatchPrint;
        private DevComponents.DotNetBar.SuperGrid.GridColumn printNum;
        private DevComponents.DotNetBar.SuperGrid.GridColumn areaId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn routeName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn deliverWorker;
        private DevComponents.DotNetBar.SuperGrid.GridColumn deliverDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn setMan;
        private DevComponents.DotNetBar.SuperGrid.GridColumn setDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmUser;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private DevComponents.DotNetBar.SuperGrid.GridColumn createDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBalance;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrint;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBusiness;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDeliverys;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCustomer;
        private TouchButtonX touchButtonX1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn check;
    }
}
