using PELLABEX.Component;
namespace PELLABEX.Template.Forms
{
    partial class ExchangeGoodsDialogForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelContent = new PELLABEX.Component.DoubleBufferPanelX();
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.gridDetail = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.OrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.BarCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Checked = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtSearchGoods = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnSearchGoods = new DevComponents.DotNetBar.ButtonX();
            this.panelTotal = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.panelLeftBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTips = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelRIghtBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.reasonControl = new PELLABEX.Component.ReasonControl();
            this.lblReason = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelKeyboad = new PELLABEX.Component.DoubleBufferPanelX();
            this.numericKeyboardControl1 = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchButtonX11 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX10 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX9 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX7 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX6 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX14 = new PELLABEX.Component.TouchButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtValue = new PELLABEX.Component.NumericTextBox();
            this.ButtonSearch = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExchangeGoods = new DevComponents.DotNetBar.PanelEx();
            this.btnExchangeOrder = new DevComponents.DotNetBar.PanelEx();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.bottomContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX8 = new PELLABEX.Component.TouchButtonX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelRIghtBottom.SuspendLayout();
            this.panelKeyboad.SuspendLayout();
            this.numericKeyboardControl1.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.bottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Height = 38;
            this.layoutControlItem18.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Label:";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Width = 34;
            this.layoutControlItem18.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.panelContent);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(977, 643);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 9;
            // 
            // panelContent
            // 
            this.panelContent.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelContent.Controls.Add(this.leftContainer);
            this.panelContent.Controls.Add(this.panelLeftBottom);
            this.panelContent.Controls.Add(this.labelX2);
            this.panelContent.Controls.Add(this.panelRight);
            this.panelContent.Controls.Add(this.panelEx1);
            this.panelContent.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 66);
            this.panelContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(10, 2, 10, 10);
            this.panelContent.Size = new System.Drawing.Size(977, 577);
            this.panelContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelContent.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelContent.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelContent.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelContent.Style.BorderWidth = 0;
            this.panelContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContent.Style.GradientAngle = 90;
            this.panelContent.TabIndex = 135;
            this.panelContent.Text = "doubleBufferPanelX1";
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.leftContainer.Controls.Add(this.gridDetail);
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.panelEx3);
            this.leftContainer.Controls.Add(this.panelTotal);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftContainer.Location = new System.Drawing.Point(10, 42);
            this.leftContainer.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Size = new System.Drawing.Size(659, 475);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.leftContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.leftContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.leftContainer.Style.BorderWidth = 0;
            this.leftContainer.Style.CornerDiameter = 4;
            this.leftContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.StyleMouseDown.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.leftContainer.StyleMouseDown.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.leftContainer.TabIndex = 28;
            // 
            // gridDetail
            // 
            this.gridDetail.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            this.gridDetail.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridDetail.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridDetail.ForeColor = System.Drawing.Color.Black;
            this.gridDetail.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridDetail.Location = new System.Drawing.Point(0, 279);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.PrimaryGrid.AutoGenerateColumns = false;
            this.gridDetail.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.Default;
            this.gridDetail.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.HorizontalRows;
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridDetail.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridDetail.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridDetail.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.OnMouseDown;
            this.gridDetail.PrimaryGrid.MultiSelect = false;
            this.gridDetail.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.Default;
            this.gridDetail.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
            this.gridDetail.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.gridDetail.PrimaryGrid.ShowRowHeaders = false;
            this.gridDetail.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.Default;
            this.gridDetail.ShowCustomFilterHelp = false;
            this.gridDetail.Size = new System.Drawing.Size(659, 146);
            this.gridDetail.TabIndex = 162;
            this.gridDetail.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridDetail_CellClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "Id";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn2.HeaderText = "ID";
            this.gridColumn2.Name = "Id";
            this.gridColumn2.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.gridColumn9.DefaultNewRowCellValue = false;
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn9.FillWeight = 60;
            this.gridColumn9.HeaderText = "已选择";
            this.gridColumn9.Name = "Checked";
            this.gridColumn9.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn4.FillWeight = 140;
            this.gridColumn4.HeaderText = "编码/条码";
            this.gridColumn4.Name = "BarCode";
            this.gridColumn4.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn5.DataPropertyName = "DisplayName";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn5.HeaderText = "品名";
            this.gridColumn5.Name = "ProductName";
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "UsableRefundQuantity";
            this.gridColumn6.DefaultNewRowCellValue = "";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn6.FillWeight = 124;
            this.gridColumn6.HeaderText = "退数量";
            this.gridColumn6.Name = "Quantity";
            this.gridColumn6.Width = 124;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "Price";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.HeaderText = "售价";
            this.gridColumn7.Name = "Price";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "UsableRefundAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "退金额";
            this.gridColumn8.Name = "Amount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "ProductId";
            this.gridColumn10.Name = "ProductId";
            this.gridColumn10.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "SpecId";
            this.gridColumn3.Name = "SpecId";
            this.gridColumn3.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoEdge;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 43);
            this.gridControl.Name = "gridControl";
            this.gridControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.Default;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.HorizontalRows;
            this.gridControl.PrimaryGrid.Columns.Add(this.Id);
            this.gridControl.PrimaryGrid.Columns.Add(this.OrderNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.BarCode);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductName);
            this.gridControl.PrimaryGrid.Columns.Add(this.Quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.Price);
            this.gridControl.PrimaryGrid.Columns.Add(this.Amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.Checked);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.OnMouseDown;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.Default;
            this.gridControl.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.Default;
            this.gridControl.ShowCustomFilterHelp = false;
            this.gridControl.Size = new System.Drawing.Size(659, 285);
            this.gridControl.TabIndex = 0;
            this.gridControl.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridControl_CellClick);
            this.gridControl.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridControl_EndEdit);
            this.gridControl.KeyDown += OnGridKeyDown;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Id.HeaderText = "ID";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // OrderNo
            // 
            this.OrderNo.AllowEdit = false;
            this.OrderNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.OrderNo.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.OrderNo.FillWeight = 40;
            this.OrderNo.HeaderText = "行号";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Width = 40;
            // 
            // BarCode
            // 
            this.BarCode.AllowEdit = false;
            this.BarCode.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.BarCode.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.BarCode.FillWeight = 140;
            this.BarCode.HeaderText = "编码/条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 140;
            // 
            // ProductName
            // 
            this.ProductName.AllowEdit = false;
            this.ProductName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.ProductName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.ProductName.DataPropertyName = "DisplayName";
            this.ProductName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.ProductName.HeaderText = "品名";
            this.ProductName.Name = "ProductName";
            // 
            // Quantity
            // 
            this.Quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Quantity.DataPropertyName = "UsableRefundQuantity";
            this.Quantity.DefaultNewRowCellValue = "";
            this.Quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Quantity.FillWeight = 124;
            this.Quantity.HeaderText = "退数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Quantity.Width = 124;
            // 
            // Price
            // 
            this.Price.AllowEdit = false;
            this.Price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Price.DataPropertyName = "Price";
            this.Price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Price.HeaderText = "售价";
            this.Price.Name = "Price";
            // 
            // Amount
            // 
            this.Amount.AllowEdit = false;
            this.Amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Amount.DataPropertyName = "UsableRefundAmount";
            this.Amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.Amount.HeaderText = "退金额";
            this.Amount.Name = "Amount";
            // 
            // Checked
            // 
            this.Checked.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Checked.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.Checked.DefaultNewRowCellValue = false;
            this.Checked.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.Checked.FillWeight = 60;
            this.Checked.HeaderText = "是否退";
            this.Checked.Name = "Checked";
            this.Checked.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.Checked.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "ProductId";
            this.gridColumn1.Name = "ProductId";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "SpecId";
            this.gridColumn11.Name = "SpecId";
            this.gridColumn11.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx3.Controls.Add(this.txtSearchGoods);
            this.panelEx3.Controls.Add(this.btnSearchGoods);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(659, 43);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 155;
            this.panelEx3.Visible = false;
            // 
            // txtSearchGoods
            // 
            this.txtSearchGoods.BackColor = System.Drawing.Color.White;
            this.txtSearchGoods.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSearchGoods.Border.Class = "TextBoxBorder";
            this.txtSearchGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchGoods.ButtonCustom.Symbol = "\uF11C";
            this.txtSearchGoods.ButtonCustom.Visible = true;
            this.txtSearchGoods.CheckValidation = false;
            this.txtSearchGoods.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchGoods.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSearchGoods.ForeColor = System.Drawing.Color.Black;
            this.txtSearchGoods.IsCarshier = false;
            this.txtSearchGoods.IsShortcutEnable = true;
            this.txtSearchGoods.Location = new System.Drawing.Point(3, 8);
            this.txtSearchGoods.Name = "txtSearchGoods";
            this.txtSearchGoods.owner = null;
            this.txtSearchGoods.PreventEnterBeep = true;
            this.txtSearchGoods.Size = new System.Drawing.Size(521, 29);
            this.txtSearchGoods.TabIndex = 161;
            this.txtSearchGoods.TextForeColor = System.Drawing.Color.Empty;
            this.txtSearchGoods.WatermarkText = "条码、名称、助记码、附加码";
            // 
            // btnSearchGoods
            // 
            this.btnSearchGoods.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchGoods.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearchGoods.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchGoods.FadeEffect = false;
            this.btnSearchGoods.FocusCuesEnabled = false;
            this.btnSearchGoods.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnSearchGoods.Location = new System.Drawing.Point(530, 7);
            this.btnSearchGoods.Name = "btnSearchGoods";
            this.btnSearchGoods.Size = new System.Drawing.Size(66, 32);
            this.btnSearchGoods.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSearchGoods.TabIndex = 160;
            this.btnSearchGoods.Text = "查找";
            this.btnSearchGoods.TextColor = System.Drawing.Color.White;
            // 
            // panelTotal
            // 
            this.panelTotal.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelTotal.Controls.Add(this.lblQuantity);
            this.panelTotal.Controls.Add(this.lblAmount);
            this.panelTotal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 425);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(20, 1, 1, 1);
            this.panelTotal.Size = new System.Drawing.Size(659, 50);
            this.panelTotal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTotal.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTotal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTotal.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelTotal.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelTotal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTotal.Style.GradientAngle = 90;
            this.panelTotal.TabIndex = 21;
            // 
            // lblQuantity
            // 
            this.lblQuantity.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblQuantity.BackgroundStyle.BorderTopColor = System.Drawing.Color.LightGray;
            this.lblQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQuantity.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblQuantity.Location = new System.Drawing.Point(226, 1);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(432, 48);
            this.lblQuantity.TabIndex = 0;
            this.lblQuantity.Tag = "退数量：{0}";
            this.lblQuantity.Text = "退数量：0";
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblAmount.Location = new System.Drawing.Point(20, 1);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(206, 48);
            this.lblAmount.TabIndex = 1;
            this.lblAmount.Tag = "退金额：{0}";
            this.lblAmount.Text = "退金额：0";
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelLeftBottom.Controls.Add(this.lblTips);
            this.panelLeftBottom.Controls.Add(this.labelX4);
            this.panelLeftBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(10, 517);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(659, 50);
            this.panelLeftBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelLeftBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelLeftBottom.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelLeftBottom.Style.CornerDiameter = 4;
            this.panelLeftBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelLeftBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftBottom.Style.GradientAngle = 90;
            this.panelLeftBottom.TabIndex = 134;
            // 
            // lblTips
            // 
            this.lblTips.BackgroundStyle.CornerDiameter = 4;
            this.lblTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTips.Location = new System.Drawing.Point(37, 0);
            this.lblTips.Name = "lblTips";
            this.lblTips.PaddingLeft = 10;
            this.lblTips.Size = new System.Drawing.Size(622, 50);
            this.lblTips.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTips.TabIndex = 2;
            this.lblTips.Tag = "";
            this.lblTips.Text = "提示：“↑↓”移动数据行 “← →”切换换货原因，F1选中/反选，F4编辑数量\r\nF3选择换货模式，再按“Enter”确定（按商品换货模式可多次搜索添加换货商品）";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundImage = global::PELLABEX.Template.Properties.Resources.提示;
            this.labelX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(37, 50);
            this.labelX4.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 587);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(706, 10);
            this.labelX2.TabIndex = 130;
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelRight.Controls.Add(this.panelRIghtBottom);
            this.panelRight.Controls.Add(this.labelX1);
            this.panelRight.Controls.Add(this.panelKeyboad);
            this.panelRight.Controls.Add(this.labelX3);
            this.panelRight.Controls.Add(this.panelFilter);
            this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(669, 42);
            this.panelRight.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(298, 525);
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelRight.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelRight.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 13;
            // 
            // panelRIghtBottom
            // 
            this.panelRIghtBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRIghtBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelRIghtBottom.Controls.Add(this.reasonControl);
            this.panelRIghtBottom.Controls.Add(this.lblReason);
            this.panelRIghtBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRIghtBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRIghtBottom.Location = new System.Drawing.Point(10, 322);
            this.panelRIghtBottom.Name = "panelRIghtBottom";
            this.panelRIghtBottom.Size = new System.Drawing.Size(288, 203);
            this.panelRIghtBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRIghtBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelRIghtBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelRIghtBottom.Style.CornerDiameter = 4;
            this.panelRIghtBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRIghtBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRIghtBottom.Style.GradientAngle = 90;
            this.panelRIghtBottom.TabIndex = 131;
            this.panelRIghtBottom.Text = "doubleBufferPanelX1";
            // 
            // reasonControl
            // 
            this.reasonControl.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.reasonControl.Columns = 2;
            this.reasonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reasonControl.Location = new System.Drawing.Point(0, 40);
            this.reasonControl.Margin = new System.Windows.Forms.Padding(7, 9, 7, 9);
            this.reasonControl.Name = "reasonControl";
            this.reasonControl.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.reasonControl.PageNumber = 0;
            this.reasonControl.Rows = 5;
            this.reasonControl.Size = new System.Drawing.Size(288, 163);
            this.reasonControl.TabIndex = 82;
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BackColor2 = System.Drawing.Color.SteelBlue;
            this.lblReason.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
            this.lblReason.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Green;
            this.lblReason.BackgroundStyle.CornerDiameter = 4;
            this.lblReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReason.FontBold = true;
            this.lblReason.ForeColor = System.Drawing.Color.White;
            this.lblReason.Location = new System.Drawing.Point(0, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(288, 40);
            this.lblReason.TabIndex = 81;
            this.lblReason.Tag = "换货原因:{0}";
            this.lblReason.Text = "请选择换货原因";
            this.lblReason.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Location = new System.Drawing.Point(10, 312);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(288, 10);
            this.labelX1.TabIndex = 329;
            // 
            // panelKeyboad
            // 
            this.panelKeyboad.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelKeyboad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelKeyboad.Controls.Add(this.numericKeyboardControl1);
            this.panelKeyboad.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelKeyboad.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKeyboad.Location = new System.Drawing.Point(10, 60);
            this.panelKeyboad.Name = "panelKeyboad";
            this.panelKeyboad.Size = new System.Drawing.Size(288, 252);
            this.panelKeyboad.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelKeyboad.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelKeyboad.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelKeyboad.Style.CornerDiameter = 4;
            this.panelKeyboad.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelKeyboad.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelKeyboad.Style.GradientAngle = 90;
            this.panelKeyboad.TabIndex = 328;
            this.panelKeyboad.Text = "doubleBufferPanelX1";
            // 
            // numericKeyboardControl1
            // 
            this.numericKeyboardControl1.BackColor = System.Drawing.Color.Transparent;
            this.numericKeyboardControl1.ColumnCount = 3;
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX4, 2, 3);
            this.numericKeyboardControl1.Controls.Add(this.touchLabelX1, 1, 3);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX11, 2, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX10, 1, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX9, 0, 2);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX7, 2, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX6, 1, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX5, 0, 1);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX3, 2, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX2, 1, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX1, 0, 0);
            this.numericKeyboardControl1.Controls.Add(this.touchButtonX14, 0, 3);
            this.numericKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericKeyboardControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericKeyboardControl1.ForeColor = System.Drawing.Color.DimGray;
            this.numericKeyboardControl1.Location = new System.Drawing.Point(0, 0);
            this.numericKeyboardControl1.Name = "numericKeyboardControl1";
            this.numericKeyboardControl1.RowCount = 4;
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.numericKeyboardControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.numericKeyboardControl1.Size = new System.Drawing.Size(288, 252);
            this.numericKeyboardControl1.TabIndex = 313;
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX4.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "clear";
            this.touchButtonX4.Location = new System.Drawing.Point(192, 189);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX4.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 88;
            this.touchButtonX4.Text = "清空\r\n( Del )";
            this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 0;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 16.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(96, 189);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.PaddingLeft = 20;
            this.touchLabelX1.Size = new System.Drawing.Size(96, 63);
            this.touchLabelX1.Symbol = "";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX1.SymbolSize = 20F;
            this.touchLabelX1.TabIndex = 87;
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnBackTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(192, 126);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX11.Style.CornerDiameter = 0;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            this.touchButtonX11.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(96, 126);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX10.Style.CornerDiameter = 0;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            this.touchButtonX10.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(0, 126);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX9.Style.CornerDiameter = 0;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            this.touchButtonX9.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(192, 63);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX7.Style.CornerDiameter = 0;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(96, 63);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.CornerDiameter = 0;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(0, 63);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX5.Style.CornerDiameter = 0;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(192, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(96, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.touchButtonX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX1.Style.BorderWidth = 0;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(0, 189);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(96, 63);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Location = new System.Drawing.Point(10, 50);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(288, 10);
            this.labelX3.TabIndex = 143;
            // 
            // panelFilter
            // 
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelFilter.Controls.Add(this.txtValue);
            this.panelFilter.Controls.Add(this.ButtonSearch);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panelFilter.Size = new System.Drawing.Size(288, 50);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.CornerDiameter = 4;
            this.panelFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 144;
            this.panelFilter.Text = "doubleBufferPanelX1";
            // 
            // txtValue
            // 
            this.txtValue.AllowDecimalSeparator = true;
            this.txtValue.AllowNegativeSign = false;
            this.txtValue.AllowSpace = false;
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.Border.BackColor = System.Drawing.Color.White;
            this.txtValue.Border.BackColor2 = System.Drawing.Color.White;
            this.txtValue.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderBottomWidth = 2;
            this.txtValue.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderLeftWidth = 2;
            this.txtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderRightWidth = 2;
            this.txtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderTopWidth = 2;
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.IsShortcutEnable = false;
            this.txtValue.Location = new System.Drawing.Point(0, 5);
            this.txtValue.MaxDecimalDigit = 2;
            this.txtValue.MaxLength = 24;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(213, 38);
            this.txtValue.TabIndex = 18;
            this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtValue.WatermarkText = "请输入销售单号";
            this.txtValue.WordWrap = false;
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.ButtonSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonSearch.FadeEffect = false;
            this.ButtonSearch.FocusCuesEnabled = false;
            this.ButtonSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonSearch.Location = new System.Drawing.Point(213, 5);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 40);
            this.ButtonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ButtonSearch.TabIndex = 44;
            this.ButtonSearch.Text = "查找F2";
            this.ButtonSearch.TextColor = System.Drawing.Color.White;
            this.ButtonSearch.Click += new System.EventHandler(this.OnButtonSearchClick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.btnExchangeGoods);
            this.panelEx1.Controls.Add(this.btnExchangeOrder);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(10, 2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(957, 40);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 151;
            // 
            // btnExchangeGoods
            // 
            this.btnExchangeGoods.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnExchangeGoods.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnExchangeGoods.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExchangeGoods.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnExchangeGoods.Location = new System.Drawing.Point(89, 5);
            this.btnExchangeGoods.Name = "btnExchangeGoods";
            this.btnExchangeGoods.Size = new System.Drawing.Size(76, 30);
            this.btnExchangeGoods.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnExchangeGoods.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.btnExchangeGoods.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.btnExchangeGoods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnExchangeGoods.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnExchangeGoods.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.btnExchangeGoods.Style.BorderWidth = 3;
            this.btnExchangeGoods.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnExchangeGoods.Style.GradientAngle = 90;
            this.btnExchangeGoods.TabIndex = 28;
            this.btnExchangeGoods.Text = "按商品换";
            // 
            // btnExchangeOrder
            // 
            this.btnExchangeOrder.CanvasColor = System.Drawing.Color.Gray;
            this.btnExchangeOrder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnExchangeOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExchangeOrder.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnExchangeOrder.Location = new System.Drawing.Point(5, 5);
            this.btnExchangeOrder.Name = "btnExchangeOrder";
            this.btnExchangeOrder.Size = new System.Drawing.Size(76, 30);
            this.btnExchangeOrder.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnExchangeOrder.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.btnExchangeOrder.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.btnExchangeOrder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnExchangeOrder.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnExchangeOrder.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.btnExchangeOrder.Style.BorderWidth = 3;
            this.btnExchangeOrder.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnExchangeOrder.Style.GradientAngle = 90;
            this.btnExchangeOrder.TabIndex = 27;
            this.btnExchangeOrder.Text = "按单换货";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(977, 66);
            this.newTopControl1.TabIndex = 126;
            this.newTopControl1.Title = "换货";
            // 
            // bottomContainer
            // 
            this.bottomContainer.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bottomContainer.Controls.Add(this.touchButtonX8);
            this.bottomContainer.Controls.Add(this.btnChoose);
            this.bottomContainer.Controls.Add(this.btnCancel);
            this.bottomContainer.Controls.Add(this.btnAccept);
            this.bottomContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomContainer.Location = new System.Drawing.Point(0, 643);
            this.bottomContainer.Margin = new System.Windows.Forms.Padding(0);
            this.bottomContainer.Name = "bottomContainer";
            this.bottomContainer.Size = new System.Drawing.Size(977, 70);
            this.bottomContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.bottomContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.bottomContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomContainer.Style.GradientAngle = 90;
            this.bottomContainer.TabIndex = 2;
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = System.Drawing.Color.Brown;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.Brown;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.KeyCode = "";
            this.touchButtonX8.Location = new System.Drawing.Point(673, 13);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Size = new System.Drawing.Size(160, 45);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.Brown;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.Brown;
            this.touchButtonX8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.touchButtonX8.Style.BorderWidth = 0;
            this.touchButtonX8.Style.CornerDiameter = 4;
            this.touchButtonX8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 37;
            this.touchButtonX8.Text = "清除已选(C)";
            this.touchButtonX8.Visible = false;
            this.touchButtonX8.Click += new System.EventHandler(this.touchButtonX8_Click);
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(267, 13);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(160, 45);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnChoose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnChoose.Style.BorderWidth = 0;
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 33;
            this.btnChoose.Text = "全选/反选(A)";
            this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonCheckedAllClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(63, 13);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "退出(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(470, 13);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(160, 45);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 22;
            this.btnAccept.Text = "确定( Enter )";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonAcceptClick);
            // 
            // ExchangeGoodsDialogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(977, 713);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.bottomContainer);
            this.Name = "ExchangeGoodsDialogForm";
            this.Text = "RefundDialogForm";
            this.panelMain.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRIghtBottom.ResumeLayout(false);
            this.panelKeyboad.ResumeLayout(false);
            this.numericKeyboardControl1.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.bottomContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
