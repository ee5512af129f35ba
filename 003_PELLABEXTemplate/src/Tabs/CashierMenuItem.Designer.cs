using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;


using PELLABEX.Component;


using DevComponents.DotNetBar.SuperGrid;

using PELLABEX.Template.Properties;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 前台收银-菜单页面
    /// </summary>
    public partial class CashierMenuItem : CashierMenuBase, IDisposable
    {
        /// <summary>
        /// Fill-docked children are added first because docking runs in reverse add order; layout
        /// resumes last.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend backColorBlend1 = new DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            this.middleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.shortcutControl = new PELLABEX.Component.ShortcutMenuControl();
            this.pnlAIContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.pnlAiProductContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.pnlAiItems = new DevComponents.DotNetBar.ItemPanel();
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.checkoutControl1 = new PELLABEX.Component.CheckoutControl();
            this.checkControl2 = new PELLABEX.Component.CheckoutControl();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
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
            this.memberBuyInfoPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.tbxBuyBrand = new PELLABEX.Component.TouchButtonX();
            this.tbxBuyRecent = new PELLABEX.Component.TouchButtonX();
            this.tbxBuyProduct = new PELLABEX.Component.TouchButtonX();
            this.tbxConsume = new PELLABEX.Component.TouchButtonX();
            this.topPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.cashier_top_content_back = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblHYNO = new DevComponents.DotNetBar.LabelX();
            this.btnRecharge = new PELLABEX.Component.TouchButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblSmallChangeAmount = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.cashier_top_title_back = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblCashierTitle = new DevComponents.DotNetBar.LabelX();
            this.lblSalesMan = new DevComponents.DotNetBar.LabelX();
            this.lblCashier = new DevComponents.DotNetBar.LabelX();
            this.lblSalesManTitle = new DevComponents.DotNetBar.LabelX();
            this.lblSmallChangeTitle = new DevComponents.DotNetBar.LabelX();
            this.lblHead = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblAmountTitle = new DevComponents.DotNetBar.LabelX();
            this.lblPointsTitle = new DevComponents.DotNetBar.LabelX();
            this.lblPoints = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.panelLeftTop = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelSearch = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblSearchKeyboard = new DevComponents.DotNetBar.LabelX();
            this.txtSearchCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.panel_left_pageBtn = new PELLABEX.Component.DoubleBufferPanelX();
            this.panel_left_promotion = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblPromotion = new DevComponents.DotNetBar.LabelX();
            this.btnPageDown = new PELLABEX.Component.TouchButtonX();
            this.btnPageUp = new PELLABEX.Component.TouchButtonX();
            this.panelTotal = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblNumberCount = new DevComponents.DotNetBar.LabelX();
            this.lblQuantityTitle = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new PELLABEX.Component.AmountLabel();
            this.lblTotalTitle = new DevComponents.DotNetBar.LabelX();
            this.weightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.metroTileItem40 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem41 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem42 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.rightContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.otherMenuControl = new PELLABEX.Component.OtherMenuControl();
            this.panelOtherMenuControl = new PELLABEX.Component.DoubleBufferPanelX();
            this.keyboard = new PELLABEX.Component.FullKeyboardControl2();
            this.panelProduct = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelBoard = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelRightMainCategory = new PELLABEX.Component.DoubleBufferPanelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.layoutControlItem2 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem3 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.middleContainer.SuspendLayout();
            this.pnlAIContainer.SuspendLayout();
            this.pnlAiProductContainer.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.memberBuyInfoPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.cashier_top_content_back.SuspendLayout();
            this.cashier_top_title_back.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.panel_left_pageBtn.SuspendLayout();
            this.panel_left_promotion.SuspendLayout();
            this.panelTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).BeginInit();
            this.panelOtherMenuControl.SuspendLayout();
            this.panelBoard.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // middleContainer
            // 
            this.middleContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.middleContainer.CanvasColor = System.Drawing.SystemColors.ControlLight;
            this.middleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.middleContainer.Controls.Add(this.shortcutControl);
            this.middleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.middleContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.middleContainer.Location = new System.Drawing.Point(317, 0);
            this.middleContainer.Name = "middleContainer";
            this.middleContainer.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.middleContainer.Size = new System.Drawing.Size(88, 812);
            this.middleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.middleContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.middleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.middleContainer.Style.BackColor2.Alpha = ((byte)(0));
            this.middleContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.middleContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.middleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.middleContainer.Style.GradientAngle = 90;
            this.middleContainer.TabIndex = 11;
            // 
            // shortcutControl
            // 
            this.shortcutControl.BackColor = System.Drawing.Color.Transparent;
            this.shortcutControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.shortcutControl.LeftShortcutMaxCount = 0;
            this.shortcutControl.Location = new System.Drawing.Point(5, 0);
            this.shortcutControl.Name = "shortcutControl";
            this.shortcutControl.Size = new System.Drawing.Size(78, 812);
            this.shortcutControl.TabIndex = 0;
            // 
            // pnlAIContainer
            // 
            this.pnlAIContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAIContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAIContainer.Controls.Add(this.pnlAiProductContainer);
            this.pnlAIContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlAIContainer.Location = new System.Drawing.Point(546, 38);
            this.pnlAIContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAIContainer.Name = "pnlAIContainer";
            this.pnlAIContainer.Size = new System.Drawing.Size(522, 238);
            this.pnlAIContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAIContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.pnlAIContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlAIContainer.Style.BackColor2.Alpha = ((byte)(0));
            this.pnlAIContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlAIContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAIContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlAIContainer.Style.GradientAngle = 90;
            this.pnlAIContainer.TabIndex = 50;
            this.pnlAIContainer.Visible = false;
            // 
            // pnlAiProductContainer
            // 
            this.pnlAiProductContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAiProductContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAiProductContainer.Controls.Add(this.pnlAiItems);
            this.pnlAiProductContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlAiProductContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAiProductContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlAiProductContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAiProductContainer.Name = "pnlAiProductContainer";
            this.pnlAiProductContainer.Size = new System.Drawing.Size(522, 238);
            this.pnlAiProductContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAiProductContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.pnlAiProductContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlAiProductContainer.Style.BackColor2.Alpha = ((byte)(0));
            this.pnlAiProductContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlAiProductContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAiProductContainer.Style.BorderWidth = 0;
            this.pnlAiProductContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlAiProductContainer.Style.GradientAngle = 90;
            this.pnlAiProductContainer.TabIndex = 58;
            // 
            // pnlAiItems
            // 
            this.pnlAiItems.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.pnlAiItems.BackgroundStyle.CornerDiameter = 2;
            this.pnlAiItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlAiItems.BackgroundStyle.PaddingBottom = 1;
            this.pnlAiItems.BackgroundStyle.PaddingLeft = 1;
            this.pnlAiItems.BackgroundStyle.PaddingRight = 1;
            this.pnlAiItems.BackgroundStyle.PaddingTop = 1;
            this.pnlAiItems.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAiItems.ContainerControlProcessDialogKey = true;
            this.pnlAiItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAiItems.DragDropSupport = true;
            this.pnlAiItems.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.pnlAiItems.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.pnlAiItems.Location = new System.Drawing.Point(0, 0);
            this.pnlAiItems.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pnlAiItems.Name = "pnlAiItems";
            this.pnlAiItems.ReserveLeftSpace = false;
            this.pnlAiItems.Size = new System.Drawing.Size(522, 238);
            this.pnlAiItems.TabIndex = 0;
            this.pnlAiItems.Text = "itemPanel1";
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.Color.Transparent;
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.checkoutControl1);
            this.leftContainer.Controls.Add(this.checkControl2);
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.memberBuyInfoPanel);
            this.leftContainer.Controls.Add(this.topPanel);
            this.leftContainer.Controls.Add(this.panelLeftTop);
            this.leftContainer.Controls.Add(this.doubleBufferPanelX2);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(0, 0);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.leftContainer.Size = new System.Drawing.Size(317, 812);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BorderWidth = 0;
            this.leftContainer.Style.CornerDiameter = 0;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 0;
            // 
            // checkoutControl1
            // 
            this.checkoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.checkoutControl1.Location = new System.Drawing.Point(81, 206);
            this.checkoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkoutControl1.Name = "checkoutControl1";
            this.checkoutControl1.ShowText = "已结账";
            this.checkoutControl1.Size = new System.Drawing.Size(140, 60);
            this.checkoutControl1.TabIndex = 62;
            this.checkoutControl1.Visible = false;
            // 
            // checkControl2
            // 
            this.checkControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkControl2.BackColor = System.Drawing.Color.Transparent;
            this.checkControl2.Location = new System.Drawing.Point(61, 268);
            this.checkControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkControl2.Name = "checkControl2";
            this.checkControl2.ShowText = "练习模式";
            this.checkControl2.Size = new System.Drawing.Size(180, 60);
            this.checkControl2.TabIndex = 102;
            this.checkControl2.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.Transparent;
            this.gridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridControl.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = System.Drawing.Color.Moccasin;
            background1.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.Moccasin;
            background2.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.FooterStyles.Default.BorderColor = borderColor1;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 201);
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.Empty;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.Disabled;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.VerticalCenter;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Disabled;
            this.gridControl.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.Columns.Add(this.order);
            this.gridControl.PrimaryGrid.Columns.Add(this.name);
            this.gridControl.PrimaryGrid.Columns.Add(this.quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.price);
            this.gridControl.PrimaryGrid.Columns.Add(this.amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl.PrimaryGrid.Columns.Add(this.refund);
            this.gridControl.PrimaryGrid.Columns.Add(this.unit);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.flavor);
            this.gridControl.PrimaryGrid.Columns.Add(this.group);
            this.gridControl.PrimaryGrid.Columns.Add(this.parent);
            this.gridControl.PrimaryGrid.Columns.Add(this.underline);
            this.gridControl.PrimaryGrid.Columns.Add(this.give);
            this.gridControl.PrimaryGrid.DefaultRowHeight = 0;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.DarkRed;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background4;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            backColorBlend1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent};
            background5.BackColorBlend = backColorBlend1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background5;
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor2;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Red;
            borderColor3.Bottom = System.Drawing.Color.Red;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.BorderColor = borderColor3;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.BorderPattern = borderPattern1;
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.Disabled;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.Manual;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.Size = new System.Drawing.Size(314, 468);
            this.gridControl.TabIndex = 6;
            this.gridControl.Text = "                     ";
            // 
            // order
            // 
            this.order.AllowEdit = false;
            this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.order.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.order.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.order.FillWeight = 40;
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
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            padding1.Left = 10;
            this.name.CellStyles.Default.Padding = padding1;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 120;
            this.name.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            padding2.Left = 10;
            this.name.HeaderStyles.Default.Padding = padding2;
            this.name.HeaderText = "品名";
            this.name.MinimumWidth = 120;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.name.Width = 120;
            // 
            // quantity
            // 
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.quantity.FillWeight = 55;
            this.quantity.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 55;
            this.quantity.Name = "quantity";
            this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.quantity.Width = 55;
            // 
            // price
            // 
            this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.price.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.price.FillWeight = 60;
            this.price.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.price.HeaderText = "售价";
            this.price.MinimumWidth = 60;
            this.price.Name = "price";
            this.price.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.price.Width = 60;
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.amount.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.amount.FillWeight = 75;
            this.amount.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.amount.HeaderText = "小计";
            this.amount.MinimumWidth = 75;
            this.amount.Name = "amount";
            this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.amount.Width = 75;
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
            this.refund.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.refund.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.refund.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.refund.HeaderText = "退量";
            this.refund.Name = "refund";
            this.refund.NullString = "0";
            this.refund.Visible = false;
            // 
            // unit
            // 
            this.unit.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.unit.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.unit.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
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
            // memberBuyInfoPanel
            // 
            this.memberBuyInfoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.memberBuyInfoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.memberBuyInfoPanel.Controls.Add(this.tbxBuyBrand);
            this.memberBuyInfoPanel.Controls.Add(this.tbxBuyRecent);
            this.memberBuyInfoPanel.Controls.Add(this.tbxBuyProduct);
            this.memberBuyInfoPanel.Controls.Add(this.tbxConsume);
            this.memberBuyInfoPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.memberBuyInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.memberBuyInfoPanel.Location = new System.Drawing.Point(0, 163);
            this.memberBuyInfoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.memberBuyInfoPanel.Name = "memberBuyInfoPanel";
            this.memberBuyInfoPanel.Size = new System.Drawing.Size(314, 38);
            this.memberBuyInfoPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.memberBuyInfoPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.memberBuyInfoPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.memberBuyInfoPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.memberBuyInfoPanel.Style.GradientAngle = 90;
            this.memberBuyInfoPanel.TabIndex = 6;
            this.memberBuyInfoPanel.Visible = false;
            // 
            // tbxBuyBrand
            // 
            this.tbxBuyBrand.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyBrand.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyBrand.CanvasColor = System.Drawing.SystemColors.Control;
            this.tbxBuyBrand.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tbxBuyBrand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxBuyBrand.DisabledBackColor = System.Drawing.Color.Empty;
            this.tbxBuyBrand.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyBrand.KeyCode = "";
            this.tbxBuyBrand.Location = new System.Drawing.Point(242, 4);
            this.tbxBuyBrand.Lock = false;
            this.tbxBuyBrand.LockSize = new System.Drawing.Size(26, 26);
            this.tbxBuyBrand.Name = "tbxBuyBrand";
            this.tbxBuyBrand.Notify = false;
            this.tbxBuyBrand.NotifyColor = System.Drawing.Color.Red;
            this.tbxBuyBrand.NotifySize = new System.Drawing.Size(30, 16);
            this.tbxBuyBrand.NotifyText = "99+";
            this.tbxBuyBrand.Size = new System.Drawing.Size(68, 29);
            this.tbxBuyBrand.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tbxBuyBrand.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyBrand.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyBrand.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.tbxBuyBrand.Style.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyBrand.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.tbxBuyBrand.Style.GradientAngle = 90;
            this.tbxBuyBrand.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxBuyBrand.SymbolSize = 0F;
            this.tbxBuyBrand.TabIndex = 89;
            this.tbxBuyBrand.Tag = "常购品牌";
            this.tbxBuyBrand.Text = "常购品牌";
            // 
            // tbxBuyRecent
            // 
            this.tbxBuyRecent.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyRecent.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyRecent.CanvasColor = System.Drawing.SystemColors.Control;
            this.tbxBuyRecent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tbxBuyRecent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxBuyRecent.DisabledBackColor = System.Drawing.Color.Empty;
            this.tbxBuyRecent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyRecent.KeyCode = "";
            this.tbxBuyRecent.Location = new System.Drawing.Point(4, 4);
            this.tbxBuyRecent.Lock = false;
            this.tbxBuyRecent.LockSize = new System.Drawing.Size(26, 26);
            this.tbxBuyRecent.Name = "tbxBuyRecent";
            this.tbxBuyRecent.Notify = false;
            this.tbxBuyRecent.NotifyColor = System.Drawing.Color.Red;
            this.tbxBuyRecent.NotifySize = new System.Drawing.Size(30, 16);
            this.tbxBuyRecent.NotifyText = "99+";
            this.tbxBuyRecent.Size = new System.Drawing.Size(68, 29);
            this.tbxBuyRecent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tbxBuyRecent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyRecent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyRecent.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.tbxBuyRecent.Style.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyRecent.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.tbxBuyRecent.Style.GradientAngle = 90;
            this.tbxBuyRecent.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxBuyRecent.SymbolSize = 0F;
            this.tbxBuyRecent.TabIndex = 2;
            this.tbxBuyRecent.Tag = "近期购买";
            this.tbxBuyRecent.Text = "近期购买";
            // 
            // tbxBuyProduct
            // 
            this.tbxBuyProduct.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyProduct.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyProduct.CanvasColor = System.Drawing.SystemColors.Control;
            this.tbxBuyProduct.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tbxBuyProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxBuyProduct.DisabledBackColor = System.Drawing.Color.Empty;
            this.tbxBuyProduct.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyProduct.KeyCode = "";
            this.tbxBuyProduct.Location = new System.Drawing.Point(123, 4);
            this.tbxBuyProduct.Lock = false;
            this.tbxBuyProduct.LockSize = new System.Drawing.Size(26, 26);
            this.tbxBuyProduct.Name = "tbxBuyProduct";
            this.tbxBuyProduct.Notify = false;
            this.tbxBuyProduct.NotifyColor = System.Drawing.Color.Red;
            this.tbxBuyProduct.NotifySize = new System.Drawing.Size(30, 16);
            this.tbxBuyProduct.NotifyText = "99+";
            this.tbxBuyProduct.Size = new System.Drawing.Size(68, 29);
            this.tbxBuyProduct.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tbxBuyProduct.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyProduct.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxBuyProduct.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.tbxBuyProduct.Style.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxBuyProduct.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.tbxBuyProduct.Style.GradientAngle = 90;
            this.tbxBuyProduct.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxBuyProduct.SymbolSize = 0F;
            this.tbxBuyProduct.TabIndex = 6;
            this.tbxBuyProduct.Tag = "常购商品";
            this.tbxBuyProduct.Text = "常购商品";
            // 
            // tbxConsume
            // 
            this.tbxConsume.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxConsume.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxConsume.CanvasColor = System.Drawing.SystemColors.Control;
            this.tbxConsume.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tbxConsume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbxConsume.DisabledBackColor = System.Drawing.Color.Empty;
            this.tbxConsume.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxConsume.KeyCode = "";
            this.tbxConsume.Location = new System.Drawing.Point(361, 4);
            this.tbxConsume.Lock = false;
            this.tbxConsume.LockSize = new System.Drawing.Size(26, 26);
            this.tbxConsume.Name = "tbxConsume";
            this.tbxConsume.Notify = false;
            this.tbxConsume.NotifyColor = System.Drawing.Color.Red;
            this.tbxConsume.NotifySize = new System.Drawing.Size(30, 16);
            this.tbxConsume.NotifyText = "99+";
            this.tbxConsume.Size = new System.Drawing.Size(68, 29);
            this.tbxConsume.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tbxConsume.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxConsume.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.tbxConsume.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.tbxConsume.Style.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbxConsume.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.tbxConsume.Style.GradientAngle = 90;
            this.tbxConsume.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxConsume.SymbolSize = 0F;
            this.tbxConsume.TabIndex = 6;
            this.tbxConsume.Tag = "计次信息";
            this.tbxConsume.Text = "计次信息";
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.topPanel.Controls.Add(this.cashier_top_content_back);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 50);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(314, 113);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.topPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.topPanel.Style.BorderColor.Color = System.Drawing.Color.White;
            this.topPanel.Style.BorderWidth = 0;
            this.topPanel.Style.CornerDiameter = 4;
            this.topPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 100;
            // 
            // cashier_top_content_back
            // 
            this.cashier_top_content_back.CanvasColor = System.Drawing.SystemColors.Control;
            this.cashier_top_content_back.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cashier_top_content_back.Controls.Add(this.lblHYNO);
            this.cashier_top_content_back.Controls.Add(this.btnRecharge);
            this.cashier_top_content_back.Controls.Add(this.line1);
            this.cashier_top_content_back.Controls.Add(this.lblSmallChangeAmount);
            this.cashier_top_content_back.Controls.Add(this.lblAmount);
            this.cashier_top_content_back.Controls.Add(this.cashier_top_title_back);
            this.cashier_top_content_back.Controls.Add(this.lblSmallChangeTitle);
            this.cashier_top_content_back.Controls.Add(this.lblHead);
            this.cashier_top_content_back.Controls.Add(this.lblCardNo);
            this.cashier_top_content_back.Controls.Add(this.lblAmountTitle);
            this.cashier_top_content_back.Controls.Add(this.lblPointsTitle);
            this.cashier_top_content_back.Controls.Add(this.lblPoints);
            this.cashier_top_content_back.Controls.Add(this.lblName);
            this.cashier_top_content_back.DisabledBackColor = System.Drawing.Color.Empty;
            this.cashier_top_content_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cashier_top_content_back.Location = new System.Drawing.Point(0, 0);
            this.cashier_top_content_back.Name = "cashier_top_content_back";
            this.cashier_top_content_back.Size = new System.Drawing.Size(314, 113);
            this.cashier_top_content_back.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cashier_top_content_back.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cashier_top_content_back.Style.BackColor2.Color = System.Drawing.Color.White;
            this.cashier_top_content_back.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cashier_top_content_back.Style.CornerDiameter = 4;
            this.cashier_top_content_back.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cashier_top_content_back.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cashier_top_content_back.Style.GradientAngle = 90;
            this.cashier_top_content_back.TabIndex = 406;
            // 
            // lblHYNO
            // 
            this.lblHYNO.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.lblHYNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHYNO.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHYNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(46)))), ((int)(((byte)(61)))));
            this.lblHYNO.Location = new System.Drawing.Point(189, 56);
            this.lblHYNO.Margin = new System.Windows.Forms.Padding(0);
            this.lblHYNO.Name = "lblHYNO";
            this.lblHYNO.Size = new System.Drawing.Size(123, 15);
            this.lblHYNO.TabIndex = 428;
            this.lblHYNO.Tag = "";
            // 
            // btnRecharge
            // 
            this.btnRecharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecharge.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(264, 31);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.White;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(48, 24);
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnRecharge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnRecharge.Style.CornerDiameter = 4;
            this.btnRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRecharge.Style.GradientAngle = 90;
            this.btnRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRecharge.SymbolSize = 0F;
            this.btnRecharge.TabIndex = 421;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnRechargeTouchClick);
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.line1.Location = new System.Drawing.Point(14, 79);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(284, 1);
            this.line1.TabIndex = 414;
            this.line1.Text = "line1";
            // 
            // lblSmallChangeAmount
            // 
            // 
            // 
            // 
            this.lblSmallChangeAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmallChangeAmount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblSmallChangeAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.lblSmallChangeAmount.Location = new System.Drawing.Point(251, 87);
            this.lblSmallChangeAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblSmallChangeAmount.Name = "lblSmallChangeAmount";
            this.lblSmallChangeAmount.Size = new System.Drawing.Size(55, 20);
            this.lblSmallChangeAmount.TabIndex = 22;
            this.lblSmallChangeAmount.Tag = "";
            // 
            // lblAmount
            // 
            // 
            // 
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.lblAmount.Location = new System.Drawing.Point(142, 87);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(55, 20);
            this.lblAmount.TabIndex = 11;
            this.lblAmount.Tag = "";
            // 
            // cashier_top_title_back
            // 
            this.cashier_top_title_back.CanvasColor = System.Drawing.SystemColors.Control;
            this.cashier_top_title_back.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cashier_top_title_back.Controls.Add(this.lblCashierTitle);
            this.cashier_top_title_back.Controls.Add(this.lblSalesMan);
            this.cashier_top_title_back.Controls.Add(this.lblCashier);
            this.cashier_top_title_back.Controls.Add(this.lblSalesManTitle);
            this.cashier_top_title_back.DisabledBackColor = System.Drawing.Color.Empty;
            this.cashier_top_title_back.Dock = System.Windows.Forms.DockStyle.Top;
            this.cashier_top_title_back.Location = new System.Drawing.Point(0, 0);
            this.cashier_top_title_back.Name = "cashier_top_title_back";
            this.cashier_top_title_back.Size = new System.Drawing.Size(314, 27);
            this.cashier_top_title_back.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cashier_top_title_back.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(225)))), ((int)(((byte)(228)))));
            this.cashier_top_title_back.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(225)))), ((int)(((byte)(228)))));
            this.cashier_top_title_back.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cashier_top_title_back.Style.CornerDiameter = 4;
            this.cashier_top_title_back.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cashier_top_title_back.Style.GradientAngle = 90;
            this.cashier_top_title_back.TabIndex = 413;
            // 
            // lblCashierTitle
            // 
            // 
            // 
            // 
            this.lblCashierTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashierTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashierTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblCashierTitle.Location = new System.Drawing.Point(5, 4);
            this.lblCashierTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblCashierTitle.Name = "lblCashierTitle";
            this.lblCashierTitle.Size = new System.Drawing.Size(50, 18);
            this.lblCashierTitle.TabIndex = 12;
            this.lblCashierTitle.Tag = "";
            this.lblCashierTitle.Text = "收银员:";
            this.lblCashierTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.lblSalesMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSalesMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblSalesMan.Location = new System.Drawing.Point(232, 5);
            this.lblSalesMan.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(76, 18);
            this.lblSalesMan.TabIndex = 7;
            this.lblSalesMan.Tag = "";
            // 
            // lblCashier
            // 
            // 
            // 
            // 
            this.lblCashier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashier.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblCashier.Location = new System.Drawing.Point(57, 4);
            this.lblCashier.Margin = new System.Windows.Forms.Padding(0);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(88, 18);
            this.lblCashier.TabIndex = 6;
            this.lblCashier.Tag = "";
            // 
            // lblSalesManTitle
            // 
            this.lblSalesManTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.lblSalesManTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesManTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSalesManTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblSalesManTitle.Location = new System.Drawing.Point(180, 5);
            this.lblSalesManTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesManTitle.Name = "lblSalesManTitle";
            this.lblSalesManTitle.Size = new System.Drawing.Size(50, 18);
            this.lblSalesManTitle.TabIndex = 15;
            this.lblSalesManTitle.Tag = "";
            this.lblSalesManTitle.Text = "导购:";
            this.lblSalesManTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSmallChangeTitle
            // 
            // 
            // 
            // 
            this.lblSmallChangeTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmallChangeTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSmallChangeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblSmallChangeTitle.Location = new System.Drawing.Point(199, 87);
            this.lblSmallChangeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSmallChangeTitle.Name = "lblSmallChangeTitle";
            this.lblSmallChangeTitle.Size = new System.Drawing.Size(50, 20);
            this.lblSmallChangeTitle.TabIndex = 23;
            this.lblSmallChangeTitle.Tag = "";
            this.lblSmallChangeTitle.Text = "零钱包:";
            this.lblSmallChangeTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblHead
            // 
            this.lblHead.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblHead.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.lblHead.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.lblHead.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblHead.BackgroundStyle.BorderRightWidth = 1;
            this.lblHead.BackgroundStyle.BorderTopWidth = 1;
            this.lblHead.BackgroundStyle.CornerDiameter = 24;
            this.lblHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblHead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHead.ForeColor = System.Drawing.Color.Transparent;
            this.lblHead.Image = global::PELLABEX.Template.Properties.Resources.头像2;
            this.lblHead.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblHead.Location = new System.Drawing.Point(12, 28);
            this.lblHead.Margin = new System.Windows.Forms.Padding(0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(40, 40);
            this.lblHead.TabIndex = 405;
            this.lblHead.Click += new System.EventHandler(this.lblHead_Click);
            // 
            // lblCardNo
            // 
            this.lblCardNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(46)))), ((int)(((byte)(61)))));
            this.lblCardNo.Location = new System.Drawing.Point(60, 56);
            this.lblCardNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(123, 15);
            this.lblCardNo.TabIndex = 18;
            this.lblCardNo.Tag = "";
            
            // 
            // lblAmountTitle
            // 
            // 
            // 
            // 
            this.lblAmountTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmountTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmountTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblAmountTitle.Location = new System.Drawing.Point(91, 87);
            this.lblAmountTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblAmountTitle.Name = "lblAmountTitle";
            this.lblAmountTitle.Size = new System.Drawing.Size(50, 20);
            this.lblAmountTitle.TabIndex = 17;
            this.lblAmountTitle.Tag = "";
            this.lblAmountTitle.Text = "储值:";
            this.lblAmountTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPointsTitle
            // 
            // 
            // 
            // 
            this.lblPointsTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPointsTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPointsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblPointsTitle.Location = new System.Drawing.Point(6, 87);
            this.lblPointsTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblPointsTitle.Name = "lblPointsTitle";
            this.lblPointsTitle.Size = new System.Drawing.Size(40, 20);
            this.lblPointsTitle.TabIndex = 14;
            this.lblPointsTitle.Tag = "";
            this.lblPointsTitle.Text = "积分:";
            this.lblPointsTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPoints
            // 
            // 
            // 
            // 
            this.lblPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoints.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.lblPoints.Location = new System.Drawing.Point(46, 87);
            this.lblPoints.Margin = new System.Windows.Forms.Padding(0);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(55, 20);
            this.lblPoints.TabIndex = 10;
            this.lblPoints.Tag = "";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblName.FontBold = true;
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblName.Location = new System.Drawing.Point(60, 34);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(243, 20);
            this.lblName.TabIndex = 8;
            this.lblName.Tag = "";
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.CanvasColor = System.Drawing.Color.Transparent;
            this.panelLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftTop.Controls.Add(this.panelSearch);
            this.panelLeftTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Margin = new System.Windows.Forms.Padding(0, 3, 3, 10);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelLeftTop.Size = new System.Drawing.Size(314, 50);
            this.panelLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftTop.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelLeftTop.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelLeftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftTop.Style.BorderWidth = 0;
            this.panelLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftTop.Style.GradientAngle = 90;
            this.panelLeftTop.TabIndex = 42;
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.CanvasColor = System.Drawing.Color.Transparent;
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSearch.Controls.Add(this.lblSearchKeyboard);
            this.panelSearch.Controls.Add(this.txtSearchCode);
            this.panelSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Margin = new System.Windows.Forms.Padding(0, 3, 3, 10);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(5);
            this.panelSearch.Size = new System.Drawing.Size(314, 47);
            this.panelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearch.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelSearch.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSearch.Style.CornerDiameter = 10;
            this.panelSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 46;
            // 
            // lblSearchKeyboard
            // 
            this.lblSearchKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSearchKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lblSearchKeyboard.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchKeyboard.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblSearchKeyboard.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.lblSearchKeyboard.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblSearchKeyboard.BackgroundStyle.CornerDiameter = 4;
            this.lblSearchKeyboard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSearchKeyboard.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblSearchKeyboard.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblSearchKeyboard.Image = global::PELLABEX.Template.Properties.Resources.keyboard;
            this.lblSearchKeyboard.Location = new System.Drawing.Point(268, 8);
            this.lblSearchKeyboard.Name = "lblSearchKeyboard";
            this.lblSearchKeyboard.SingleLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSearchKeyboard.Size = new System.Drawing.Size(38, 28);
            this.lblSearchKeyboard.TabIndex = 2;
            this.lblSearchKeyboard.Click += new System.EventHandler(this.OnKeyboardShowClick);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchCode.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.txtSearchCode.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtSearchCode.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerDiameter = 0;
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.Border.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearchCode.CheckValidation = false;
            this.txtSearchCode.DisabledBackColor = System.Drawing.Color.Transparent;
            this.txtSearchCode.FocusHighlightColor = System.Drawing.Color.Transparent;
            this.txtSearchCode.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtSearchCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSearchCode.IsCarshier = false;
            this.txtSearchCode.IsShortcutEnable = true;
            this.txtSearchCode.Location = new System.Drawing.Point(5, 10);
            this.txtSearchCode.MaxLength = 100;
            this.txtSearchCode.Multiline = true;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.owner = null;
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(304, 26);
            this.txtSearchCode.TabIndex = 3;
            this.txtSearchCode.TextForeColor = System.Drawing.Color.Empty;
            this.txtSearchCode.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.txtSearchCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F);
            this.txtSearchCode.WatermarkText = "条码、助记码、支付码";
            this.txtSearchCode.WordWrap = false;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.panel_left_pageBtn);
            this.doubleBufferPanelX2.Controls.Add(this.panelTotal);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 669);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(314, 143);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Black;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.doubleBufferPanelX2.Style.BorderWidth = 0;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 31;
            // 
            // panel_left_pageBtn
            // 
            this.panel_left_pageBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_left_pageBtn.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_left_pageBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_left_pageBtn.Controls.Add(this.panel_left_promotion);
            this.panel_left_pageBtn.Controls.Add(this.btnPageDown);
            this.panel_left_pageBtn.Controls.Add(this.btnPageUp);
            this.panel_left_pageBtn.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_left_pageBtn.Location = new System.Drawing.Point(1, -4);
            this.panel_left_pageBtn.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.panel_left_pageBtn.Name = "panel_left_pageBtn";
            this.panel_left_pageBtn.Size = new System.Drawing.Size(313, 43);
            this.panel_left_pageBtn.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panel_left_pageBtn.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panel_left_pageBtn.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panel_left_pageBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_left_pageBtn.Style.BorderWidth = 0;
            this.panel_left_pageBtn.Style.CornerDiameter = 4;
            this.panel_left_pageBtn.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_left_pageBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_left_pageBtn.Style.GradientAngle = 90;
            this.panel_left_pageBtn.TabIndex = 148;
            // 
            // panel_left_promotion
            // 
            this.panel_left_promotion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_left_promotion.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_left_promotion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_left_promotion.Controls.Add(this.lblPromotion);
            this.panel_left_promotion.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_left_promotion.Location = new System.Drawing.Point(5, 5);
            this.panel_left_promotion.Margin = new System.Windows.Forms.Padding(0);
            this.panel_left_promotion.Name = "panel_left_promotion";
            this.panel_left_promotion.Padding = new System.Windows.Forms.Padding(3);
            this.panel_left_promotion.Size = new System.Drawing.Size(150, 35);
            this.panel_left_promotion.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_left_promotion.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panel_left_promotion.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_left_promotion.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panel_left_promotion.Style.CornerDiameter = 4;
            this.panel_left_promotion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_left_promotion.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_left_promotion.Style.GradientAngle = 90;
            this.panel_left_promotion.TabIndex = 148;
            this.panel_left_promotion.Visible = false;
            // 
            // lblPromotion
            // 
            this.lblPromotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.lblPromotion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPromotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPromotion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPromotion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.lblPromotion.Location = new System.Drawing.Point(3, 3);
            this.lblPromotion.Name = "lblPromotion";
            this.lblPromotion.Size = new System.Drawing.Size(144, 29);
            this.lblPromotion.TabIndex = 129;
            this.lblPromotion.Tag = "";
            this.lblPromotion.Text = "促销信息:";
            // 
            // btnPageDown
            // 
            this.btnPageDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPageDown.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageDown.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPageDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPageDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPageDown.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPageDown.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPageDown.KeyCode = "";
            this.btnPageDown.Location = new System.Drawing.Point(237, 7);
            this.btnPageDown.Lock = false;
            this.btnPageDown.LockSize = new System.Drawing.Size(26, 26);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Notify = false;
            this.btnPageDown.NotifyColor = System.Drawing.Color.Red;
            this.btnPageDown.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPageDown.NotifyText = "99+";
            this.btnPageDown.Size = new System.Drawing.Size(70, 32);
            this.btnPageDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPageDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageDown.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPageDown.Style.CornerDiameter = 4;
            this.btnPageDown.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPageDown.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPageDown.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.btnPageDown.Style.GradientAngle = 90;
            this.btnPageDown.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPageDown.SymbolSize = 0F;
            this.btnPageDown.TabIndex = 122;
            this.btnPageDown.Tag = "";
            this.btnPageDown.Text = "下一页";
            this.btnPageDown.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnPageDownTouchClick);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPageUp.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageUp.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageUp.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPageUp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPageUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPageUp.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPageUp.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPageUp.KeyCode = "";
            this.btnPageUp.Location = new System.Drawing.Point(161, 7);
            this.btnPageUp.Lock = false;
            this.btnPageUp.LockSize = new System.Drawing.Size(26, 26);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Notify = false;
            this.btnPageUp.NotifyColor = System.Drawing.Color.Red;
            this.btnPageUp.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPageUp.NotifyText = "99+";
            this.btnPageUp.Size = new System.Drawing.Size(70, 32);
            this.btnPageUp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPageUp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageUp.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPageUp.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPageUp.Style.CornerDiameter = 4;
            this.btnPageUp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPageUp.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPageUp.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.btnPageUp.Style.GradientAngle = 90;
            this.btnPageUp.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPageUp.SymbolSize = 0F;
            this.btnPageUp.TabIndex = 118;
            this.btnPageUp.Tag = "";
            this.btnPageUp.Text = "上一页";
            this.btnPageUp.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnPageUpTouchClick);
            // 
            // panelTotal
            // 
            this.panelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotal.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTotal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTotal.Controls.Add(this.lblTotalQuantity);
            this.panelTotal.Controls.Add(this.lblNumberCount);
            this.panelTotal.Controls.Add(this.lblQuantityTitle);
            this.panelTotal.Controls.Add(this.lblReceivableAmount);
            this.panelTotal.Controls.Add(this.lblTotalTitle);
            this.panelTotal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTotal.Location = new System.Drawing.Point(1, 46);
            this.panelTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(313, 95);
            this.panelTotal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTotal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTotal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTotal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTotal.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelTotal.Style.CornerDiameter = 4;
            this.panelTotal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTotal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTotal.Style.GradientAngle = 90;
            this.panelTotal.TabIndex = 35;
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTotalQuantity.FontBold = true;
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblTotalQuantity.Location = new System.Drawing.Point(68, 49);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.Size = new System.Drawing.Size(85, 26);
            this.lblTotalQuantity.TabIndex = 13;
            this.lblTotalQuantity.Tag = "{0}件";
            this.lblTotalQuantity.Text = "0件";
            // 
            // lblNumberCount
            // 
            this.lblNumberCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.lblNumberCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNumberCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblNumberCount.FontBold = true;
            this.lblNumberCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblNumberCount.Location = new System.Drawing.Point(68, 24);
            this.lblNumberCount.Name = "lblNumberCount";
            this.lblNumberCount.Size = new System.Drawing.Size(85, 26);
            this.lblNumberCount.TabIndex = 14;
            this.lblNumberCount.Tag = "{0}";
            this.lblNumberCount.Text = "0.00";
            // 
            // lblQuantityTitle
            // 
            // 
            // 
            // 
            this.lblQuantityTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblQuantityTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblQuantityTitle.FontBold = true;
            this.lblQuantityTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.lblQuantityTitle.Location = new System.Drawing.Point(2, 49);
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Size = new System.Drawing.Size(65, 26);
            this.lblQuantityTitle.TabIndex = 15;
            this.lblQuantityTitle.Tag = "";
            this.lblQuantityTitle.Text = "总件数:";
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblReceivableAmount.AmountText = "";
            this.lblReceivableAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReceivableAmount.BorderColor = System.Drawing.Color.Black;
            this.lblReceivableAmount.DrawContainDot = false;
            this.lblReceivableAmount.DrawSmallDigit = true;
            this.lblReceivableAmount.DrawSmallSize = 15F;
            this.lblReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.FontSize = 12F;
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.lblReceivableAmount.Location = new System.Drawing.Point(155, 21);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.NeedDrawBackLine = true;
            this.lblReceivableAmount.Size = new System.Drawing.Size(156, 58);
            this.lblReceivableAmount.TabIndex = 14;
            this.lblReceivableAmount.TabStop = false;
            this.lblReceivableAmount.Tag = "￥{0}";
            this.lblReceivableAmount.UnattendedFontSize = 10F;
            this.lblReceivableAmount.UnattendedMode = false;
            // 
            // lblTotalTitle
            // 
            // 
            // 
            // 
            this.lblTotalTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTotalTitle.FontBold = true;
            this.lblTotalTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.lblTotalTitle.Location = new System.Drawing.Point(2, 24);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Size = new System.Drawing.Size(65, 26);
            this.lblTotalTitle.TabIndex = 16;
            this.lblTotalTitle.Tag = "";
            this.lblTotalTitle.Text = "总数量:";
            // 
            // weightPanel
            // 
            this.weightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.weightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.weightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.weightPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.weightPanel.Location = new System.Drawing.Point(0, 0);
            this.weightPanel.Name = "weightPanel";
            this.weightPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.weightPanel.Size = new System.Drawing.Size(950, 67);
            this.weightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.weightPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.weightPanel.Style.BackColor2.Color = System.Drawing.Color.Black;
            this.weightPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.weightPanel.Style.CornerDiameter = 4;
            this.weightPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.weightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.weightPanel.Style.GradientAngle = 90;
            this.weightPanel.TabIndex = 102;
            // 
            // metroTileItem40
            // 
            this.metroTileItem40.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem40.Name = "metroTileItem40";
            this.metroTileItem40.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem40.Text = "农夫山泉矿泉水500ml";
            this.metroTileItem40.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem40.TileSize = new System.Drawing.Size(109, 70);
            this.metroTileItem40.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem40.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem40.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem40.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem40.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem40.TileStyle.CornerDiameter = 4;
            this.metroTileItem40.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem40.TileStyle.PaddingBottom = -5;
            this.metroTileItem40.TileStyle.PaddingLeft = -1;
            this.metroTileItem40.TileStyle.PaddingRight = -1;
            this.metroTileItem40.TileStyle.PaddingTop = -1;
            this.metroTileItem40.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.metroTileItem40.TitleText = "5.96";
            this.metroTileItem40.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // metroTileItem41
            // 
            this.metroTileItem41.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem41.Name = "metroTileItem41";
            this.metroTileItem41.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem41.Text = "农夫山泉矿泉水500ml";
            this.metroTileItem41.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem41.TileSize = new System.Drawing.Size(109, 70);
            this.metroTileItem41.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem41.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem41.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem41.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem41.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem41.TileStyle.CornerDiameter = 4;
            this.metroTileItem41.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem41.TileStyle.PaddingBottom = -5;
            this.metroTileItem41.TileStyle.PaddingLeft = -1;
            this.metroTileItem41.TileStyle.PaddingRight = -1;
            this.metroTileItem41.TileStyle.PaddingTop = -1;
            this.metroTileItem41.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.metroTileItem41.TitleText = "5.96";
            this.metroTileItem41.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // metroTileItem42
            // 
            this.metroTileItem42.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem42.Name = "metroTileItem42";
            this.metroTileItem42.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem42.Text = "农夫山泉矿泉水500ml";
            this.metroTileItem42.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem42.TileSize = new System.Drawing.Size(109, 70);
            this.metroTileItem42.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem42.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem42.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem42.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem42.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem42.TileStyle.CornerDiameter = 4;
            this.metroTileItem42.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem42.TileStyle.PaddingBottom = -5;
            this.metroTileItem42.TileStyle.PaddingLeft = -1;
            this.metroTileItem42.TileStyle.PaddingRight = -1;
            this.metroTileItem42.TileStyle.PaddingTop = -1;
            this.metroTileItem42.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.metroTileItem42.TitleText = "5.96";
            this.metroTileItem42.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // rightContainer
            // 
            this.rightContainer.CanvasColor = System.Drawing.Color.Transparent;
            this.rightContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightContainer.Font = new System.Drawing.Font("仿宋", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightContainer.Location = new System.Drawing.Point(405, 0);
            this.rightContainer.Name = "rightContainer";
            this.rightContainer.Size = new System.Drawing.Size(665, 0);
            this.rightContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.rightContainer.Style.BorderWidth = 0;
            this.rightContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightContainer.Style.GradientAngle = 90;
            this.rightContainer.TabIndex = 40;
            // 
            // otherMenuControl
            // 
            this.otherMenuControl.BackColor = System.Drawing.Color.White;
            this.otherMenuControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherMenuControl.Location = new System.Drawing.Point(0, 4);
            this.otherMenuControl.Name = "otherMenuControl";
            this.otherMenuControl.Padding = new System.Windows.Forms.Padding(3);
            this.otherMenuControl.Size = new System.Drawing.Size(665, 103);
            this.otherMenuControl.TabIndex = 42;
            // 
            // panelOtherMenuControl
            // 
            this.panelOtherMenuControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOtherMenuControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOtherMenuControl.Controls.Add(this.otherMenuControl);
            this.panelOtherMenuControl.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOtherMenuControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOtherMenuControl.Location = new System.Drawing.Point(405, 705);
            this.panelOtherMenuControl.Name = "panelOtherMenuControl";
            this.panelOtherMenuControl.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panelOtherMenuControl.Size = new System.Drawing.Size(665, 107);
            this.panelOtherMenuControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOtherMenuControl.Style.BackColor1.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BackColor2.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOtherMenuControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOtherMenuControl.Style.GradientAngle = 90;
            this.panelOtherMenuControl.TabIndex = 50;
            this.panelOtherMenuControl.Visible = false;
            // 
            // keyboard
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.Black;
            this.keyboard.ColorTable = virtualKeyboardColorTable1;
            this.keyboard.DefaultFont = new System.Drawing.Font("Segoe UI", 40F, System.Drawing.FontStyle.Bold);
            this.keyboard.DefaultFont2 = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.keyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyboard.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold);
            this.keyboard.IsCaps = false;
            this.keyboard.IsCashierKeyBoard = true;
            this.keyboard.IsTopBarVisible = false;
            this.keyboard.Location = new System.Drawing.Point(0, 4);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(665, 314);
            this.keyboard.TabIndex = 1;
            this.keyboard.Text = "fullKeyboardControl1";
            // 
            // panelProduct
            // 
            this.panelProduct.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProduct.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProduct.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProduct.Location = new System.Drawing.Point(405, 0);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.Size = new System.Drawing.Size(665, 387);
            this.panelProduct.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProduct.Style.BackColor1.Alpha = ((byte)(0));
            this.panelProduct.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelProduct.Style.BackColor2.Alpha = ((byte)(0));
            this.panelProduct.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelProduct.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProduct.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProduct.Style.GradientAngle = 90;
            this.panelProduct.TabIndex = 109;
            // 
            // panelBoard
            // 
            this.panelBoard.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBoard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBoard.Controls.Add(this.keyboard);
            this.panelBoard.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBoard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBoard.Location = new System.Drawing.Point(405, 387);
            this.panelBoard.Name = "panelBoard";
            this.panelBoard.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panelBoard.Size = new System.Drawing.Size(665, 318);
            this.panelBoard.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBoard.Style.BackColor1.Alpha = ((byte)(0));
            this.panelBoard.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelBoard.Style.BackColor2.Alpha = ((byte)(0));
            this.panelBoard.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelBoard.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBoard.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBoard.Style.GradientAngle = 90;
            this.panelBoard.TabIndex = 131;
            this.panelBoard.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Transparent;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelProduct);
            this.panelMain.Controls.Add(this.panelBoard);
            this.panelMain.Controls.Add(this.rightContainer);
            this.panelMain.Controls.Add(this.panelOtherMenuControl);
            this.panelMain.Controls.Add(this.middleContainer);
            this.panelMain.Controls.Add(this.leftContainer);
            this.panelMain.Controls.Add(this.panelRightMainCategory);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(10, 10);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panelMain.Size = new System.Drawing.Size(1110, 812);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 10;
            // 
            // panelRightMainCategory
            // 
            this.panelRightMainCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelRightMainCategory.CanvasColor = System.Drawing.SystemColors.ControlLight;
            this.panelRightMainCategory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRightMainCategory.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRightMainCategory.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightMainCategory.Location = new System.Drawing.Point(1070, 0);
            this.panelRightMainCategory.Margin = new System.Windows.Forms.Padding(6, 0, 3, 3);
            this.panelRightMainCategory.Name = "panelRightMainCategory";
            this.panelRightMainCategory.Padding = new System.Windows.Forms.Padding(10, 0, 4, 0);
            this.panelRightMainCategory.Size = new System.Drawing.Size(30, 812);
            this.panelRightMainCategory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRightMainCategory.Style.BackColor1.Alpha = ((byte)(0));
            this.panelRightMainCategory.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelRightMainCategory.Style.BackColor2.Alpha = ((byte)(0));
            this.panelRightMainCategory.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelRightMainCategory.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelRightMainCategory.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRightMainCategory.Style.GradientAngle = 90;
            this.panelRightMainCategory.TabIndex = 121;
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.Red;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Height = 32;
            this.layoutControlItem2.HeightType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            this.layoutControlItem2.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new System.Windows.Forms.Padding(0);
            this.layoutControlItem2.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.layoutControlItem2.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.layoutControlItem2.Text = "积   分";
            this.layoutControlItem2.TextAlignment = DevComponents.DotNetBar.Layout.eTextAlignment.Center;
            this.layoutControlItem2.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Center;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(54, 0);
            this.layoutControlItem2.Width = 44;
            this.layoutControlItem2.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Height = 32;
            this.layoutControlItem3.HeightType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            this.layoutControlItem3.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.layoutControlItem3.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.layoutControlItem3.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.layoutControlItem3.Text = "储   值";
            this.layoutControlItem3.TextAlignment = DevComponents.DotNetBar.Layout.eTextAlignment.Far;
            this.layoutControlItem3.TextLineAlignment = DevComponents.DotNetBar.Layout.eTextLineAlignment.Center;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(54, 0);
            this.layoutControlItem3.Width = 56;
            this.layoutControlItem3.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            // 
            // CashierMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(236)))));
            this.Controls.Add(this.pnlAIContainer);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "CashierMenuItem";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.Size = new System.Drawing.Size(1120, 822);
            this.middleContainer.ResumeLayout(false);
            this.pnlAIContainer.ResumeLayout(false);
            this.pnlAiProductContainer.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.memberBuyInfoPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.cashier_top_content_back.ResumeLayout(false);
            this.cashier_top_title_back.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.panel_left_pageBtn.ResumeLayout(false);
            this.panel_left_promotion.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).EndInit();
            this.panelOtherMenuControl.ResumeLayout(false);
            this.panelBoard.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
