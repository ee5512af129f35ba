using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using PELLABEX.Core;
using PELLABEX.Printer;
using NPoco;
using NPoco.Expressions;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
	public partial class DepositAddDialogForm : PELLABEX.Core.BaseForm
	{
		/// <summary>
		/// Designer-generated layout; panelProduct and panelLeft share the same docked area, so
		/// code elsewhere must toggle which one shows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
			DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
			DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
			this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
			this.panelContent = new PELLABEX.Component.DoubleBufferPanelX();
			this.panelProduct = new PELLABEX.Component.DoubleBufferPanelX();
			this.gridControl_product = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.txtSearchGoods = new PELLABEX.Component.TextBoxEx2(this.components);
			this.btnSearchGoods = new PELLABEX.Component.TouchButtonX();
			this.gridDetail = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.BarCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
			this.panelDepositGoods = new PELLABEX.Component.DoubleBufferPanelX();
			this.lblQuantity_Goods = new DevComponents.DotNetBar.LabelX();
			this.panelLeft = new PELLABEX.Component.DoubleBufferPanelX();
			this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.OrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.ProductNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.ProductName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.SpecName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.SaleQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.DepositQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.Quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.Checked = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.SpecId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.panelTotal = new PELLABEX.Component.DoubleBufferPanelX();
			this.lblQuantity = new DevComponents.DotNetBar.LabelX();
			this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
			this.penelRightBottom = new PELLABEX.Component.DoubleBufferPanelX();
			this.lblFinished = new PELLABEX.Component.TouchLabelX();
			this.lblReason = new DevComponents.DotNetBar.LabelX();
			this.lblCardNo = new PELLABEX.Component.TouchLabelX();
			this.lblTradeNo = new PELLABEX.Component.TouchLabelX();
			this.lblMemberName = new PELLABEX.Component.TouchLabelX();
			this.lblMobile = new PELLABEX.Component.TouchLabelX();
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
			this.bottomContainer = new PELLABEX.Component.DoubleBufferPanelX();
			this.touchButtonX8 = new PELLABEX.Component.TouchButtonX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.btnChoose = new PELLABEX.Component.TouchButtonX();
			this.btnCancel = new PELLABEX.Component.TouchButtonX();
			this.btnAccept = new PELLABEX.Component.TouchButtonX();
			this.newTopControl1 = new PELLABEX.Component.newTopControl();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.btnExchangeGoods = new DevComponents.DotNetBar.PanelEx();
			this.btnExchangeOrder = new DevComponents.DotNetBar.PanelEx();
			this.panelContent.SuspendLayout();
			this.panelProduct.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.doubleBufferPanelX2.SuspendLayout();
			this.panelDepositGoods.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.panelTotal.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.penelRightBottom.SuspendLayout();
			this.panelKeyboad.SuspendLayout();
			this.numericKeyboardControl1.SuspendLayout();
			this.panelFilter.SuspendLayout();
			this.bottomContainer.SuspendLayout();
			this.panelEx1.SuspendLayout();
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
			// panelContent
			// 
			this.panelContent.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelContent.Controls.Add(this.panelProduct);
			this.panelContent.Controls.Add(this.panelLeft);
			this.panelContent.Controls.Add(this.panelRight);
			this.panelContent.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(0, 106);
			this.panelContent.Margin = new System.Windows.Forms.Padding(0);
			this.panelContent.Name = "panelContent";
			this.panelContent.Padding = new System.Windows.Forms.Padding(10, 2, 10, 10);
			this.panelContent.Size = new System.Drawing.Size(1024, 604);
			this.panelContent.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelContent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelContent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelContent.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelContent.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.panelContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelContent.Style.GradientAngle = 90;
			this.panelContent.TabIndex = 9;
			// 
			// panelProduct
			// 
			this.panelProduct.CanvasColor = System.Drawing.Color.AliceBlue;
			this.panelProduct.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelProduct.Controls.Add(this.gridControl_product);
			this.panelProduct.Controls.Add(this.panelEx3);
			this.panelProduct.Controls.Add(this.gridDetail);
			this.panelProduct.Controls.Add(this.doubleBufferPanelX2);
			this.panelProduct.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelProduct.Location = new System.Drawing.Point(10, 2);
			this.panelProduct.Name = "panelProduct";
			this.panelProduct.Size = new System.Drawing.Size(730, 592);
			this.panelProduct.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelProduct.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
			this.panelProduct.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
			this.panelProduct.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelProduct.Style.CornerDiameter = 4;
			this.panelProduct.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelProduct.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelProduct.Style.GradientAngle = 90;
			this.panelProduct.TabIndex = 158;
			// 
			// gridControl_product
			// 
			this.gridControl_product.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
			borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.gridControl_product.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
			this.gridControl_product.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_product.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.gridControl_product.ForeColor = System.Drawing.Color.Black;
			this.gridControl_product.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.gridControl_product.Location = new System.Drawing.Point(0, 40);
			this.gridControl_product.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
			this.gridControl_product.Name = "gridControl_product";
			this.gridControl_product.PrimaryGrid.AutoGenerateColumns = false;
			this.gridControl_product.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
			this.gridControl_product.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn2);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn3);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn4);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn5);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn6);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn10);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn8);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn7);
			this.gridControl_product.PrimaryGrid.Columns.Add(this.gridColumn9);
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gridControl_product.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridControl_product.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
			this.gridControl_product.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
			this.gridControl_product.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
			this.gridControl_product.PrimaryGrid.MultiSelect = false;
			this.gridControl_product.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
			this.gridControl_product.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
			this.gridControl_product.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.gridControl_product.PrimaryGrid.ShowRowHeaders = false;
			this.gridControl_product.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
			this.gridControl_product.ShowCustomFilterHelp = false;
			this.gridControl_product.Size = new System.Drawing.Size(730, 318);
			this.gridControl_product.TabIndex = 0;
			this.gridControl_product.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridControl_Product_CellClick);
			this.gridControl_product.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridProductKeyDown);
			// 
			// gridColumn1
			// 
			this.gridColumn1.DataPropertyName = "Id";
			this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn1.HeaderText = "ID";
			this.gridColumn1.Name = "Id";
			this.gridColumn1.Visible = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.AllowEdit = false;
			this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn2.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridColumn2.DataPropertyName = "OrderNo";
			this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn2.FillWeight = 40;
			this.gridColumn2.HeaderText = "行号";
			this.gridColumn2.Name = "OrderNo";
			this.gridColumn2.Width = 40;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AllowEdit = false;
			this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn3.DataPropertyName = "BarCode";
			this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn3.FillWeight = 140;
			this.gridColumn3.HeaderText = "编码/条码";
			this.gridColumn3.Name = "BarCode";
			this.gridColumn3.Width = 140;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AllowEdit = false;
			this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
			this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn4.DataPropertyName = "ProductName";
			this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn4.HeaderText = "品名";
			this.gridColumn4.Name = "ProductName";
			// 
			// gridColumn5
			// 
			this.gridColumn5.AllowEdit = false;
			this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn5.DataPropertyName = "SpecName";
			this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn5.HeaderText = "规格";
			this.gridColumn5.Name = "SpecName";
			// 
			// gridColumn6
			// 
			this.gridColumn6.AllowEdit = false;
			this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn6.HeaderText = "售价";
			this.gridColumn6.Name = "SalePrice";
			// 
			// gridColumn10
			// 
			this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn10.DataPropertyName = "SpecId";
			this.gridColumn10.Name = "SpecId";
			this.gridColumn10.Visible = false;
			// 
			// gridColumn8
			// 
			this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn8.DataPropertyName = "Quantity";
			this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn8.HeaderText = "寄存数量";
			this.gridColumn8.Name = "Quantity";
			this.gridColumn8.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			// 
			// gridColumn7
			// 
			this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn7.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.gridColumn7.DefaultNewRowCellValue = false;
			this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
			this.gridColumn7.FillWeight = 70;
			this.gridColumn7.HeaderText = "是否寄存";
			this.gridColumn7.Name = "Checked";
			this.gridColumn7.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
			this.gridColumn7.Width = 70;
			// 
			// gridColumn9
			// 
			this.gridColumn9.DataPropertyName = "ProductNo";
			this.gridColumn9.Name = "ProductNo";
			this.gridColumn9.Visible = false;
			// 
			// panelEx3
			// 
			this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx3.Controls.Add(this.txtSearchGoods);
			this.panelEx3.Controls.Add(this.btnSearchGoods);
			this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx3.Location = new System.Drawing.Point(0, 0);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.panelEx3.Size = new System.Drawing.Size(730, 40);
			this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 175;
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
			this.txtSearchGoods.Location = new System.Drawing.Point(3, 5);
			this.txtSearchGoods.Name = "txtSearchGoods";
			this.txtSearchGoods.owner = null;
			this.txtSearchGoods.PreventEnterBeep = true;
			this.txtSearchGoods.Size = new System.Drawing.Size(644, 29);
			this.txtSearchGoods.TabIndex = 161;
			this.txtSearchGoods.TextForeColor = System.Drawing.Color.Empty;
			this.txtSearchGoods.WatermarkText = "条码、名称、助记码、附加码";
			this.txtSearchGoods.TextChanged += new System.EventHandler(this.txtSearchGoods_TextChanged);
			// 
			// btnSearchGoods
			// 
			this.btnSearchGoods.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSearchGoods.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnSearchGoods.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnSearchGoods.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearchGoods.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnSearchGoods.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
			this.btnSearchGoods.KeyCode = "";
			this.btnSearchGoods.Location = new System.Drawing.Point(650, 5);
			this.btnSearchGoods.Lock = false;
			this.btnSearchGoods.LockSize = new System.Drawing.Size(26, 26);
			this.btnSearchGoods.Name = "btnSearchGoods";
			this.btnSearchGoods.Notify = false;
			this.btnSearchGoods.NotifyColor = System.Drawing.Color.Red;
			this.btnSearchGoods.NotifySize = new System.Drawing.Size(30, 16);
			this.btnSearchGoods.NotifyText = "99+";
			this.btnSearchGoods.Size = new System.Drawing.Size(80, 29);
			this.btnSearchGoods.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnSearchGoods.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnSearchGoods.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnSearchGoods.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
			this.btnSearchGoods.Style.CornerDiameter = 4;
			this.btnSearchGoods.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnSearchGoods.Style.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
			this.btnSearchGoods.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnSearchGoods.Style.GradientAngle = 90;
			this.btnSearchGoods.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnSearchGoods.SymbolSize = 0F;
			this.btnSearchGoods.TabIndex = 160;
			this.btnSearchGoods.Text = "查商品";
			// 
			// gridDetail
			// 
			this.gridDetail.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
			borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.gridDetail.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
			this.gridDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridDetail.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.gridDetail.ForeColor = System.Drawing.Color.Black;
			this.gridDetail.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.gridDetail.Location = new System.Drawing.Point(0, 358);
			this.gridDetail.Name = "gridDetail";
			this.gridDetail.PrimaryGrid.AutoGenerateColumns = false;
			this.gridDetail.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
			this.gridDetail.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn11);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn12);
			this.gridDetail.PrimaryGrid.Columns.Add(this.BarCode);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn14);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn15);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn18);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn20);
			this.gridDetail.PrimaryGrid.Columns.Add(this.gridColumn13);
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gridDetail.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridDetail.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
			this.gridDetail.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
			this.gridDetail.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
			this.gridDetail.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
			this.gridDetail.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
			this.gridDetail.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.gridDetail.PrimaryGrid.ShowRowHeaders = false;
			this.gridDetail.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
			this.gridDetail.ShowCustomFilterHelp = false;
			this.gridDetail.Size = new System.Drawing.Size(730, 187);
			this.gridDetail.TabIndex = 25;
			this.gridDetail.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridDetail_CellClick);
			// 
			// gridColumn11
			// 
			this.gridColumn11.DataPropertyName = "Id";
			this.gridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn11.HeaderText = "ID";
			this.gridColumn11.Name = "Id";
			this.gridColumn11.Visible = false;
			// 
			// gridColumn12
			// 
			this.gridColumn12.AllowEdit = false;
			this.gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn12.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridColumn12.DataPropertyName = "";
			this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
			this.gridColumn12.FillWeight = 60;
			this.gridColumn12.HeaderText = "已选择";
			this.gridColumn12.Name = "Check";
			this.gridColumn12.Width = 60;
			// 
			// BarCode
			// 
			this.BarCode.AllowEdit = false;
			this.BarCode.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.BarCode.DataPropertyName = "BarCode";
			this.BarCode.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.BarCode.FillWeight = 140;
			this.BarCode.HeaderText = "编码/条码";
			this.BarCode.Name = "BarCode";
			this.BarCode.Width = 140;
			// 
			// gridColumn14
			// 
			this.gridColumn14.AllowEdit = false;
			this.gridColumn14.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
			this.gridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn14.DataPropertyName = "ProductName";
			this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn14.HeaderText = "品名";
			this.gridColumn14.Name = "ProductName";
			// 
			// gridColumn15
			// 
			this.gridColumn15.AllowEdit = false;
			this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn15.DataPropertyName = "SpecName";
			this.gridColumn15.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.gridColumn15.HeaderText = "规格";
			this.gridColumn15.Name = "SpecName";
			// 
			// gridColumn18
			// 
			this.gridColumn18.AllowEdit = false;
			this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn18.DataPropertyName = "Quantity";
			this.gridColumn18.DefaultNewRowCellValue = "";
			this.gridColumn18.FillWeight = 124;
			this.gridColumn18.HeaderText = "寄存数量";
			this.gridColumn18.Name = "Quantity";
			this.gridColumn18.Width = 80;
			// 
			// gridColumn20
			// 
			this.gridColumn20.DataPropertyName = "SpecId";
			this.gridColumn20.Name = "SpecId";
			this.gridColumn20.Visible = false;
			// 
			// gridColumn13
			// 
			this.gridColumn13.DataPropertyName = "ProductNo";
			this.gridColumn13.Name = "ProductNo";
			this.gridColumn13.Visible = false;
			// 
			// doubleBufferPanelX2
			// 
			this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX2.Controls.Add(this.panelDepositGoods);
			this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 545);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(1);
			this.doubleBufferPanelX2.Size = new System.Drawing.Size(730, 47);
			this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 21;
			// 
			// panelDepositGoods
			// 
			this.panelDepositGoods.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
			this.panelDepositGoods.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelDepositGoods.Controls.Add(this.lblQuantity_Goods);
			this.panelDepositGoods.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelDepositGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDepositGoods.Location = new System.Drawing.Point(1, 2);
			this.panelDepositGoods.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.panelDepositGoods.Name = "panelDepositGoods";
			this.panelDepositGoods.Padding = new System.Windows.Forms.Padding(20, 1, 1, 1);
			this.panelDepositGoods.Size = new System.Drawing.Size(728, 44);
			this.panelDepositGoods.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelDepositGoods.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.panelDepositGoods.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.panelDepositGoods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelDepositGoods.Style.BorderColor.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			this.panelDepositGoods.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.panelDepositGoods.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelDepositGoods.Style.GradientAngle = 90;
			this.panelDepositGoods.TabIndex = 27;
			// 
			// lblQuantity_Goods
			// 
			this.lblQuantity_Goods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblQuantity_Goods.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblQuantity_Goods.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblQuantity_Goods.ForeColor = System.Drawing.Color.FromArgb(233, 131, 80);
			this.lblQuantity_Goods.Location = new System.Drawing.Point(20, 1);
			this.lblQuantity_Goods.Name = "lblQuantity_Goods";
			this.lblQuantity_Goods.Size = new System.Drawing.Size(703, 42);
			this.lblQuantity_Goods.TabIndex = 1;
			this.lblQuantity_Goods.Tag = "寄存数量：{0}";
			this.lblQuantity_Goods.Text = "寄存数量：{0}";
			// 
			// panelLeft
			// 
			this.panelLeft.CanvasColor = System.Drawing.Color.AliceBlue;
			this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelLeft.Controls.Add(this.gridControl);
			this.panelLeft.Controls.Add(this.panelTotal);
			this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLeft.Location = new System.Drawing.Point(10, 2);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(730, 592);
			this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelLeft.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
			this.panelLeft.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
			this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelLeft.Style.CornerDiameter = 4;
			this.panelLeft.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelLeft.Style.GradientAngle = 90;
			this.panelLeft.TabIndex = 28;
			// 
			// gridControl
			// 
			this.gridControl.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
			borderPattern3.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern3.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern3.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			borderPattern3.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.gridControl.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern3;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.gridControl.ForeColor = System.Drawing.Color.Black;
			this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.Name = "gridControl";
			this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
			this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
			this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
			this.gridControl.PrimaryGrid.Columns.Add(this.Id);
			this.gridControl.PrimaryGrid.Columns.Add(this.OrderNo);
			this.gridControl.PrimaryGrid.Columns.Add(this.ProductNo);
			this.gridControl.PrimaryGrid.Columns.Add(this.ProductName);
			this.gridControl.PrimaryGrid.Columns.Add(this.SpecName);
			this.gridControl.PrimaryGrid.Columns.Add(this.SaleQuantity);
			this.gridControl.PrimaryGrid.Columns.Add(this.DepositQuantity);
			this.gridControl.PrimaryGrid.Columns.Add(this.Quantity);
			this.gridControl.PrimaryGrid.Columns.Add(this.Checked);
			this.gridControl.PrimaryGrid.Columns.Add(this.SpecId);
			this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
			this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
			this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
			this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
			this.gridControl.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
			this.gridControl.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
			this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.gridControl.PrimaryGrid.ShowRowHeaders = false;
			this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
			this.gridControl.ShowCustomFilterHelp = false;
			this.gridControl.Size = new System.Drawing.Size(730, 545);
			this.gridControl.TabIndex = 0;
			this.gridControl.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridControl_CellClick);
			this.gridControl.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.gridControl_CellValueChanged);
			this.gridControl.CellInfoLeave += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellInfoLeaveEventArgs>(this.gridControl_CellInfoLeave);
			this.gridControl.CellMouseLeave += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellEventArgs>(this.gridControl_CellMouseLeave);
			this.gridControl.CancelEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridControl_CancelEdit);
			this.gridControl.CloseEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCloseEditEventArgs>(this.gridControl_CloseEdit);
			this.gridControl.RowMouseLeave += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowEventArgs>(this.gridControl_RowMouseLeave);
			this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
			this.gridControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseClick);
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
			this.OrderNo.Visible = false;
			this.OrderNo.Width = 40;
			// 
			// ProductNo
			// 
			this.ProductNo.AllowEdit = false;
			this.ProductNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			this.ProductNo.DataPropertyName = "ProductNo";
			this.ProductNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.ProductNo.FillWeight = 140;
			this.ProductNo.HeaderText = "编码/条码";
			this.ProductNo.Name = "ProductNo";
			this.ProductNo.Width = 140;
			// 
			// ProductName
			// 
			this.ProductName.AllowEdit = false;
			this.ProductName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
			this.ProductName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			this.ProductName.DataPropertyName = "ProductName";
			this.ProductName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.ProductName.HeaderText = "品名";
			this.ProductName.Name = "ProductName";
			// 
			// SpecName
			// 
			this.SpecName.AllowEdit = false;
			this.SpecName.DataPropertyName = "SpecName";
			this.SpecName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
			this.SpecName.HeaderText = "规格";
			this.SpecName.Name = "SpecName";
			// 
			// SaleQuantity
			// 
			this.SaleQuantity.AllowEdit = false;
			this.SaleQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.SaleQuantity.DataPropertyName = "SaleQuantity";
			this.SaleQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.SaleQuantity.HeaderText = "购买数量";
			this.SaleQuantity.Name = "SaleQuantity";
			this.SaleQuantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.SaleQuantity.Width = 80;
			// 
			// DepositQuantity
			// 
			this.DepositQuantity.AllowEdit = false;
			this.DepositQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.DepositQuantity.DataPropertyName = "DepositQuantity";
			this.DepositQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.DepositQuantity.HeaderText = "已寄存数量";
			this.DepositQuantity.Name = "DepositQuantity";
			this.DepositQuantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.DepositQuantity.Width = 90;
			// 
			// Quantity
			// 
			this.Quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.Quantity.DataPropertyName = "Quantity";
			this.Quantity.DefaultNewRowCellValue = "";
			this.Quantity.FillWeight = 124;
			this.Quantity.HeaderText = "寄存数量";
			this.Quantity.Name = "Quantity";
			this.Quantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
			this.Quantity.Width = 80;
			// 
			// Checked
			// 
			this.Checked.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.Checked.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
			this.Checked.DefaultNewRowCellValue = false;
			this.Checked.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
			this.Checked.FillWeight = 60;
			this.Checked.HeaderText = "寄存";
			this.Checked.Name = "Checked";
			this.Checked.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
			this.Checked.Width = 60;
			// 
			// SpecId
			// 
			this.SpecId.DataPropertyName = "SpecId";
			this.SpecId.Name = "SpecId";
			this.SpecId.Visible = false;
			// 
			// panelTotal
			// 
			this.panelTotal.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelTotal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelTotal.Controls.Add(this.lblQuantity);
			this.panelTotal.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelTotal.Location = new System.Drawing.Point(0, 545);
			this.panelTotal.Name = "panelTotal";
			this.panelTotal.Padding = new System.Windows.Forms.Padding(1);
			this.panelTotal.Size = new System.Drawing.Size(730, 47);
			this.panelTotal.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelTotal.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelTotal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelTotal.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.panelTotal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelTotal.Style.GradientAngle = 90;
			this.panelTotal.TabIndex = 21;
			// 
			// lblQuantity
			// 
			this.lblQuantity.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
			this.lblQuantity.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
			this.lblQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblQuantity.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(255, 57, 29);
			this.lblQuantity.Location = new System.Drawing.Point(1, 1);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(728, 45);
			this.lblQuantity.TabIndex = 0;
			this.lblQuantity.Tag = "寄存数量：{0}";
			this.lblQuantity.Text = "寄存数量：0";
			// 
			// panelRight
			// 
			this.panelRight.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelRight.Controls.Add(this.penelRightBottom);
			this.panelRight.Controls.Add(this.labelX1);
			this.panelRight.Controls.Add(this.panelKeyboad);
			this.panelRight.Controls.Add(this.labelX3);
			this.panelRight.Controls.Add(this.panelFilter);
			this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRight.Location = new System.Drawing.Point(740, 2);
			this.panelRight.Name = "panelRight";
			this.panelRight.Padding = new System.Windows.Forms.Padding(10, 1, 1, 1);
			this.panelRight.Size = new System.Drawing.Size(274, 592);
			this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelRight.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelRight.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelRight.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
			this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelRight.Style.GradientAngle = 90;
			this.panelRight.TabIndex = 13;
			// 
			// penelRightBottom
			// 
			this.penelRightBottom.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
			this.penelRightBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.penelRightBottom.Controls.Add(this.lblFinished);
			this.penelRightBottom.Controls.Add(this.lblReason);
			this.penelRightBottom.Controls.Add(this.lblCardNo);
			this.penelRightBottom.Controls.Add(this.lblTradeNo);
			this.penelRightBottom.Controls.Add(this.lblMemberName);
			this.penelRightBottom.Controls.Add(this.lblMobile);
			this.penelRightBottom.DisabledBackColor = System.Drawing.Color.Empty;
			this.penelRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.penelRightBottom.Location = new System.Drawing.Point(10, 332);
			this.penelRightBottom.Name = "penelRightBottom";
			this.penelRightBottom.Size = new System.Drawing.Size(263, 259);
			this.penelRightBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.penelRightBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.penelRightBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.penelRightBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.penelRightBottom.Style.CornerDiameter = 4;
			this.penelRightBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.penelRightBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.penelRightBottom.Style.GradientAngle = 90;
			this.penelRightBottom.TabIndex = 280;
			// 
			// lblFinished
			// 
			this.lblFinished.BackColor = System.Drawing.Color.Transparent;
			this.lblFinished.BackColor1 = System.Drawing.Color.Transparent;
			this.lblFinished.BackColor2 = System.Drawing.Color.Transparent;
			this.lblFinished.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFinished.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblFinished.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblFinished.KeyCode = "";
			this.lblFinished.Location = new System.Drawing.Point(3, 218);
			this.lblFinished.Name = "lblFinished";
			this.lblFinished.SingleLineColor = System.Drawing.Color.Black;
			this.lblFinished.Size = new System.Drawing.Size(234, 29);
			this.lblFinished.TabIndex = 276;
			this.lblFinished.Tag = "下单时间：{0}";
			this.lblFinished.Text = "下单时间：";
			// 
			// lblReason
			// 
			this.lblReason.BackColor = System.Drawing.Color.SteelBlue;
			this.lblReason.BackgroundStyle.BackColor = System.Drawing.Color.SteelBlue;
			this.lblReason.BackgroundStyle.BackColor2 = System.Drawing.Color.SteelBlue;
			this.lblReason.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblReason.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
			this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
			this.lblReason.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Green;
			this.lblReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblReason.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblReason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblReason.FontBold = true;
			this.lblReason.ForeColor = System.Drawing.Color.White;
			this.lblReason.Location = new System.Drawing.Point(0, 0);
			this.lblReason.Name = "lblReason";
			this.lblReason.PaddingLeft = 15;
			this.lblReason.Size = new System.Drawing.Size(263, 40);
			this.lblReason.TabIndex = 81;
			this.lblReason.Tag = "";
			this.lblReason.Text = "订单信息";
			// 
			// lblCardNo
			// 
			this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
			this.lblCardNo.BackColor1 = System.Drawing.Color.Transparent;
			this.lblCardNo.BackColor2 = System.Drawing.Color.Transparent;
			this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblCardNo.KeyCode = "";
			this.lblCardNo.Location = new System.Drawing.Point(3, 46);
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.SingleLineColor = System.Drawing.Color.Black;
			this.lblCardNo.Size = new System.Drawing.Size(257, 29);
			this.lblCardNo.TabIndex = 275;
			this.lblCardNo.Tag = "会员卡号：{0}";
			this.lblCardNo.Text = "会员卡号：";
			// 
			// lblTradeNo
			// 
			this.lblTradeNo.BackColor = System.Drawing.Color.Transparent;
			this.lblTradeNo.BackColor1 = System.Drawing.Color.Transparent;
			this.lblTradeNo.BackColor2 = System.Drawing.Color.Transparent;
			this.lblTradeNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTradeNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTradeNo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTradeNo.KeyCode = "";
			this.lblTradeNo.Location = new System.Drawing.Point(3, 175);
			this.lblTradeNo.Name = "lblTradeNo";
			this.lblTradeNo.SingleLineColor = System.Drawing.Color.Black;
			this.lblTradeNo.Size = new System.Drawing.Size(234, 29);
			this.lblTradeNo.TabIndex = 272;
			this.lblTradeNo.Tag = "订单编号：{0}";
			this.lblTradeNo.Text = "订单编号：";
			// 
			// lblMemberName
			// 
			this.lblMemberName.BackColor = System.Drawing.Color.Transparent;
			this.lblMemberName.BackColor1 = System.Drawing.Color.Transparent;
			this.lblMemberName.BackColor2 = System.Drawing.Color.Transparent;
			this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMemberName.KeyCode = "";
			this.lblMemberName.Location = new System.Drawing.Point(3, 89);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.SingleLineColor = System.Drawing.Color.Black;
			this.lblMemberName.Size = new System.Drawing.Size(234, 29);
			this.lblMemberName.TabIndex = 273;
			this.lblMemberName.Tag = "会员姓名：{0}";
			this.lblMemberName.Text = "会员姓名：";
			// 
			// lblMobile
			// 
			this.lblMobile.BackColor = System.Drawing.Color.Transparent;
			this.lblMobile.BackColor1 = System.Drawing.Color.Transparent;
			this.lblMobile.BackColor2 = System.Drawing.Color.Transparent;
			this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMobile.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMobile.KeyCode = "";
			this.lblMobile.Location = new System.Drawing.Point(3, 132);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.SingleLineColor = System.Drawing.Color.Black;
			this.lblMobile.Size = new System.Drawing.Size(234, 29);
			this.lblMobile.TabIndex = 274;
			this.lblMobile.Tag = "会员手机：{0}";
			this.lblMobile.Text = "会员手机：";
			// 
			// labelX1
			// 
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelX1.Location = new System.Drawing.Point(10, 327);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(263, 5);
			this.labelX1.TabIndex = 325;
			// 
			// panelKeyboad
			// 
			this.panelKeyboad.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelKeyboad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelKeyboad.Controls.Add(this.numericKeyboardControl1);
			this.panelKeyboad.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelKeyboad.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelKeyboad.Location = new System.Drawing.Point(10, 43);
			this.panelKeyboad.Name = "panelKeyboad";
			this.panelKeyboad.Size = new System.Drawing.Size(263, 284);
			this.panelKeyboad.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelKeyboad.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelKeyboad.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelKeyboad.Style.CornerDiameter = 4;
			this.panelKeyboad.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelKeyboad.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelKeyboad.Style.GradientAngle = 90;
			this.panelKeyboad.TabIndex = 324;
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
			this.numericKeyboardControl1.Size = new System.Drawing.Size(263, 284);
			this.numericKeyboardControl1.TabIndex = 313;
			// 
			// touchButtonX4
			// 
			this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
			this.touchButtonX4.BackColor2 = System.Drawing.Color.LightGray;
			this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX4.KeyCode = "clear";
			this.touchButtonX4.Location = new System.Drawing.Point(174, 213);
			this.touchButtonX4.Lock = false;
			this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX4.Name = "touchButtonX4";
			this.touchButtonX4.Notify = false;
			this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX4.NotifyText = "99+";
			this.touchButtonX4.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX4.Size = new System.Drawing.Size(89, 71);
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
			this.touchLabelX1.Location = new System.Drawing.Point(87, 213);
			this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
			this.touchLabelX1.Name = "touchLabelX1";
			this.touchLabelX1.PaddingLeft = 20;
			this.touchLabelX1.Size = new System.Drawing.Size(87, 71);
			this.touchLabelX1.Symbol = " 57674";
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
			this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX11.KeyCode = "3";
			this.touchButtonX11.Location = new System.Drawing.Point(174, 142);
			this.touchButtonX11.Lock = false;
			this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX11.Name = "touchButtonX11";
			this.touchButtonX11.Notify = false;
			this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX11.NotifyText = "99+";
			this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX11.Size = new System.Drawing.Size(89, 71);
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
			this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX10.KeyCode = "2";
			this.touchButtonX10.Location = new System.Drawing.Point(87, 142);
			this.touchButtonX10.Lock = false;
			this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX10.Name = "touchButtonX10";
			this.touchButtonX10.Notify = false;
			this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX10.NotifyText = "99+";
			this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX10.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX9.KeyCode = "1";
			this.touchButtonX9.Location = new System.Drawing.Point(0, 142);
			this.touchButtonX9.Lock = false;
			this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX9.Name = "touchButtonX9";
			this.touchButtonX9.Notify = false;
			this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX9.NotifyText = "99+";
			this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX9.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX7.KeyCode = "6";
			this.touchButtonX7.Location = new System.Drawing.Point(174, 71);
			this.touchButtonX7.Lock = false;
			this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX7.Name = "touchButtonX7";
			this.touchButtonX7.Notify = false;
			this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX7.NotifyText = "99+";
			this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX7.Size = new System.Drawing.Size(89, 71);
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
			this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX6.KeyCode = "5";
			this.touchButtonX6.Location = new System.Drawing.Point(87, 71);
			this.touchButtonX6.Lock = false;
			this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX6.Name = "touchButtonX6";
			this.touchButtonX6.Notify = false;
			this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX6.NotifyText = "99+";
			this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX6.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX5.KeyCode = "4";
			this.touchButtonX5.Location = new System.Drawing.Point(0, 71);
			this.touchButtonX5.Lock = false;
			this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX5.Name = "touchButtonX5";
			this.touchButtonX5.Notify = false;
			this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX5.NotifyText = "99+";
			this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX5.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX3.KeyCode = "9";
			this.touchButtonX3.Location = new System.Drawing.Point(174, 0);
			this.touchButtonX3.Lock = false;
			this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX3.Name = "touchButtonX3";
			this.touchButtonX3.Notify = false;
			this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX3.NotifyText = "99+";
			this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX3.Size = new System.Drawing.Size(89, 71);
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
			this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX2.KeyCode = "8";
			this.touchButtonX2.Location = new System.Drawing.Point(87, 0);
			this.touchButtonX2.Lock = false;
			this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX2.Name = "touchButtonX2";
			this.touchButtonX2.Notify = false;
			this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX2.NotifyText = "99+";
			this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX2.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
			this.touchButtonX1.Size = new System.Drawing.Size(87, 71);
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
			this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX14.KeyCode = "0";
			this.touchButtonX14.Location = new System.Drawing.Point(0, 213);
			this.touchButtonX14.Lock = false;
			this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
			this.touchButtonX14.Name = "touchButtonX14";
			this.touchButtonX14.Notify = false;
			this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX14.NotifyText = "99+";
			this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
			this.touchButtonX14.Size = new System.Drawing.Size(87, 71);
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
			this.labelX3.Location = new System.Drawing.Point(10, 41);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(263, 2);
			this.labelX3.TabIndex = 291;
			// 
			// panelFilter
			// 
			this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelFilter.Controls.Add(this.txtValue);
			this.panelFilter.Controls.Add(this.ButtonSearch);
			this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFilter.Location = new System.Drawing.Point(10, 1);
			this.panelFilter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.panelFilter.Size = new System.Drawing.Size(263, 40);
			this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
			this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
			this.panelFilter.Style.CornerDiameter = 4;
			this.panelFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelFilter.Style.GradientAngle = 90;
			this.panelFilter.TabIndex = 290;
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
			this.txtValue.Border.BorderBottomWidth = 1;
			this.txtValue.Border.BorderColor = System.Drawing.Color.White;
			this.txtValue.Border.BorderColor2 = System.Drawing.Color.White;
			this.txtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txtValue.Border.BorderLeftWidth = 1;
			this.txtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txtValue.Border.BorderRightWidth = 1;
			this.txtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txtValue.Border.BorderTopWidth = 1;
			this.txtValue.Border.Class = "TextBoxBorder";
			this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.txtValue.ForeColor = System.Drawing.Color.Black;
			this.txtValue.IsShortcutEnable = false;
			this.txtValue.Location = new System.Drawing.Point(5, 5);
			this.txtValue.MaxDecimalDigit = 2;
			this.txtValue.MaxLength = 24;
			this.txtValue.Name = "txtValue";
			this.txtValue.PreventEnterBeep = true;
			this.txtValue.Size = new System.Drawing.Size(180, 27);
			this.txtValue.TabIndex = 18;
			this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtValue.WatermarkText = "小票号/手机号";
			this.txtValue.WordWrap = false;
			// 
			// ButtonSearch
			// 
			this.ButtonSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonSearch.BackColor = System.Drawing.Color.FromArgb(48, 165, 228);
			this.ButtonSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.ButtonSearch.FadeEffect = false;
			this.ButtonSearch.FocusCuesEnabled = false;
			this.ButtonSearch.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.ButtonSearch.Location = new System.Drawing.Point(188, 4);
			this.ButtonSearch.Name = "ButtonSearch";
			this.ButtonSearch.Size = new System.Drawing.Size(75, 34);
			this.ButtonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonSearch.TabIndex = 44;
			this.ButtonSearch.Text = "查找F2";
			this.ButtonSearch.TextColor = System.Drawing.Color.White;
			// 
			// bottomContainer
			// 
			this.bottomContainer.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
			this.bottomContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bottomContainer.Controls.Add(this.touchButtonX8);
			this.bottomContainer.Controls.Add(this.labelX2);
			this.bottomContainer.Controls.Add(this.btnChoose);
			this.bottomContainer.Controls.Add(this.btnCancel);
			this.bottomContainer.Controls.Add(this.btnAccept);
			this.bottomContainer.DisabledBackColor = System.Drawing.Color.Empty;
			this.bottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomContainer.Location = new System.Drawing.Point(0, 710);
			this.bottomContainer.Name = "bottomContainer";
			this.bottomContainer.Size = new System.Drawing.Size(1024, 58);
			this.bottomContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.bottomContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.bottomContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
			this.bottomContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.bottomContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.bottomContainer.Style.GradientAngle = 90;
			this.bottomContainer.TabIndex = 2;
			// 
			// touchButtonX8
			// 
			this.touchButtonX8.BackColor1 = System.Drawing.Color.Brown;
			this.touchButtonX8.BackColor2 = System.Drawing.Color.Brown;
			this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX8.KeyCode = "";
			this.touchButtonX8.Location = new System.Drawing.Point(426, 7);
			this.touchButtonX8.Lock = false;
			this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX8.Name = "touchButtonX8";
			this.touchButtonX8.Notify = false;
			this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX8.NotifyText = "99+";
			this.touchButtonX8.Size = new System.Drawing.Size(138, 46);
			this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.Brown;
			this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.Brown;
			this.touchButtonX8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.touchButtonX8.Style.BorderWidth = 0;
			this.touchButtonX8.Style.CornerDiameter = 4;
			this.touchButtonX8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.White;
			this.touchButtonX8.Style.GradientAngle = 90;
			this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.touchButtonX8.SymbolSize = 0F;
			this.touchButtonX8.TabIndex = 60;
			this.touchButtonX8.Text = "清除已选(C)";
			this.touchButtonX8.Visible = false;
			this.touchButtonX8.Click += new System.EventHandler(this.touchButtonX8_Click);
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.labelX2.Location = new System.Drawing.Point(11, 7);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(308, 46);
			this.labelX2.TabIndex = 47;
			this.labelX2.Text = "提示: F3切换寄存模式，F1选中/取消\r\n         F4编辑数量，↑↓移动数据行";
			// 
			// btnChoose
			// 
			this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnChoose.BackColor2 = System.Drawing.Color.DarkOrange;
			this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnChoose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnChoose.KeyCode = "";
			this.btnChoose.Location = new System.Drawing.Point(726, 7);
			this.btnChoose.Lock = false;
			this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.Notify = false;
			this.btnChoose.NotifyColor = System.Drawing.Color.Red;
			this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
			this.btnChoose.NotifyText = "99+";
			this.btnChoose.Size = new System.Drawing.Size(138, 46);
			this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnChoose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.btnChoose.Style.BorderWidth = 0;
			this.btnChoose.Style.CornerDiameter = 4;
			this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnChoose.Style.GradientAngle = 90;
			this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnChoose.SymbolSize = 0F;
			this.btnChoose.TabIndex = 37;
			this.btnChoose.Text = "全选(A)";
			this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonCheckedAllClick);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
			this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
			this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnCancel.KeyCode = "";
			this.btnCancel.Location = new System.Drawing.Point(576, 7);
			this.btnCancel.Lock = false;
			this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Notify = false;
			this.btnCancel.NotifyColor = System.Drawing.Color.Red;
			this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
			this.btnCancel.NotifyText = "99+";
			this.btnCancel.Size = new System.Drawing.Size(138, 46);
			this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(153, 153, 153);
			this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(153, 153, 153);
			this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.btnCancel.Style.CornerDiameter = 4;
			this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnCancel.Style.GradientAngle = 90;
			this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnCancel.SymbolSize = 0F;
			this.btnCancel.TabIndex = 23;
			this.btnCancel.Text = "退出(Esc)";
			this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCloseClick);
			// 
			// btnAccept
			// 
			this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnAccept.BackColor2 = System.Drawing.Color.LightSkyBlue;
			this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnAccept.KeyCode = "";
			this.btnAccept.Location = new System.Drawing.Point(876, 7);
			this.btnAccept.Lock = false;
			this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Notify = false;
			this.btnAccept.NotifyColor = System.Drawing.Color.Red;
			this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
			this.btnAccept.NotifyText = "99+";
			this.btnAccept.Size = new System.Drawing.Size(138, 46);
			this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
			this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.btnAccept.Style.BorderWidth = 0;
			this.btnAccept.Style.CornerDiameter = 4;
			this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnAccept.Style.GradientAngle = 90;
			this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnAccept.SymbolSize = 0F;
			this.btnAccept.TabIndex = 22;
			this.btnAccept.Text = "寄存( Enter )";
			this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonAcceptClick);
			// 
			// newTopControl1
			// 
			this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
			this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.newTopControl1.Location = new System.Drawing.Point(0, 0);
			this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newTopControl1.Name = "newTopControl1";
			this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
			this.newTopControl1.Size = new System.Drawing.Size(1024, 66);
			this.newTopControl1.TabIndex = 127;
			this.newTopControl1.Title = "新建寄存";
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(241, 241, 241);
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.btnExchangeGoods);
			this.panelEx1.Controls.Add(this.btnExchangeOrder);
			this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 66);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(1024, 40);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 155;
			// 
			// btnExchangeGoods
			// 
			this.btnExchangeGoods.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnExchangeGoods.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnExchangeGoods.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExchangeGoods.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnExchangeGoods.Location = new System.Drawing.Point(89, 5);
			this.btnExchangeGoods.Name = "btnExchangeGoods";
			this.btnExchangeGoods.Size = new System.Drawing.Size(117, 30);
			this.btnExchangeGoods.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnExchangeGoods.Style.BackColor1.Color = System.Drawing.Color.FromArgb(241, 241, 241);
			this.btnExchangeGoods.Style.BackColor2.Color = System.Drawing.Color.FromArgb(241, 241, 241);
			this.btnExchangeGoods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.btnExchangeGoods.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.btnExchangeGoods.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
			this.btnExchangeGoods.Style.BorderWidth = 3;
			this.btnExchangeGoods.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.btnExchangeGoods.Style.GradientAngle = 90;
			this.btnExchangeGoods.TabIndex = 28;
			this.btnExchangeGoods.Text = "按商品寄存";
			// 
			// btnExchangeOrder
			// 
			this.btnExchangeOrder.CanvasColor = System.Drawing.Color.Gray;
			this.btnExchangeOrder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnExchangeOrder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExchangeOrder.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnExchangeOrder.Location = new System.Drawing.Point(5, 5);
			this.btnExchangeOrder.Name = "btnExchangeOrder";
			this.btnExchangeOrder.Size = new System.Drawing.Size(88, 30);
			this.btnExchangeOrder.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnExchangeOrder.Style.BackColor1.Color = System.Drawing.Color.FromArgb(241, 241, 241);
			this.btnExchangeOrder.Style.BackColor2.Color = System.Drawing.Color.FromArgb(241, 241, 241);
			this.btnExchangeOrder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.btnExchangeOrder.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.btnExchangeOrder.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.btnExchangeOrder.Style.BorderWidth = 3;
			this.btnExchangeOrder.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.btnExchangeOrder.Style.GradientAngle = 90;
			this.btnExchangeOrder.TabIndex = 27;
			this.btnExchangeOrder.Text = "按单寄存";
			// 
			// DepositAddDialogForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.bottomContainer);
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.newTopControl1);
			this.Name = "DepositAddDialogForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "RefundDialogForm";
			this.panelContent.ResumeLayout(false);
			this.panelProduct.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.panelDepositGoods.ResumeLayout(false);
			this.panelLeft.ResumeLayout(false);
			this.panelTotal.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.penelRightBottom.ResumeLayout(false);
			this.panelKeyboad.ResumeLayout(false);
			this.numericKeyboardControl1.ResumeLayout(false);
			this.panelFilter.ResumeLayout(false);
			this.bottomContainer.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        private DevComponents.DotNetBar.ButtonX ButtonSearch;
        private PELLABEX.Core.Order.OrderObject _orderObject;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl_product;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDetail;
        private PELLABEX.Component.TouchLabelX lblCardNo;
        private PELLABEX.Component.TouchLabelX lblFinished;
        private PELLABEX.Component.TouchLabelX lblMemberName;
        private PELLABEX.Component.TouchLabelX lblMobile;
        private PELLABEX.Component.TouchLabelX lblTradeNo;
        private PELLABEX.Component.TextBoxEx2 txtSearchGoods;
        private PELLABEX.Component.NumericTextBox txtValue;
	}
}
