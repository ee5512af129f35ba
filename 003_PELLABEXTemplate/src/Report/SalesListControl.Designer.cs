namespace PELLABEX.Template.Report
{
  public partial class SalesListControl : Tabs.AbstractTabItem
  {
    // Methods
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevComponents.DotNetBar.SuperGrid.Style.Background background = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Padding padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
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
      DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
      DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
      DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
      DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background26 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
      DevComponents.DotNetBar.SuperGrid.Style.Background background27 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background28 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.Background background29 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
      DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
      DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
      this.doubleBufferPanelX1 = new Component.DoubleBufferPanelX();
      this.panelMain = new Component.DoubleBufferPanelX();
      this.doubleBufferPanelX2 = new Component.DoubleBufferPanelX();
      this.reportGrid1 = new Component.ReportGrid();
      this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.tradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.amount2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.discountAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.receivableAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.orderStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.postWay = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.orderSource = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.finishDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.uploadStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.OrgTradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.copyOrgTradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.refundStatus = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.panelLeft = new Component.DoubleBufferPanelX();
      this.panelLeftContainer = new Component.DoubleBufferPanelX();
      this.reportGrid2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
      this.order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.refund = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.unit = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.flavor = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.group = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.parent = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.underline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.give = new DevComponents.DotNetBar.SuperGrid.GridColumn();
      this.panelLeftBtn = new Component.DoubleBufferPanelX();
      this.btnCopy = new Component.TouchButtonX();
      this.btnReturn = new Component.TouchButtonX();
      this.btnPrint = new Component.TouchButtonX();
      this.btnPageUp = new Component.TouchLabelX();
      this.btnPageDown = new Component.TouchLabelX();
      this.panelLeftBottom = new Component.DoubleBufferPanelX();
      this.lblPoint = new DevComponents.DotNetBar.LabelX();
      this.lblAddPoint = new DevComponents.DotNetBar.LabelX();
      this.lblAmount = new DevComponents.DotNetBar.LabelX();
      this.lblMemberName = new DevComponents.DotNetBar.LabelX();
      this.lblCardNo = new DevComponents.DotNetBar.LabelX();
      this.panelLeftTop = new Component.DoubleBufferPanelX();
      this.lblRemark = new DevComponents.DotNetBar.LabelX();
      this.lblOrderNo = new DevComponents.DotNetBar.LabelX();
      this.lblSaleNo = new DevComponents.DotNetBar.LabelX();
      this.lblWorderNo = new DevComponents.DotNetBar.LabelX();
      this.lblFinishedTime = new DevComponents.DotNetBar.LabelX();
      this.lblTradeNo = new DevComponents.DotNetBar.LabelX();
      this.panelFilter = new Component.DoubleBufferPanelX();
      this.cbxOnline = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.cbxCashier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.btnReUpload = new Component.TouchButtonX();
      this.txtInput = new Component.TextBoxXEx();
      this.btnQuery = new Component.TouchButtonX();
      this.cbxOrderSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.cbxOrderStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.cbxPostWay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.dpFinishDate = new Component.DatePickerEx();
      this.reportTopControl = new Component.ReportTopControl();
      this.pagerControl1 = new Component.PagerControl();
      this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
      this.panelMain.SuspendLayout();
      this.doubleBufferPanelX2.SuspendLayout();
      this.panelLeft.SuspendLayout();
      this.panelLeftContainer.SuspendLayout();
      this.panelLeftBtn.SuspendLayout();
      this.panelLeftBottom.SuspendLayout();
      this.panelLeftTop.SuspendLayout();
      this.panelFilter.SuspendLayout();
      this.pagerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
      this.SuspendLayout();
      // 
      // doubleBufferPanelX1
      // 
      this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.Transparent;
      this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
      this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 677);
      this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
      this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 10);
      this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
      this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.doubleBufferPanelX1.Style.GradientAngle = 90;
      this.doubleBufferPanelX1.TabIndex = 72;
      // 
      // panelMain
      // 
      this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelMain.Controls.Add(this.doubleBufferPanelX2);
      this.panelMain.Controls.Add(this.panelLeft);
      this.panelMain.Controls.Add(this.panelFilter);
      this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelMain.Location = new System.Drawing.Point(0, 44);
      this.panelMain.Name = "panelMain";
      this.panelMain.Padding = new System.Windows.Forms.Padding(10);
      this.panelMain.Size = new System.Drawing.Size(962, 643);
      this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelMain.Style.GradientAngle = 90;
      this.panelMain.TabIndex = 33;
      this.panelMain.Text = "doubleBufferPanelX1";
      // 
      // doubleBufferPanelX2
      // 
      this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.doubleBufferPanelX2.Controls.Add(this.reportGrid1);
      this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
      this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.doubleBufferPanelX2.Location = new System.Drawing.Point(354, 90);
      this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
      this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.doubleBufferPanelX2.Size = new System.Drawing.Size(598, 543);
      this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.doubleBufferPanelX2.Style.GradientAngle = 90;
      this.doubleBufferPanelX2.TabIndex = 15;
      // 
      // reportGrid1
      // 
      this.reportGrid1.BackColor = System.Drawing.Color.White;
      this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.reportGrid1.ForeColor = System.Drawing.Color.Black;
      this.reportGrid1.Location = new System.Drawing.Point(10, 0);
      this.reportGrid1.Name = "reportGrid1";
      this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
      this.reportGrid1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.reportGrid1.PrimaryGrid.AllowEdit = false;
      this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
      this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
      this.reportGrid1.PrimaryGrid.Caption.Text = "";
      this.reportGrid1.PrimaryGrid.Caption.Visible = false;
      this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
      this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
      this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.id);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.tradeNo);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.amount2);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.discountAmount);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.receivableAmount);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.orderStatus);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.postWay);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.orderSource);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.finishDate);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.uploadStatus);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.OrgTradeNo);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.copyOrgTradeNo);
      this.reportGrid1.PrimaryGrid.Columns.Add(this.refundStatus);
      this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background.Color1 = System.Drawing.Color.White;
      background.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      padding.Bottom = 3;
      padding.Left = 3;
      padding.Right = 3;
      padding.Top = 3;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background2.Color1 = System.Drawing.Color.White;
      background2.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background3.Color1 = System.Drawing.Color.White;
      background3.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
      background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
      background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
      background6.Color1 = System.Drawing.Color.White;
      background6.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
      background7.Color1 = System.Drawing.Color.White;
      background7.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
      background8.Color1 = System.Drawing.Color.White;
      background8.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
      background9.Color1 = System.Drawing.Color.White;
      background9.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background10.Color1 = System.Drawing.Color.White;
      background10.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
      background11.Color1 = System.Drawing.Color.White;
      background11.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
      background12.Color1 = System.Drawing.Color.White;
      background12.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
      background13.Color1 = System.Drawing.Color.White;
      background13.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      background14.Color1 = System.Drawing.Color.White;
      background14.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
      borderColor.Bottom = System.Drawing.Color.DarkGray;
      borderColor.Left = System.Drawing.Color.DarkGray;
      borderColor.Right = System.Drawing.Color.DarkGray;
      borderColor.Top = System.Drawing.Color.DarkGray;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor;
      borderPattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      borderPattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      borderPattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      borderPattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
      background15.Color1 = System.Drawing.Color.White;
      background15.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
      background16.Color1 = System.Drawing.Color.White;
      background16.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
      background17.Color1 = System.Drawing.Color.White;
      background17.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
      background18.Color1 = System.Drawing.Color.White;
      background18.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      background19.Color1 = System.Drawing.Color.White;
      background19.Color2 = System.Drawing.Color.White;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
      this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
      this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
      this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.CurrentCell;
      this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
      this.reportGrid1.PrimaryGrid.MultiSelect = false;
      this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
      this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
      this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
      this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
      this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
      this.reportGrid1.Size = new System.Drawing.Size(588, 543);
      this.reportGrid1.TabIndex = 0;
      this.reportGrid1.Text = "reportGrid1";
      this.reportGrid1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.reportGrid1_CellClick_1);
      this.reportGrid1.ColumnResized += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridColumnEventArgs>(this.reportGrid1_ColumnResized);
      // 
      // gridColumn3
      // 
      this.gridColumn3.DataPropertyName = "underline";
      this.gridColumn3.Name = "underline";
      this.gridColumn3.NullString = "";
      this.gridColumn3.Tag = "1";
      this.gridColumn3.Visible = false;
      // 
      // gridColumn4
      // 
      this.gridColumn4.DataPropertyName = "bold";
      this.gridColumn4.Name = "bold";
      this.gridColumn4.NullString = "0";
      this.gridColumn4.Tag = "0";
      this.gridColumn4.Visible = false;
      // 
      // id
      // 
      this.id.DataPropertyName = "Id";
      this.id.HeaderText = "ID";
      this.id.Name = "id";
      this.id.Visible = false;
      // 
      // tradeNo
      // 
      this.tradeNo.DataPropertyName = "TradeNo";
      this.tradeNo.HeaderText = "单号";
      this.tradeNo.Name = "tradeNo";
      this.tradeNo.Width = 240;
      // 
      // gridColumn6
      // 
      this.gridColumn6.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridColumn6.CellStyles.Default.TextColor = System.Drawing.Color.Gray;
      this.gridColumn6.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridColumn6.CellStyles.MouseOver.TextColor = System.Drawing.Color.Gray;
      this.gridColumn6.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.gridColumn6.CellStyles.Selected.TextColor = System.Drawing.Color.Gray;
      this.gridColumn6.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.gridColumn6.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Gray;
      this.gridColumn6.DataPropertyName = "copyTradeNo";
      this.gridColumn6.DefaultNewRowCellValue = "复制";
      this.gridColumn6.HeaderText = " ";
      this.gridColumn6.Name = "copyTradeNo";
      this.gridColumn6.NullString = "复制";
      this.gridColumn6.Width = 40;
      // 
      // gridColumn5
      // 
      this.gridColumn5.DataPropertyName = "TableName";
      this.gridColumn5.HeaderText = "桌号";
      this.gridColumn5.Name = "tableName";
      this.gridColumn5.Visible = false;
      this.gridColumn5.Width = 60;
      // 
      // amount2
      // 
      this.amount2.DataPropertyName = "Amount";
      this.amount2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
      this.amount2.HeaderText = "原价金额";
      this.amount2.Name = "amount";
      this.amount2.Width = 130;
      // 
      // discountAmount
      // 
      this.discountAmount.DataPropertyName = "DiscountAmount";
      this.discountAmount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
      this.discountAmount.HeaderText = "优惠金额";
      this.discountAmount.Name = "discountAmount";
      // 
      // receivableAmount
      // 
      this.receivableAmount.DataPropertyName = "ReceivableAmount";
      this.receivableAmount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
      this.receivableAmount.HeaderText = "售价金额";
      this.receivableAmount.Name = "receivableAmount";
      this.receivableAmount.Width = 130;
      // 
      // orderStatus
      // 
      this.orderStatus.DataPropertyName = "OrderStatus";
      this.orderStatus.HeaderText = "订单状态";
      this.orderStatus.Name = "orderStatus";
      this.orderStatus.Width = 80;
      // 
      // postWay
      // 
      this.postWay.DataPropertyName = "PostWay";
      this.postWay.HeaderText = "配送方式";
      this.postWay.Name = "postWay";
      this.postWay.Width = 80;
      // 
      // orderSource
      // 
      this.orderSource.DataPropertyName = "OrderSource";
      this.orderSource.HeaderText = "订单来源";
      this.orderSource.Name = "orderSource";
      this.orderSource.Width = 120;
      // 
      // finishDate
      // 
      this.finishDate.DataPropertyName = "FinishDate";
      this.finishDate.HeaderText = "创建时间";
      this.finishDate.MinimumWidth = 180;
      this.finishDate.Name = "finishDate";
      this.finishDate.Width = 150;
      // 
      // uploadStatus
      // 
      this.uploadStatus.DataPropertyName = "UploadStatus";
      this.uploadStatus.HeaderText = "状态";
      this.uploadStatus.Name = "uploadStatus";
      // 
      // OrgTradeNo
      // 
      this.OrgTradeNo.DataPropertyName = "OrgTradeNo";
      this.OrgTradeNo.HeaderText = "被退货源单号";
      this.OrgTradeNo.Name = "orgTradeNo";
      this.OrgTradeNo.Width = 240;
      // 
      // copyOrgTradeNo
      // 
      this.copyOrgTradeNo.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.copyOrgTradeNo.CellStyles.Default.TextColor = System.Drawing.Color.Gray;
      this.copyOrgTradeNo.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.copyOrgTradeNo.CellStyles.MouseOver.TextColor = System.Drawing.Color.Gray;
      this.copyOrgTradeNo.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.copyOrgTradeNo.CellStyles.Selected.TextColor = System.Drawing.Color.Gray;
      this.copyOrgTradeNo.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.copyOrgTradeNo.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Gray;
      this.copyOrgTradeNo.DataPropertyName = "copyOrgTradeNo";
      this.copyOrgTradeNo.DefaultNewRowCellValue = "复制";
      this.copyOrgTradeNo.HeaderText = " ";
      this.copyOrgTradeNo.Name = "copyOrgTradeNo";
      this.copyOrgTradeNo.NullString = "复制";
      this.copyOrgTradeNo.Width = 40;
      // 
      // refundStatus
      // 
      this.refundStatus.DataPropertyName = "RefundStatus";
      this.refundStatus.HeaderText = "退货状态";
      this.refundStatus.Name = "refundStatus";
      // 
      // panelLeft
      // 
      this.panelLeft.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelLeft.Controls.Add(this.panelLeftContainer);
      this.panelLeft.Controls.Add(this.panelLeftBottom);
      this.panelLeft.Controls.Add(this.panelLeftTop);
      this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelLeft.Location = new System.Drawing.Point(10, 90);
      this.panelLeft.Name = "panelLeft";
      this.panelLeft.Size = new System.Drawing.Size(344, 543);
      this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelLeft.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeft.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelLeft.Style.GradientAngle = 90;
      this.panelLeft.TabIndex = 25;
      this.panelLeft.Text = "doubleBufferPanelX1";
      // 
      // panelLeftContainer
      // 
      this.panelLeftContainer.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelLeftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelLeftContainer.Controls.Add(this.reportGrid2);
      this.panelLeftContainer.Controls.Add(this.panelLeftBtn);
      this.panelLeftContainer.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelLeftContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelLeftContainer.Location = new System.Drawing.Point(0, 115);
      this.panelLeftContainer.Name = "panelLeftContainer";
      this.panelLeftContainer.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
      this.panelLeftContainer.Size = new System.Drawing.Size(344, 328);
      this.panelLeftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelLeftContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.panelLeftContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
      this.panelLeftContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
      this.panelLeftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelLeftContainer.Style.GradientAngle = 90;
      this.panelLeftContainer.TabIndex = 8;
      // 
      // reportGrid2
      // 
      this.reportGrid2.BackColor = System.Drawing.Color.Transparent;
      this.reportGrid2.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      background20.Color1 = System.Drawing.Color.Moccasin;
      background20.Color2 = System.Drawing.Color.Moccasin;
      this.reportGrid2.DefaultVisualStyles.CellStyles.Selected.Background = background20;
      this.reportGrid2.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
      background21.Color1 = System.Drawing.Color.Moccasin;
      background21.Color2 = System.Drawing.Color.Moccasin;
      this.reportGrid2.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background21;
      this.reportGrid2.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
      borderColor2.Bottom = System.Drawing.Color.Transparent;
      this.reportGrid2.DefaultVisualStyles.FooterStyles.Default.BorderColor = borderColor2;
      background22.Color1 = System.Drawing.Color.Transparent;
      background22.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.DefaultVisualStyles.GridPanelStyle.Background = background22;
      this.reportGrid2.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
      this.reportGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.reportGrid2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
      this.reportGrid2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid2.ForeColor = System.Drawing.Color.Black;
      this.reportGrid2.HScrollBarVisible = false;
      this.reportGrid2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
      this.reportGrid2.Location = new System.Drawing.Point(0, 10);
      this.reportGrid2.Name = "reportGrid2";
      this.reportGrid2.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.CurrentRow;
      this.reportGrid2.PrimaryGrid.AllowEdit = false;
      this.reportGrid2.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
      this.reportGrid2.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.EqualValues;
      this.reportGrid2.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.DisplayedCellsExceptHeader;
      this.reportGrid2.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
      this.reportGrid2.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
      this.reportGrid2.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
      this.reportGrid2.PrimaryGrid.Columns.Add(this.order);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.name);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.quantity);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.price);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.amount);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn2);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.refund);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.unit);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn1);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.flavor);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.group);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.parent);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.underline);
      this.reportGrid2.PrimaryGrid.Columns.Add(this.give);
      this.reportGrid2.PrimaryGrid.DefaultRowHeight = 0;
      background23.Color1 = System.Drawing.Color.Transparent;
      background23.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.FilterBackground = background23;
      background24.Color1 = System.Drawing.Color.Transparent;
      background24.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background24;
      background25.Color1 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.FilterBackground = background25;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      background26.Color1 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background26;
      borderColor3.Left = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor3;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
      background27.Color1 = System.Drawing.Color.Transparent;
      background27.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background27;
      background28.Color1 = System.Drawing.Color.Transparent;
      background28.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background28;
      background29.Color1 = System.Drawing.Color.Transparent;
      background29.Color2 = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background29;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      borderColor4.Bottom = System.Drawing.Color.Transparent;
      borderColor4.Left = System.Drawing.Color.Transparent;
      borderColor4.Right = System.Drawing.Color.Transparent;
      borderColor4.Top = System.Drawing.Color.Transparent;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor4;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
      this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportGrid2.PrimaryGrid.Footer.RowHeight = 30;
      this.reportGrid2.PrimaryGrid.Footer.Text = "合计";
      this.reportGrid2.PrimaryGrid.Footer.Visible = false;
      this.reportGrid2.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
      this.reportGrid2.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.FirstDisplayed;
      this.reportGrid2.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.CurrentCell;
      this.reportGrid2.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
      this.reportGrid2.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
      this.reportGrid2.PrimaryGrid.MultiSelect = false;
      this.reportGrid2.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
      this.reportGrid2.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
      this.reportGrid2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
      this.reportGrid2.PrimaryGrid.ShowInsertRowImage = false;
      this.reportGrid2.PrimaryGrid.ShowRowHeaders = false;
      this.reportGrid2.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
      this.reportGrid2.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
      this.reportGrid2.Size = new System.Drawing.Size(344, 269);
      this.reportGrid2.TabIndex = 56;
      this.reportGrid2.Text = "                     ";
      // 
      // order
      // 
      this.order.AllowEdit = false;
      this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.order.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
      this.order.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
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
      padding2.Left = 2;
      this.name.CellStyles.Default.Padding = padding2;
      this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
      this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.name.HeaderText = "品名";
      this.name.MinimumWidth = 110;
      this.name.Name = "name";
      this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
      this.name.Width = 110;
      // 
      // quantity
      // 
      this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
      this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.quantity.HeaderText = "数量";
      this.quantity.MinimumWidth = 60;
      this.quantity.Name = "quantity";
      this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
      this.quantity.Width = 60;
      // 
      // price
      // 
      this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.price.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
      this.price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.price.HeaderText = "售价";
      this.price.MinimumWidth = 70;
      this.price.Name = "price";
      this.price.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
      this.price.Width = 70;
      // 
      // amount
      // 
      this.amount.AllowEdit = false;
      this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.amount.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
      this.amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.amount.HeaderText = "小计";
      this.amount.MinimumWidth = 60;
      this.amount.Name = "amount";
      this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
      this.amount.Width = 60;
      // 
      // gridColumn2
      // 
      this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.gridColumn2.FillWeight = 30;
      this.gridColumn2.HeaderText = "";
      this.gridColumn2.MinimumWidth = 30;
      this.gridColumn2.Name = "scheme";
      this.gridColumn2.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
      this.gridColumn2.Visible = false;
      this.gridColumn2.Width = 30;
      // 
      // refund
      // 
      this.refund.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
      this.refund.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.refund.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
      this.refund.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
      this.refund.HeaderText = "退量";
      this.refund.Name = "refund";
      this.refund.NullString = "0";
      this.refund.Visible = false;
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
      // panelLeftBtn
      // 
      this.panelLeftBtn.CanvasColor = System.Drawing.Color.Transparent;
      this.panelLeftBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelLeftBtn.Controls.Add(this.btnCopy);
      this.panelLeftBtn.Controls.Add(this.btnReturn);
      this.panelLeftBtn.Controls.Add(this.btnPrint);
      this.panelLeftBtn.Controls.Add(this.btnPageUp);
      this.panelLeftBtn.Controls.Add(this.btnPageDown);
      this.panelLeftBtn.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelLeftBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelLeftBtn.Location = new System.Drawing.Point(0, 279);
      this.panelLeftBtn.Name = "panelLeftBtn";
      this.panelLeftBtn.Size = new System.Drawing.Size(344, 39);
      this.panelLeftBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelLeftBtn.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.panelLeftBtn.Style.BackColor2.Color = System.Drawing.Color.Transparent;
      this.panelLeftBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelLeftBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelLeftBtn.Style.GradientAngle = 90;
      this.panelLeftBtn.TabIndex = 57;
      // 
      // btnCopy
      // 
      this.btnCopy.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnCopy.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
      this.btnCopy.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnCopy.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCopy.DisabledBackColor = System.Drawing.Color.Empty;
      this.btnCopy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnCopy.KeyCode = "";
      this.btnCopy.Location = new System.Drawing.Point(92, 3);
      this.btnCopy.Lock = false;
      this.btnCopy.LockSize = new System.Drawing.Size(26, 26);
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Notify = false;
      this.btnCopy.NotifyColor = System.Drawing.Color.Red;
      this.btnCopy.NotifySize = new System.Drawing.Size(30, 16);
      this.btnCopy.NotifyText = "99+";
      this.btnCopy.Size = new System.Drawing.Size(80, 30);
      this.btnCopy.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnCopy.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnCopy.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnCopy.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
      this.btnCopy.Style.BorderWidth = 2;
      this.btnCopy.Style.CornerDiameter = 2;
      this.btnCopy.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.btnCopy.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnCopy.Style.ForeColor.Color = System.Drawing.Color.White;
      this.btnCopy.Style.GradientAngle = 90;
      this.btnCopy.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnCopy.SymbolSize = 0F;
      this.btnCopy.TabIndex = 29;
      this.btnCopy.Tag = "复制";
      this.btnCopy.Text = "复制(C)";
      // 
      // btnReturn
      // 
      this.btnReturn.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReturn.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
      this.btnReturn.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnReturn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnReturn.DisabledBackColor = System.Drawing.Color.Empty;
      this.btnReturn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnReturn.KeyCode = "";
      this.btnReturn.Location = new System.Drawing.Point(260, 3);
      this.btnReturn.Lock = false;
      this.btnReturn.LockSize = new System.Drawing.Size(26, 26);
      this.btnReturn.Name = "btnReturn";
      this.btnReturn.Notify = false;
      this.btnReturn.NotifyColor = System.Drawing.Color.Red;
      this.btnReturn.NotifySize = new System.Drawing.Size(30, 16);
      this.btnReturn.NotifyText = "99+";
      this.btnReturn.Size = new System.Drawing.Size(80, 30);
      this.btnReturn.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnReturn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReturn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReturn.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
      this.btnReturn.Style.BorderWidth = 2;
      this.btnReturn.Style.CornerDiameter = 2;
      this.btnReturn.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.btnReturn.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnReturn.Style.ForeColor.Color = System.Drawing.Color.White;
      this.btnReturn.Style.GradientAngle = 90;
      this.btnReturn.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnReturn.SymbolSize = 0F;
      this.btnReturn.TabIndex = 19;
      this.btnReturn.Tag = "退单";
      this.btnReturn.Text = "退单(F3)";
      // 
      // btnPrint
      // 
      this.btnPrint.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPrint.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
      this.btnPrint.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnPrint.DisabledBackColor = System.Drawing.Color.Empty;
      this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnPrint.KeyCode = "";
      this.btnPrint.Location = new System.Drawing.Point(176, 3);
      this.btnPrint.Lock = false;
      this.btnPrint.LockSize = new System.Drawing.Size(26, 26);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Notify = false;
      this.btnPrint.NotifyColor = System.Drawing.Color.Red;
      this.btnPrint.NotifySize = new System.Drawing.Size(30, 16);
      this.btnPrint.NotifyText = "99+";
      this.btnPrint.Size = new System.Drawing.Size(80, 30);
      this.btnPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnPrint.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPrint.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPrint.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
      this.btnPrint.Style.BorderWidth = 2;
      this.btnPrint.Style.CornerDiameter = 2;
      this.btnPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.btnPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnPrint.Style.ForeColor.Color = System.Drawing.Color.White;
      this.btnPrint.Style.GradientAngle = 90;
      this.btnPrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnPrint.SymbolSize = 0F;
      this.btnPrint.TabIndex = 15;
      this.btnPrint.Tag = "补打";
      this.btnPrint.Text = "补打(F4)";
      // 
      // btnPageUp
      // 
      this.btnPageUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPageUp.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPageUp.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
      this.btnPageUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.btnPageUp.BackgroundStyle.PaddingBottom = 2;
      this.btnPageUp.BackgroundStyle.PaddingLeft = 5;
      this.btnPageUp.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.btnPageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnPageUp.ForeColor = System.Drawing.Color.White;
      this.btnPageUp.KeyCode = "";
      this.btnPageUp.Location = new System.Drawing.Point(48, 3);
      this.btnPageUp.Margin = new System.Windows.Forms.Padding(0);
      this.btnPageUp.Name = "btnPageUp";
      this.btnPageUp.Size = new System.Drawing.Size(40, 30);
      this.btnPageUp.Symbol = "\uF077   ";
      this.btnPageUp.SymbolSize = 15F;
      this.btnPageUp.TabIndex = 3;
      this.btnPageUp.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // btnPageDown
      // 
      this.btnPageDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPageDown.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnPageDown.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
      this.btnPageDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.btnPageDown.BackgroundStyle.PaddingBottom = 2;
      this.btnPageDown.BackgroundStyle.PaddingLeft = 5;
      this.btnPageDown.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.btnPageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnPageDown.ForeColor = System.Drawing.Color.White;
      this.btnPageDown.ImageTextSpacing = 0;
      this.btnPageDown.KeyCode = "";
      this.btnPageDown.Location = new System.Drawing.Point(4, 3);
      this.btnPageDown.Margin = new System.Windows.Forms.Padding(0);
      this.btnPageDown.Name = "btnPageDown";
      this.btnPageDown.Size = new System.Drawing.Size(40, 30);
      this.btnPageDown.Symbol = "\uF078";
      this.btnPageDown.SymbolSize = 15F;
      this.btnPageDown.TabIndex = 2;
      this.btnPageDown.TextAlignment = System.Drawing.StringAlignment.Center;
      this.btnPageDown.TouchClick += new System.EventHandler(this.OnPageDownTouchClick);
      // 
      // panelLeftBottom
      // 
      this.panelLeftBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelLeftBottom.Controls.Add(this.lblPoint);
      this.panelLeftBottom.Controls.Add(this.lblAddPoint);
      this.panelLeftBottom.Controls.Add(this.lblAmount);
      this.panelLeftBottom.Controls.Add(this.lblMemberName);
      this.panelLeftBottom.Controls.Add(this.lblCardNo);
      this.panelLeftBottom.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelLeftBottom.Location = new System.Drawing.Point(0, 443);
      this.panelLeftBottom.Name = "panelLeftBottom";
      this.panelLeftBottom.Size = new System.Drawing.Size(344, 100);
      this.panelLeftBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelLeftBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelLeftBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelLeftBottom.Style.GradientAngle = 90;
      this.panelLeftBottom.TabIndex = 29;
      // 
      // lblPoint
      // 
      this.lblPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblPoint.ForeColor = System.Drawing.Color.Black;
      this.lblPoint.Location = new System.Drawing.Point(164, 62);
      this.lblPoint.Name = "lblPoint";
      this.lblPoint.Size = new System.Drawing.Size(151, 23);
      this.lblPoint.TabIndex = 91;
      this.lblPoint.Tag = "剩余积分：{0}";
      this.lblPoint.Text = "剩余积分：";
      // 
      // lblAddPoint
      // 
      this.lblAddPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblAddPoint.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblAddPoint.ForeColor = System.Drawing.Color.Black;
      this.lblAddPoint.Location = new System.Drawing.Point(6, 62);
      this.lblAddPoint.Name = "lblAddPoint";
      this.lblAddPoint.Size = new System.Drawing.Size(138, 23);
      this.lblAddPoint.TabIndex = 90;
      this.lblAddPoint.Tag = "本次积分：{0}";
      this.lblAddPoint.Text = "本次积分：";
      // 
      // lblAmount
      // 
      this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblAmount.ForeColor = System.Drawing.Color.Black;
      this.lblAmount.Location = new System.Drawing.Point(164, 34);
      this.lblAmount.Name = "lblAmount";
      this.lblAmount.Size = new System.Drawing.Size(151, 23);
      this.lblAmount.TabIndex = 89;
      this.lblAmount.Tag = "会员余额：{0}";
      this.lblAmount.Text = "会员余额：";
      // 
      // lblMemberName
      // 
      this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblMemberName.ForeColor = System.Drawing.Color.Black;
      this.lblMemberName.Location = new System.Drawing.Point(6, 34);
      this.lblMemberName.Name = "lblMemberName";
      this.lblMemberName.Size = new System.Drawing.Size(138, 23);
      this.lblMemberName.TabIndex = 88;
      this.lblMemberName.Tag = "会员姓名：{0}";
      this.lblMemberName.Text = "会员姓名：";
      // 
      // lblCardNo
      // 
      this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblCardNo.ForeColor = System.Drawing.Color.Black;
      this.lblCardNo.Location = new System.Drawing.Point(6, 6);
      this.lblCardNo.Name = "lblCardNo";
      this.lblCardNo.Size = new System.Drawing.Size(309, 23);
      this.lblCardNo.TabIndex = 86;
      this.lblCardNo.Tag = "会员号：{0}";
      this.lblCardNo.Text = "会员号：";
      // 
      // panelLeftTop
      // 
      this.panelLeftTop.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelLeftTop.Controls.Add(this.lblRemark);
      this.panelLeftTop.Controls.Add(this.lblOrderNo);
      this.panelLeftTop.Controls.Add(this.lblSaleNo);
      this.panelLeftTop.Controls.Add(this.lblWorderNo);
      this.panelLeftTop.Controls.Add(this.lblFinishedTime);
      this.panelLeftTop.Controls.Add(this.lblTradeNo);
      this.panelLeftTop.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
      this.panelLeftTop.Name = "panelLeftTop";
      this.panelLeftTop.Size = new System.Drawing.Size(344, 115);
      this.panelLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelLeftTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelLeftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelLeftTop.Style.GradientAngle = 90;
      this.panelLeftTop.TabIndex = 22;
      // 
      // lblRemark
      // 
      this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblRemark.ForeColor = System.Drawing.Color.Black;
      this.lblRemark.Location = new System.Drawing.Point(6, 89);
      this.lblRemark.Name = "lblRemark";
      this.lblRemark.Size = new System.Drawing.Size(329, 22);
      this.lblRemark.TabIndex = 87;
      this.lblRemark.Tag = "备注:{0}";
      this.lblRemark.Text = "备注:";
      this.lblRemark.TextLineAlignment = System.Drawing.StringAlignment.Near;
      this.lblRemark.WordWrap = true;
      // 
      // lblOrderNo
      // 
      this.lblOrderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblOrderNo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblOrderNo.ForeColor = System.Drawing.Color.Black;
      this.lblOrderNo.Location = new System.Drawing.Point(237, 5);
      this.lblOrderNo.Name = "lblOrderNo";
      this.lblOrderNo.Size = new System.Drawing.Size(101, 23);
      this.lblOrderNo.TabIndex = 86;
      this.lblOrderNo.Tag = "流水号:{0}";
      this.lblOrderNo.Text = "流水号:";
      // 
      // lblSaleNo
      // 
      this.lblSaleNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSaleNo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblSaleNo.ForeColor = System.Drawing.Color.Black;
      this.lblSaleNo.Location = new System.Drawing.Point(237, 33);
      this.lblSaleNo.Name = "lblSaleNo";
      this.lblSaleNo.Size = new System.Drawing.Size(101, 23);
      this.lblSaleNo.TabIndex = 85;
      this.lblSaleNo.Tag = "营业员:{0}";
      this.lblSaleNo.Text = "营业员:";
      // 
      // lblWorderNo
      // 
      this.lblWorderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblWorderNo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblWorderNo.ForeColor = System.Drawing.Color.Black;
      this.lblWorderNo.Location = new System.Drawing.Point(6, 33);
      this.lblWorderNo.Name = "lblWorderNo";
      this.lblWorderNo.Size = new System.Drawing.Size(138, 23);
      this.lblWorderNo.TabIndex = 84;
      this.lblWorderNo.Tag = "收银员:{0}";
      this.lblWorderNo.Text = "收银员:";
      // 
      // lblFinishedTime
      // 
      this.lblFinishedTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblFinishedTime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblFinishedTime.ForeColor = System.Drawing.Color.Black;
      this.lblFinishedTime.Location = new System.Drawing.Point(6, 61);
      this.lblFinishedTime.Name = "lblFinishedTime";
      this.lblFinishedTime.Size = new System.Drawing.Size(329, 23);
      this.lblFinishedTime.TabIndex = 83;
      this.lblFinishedTime.Tag = "销售时间:{0}";
      this.lblFinishedTime.Text = "销售时间:";
      // 
      // lblTradeNo
      // 
      this.lblTradeNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblTradeNo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.lblTradeNo.ForeColor = System.Drawing.Color.Black;
      this.lblTradeNo.Location = new System.Drawing.Point(6, 5);
      this.lblTradeNo.Name = "lblTradeNo";
      this.lblTradeNo.Size = new System.Drawing.Size(225, 23);
      this.lblTradeNo.TabIndex = 82;
      this.lblTradeNo.Tag = "单号:{0}";
      this.lblTradeNo.Text = "单号:";
      // 
      // panelFilter
      // 
      this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.panelFilter.Controls.Add(this.cbxOnline);
      this.panelFilter.Controls.Add(this.cbxCashier);
      this.panelFilter.Controls.Add(this.btnReUpload);
      this.panelFilter.Controls.Add(this.txtInput);
      this.panelFilter.Controls.Add(this.btnQuery);
      this.panelFilter.Controls.Add(this.cbxOrderSource);
      this.panelFilter.Controls.Add(this.cbxOrderStatus);
      this.panelFilter.Controls.Add(this.cbxPostWay);
      this.panelFilter.Controls.Add(this.dpFinishDate);
      this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelFilter.Location = new System.Drawing.Point(10, 10);
      this.panelFilter.Name = "panelFilter";
      this.panelFilter.Size = new System.Drawing.Size(942, 80);
      this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelFilter.Style.GradientAngle = 90;
      this.panelFilter.TabIndex = 0;
      // 
      // cbxOnline
      // 
      this.cbxOnline.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.cbxOnline.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
      this.cbxOnline.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
      this.cbxOnline.CheckSignSize = new System.Drawing.Size(15, 15);
      this.cbxOnline.FocusCuesEnabled = false;
      this.cbxOnline.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cbxOnline.Location = new System.Drawing.Point(429, 42);
      this.cbxOnline.Name = "cbxOnline";
      this.cbxOnline.Size = new System.Drawing.Size(204, 23);
      this.cbxOnline.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.cbxOnline.TabIndex = 32;
      this.cbxOnline.Text = "联网查询（F1）";
      this.cbxOnline.Click += new System.EventHandler(this.cbxOnline_Click);
      // 
      // cbxCashier
      // 
      this.cbxCashier.DisplayMember = "Text";
      this.cbxCashier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbxCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxCashier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cbxCashier.ForeColor = System.Drawing.Color.Black;
      this.cbxCashier.FormattingEnabled = true;
      this.cbxCashier.ItemHeight = 24;
      this.cbxCashier.Location = new System.Drawing.Point(0, 35);
      this.cbxCashier.Name = "cbxCashier";
      this.cbxCashier.Size = new System.Drawing.Size(129, 30);
      this.cbxCashier.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.cbxCashier.TabIndex = 24;
      this.cbxCashier.WatermarkText = "收银员";
      // 
      // btnReUpload
      // 
      this.btnReUpload.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReUpload.BackColor2 = System.Drawing.Color.DeepSkyBlue;
      this.btnReUpload.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnReUpload.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.btnReUpload.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnReUpload.DisabledBackColor = System.Drawing.Color.Empty;
      this.btnReUpload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnReUpload.KeyCode = "";
      this.btnReUpload.Location = new System.Drawing.Point(838, 40);
      this.btnReUpload.Lock = false;
      this.btnReUpload.LockSize = new System.Drawing.Size(26, 26);
      this.btnReUpload.Name = "btnReUpload";
      this.btnReUpload.Notify = false;
      this.btnReUpload.NotifyColor = System.Drawing.Color.Red;
      this.btnReUpload.NotifySize = new System.Drawing.Size(30, 16);
      this.btnReUpload.NotifyText = "99+";
      this.btnReUpload.Size = new System.Drawing.Size(80, 29);
      this.btnReUpload.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnReUpload.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReUpload.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
      this.btnReUpload.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
      this.btnReUpload.Style.BorderWidth = 2;
      this.btnReUpload.Style.CornerDiameter = 2;
      this.btnReUpload.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.btnReUpload.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnReUpload.Style.ForeColor.Color = System.Drawing.Color.White;
      this.btnReUpload.Style.GradientAngle = 90;
      this.btnReUpload.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnReUpload.SymbolSize = 0F;
      this.btnReUpload.TabIndex = 15;
      this.btnReUpload.Text = "数据重传";
      this.btnReUpload.Visible = false;
      // 
      // txtInput
      // 
      this.txtInput.BackColor = System.Drawing.Color.AliceBlue;
      this.txtInput.BackColor1 = System.Drawing.Color.AliceBlue;
      this.txtInput.BorderColor = System.Drawing.Color.AliceBlue;
      this.txtInput.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtInput.Location = new System.Drawing.Point(135, 36);
      this.txtInput.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
      this.txtInput.Name = "txtInput";
      this.txtInput.Size = new System.Drawing.Size(200, 29);
      this.txtInput.TabIndex = 20;
      this.txtInput.WatermarkColor = System.Drawing.Color.Black;
      this.txtInput.WatermarkText = "单号/手机号";
      // 
      // btnQuery
      // 
      this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
      this.btnQuery.BackColor2 = System.Drawing.Color.DeepSkyBlue;
      this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
      this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnQuery.KeyCode = "";
      this.btnQuery.Location = new System.Drawing.Point(341, 36);
      this.btnQuery.Lock = false;
      this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
      this.btnQuery.Name = "btnQuery";
      this.btnQuery.Notify = false;
      this.btnQuery.NotifyColor = System.Drawing.Color.Red;
      this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
      this.btnQuery.NotifyText = "99+";
      this.btnQuery.Size = new System.Drawing.Size(80, 29);
      this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
      this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
      this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
      this.btnQuery.Style.BorderWidth = 2;
      this.btnQuery.Style.CornerDiameter = 2;
      this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
      this.btnQuery.Style.GradientAngle = 90;
      this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnQuery.SymbolSize = 0F;
      this.btnQuery.TabIndex = 11;
      this.btnQuery.Text = "搜索";
      this.btnQuery.TouchClick += new Component.TouchButtonX.EventHandler(this.OnSearchTouchClick);
      // 
      // cbxOrderSource
      // 
      this.cbxOrderSource.DisplayMember = "Text";
      this.cbxOrderSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbxOrderSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxOrderSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cbxOrderSource.ForeColor = System.Drawing.Color.Black;
      this.cbxOrderSource.FormattingEnabled = true;
      this.cbxOrderSource.ItemHeight = 24;
      this.cbxOrderSource.Location = new System.Drawing.Point(789, 0);
      this.cbxOrderSource.Name = "cbxOrderSource";
      this.cbxOrderSource.Size = new System.Drawing.Size(129, 30);
      this.cbxOrderSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.cbxOrderSource.TabIndex = 3;
      this.cbxOrderSource.WatermarkText = "订单来源";
      this.cbxOrderSource.SelectedIndexChanged += new System.EventHandler(this.OnOrderSourceSelectedIndexChanged);
      // 
      // cbxOrderStatus
      // 
      this.cbxOrderStatus.DisplayMember = "Text";
      this.cbxOrderStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbxOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxOrderStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cbxOrderStatus.ForeColor = System.Drawing.Color.Black;
      this.cbxOrderStatus.FormattingEnabled = true;
      this.cbxOrderStatus.ItemHeight = 24;
      this.cbxOrderStatus.Location = new System.Drawing.Point(658, 0);
      this.cbxOrderStatus.Name = "cbxOrderStatus";
      this.cbxOrderStatus.Size = new System.Drawing.Size(121, 30);
      this.cbxOrderStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.cbxOrderStatus.TabIndex = 2;
      this.cbxOrderStatus.WatermarkText = "订单状态";
      this.cbxOrderStatus.SelectedIndexChanged += new System.EventHandler(this.OnOrderStatusSelectedIndexChanged);
      // 
      // cbxPostWay
      // 
      this.cbxPostWay.DisplayMember = "Text";
      this.cbxPostWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbxPostWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPostWay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cbxPostWay.ForeColor = System.Drawing.Color.Black;
      this.cbxPostWay.FormattingEnabled = true;
      this.cbxPostWay.ItemHeight = 24;
      this.cbxPostWay.Location = new System.Drawing.Point(525, 0);
      this.cbxPostWay.Name = "cbxPostWay";
      this.cbxPostWay.Size = new System.Drawing.Size(123, 30);
      this.cbxPostWay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
      this.cbxPostWay.TabIndex = 1;
      this.cbxPostWay.WatermarkText = "配送方式";
      this.cbxPostWay.SelectedIndexChanged += new System.EventHandler(this.OnPostWaySelectedIndexChanged);
      // 
      // dpFinishDate
      // 
      this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
      this.dpFinishDate.DayTitle = "今天";
      this.dpFinishDate.End = new System.DateTime(2026, 7, 13, 23, 59, 59, 0);
      this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
      this.dpFinishDate.Location = new System.Drawing.Point(0, 1);
      this.dpFinishDate.Name = "dpFinishDate";
      this.dpFinishDate.ShowTitle = true;
      this.dpFinishDate.Size = new System.Drawing.Size(515, 29);
      this.dpFinishDate.Start = new System.DateTime(2026, 7, 13, 0, 0, 0, 0);
      this.dpFinishDate.TabIndex = 0;
      this.dpFinishDate.ValueChanged += new Component.DateRangePickerEventHandler(this.OnDataValueChanged);
      // 
      // reportTopControl
      // 
      this.reportTopControl.BackColor = System.Drawing.Color.White;
      this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.reportTopControl.Location = new System.Drawing.Point(0, 0);
      this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.reportTopControl.Name = "reportTopControl";
      this.reportTopControl.ShowBtnReferesh = false;
      this.reportTopControl.ShowFunction = false;
      this.reportTopControl.Size = new System.Drawing.Size(962, 44);
      this.reportTopControl.TabIndex = 32;
      this.reportTopControl.Title = "销售流水";
      // 
      // pagerControl1
      // 
      this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
      this.pagerControl1.Controls.Add(this.bindingNavigator);
      this.pagerControl1.Controls.Add(this.bindingNavigator1);
      this.pagerControl1.CurrentPage = 1;
      this.pagerControl1.DataSource = null;
      this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.pagerControl1.Location = new System.Drawing.Point(0, 687);
      this.pagerControl1.Margin = new System.Windows.Forms.Padding(10, 5, 10, 4);
      this.pagerControl1.Name = "pagerControl1";
      this.pagerControl1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 0);
      this.pagerControl1.RecordCount = 0;
      this.pagerControl1.RowsPerPage = 15;
      this.pagerControl1.SelfPageSize = false;
      this.pagerControl1.Size = new System.Drawing.Size(962, 38);
      this.pagerControl1.TabIndex = 73;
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
      this.bindingNavigator.Location = new System.Drawing.Point(179, 0);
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
      // bindingNavigator1
      // 
      this.bindingNavigator1.AddNewItem = null;
      this.bindingNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
      this.bindingNavigator1.CanOverflow = false;
      this.bindingNavigator1.CountItem = null;
      this.bindingNavigator1.DeleteItem = null;
      this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
      this.bindingNavigator1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.bindingNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
      this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.bindingNavigator1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.bindingNavigator1.Location = new System.Drawing.Point(189, 15);
      this.bindingNavigator1.MoveFirstItem = null;
      this.bindingNavigator1.MoveLastItem = null;
      this.bindingNavigator1.MoveNextItem = null;
      this.bindingNavigator1.MovePreviousItem = null;
      this.bindingNavigator1.Name = "bindingNavigator1";
      this.bindingNavigator1.PositionItem = null;
      this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.bindingNavigator1.Size = new System.Drawing.Size(1, 0);
      this.bindingNavigator1.TabIndex = 1;
      // 
      // SalesListControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.doubleBufferPanelX1);
      this.Controls.Add(this.panelMain);
      this.Controls.Add(this.reportTopControl);
      this.Controls.Add(this.pagerControl1);
      this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.Name = "SalesListControl";
      this.Size = new System.Drawing.Size(962, 725);
      this.panelMain.ResumeLayout(false);
      this.doubleBufferPanelX2.ResumeLayout(false);
      this.panelLeft.ResumeLayout(false);
      this.panelLeftContainer.ResumeLayout(false);
      this.panelLeftBtn.ResumeLayout(false);
      this.panelLeftBottom.ResumeLayout(false);
      this.panelLeftTop.ResumeLayout(false);
      this.panelFilter.ResumeLayout(false);
      this.pagerControl1.ResumeLayout(false);
      this.pagerControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
      this.ResumeLayout(false);

    }
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxOnline;
        private DevComponents.DotNetBar.LabelX lblAddPoint;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX lblFinishedTime;
        private DevComponents.DotNetBar.LabelX lblMemberName;
        private DevComponents.DotNetBar.LabelX lblOrderNo;
        private DevComponents.DotNetBar.LabelX lblPoint;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private DevComponents.DotNetBar.LabelX lblSaleNo;
        private DevComponents.DotNetBar.LabelX lblTradeNo;
        private DevComponents.DotNetBar.LabelX lblWorderNo;
        private Component.DoubleBufferPanelX panelLeftContainer;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl reportGrid2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn OrgTradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount2;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private Component.TouchButtonX btnCopy;
        private Component.TouchLabelX btnPageDown;
        private Component.TouchLabelX btnPageUp;
        private Component.TouchButtonX btnPrint;
        private Component.TouchButtonX btnQuery;
        private Component.TouchButtonX btnReUpload;
        private Component.TouchButtonX btnReturn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCashier;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOrderSource;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOrderStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPostWay;
        private DevComponents.DotNetBar.SuperGrid.GridColumn copyOrgTradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn discountAmount;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private Component.DoubleBufferPanelX doubleBufferPanelX2;
        private Component.DatePickerEx dpFinishDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn finishDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn flavor;
        private DevComponents.DotNetBar.SuperGrid.GridColumn give;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn group;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn orderSource;
        private DevComponents.DotNetBar.SuperGrid.GridColumn orderStatus;
        private Component.PagerControl pagerControl1;
        private Component.DoubleBufferPanelX panelFilter;
        private Component.DoubleBufferPanelX panelLeft;
        private Component.DoubleBufferPanelX panelLeftBottom;
        private Component.DoubleBufferPanelX panelLeftBtn;
        private Component.DoubleBufferPanelX panelLeftTop;
        private Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn parent;
        private DevComponents.DotNetBar.SuperGrid.GridColumn postWay;
        private DevComponents.DotNetBar.SuperGrid.GridColumn price;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn receivableAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn refund;
        private DevComponents.DotNetBar.SuperGrid.GridColumn refundStatus;
        private Component.ReportGrid reportGrid1;
        private Component.ReportTopControl reportTopControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn tradeNo;
        private Component.TextBoxXEx txtInput;
        private DevComponents.DotNetBar.SuperGrid.GridColumn underline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn uploadStatus;
  }
}
