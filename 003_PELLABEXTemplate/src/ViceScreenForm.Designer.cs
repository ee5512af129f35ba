using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using Keys = System.Windows.Forms.Keys;
using Newtonsoft.Json;
using DevComponents.Editors.DateTimeAdv;
using NLog;

namespace PELLABEX.Template
{
    /// <summary>
    /// 副屏
    /// </summary>
    public partial class ViceScreenForm : BaseForm
    {
        /// <summary>
        /// mediaContainer is added before leftContainer and the top panel so its Fill dock takes
        /// only the space they leave; hidden panels start invisible.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViceScreenForm));
            this.mediaContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.picEnvelopeCode = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picReciveCode = new System.Windows.Forms.PictureBox();
            this.txtPanel1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtLabel = new DevComponents.DotNetBar.LabelX();
            this.leftContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.checkoutControl1 = new PELLABEX.Component.CheckoutControl();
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
            this.panelLeftTop = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX6 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblWeight = new DevComponents.DotNetBar.LabelX();
            this.lblUnit = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX5 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblMemberTitle = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblMemberName = new DevComponents.DotNetBar.LabelX();
            this.lblPoint = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblDiscountAmount = new DevComponents.DotNetBar.LabelX();
            this.lblPaidAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.viceScreenTopControlBox1 = new PELLABEX.Component.ViceScreenTopControlBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mediaContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnvelopeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReciveCode)).BeginInit();
            this.txtPanel1.SuspendLayout();
            this.txtPanel.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.doubleBufferPanelX6.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mediaContainer
            // 
            this.mediaContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mediaContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mediaContainer.Controls.Add(this.picEnvelopeCode);
            this.mediaContainer.Controls.Add(this.pictureBox1);
            this.mediaContainer.Controls.Add(this.picReciveCode);
            this.mediaContainer.Controls.Add(this.txtPanel1);
            this.mediaContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mediaContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaContainer.Location = new System.Drawing.Point(547, 51);
            this.mediaContainer.Name = "mediaContainer";
            this.mediaContainer.Size = new System.Drawing.Size(477, 717);
            this.mediaContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mediaContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.mediaContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mediaContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mediaContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mediaContainer.Style.GradientAngle = 90;
            this.mediaContainer.TabIndex = 16;
            // 
            // picEnvelopeCode
            // 
            this.picEnvelopeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picEnvelopeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEnvelopeCode.ErrorImage = null;
            this.picEnvelopeCode.Location = new System.Drawing.Point(0, 78);
            this.picEnvelopeCode.Name = "picEnvelopeCode";
            this.picEnvelopeCode.Size = new System.Drawing.Size(477, 639);
            this.picEnvelopeCode.TabIndex = 21;
            this.picEnvelopeCode.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(477, 639);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // picReciveCode
            // 
            this.picReciveCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picReciveCode.Location = new System.Drawing.Point(0, 78);
            this.picReciveCode.Name = "picReciveCode";
            this.picReciveCode.Size = new System.Drawing.Size(477, 639);
            this.picReciveCode.TabIndex = 0;
            this.picReciveCode.TabStop = false;
            // 
            // txtPanel1
            // 
            this.txtPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.txtPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtPanel1.Controls.Add(this.txtPanel);
            this.txtPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPanel1.Location = new System.Drawing.Point(0, 0);
            this.txtPanel1.Name = "txtPanel1";
            this.txtPanel1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 6);
            this.txtPanel1.Size = new System.Drawing.Size(477, 78);
            this.txtPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.txtPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.txtPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.txtPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.txtPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.txtPanel1.Style.GradientAngle = 90;
            this.txtPanel1.TabIndex = 17;
            this.txtPanel1.Visible = false;
            // 
            // txtPanel
            // 
            this.txtPanel.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(237)))), ((int)(((byte)(212)))));
            this.txtPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtPanel.Controls.Add(this.txtLabel);
            this.txtPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPanel.Location = new System.Drawing.Point(2, 0);
            this.txtPanel.Name = "txtPanel";
            this.txtPanel.Size = new System.Drawing.Size(473, 72);
            this.txtPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.txtPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(237)))), ((int)(((byte)(212)))));
            this.txtPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(237)))), ((int)(((byte)(212)))));
            this.txtPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(237)))), ((int)(((byte)(212)))));
            this.txtPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.txtPanel.Style.GradientAngle = 90;
            this.txtPanel.TabIndex = 96;
            // 
            // txtLabel
            // 
            this.txtLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLabel.AutoSize = true;
            this.txtLabel.BackColor = System.Drawing.Color.Transparent;
            this.txtLabel.BackgroundStyle.CornerDiameter = 4;
            this.txtLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtLabel.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(106)))), ((int)(((byte)(55)))));
            this.txtLabel.Location = new System.Drawing.Point(22, 16);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(876, 39);
            this.txtLabel.TabIndex = 0;
            this.txtLabel.Text = "欢迎光临，祝您购物愉快！";
            this.txtLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.Color.Gainsboro;
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.checkoutControl1);
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.panelLeftTop);
            this.leftContainer.Controls.Add(this.doubleBufferPanelX5);
            this.leftContainer.Controls.Add(this.doubleBufferPanelX2);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(0, 51);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Padding = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.leftContainer.Size = new System.Drawing.Size(547, 717);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.leftContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.leftContainer.Style.CornerDiameter = 4;
            this.leftContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 8;
            // 
            // checkoutControl1
            // 
            this.checkoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.checkoutControl1.Location = new System.Drawing.Point(185, 126);
            this.checkoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkoutControl1.Name = "checkoutControl1";
            this.checkoutControl1.ShowText = "已结账";
            this.checkoutControl1.Size = new System.Drawing.Size(162, 74);
            this.checkoutControl1.TabIndex = 78;
            this.checkoutControl1.Visible = false;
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
            this.gridControl.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.gridControl.Location = new System.Drawing.Point(3, 78);
            this.gridControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Horizontal;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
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
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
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
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.EditOnEntry;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.Size = new System.Drawing.Size(541, 494);
            this.gridControl.TabIndex = 98;
            this.gridControl.Text = "                     ";
            // 
            // order
            // 
            this.order.AllowEdit = false;
            this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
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
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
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
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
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
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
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
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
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
            // panelLeftTop
            // 
            this.panelLeftTop.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.panelLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftTop.Controls.Add(this.doubleBufferPanelX6);
            this.panelLeftTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(3, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Padding = new System.Windows.Forms.Padding(0, 1, 0, 5);
            this.panelLeftTop.Size = new System.Drawing.Size(541, 78);
            this.panelLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.panelLeftTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.panelLeftTop.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.panelLeftTop.Style.BorderWidth = 0;
            this.panelLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftTop.Style.GradientAngle = 90;
            this.panelLeftTop.TabIndex = 88;
            this.panelLeftTop.Visible = false;
            // 
            // doubleBufferPanelX6
            // 
            this.doubleBufferPanelX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX6.Controls.Add(this.lblWeight);
            this.doubleBufferPanelX6.Controls.Add(this.lblUnit);
            this.doubleBufferPanelX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX6.Location = new System.Drawing.Point(0, 1);
            this.doubleBufferPanelX6.Name = "doubleBufferPanelX6";
            this.doubleBufferPanelX6.Size = new System.Drawing.Size(541, 72);
            this.doubleBufferPanelX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.doubleBufferPanelX6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX6.Style.GradientAngle = 90;
            this.doubleBufferPanelX6.TabIndex = 92;
            // 
            // lblWeight
            // 
            this.lblWeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWeight.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblWeight.FontBold = true;
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.lblWeight.Location = new System.Drawing.Point(403, 0);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.PaddingLeft = 2;
            this.lblWeight.Size = new System.Drawing.Size(138, 72);
            this.lblWeight.TabIndex = 20;
            this.lblWeight.Tag = "";
            this.lblWeight.Text = "0.00";
            this.lblWeight.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblUnit
            // 
            this.lblUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblUnit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnit.FontBold = true;
            this.lblUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblUnit.Location = new System.Drawing.Point(0, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.PaddingLeft = 2;
            this.lblUnit.Size = new System.Drawing.Size(111, 72);
            this.lblUnit.TabIndex = 19;
            this.lblUnit.Tag = "";
            this.lblUnit.Text = "称重(kg)";
            this.lblUnit.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(3, 572);
            this.doubleBufferPanelX5.MarkupUsesStyleAlignment = true;
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(541, 50);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(241)))), ((int)(((byte)(229)))));
            this.doubleBufferPanelX5.Style.BorderWidth = 0;
            this.doubleBufferPanelX5.Style.CornerDiameter = 0;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 74;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(241)))), ((int)(((byte)(229)))));
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.line2);
            this.doubleBufferPanelX3.Controls.Add(this.labelX4);
            this.doubleBufferPanelX3.Controls.Add(this.labelX3);
            this.doubleBufferPanelX3.Controls.Add(this.lblMemberTitle);
            this.doubleBufferPanelX3.Controls.Add(this.line1);
            this.doubleBufferPanelX3.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX3.Controls.Add(this.lblMemberName);
            this.doubleBufferPanelX3.Controls.Add(this.lblPoint);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 6);
            this.doubleBufferPanelX3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(541, 38);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(241)))), ((int)(((byte)(229)))));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(241)))), ((int)(((byte)(229)))));
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(241)))), ((int)(((byte)(229)))));
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 70;
            // 
            // line2
            // 
            this.line2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.line2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(220)))), ((int)(((byte)(208)))));
            this.line2.Location = new System.Drawing.Point(383, 10);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(1, 18);
            this.line2.TabIndex = 84;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.labelX4.Location = new System.Drawing.Point(384, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.PaddingLeft = 2;
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.TabIndex = 19;
            this.labelX4.Tag = "";
            this.labelX4.Text = "会员积分";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.labelX3.Location = new System.Drawing.Point(153, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.PaddingLeft = 2;
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.TabIndex = 18;
            this.labelX3.Tag = "";
            this.labelX3.Text = "会员卡号";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMemberTitle
            // 
            this.lblMemberTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.lblMemberTitle.Image = global::PELLABEX.Template.Properties.Resources.plus;
            this.lblMemberTitle.Location = new System.Drawing.Point(4, 9);
            this.lblMemberTitle.Name = "lblMemberTitle";
            this.lblMemberTitle.PaddingLeft = 2;
            this.lblMemberTitle.Size = new System.Drawing.Size(88, 21);
            this.lblMemberTitle.TabIndex = 17;
            this.lblMemberTitle.Tag = "";
            this.lblMemberTitle.Text = "会员姓名";
            this.lblMemberTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // line1
            // 
            this.line1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(220)))), ((int)(((byte)(208)))));
            this.line1.Location = new System.Drawing.Point(152, 10);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(1, 18);
            this.line1.TabIndex = 83;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblCardNo.Location = new System.Drawing.Point(223, 9);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.PaddingLeft = 2;
            this.lblCardNo.Size = new System.Drawing.Size(160, 21);
            this.lblCardNo.TabIndex = 14;
            this.lblCardNo.Tag = "{0}";
            // 
            // lblMemberName
            // 
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblMemberName.Location = new System.Drawing.Point(92, 9);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.PaddingLeft = 2;
            this.lblMemberName.Size = new System.Drawing.Size(60, 21);
            this.lblMemberName.TabIndex = 15;
            this.lblMemberName.Tag = "{0}";
            // 
            // lblPoint
            // 
            this.lblPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblPoint.Location = new System.Drawing.Point(454, 9);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.PaddingLeft = 2;
            this.lblPoint.Size = new System.Drawing.Size(80, 21);
            this.lblPoint.TabIndex = 16;
            this.lblPoint.Tag = "{0}";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX7);
            this.doubleBufferPanelX2.Controls.Add(this.labelX6);
            this.doubleBufferPanelX2.Controls.Add(this.lblDiscountAmount);
            this.doubleBufferPanelX2.Controls.Add(this.lblPaidAmount);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.Controls.Add(this.lblTotalQuantity);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(3, 622);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(541, 85);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.doubleBufferPanelX2.Style.CornerDiameter = 4;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 59;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.labelX7.Location = new System.Drawing.Point(388, 46);
            this.labelX7.Name = "labelX7";
            this.labelX7.PaddingLeft = 2;
            this.labelX7.Size = new System.Drawing.Size(150, 33);
            this.labelX7.TabIndex = 24;
            this.labelX7.Tag = "";
            this.labelX7.Text = "应付";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.labelX6.Location = new System.Drawing.Point(193, 46);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingLeft = 2;
            this.labelX6.Size = new System.Drawing.Size(150, 33);
            this.labelX6.TabIndex = 23;
            this.labelX6.Tag = "";
            this.labelX6.Text = "优惠";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDiscountAmount
            // 
            this.lblDiscountAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDiscountAmount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscountAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblDiscountAmount.Location = new System.Drawing.Point(193, 10);
            this.lblDiscountAmount.Name = "lblDiscountAmount";
            this.lblDiscountAmount.PaddingLeft = 2;
            this.lblDiscountAmount.Size = new System.Drawing.Size(150, 33);
            this.lblDiscountAmount.TabIndex = 19;
            this.lblDiscountAmount.Tag = "￥{0}";
            this.lblDiscountAmount.Text = "￥0.00";
            this.lblDiscountAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPaidAmount.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaidAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.lblPaidAmount.Location = new System.Drawing.Point(388, 10);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(150, 33);
            this.lblPaidAmount.TabIndex = 22;
            this.lblPaidAmount.Tag = "￥{0}";
            this.lblPaidAmount.Text = "￥0.00";
            this.lblPaidAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.labelX5.Location = new System.Drawing.Point(-2, 46);
            this.labelX5.Name = "labelX5";
            this.labelX5.PaddingLeft = 2;
            this.labelX5.Size = new System.Drawing.Size(150, 33);
            this.labelX5.TabIndex = 22;
            this.labelX5.Tag = "";
            this.labelX5.Text = "总件数(件)";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblTotalQuantity.Location = new System.Drawing.Point(-2, 10);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.PaddingLeft = 2;
            this.lblTotalQuantity.Size = new System.Drawing.Size(150, 33);
            this.lblTotalQuantity.TabIndex = 13;
            this.lblTotalQuantity.Tag = "{0}";
            this.lblTotalQuantity.Text = "0";
            this.lblTotalQuantity.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.viceScreenTopControlBox1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 51);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 26;
            this.doubleBufferPanelX1.Visible = false;
            // 
            // viceScreenTopControlBox1
            // 
            this.viceScreenTopControlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.viceScreenTopControlBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viceScreenTopControlBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.viceScreenTopControlBox1.Location = new System.Drawing.Point(0, 0);
            this.viceScreenTopControlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.viceScreenTopControlBox1.Name = "viceScreenTopControlBox1";
            this.viceScreenTopControlBox1.Size = new System.Drawing.Size(1024, 46);
            this.viceScreenTopControlBox1.TabIndex = 23;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(45, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(33, 24);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "     ";
            // 
            // ViceScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.mediaContainer);
            this.Controls.Add(this.leftContainer);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViceScreenForm";
            this.ShowInTaskbar = false;
            this.Text = "聚商荟副屏";
            this.mediaContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnvelopeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReciveCode)).EndInit();
            this.txtPanel1.ResumeLayout(false);
            this.txtPanel.ResumeLayout(false);
            this.txtPanel.PerformLayout();
            this.leftContainer.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            this.doubleBufferPanelX6.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
