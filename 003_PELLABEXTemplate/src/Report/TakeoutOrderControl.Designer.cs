using PELLABEX.Component;

namespace PELLABEX.Template.Report
{
    partial class TakeoutOrderControl
    {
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
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.No = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.btnQuery = new TouchButtonX();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.reportGrid = new ReportGrid();
            this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.orderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.orderStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.deliveryStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.source = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.paidAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.phone = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.payTypeStr = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.postWayDes = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.deliveryTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.address = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.createDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.sourceOrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelOrderDetail = new DoubleBufferPanelX();
            this.panelTransport = new DoubleBufferPanelX();
            this.btnTransportOrder = new TouchButtonX();
            this.btnTransportAdd = new TouchButtonX();
            this.panelLeftBottom = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem2 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.tileRePrint = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.repairOrder = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtKeyword = new TextBoxXEx();
            this.statusItemControl = new PELLABEX.Component.SimpleItemControl();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.sourceItemControl = new PELLABEX.Component.SimpleItemControl();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.doubleBufferPanelX2.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.leftContainer.SuspendLayout();
            this.panelTransport.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // No
            // 
            this.No.DataPropertyName = "OrderStatus";
            this.No.HeaderText = "订单状态";
            this.No.Name = "orderStatus";
            this.No.Width = 180;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(0, 167, 162);
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(782, 10);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 48;
            this.btnQuery.Text = "搜索";
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.reportGrid);
            this.doubleBufferPanelX2.Controls.Add(this.pagerControl1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(331, 166);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(621, 549);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 15;
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(10, 0);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.id);
            this.reportGrid.PrimaryGrid.Columns.Add(this.tradeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.orderNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.orderStatus);
            this.reportGrid.PrimaryGrid.Columns.Add(this.deliveryStatus);
            this.reportGrid.PrimaryGrid.Columns.Add(this.source);
            this.reportGrid.PrimaryGrid.Columns.Add(this.paidAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.name);
            this.reportGrid.PrimaryGrid.Columns.Add(this.phone);
            this.reportGrid.PrimaryGrid.Columns.Add(this.payTypeStr);
            this.reportGrid.PrimaryGrid.Columns.Add(this.postWayDes);
            this.reportGrid.PrimaryGrid.Columns.Add(this.deliveryTime);
            this.reportGrid.PrimaryGrid.Columns.Add(this.address);
            this.reportGrid.PrimaryGrid.Columns.Add(this.createDate);
            this.reportGrid.PrimaryGrid.Columns.Add(this.sourceOrderNo);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 45;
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
            background4.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background4.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background5.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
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
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Both;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(611, 514);
            this.reportGrid.TabIndex = 0;
            this.reportGrid.Text = "reportGrid1";
            this.reportGrid.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnOrderGridActivated);
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // tradeNo
            // 
            this.tradeNo.AllowEdit = false;
            this.tradeNo.DataPropertyName = "TradeNo";
            this.tradeNo.HeaderText = "订单号";
            this.tradeNo.Name = "tradeNo";
            this.tradeNo.Width = 220;
            // 
            // orderNo
            // 
            this.orderNo.AllowEdit = false;
            this.orderNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.orderNo.DataPropertyName = "OrderNo";
            this.orderNo.HeaderText = "序号";
            this.orderNo.Name = "orderNo";
            this.orderNo.Width = 80;
            // 
            // orderStatus
            // 
            this.orderStatus.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.orderStatus.DataPropertyName = "OrderStatus";
            this.orderStatus.HeaderText = "订单状态";
            this.orderStatus.Name = "orderStatus";
            this.orderStatus.Width = 240;
            // 
            // deliveryStatus
            // 
            this.deliveryStatus.DataPropertyName = "DeliveryStatus";
            this.deliveryStatus.HeaderText = "配送状态";
            this.deliveryStatus.Name = "deliveryStatus";
            this.deliveryStatus.Width = 80;
            // 
            // source
            // 
            this.source.AllowEdit = false;
            this.source.DataPropertyName = "Source";
            this.source.HeaderText = "来源";
            this.source.Name = "source";
            // 
            // paidAmount
            // 
            this.paidAmount.AllowEdit = false;
            this.paidAmount.DataPropertyName = "PaidAmount";
            this.paidAmount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.paidAmount.HeaderText = "实付金额";
            this.paidAmount.Name = "paidAmount";
            this.paidAmount.Width = 80;
            // 
            // name
            // 
            this.name.AllowEdit = false;
            this.name.DataPropertyName = "Name";
            this.name.HeaderText = "收货人";
            this.name.Name = "name";
            this.name.Width = 120;
            // 
            // phone
            // 
            this.phone.AllowEdit = false;
            this.phone.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.phone.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.phone.DataPropertyName = "Phone";
            this.phone.HeaderText = "联系电话";
            this.phone.Name = "phone";
            this.phone.Width = 140;
            // 
            // payTypeStr
            // 
            this.payTypeStr.AllowEdit = false;
            this.payTypeStr.DataPropertyName = "PayTypeStr";
            this.payTypeStr.HeaderText = "付款方式";
            this.payTypeStr.Name = "payTypeStr";
            this.payTypeStr.Width = 120;
            // 
            // postWayDes
            // 
            this.postWayDes.DataPropertyName = "PostWayDes";
            this.postWayDes.HeaderText = "配送方式";
            this.postWayDes.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.postWayDes.Name = "postWayDes";
            // 
            // deliveryTime
            // 
            this.deliveryTime.DataPropertyName = "DeliveryTime";
            this.deliveryTime.HeaderText = "发货/自提时间";
            this.deliveryTime.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.deliveryTime.Name = "deliveryTime";
            this.deliveryTime.Width = 240;
            // 
            // address
            // 
            this.address.AllowEdit = false;
            this.address.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.address.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.address.DataPropertyName = "ReceiptAddress";
            this.address.HeaderText = "收货地址";
            this.address.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.address.Name = "address";
            this.address.Width = 250;
            // 
            // createDate
            // 
            this.createDate.DataPropertyName = "CreateDate";
            this.createDate.HeaderText = "下单时间";
            this.createDate.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.createDate.Name = "createDate";
            this.createDate.Width = 180;
            // 
            // sourceOrderNo
            // 
            this.sourceOrderNo.DataPropertyName = "SourceOrderNo";
            this.sourceOrderNo.HeaderText = "被退货原单号";
            this.sourceOrderNo.Name = "sourceOrderNo";
            this.sourceOrderNo.Width = 200;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.White;
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(10, 514);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(611, 35);
            this.pagerControl1.TabIndex = 26;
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
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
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
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.panelOrderDetail);
            this.leftContainer.Controls.Add(this.panelTransport);
            this.leftContainer.Controls.Add(this.panelLeftBottom);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(10, 166);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Padding = new System.Windows.Forms.Padding(2);
            this.leftContainer.Size = new System.Drawing.Size(321, 549);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.leftContainer.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 90;
            // 
            // panelOrderDetail
            // 
            this.panelOrderDetail.AutoScroll = true;
            this.panelOrderDetail.AutoSize = true;
            this.panelOrderDetail.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelOrderDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOrderDetail.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrderDetail.Location = new System.Drawing.Point(2, 2);
            this.panelOrderDetail.Name = "panelOrderDetail";
            this.panelOrderDetail.Size = new System.Drawing.Size(317, 445);
            this.panelOrderDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrderDetail.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 247, 236);
            this.panelOrderDetail.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelOrderDetail.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelOrderDetail.Style.BorderWidth = 0;
            this.panelOrderDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrderDetail.Style.GradientAngle = 90;
            this.panelOrderDetail.TabIndex = 28;
            this.panelOrderDetail.Click += new System.EventHandler(this.OnOrderDetailClick);
            // 
            // panelTransport
            // 
            this.panelTransport.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTransport.Controls.Add(this.btnTransportOrder);
            this.panelTransport.Controls.Add(this.btnTransportAdd);
            this.panelTransport.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTransport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTransport.Location = new System.Drawing.Point(2, 447);
            this.panelTransport.Name = "panelTransport";
            this.panelTransport.Size = new System.Drawing.Size(317, 50);
            this.panelTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTransport.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTransport.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTransport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTransport.Style.GradientAngle = 90;
            this.panelTransport.TabIndex = 35;
            this.panelTransport.Visible = false;
            // 
            // btnTransportOrder
            // 
            this.btnTransportOrder.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportOrder.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportOrder.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTransportOrder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTransportOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransportOrder.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTransportOrder.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTransportOrder.KeyCode = "";
            this.btnTransportOrder.Location = new System.Drawing.Point(3, 3);
            this.btnTransportOrder.Lock = false;
            this.btnTransportOrder.LockSize = new System.Drawing.Size(26, 26);
            this.btnTransportOrder.Name = "btnTransportOrder";
            this.btnTransportOrder.Notify = false;
            this.btnTransportOrder.NotifyColor = System.Drawing.Color.Red;
            this.btnTransportOrder.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTransportOrder.NotifyText = "99+";
            this.btnTransportOrder.Size = new System.Drawing.Size(142, 45);
            this.btnTransportOrder.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTransportOrder.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportOrder.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportOrder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnTransportOrder.Style.BorderColor.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportOrder.Style.BorderWidth = 2;
            this.btnTransportOrder.Style.CornerDiameter = 4;
            this.btnTransportOrder.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTransportOrder.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTransportOrder.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTransportOrder.Style.GradientAngle = 90;
            this.btnTransportOrder.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTransportOrder.SymbolSize = 0F;
            this.btnTransportOrder.TabIndex = 210;
            this.btnTransportOrder.Text = "配送详情";
            this.btnTransportOrder.Visible = false;
            // 
            // btnTransportAdd
            // 
            this.btnTransportAdd.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportAdd.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportAdd.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTransportAdd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTransportAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransportAdd.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTransportAdd.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTransportAdd.KeyCode = "";
            this.btnTransportAdd.Location = new System.Drawing.Point(163, 3);
            this.btnTransportAdd.Lock = false;
            this.btnTransportAdd.LockSize = new System.Drawing.Size(26, 26);
            this.btnTransportAdd.Name = "btnTransportAdd";
            this.btnTransportAdd.Notify = false;
            this.btnTransportAdd.NotifyColor = System.Drawing.Color.Red;
            this.btnTransportAdd.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTransportAdd.NotifyText = "99+";
            this.btnTransportAdd.Size = new System.Drawing.Size(142, 45);
            this.btnTransportAdd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTransportAdd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportAdd.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportAdd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnTransportAdd.Style.BorderColor.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnTransportAdd.Style.BorderWidth = 2;
            this.btnTransportAdd.Style.CornerDiameter = 4;
            this.btnTransportAdd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTransportAdd.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTransportAdd.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTransportAdd.Style.GradientAngle = 90;
            this.btnTransportAdd.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTransportAdd.SymbolSize = 0F;
            this.btnTransportAdd.TabIndex = 203;
            this.btnTransportAdd.Text = "呼叫骑手";
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.panelLeftBottom.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.panelLeftBottom.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.panelLeftBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelLeftBottom.BackgroundStyle.PaddingBottom = 1;
            this.panelLeftBottom.BackgroundStyle.PaddingLeft = 1;
            this.panelLeftBottom.BackgroundStyle.PaddingRight = 1;
            this.panelLeftBottom.BackgroundStyle.PaddingTop = 1;
            this.panelLeftBottom.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelLeftBottom.ContainerControlProcessDialogKey = true;
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.DragDropSupport = true;
            this.panelLeftBottom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelLeftBottom.ForeColor = System.Drawing.Color.Transparent;
            this.panelLeftBottom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1,
            this.metroTileItem2,
            this.tileRePrint,
            this.repairOrder});
            this.panelLeftBottom.ItemSpacing = 8;
            this.panelLeftBottom.KeyboardNavigationEnabled = false;
            this.panelLeftBottom.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.panelLeftBottom.Location = new System.Drawing.Point(2, 497);
            this.panelLeftBottom.MouseClientScrollEnabled = false;
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.ReserveLeftSpace = false;
            this.panelLeftBottom.Size = new System.Drawing.Size(317, 50);
            this.panelLeftBottom.TabIndex = 27;
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
            this.metroTileItem1.ImageIndent = new System.Drawing.Point(0, 2);
            this.metroTileItem1.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.Symbol = "\uF106";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.SymbolSize = 25F;
            this.metroTileItem1.Tag = "";
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileSize = new System.Drawing.Size(60, 47);
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem1.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem1.TileStyle.CornerDiameter = 4;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem1.Click += new System.EventHandler(this.OnPageUpTouchClick);
            // 
            // metroTileItem2
            // 
            this.metroTileItem2.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
            this.metroTileItem2.ImageIndent = new System.Drawing.Point(0, 2);
            this.metroTileItem2.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileItem2.Name = "metroTileItem2";
            this.metroTileItem2.Symbol = "\uF107";
            this.metroTileItem2.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem2.SymbolSize = 25F;
            this.metroTileItem2.Tag = "退单";
            this.metroTileItem2.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem2.TileSize = new System.Drawing.Size(60, 47);
            this.metroTileItem2.TileStyle.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem2.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem2.TileStyle.BorderColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem2.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.metroTileItem2.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem2.TileStyle.CornerDiameter = 4;
            this.metroTileItem2.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem2.TileStyle.PaddingLeft = -1;
            this.metroTileItem2.TileStyle.PaddingRight = -1;
            this.metroTileItem2.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem2.Click += new System.EventHandler(this.OnPageDownTouchClick);
            // 
            // tileRePrint
            // 
            this.tileRePrint.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
            this.tileRePrint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tileRePrint.Name = "tileRePrint";
            this.tileRePrint.SymbolColor = System.Drawing.Color.Empty;
            this.tileRePrint.Tag = "补打";
            this.tileRePrint.Text = "补打";
            this.tileRePrint.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.tileRePrint.TileSize = new System.Drawing.Size(80, 47);
            this.tileRePrint.TileStyle.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.tileRePrint.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.tileRePrint.TileStyle.BorderColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.tileRePrint.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.tileRePrint.TileStyle.Class = "MetroTileGroupTitle";
            this.tileRePrint.TileStyle.CornerDiameter = 4;
            this.tileRePrint.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tileRePrint.TileStyle.PaddingLeft = -1;
            this.tileRePrint.TileStyle.PaddingRight = -1;
            this.tileRePrint.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tileRePrint.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tileRePrint.Click += new System.EventHandler(this.OnTileRePrintClick);
            // 
            // repairOrder
            // 
            this.repairOrder.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
            this.repairOrder.Name = "repairOrder";
            this.repairOrder.SymbolColor = System.Drawing.Color.Empty;
            this.repairOrder.Tag = "补单";
            this.repairOrder.Text = "补单";
            this.repairOrder.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.repairOrder.TileSize = new System.Drawing.Size(80, 47);
            this.repairOrder.TileStyle.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.repairOrder.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.repairOrder.TileStyle.BorderColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.repairOrder.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.repairOrder.TileStyle.Class = "MetroTileGroupTitle";
            this.repairOrder.TileStyle.CornerDiameter = 4;
            this.repairOrder.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.repairOrder.TileStyle.PaddingLeft = -1;
            this.repairOrder.TileStyle.PaddingRight = -1;
            this.repairOrder.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.repairOrder.Click += new System.EventHandler(this.OnRepairOrderClick);
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(255, 247, 236);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.txtKeyword);
            this.panelFilter.Controls.Add(this.statusItemControl);
            this.panelFilter.Controls.Add(this.touchLabelX2);
            this.panelFilter.Controls.Add(this.sourceItemControl);
            this.panelFilter.Controls.Add(this.touchLabelX1);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 156);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 247, 236);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 247, 236);
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            this.txtKeyword.BackColor1 = System.Drawing.Color.White;
            this.txtKeyword.BorderColor = System.Drawing.SystemColors.WindowText;
            this.txtKeyword.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.Location = new System.Drawing.Point(488, 1);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(242, 29);
            this.txtKeyword.TabIndex = 43;
            this.txtKeyword.WatermarkColor = System.Drawing.Color.Black;
            this.txtKeyword.WatermarkText = "收货人、收货人手机号";
            // 
            // statusItemControl
            // 
            this.statusItemControl.AllowCheck = true;
            this.statusItemControl.Columns = 1;
            this.statusItemControl.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusItemControl.ItemHeight = 68;
            this.statusItemControl.ItemSpace = 10;
            this.statusItemControl.ItemWidth = 100;
            this.statusItemControl.Location = new System.Drawing.Point(90, 88);
            this.statusItemControl.Name = "statusItemControl";
            this.statusItemControl.PageNumber = 0;
            this.statusItemControl.Rows = 1;
            this.statusItemControl.Size = new System.Drawing.Size(833, 60);
            this.statusItemControl.TabIndex = 42;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(2, 103);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(91, 30);
            this.touchLabelX2.TabIndex = 41;
            this.touchLabelX2.Text = "订单状态：";
            // 
            // sourceItemControl
            // 
            this.sourceItemControl.AllowCheck = true;
            this.sourceItemControl.Columns = 1;
            this.sourceItemControl.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sourceItemControl.ItemHeight = 68;
            this.sourceItemControl.ItemSpace = 10;
            this.sourceItemControl.ItemWidth = 100;
            this.sourceItemControl.Location = new System.Drawing.Point(90, 38);
            this.sourceItemControl.Name = "sourceItemControl";
            this.sourceItemControl.PageNumber = 0;
            this.sourceItemControl.Rows = 1;
            this.sourceItemControl.Size = new System.Drawing.Size(833, 60);
            this.sourceItemControl.TabIndex = 40;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(1, 51);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(91, 30);
            this.touchLabelX1.TabIndex = 39;
            this.touchLabelX1.Text = "订单来源：";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2024, 5, 29, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(1, 1);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.ShowTitle = true;
            this.dpFinishDate.Size = new System.Drawing.Size(480, 30);
            this.dpFinishDate.Start = new System.DateTime(2024, 5, 29, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 37;
            this.dpFinishDate.ValueChanged += new DateRangePickerEventHandler(this.OnDataValueChanged);
            // 
            // TakeoutOrderControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(255, 247, 236);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.leftContainer);
            this.Controls.Add(this.panelFilter);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TakeoutOrderControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(962, 725);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.leftContainer.ResumeLayout(false);
            this.leftContainer.PerformLayout();
            this.panelTransport.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
