using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    public partial class SelectProductForm : BaseForm
    {
        #region Initialize Component

        /// <summary>
        /// Grid column Names differ from their fields, e.g. price is "purPrice".
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            this.doubleBufferPanelX1 = new Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new Component.DoubleBufferPanelX();
            this.rightContainer = new Component.DoubleBufferPanelX();
            this.productControl1 = new Component.ProductPictureControl();
            this.doubleBufferPanelX2 = new Component.DoubleBufferPanelX();
            this.leftContainer = new Component.DoubleBufferPanelX();
            this.btnPageUp = new Component.TouchLabelX();
            this.btnPageDown = new Component.TouchLabelX();
            this.layoutControlItem17 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem18 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem2 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem3 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.shortcutItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem9 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem10 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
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
            this.weightPanel = new Component.DoubleBufferPanelX();
            this.lblWeightNum = new DevComponents.DotNetBar.LabelX();
            this.lblWeightStatus = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX5 = new Component.DoubleBufferPanelX();
            this.txtSearchCode = new Component.NormalTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.layoutControl1 = new DevComponents.DotNetBar.Layout.LayoutControl();
            this.doubleBufferPanelX4 = new Component.DoubleBufferPanelX();
            this.lblReceivableAmount = new DevComponents.DotNetBar.LabelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.topControl1 = new Component.TopControl();
            this.metroTileItem14 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem13 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem12 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.weightPanel.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.SuspendLayout();
            //
            // doubleBufferPanelX1
            //
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.topControl1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1020, 764);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            //
            // doubleBufferPanelX3
            //
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.productControl1);
            this.doubleBufferPanelX3.Controls.Add(this.rightContainer);
            this.doubleBufferPanelX3.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX3.Controls.Add(this.leftContainer);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 38);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(1020, 726);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 8;
            //
            // rightContainer
            //
            this.rightContainer.AutoSize = true;
            this.rightContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightContainer.Location = new System.Drawing.Point(416, 1);
            this.rightContainer.Name = "rightContainer";
            this.rightContainer.Size = new System.Drawing.Size(603, 16);
            this.rightContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightContainer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.rightContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.rightContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.rightContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightContainer.Style.GradientAngle = 90;
            this.rightContainer.TabIndex = 44;
            //
            // productControl1
            //
            this.productControl1.CalSize = true;
            this.productControl1.Columns = 5;
            this.productControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productControl1.ItemHeight = 62;
            this.productControl1.ItemSpace = 5;
            this.productControl1.ItemWidth = 108;
            this.productControl1.Location = new System.Drawing.Point(416, 17);
            this.productControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.productControl1.Name = "productControl1";
            this.productControl1.PageNumber = 0;
            this.productControl1.Rows = 9;
            this.productControl1.Size = new System.Drawing.Size(603, 708);
            this.productControl1.TabIndex = 43;
            this.productControl1.TileFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            //
            // doubleBufferPanelX2
            //
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.shortcutItemPanel);
            this.doubleBufferPanelX2.Controls.Add(this.itemPanel1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(338, 1);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(78, 724);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 51;
            //
            // leftContainer
            //
            this.leftContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.weightPanel);
            this.leftContainer.Controls.Add(this.doubleBufferPanelX5);
            this.leftContainer.Controls.Add(this.layoutControl1);
            this.leftContainer.Controls.Add(this.doubleBufferPanelX4);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(1, 1);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.leftContainer.Size = new System.Drawing.Size(337, 724);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 4;
            //
            // btnPageUp
            //
            this.btnPageUp.BackColor = System.Drawing.Color.Transparent;
            this.btnPageUp.BackColor1 = System.Drawing.Color.Transparent;
            this.btnPageUp.BackColor2 = System.Drawing.Color.SandyBrown;
            // 
            // 
            //
            this.btnPageUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnPageUp.BackgroundStyle.PaddingLeft = 30;
            this.btnPageUp.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.btnPageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPageUp.KeyCode = "";
            this.btnPageUp.Location = new System.Drawing.Point(4, 4);
            this.btnPageUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(101, 30);
            this.btnPageUp.Symbol = "\uf077";
            this.btnPageUp.SymbolSize = 24F;
            this.btnPageUp.TabIndex = 0;
            this.btnPageUp.TouchClick += new System.EventHandler(this.OnPageUpTouchClick);
            //
            // btnPageDown
            //
            this.btnPageDown.BackColor = System.Drawing.Color.Transparent;
            this.btnPageDown.BackColor1 = System.Drawing.Color.Transparent;
            this.btnPageDown.BackColor2 = System.Drawing.Color.SandyBrown;
            // 
            // 
            //
            this.btnPageDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnPageDown.BackgroundStyle.PaddingLeft = 30;
            this.btnPageDown.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.btnPageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPageDown.KeyCode = "";
            this.btnPageDown.Location = new System.Drawing.Point(113, 4);
            this.btnPageDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(105, 30);
            this.btnPageDown.Symbol = "\uf078";
            this.btnPageDown.SymbolSize = 24F;
            this.btnPageDown.TabIndex = 1;
            this.btnPageDown.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnPageDown.TouchClick += new System.EventHandler(this.OnPageDownTouchClick);
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.btnPageUp;
            this.layoutControlItem17.Height = 38;
            this.layoutControlItem17.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Label:";
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.Width = 33;
            this.layoutControlItem17.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.btnPageDown;
            this.layoutControlItem18.Height = 38;
            this.layoutControlItem18.MinSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Label:";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Width = 34;
            this.layoutControlItem18.WidthType = DevComponents.DotNetBar.Layout.eLayoutSizeType.Percent;
            //
            // metroTileItem1
            //
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.Tag = "数量";
            this.metroTileItem1.Text = "数量";
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileSize = new System.Drawing.Size(66, 88);
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem1.TileStyle.CornerDiameter = 4;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem1.TileStyle.PaddingLeft = -1;
            this.metroTileItem1.TileStyle.PaddingRight = -1;
            this.metroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            //
            // metroTileItem2
            //
            this.metroTileItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem2.Name = "metroTileItem2";
            this.metroTileItem2.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem2.Tag = "删除";
            this.metroTileItem2.Text = "删除";
            this.metroTileItem2.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem2.TileSize = new System.Drawing.Size(66, 88);
            this.metroTileItem2.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem2.TileStyle.CornerDiameter = 4;
            this.metroTileItem2.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem2.TileStyle.PaddingLeft = -1;
            this.metroTileItem2.TileStyle.PaddingRight = -1;
            this.metroTileItem2.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem2.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // metroTileItem3
            //
            this.metroTileItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem3.Name = "metroTileItem3";
            this.metroTileItem3.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem3.Tag = "全删";
            this.metroTileItem3.Text = "清空";
            this.metroTileItem3.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem3.TileSize = new System.Drawing.Size(66, 88);
            this.metroTileItem3.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem3.TileStyle.CornerDiameter = 4;
            this.metroTileItem3.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem3.TileStyle.PaddingLeft = -1;
            this.metroTileItem3.TileStyle.PaddingRight = -1;
            this.metroTileItem3.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem3.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // shortcutItemPanel
            //
            // 
            // 
            // 
            this.shortcutItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.shortcutItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shortcutItemPanel.BackgroundStyle.PaddingBottom = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingLeft = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingRight = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingTop = 1;
            this.shortcutItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.shortcutItemPanel.ContainerControlProcessDialogKey = true;
            this.shortcutItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortcutItemPanel.DragDropSupport = true;
            this.shortcutItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shortcutItemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.shortcutItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1,
            this.metroTileItem2,
            this.metroTileItem3});
            this.shortcutItemPanel.KeyboardNavigationEnabled = false;
            this.shortcutItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.shortcutItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.shortcutItemPanel.Location = new System.Drawing.Point(0, 0);
            this.shortcutItemPanel.MouseClientScrollEnabled = false;
            this.shortcutItemPanel.Name = "shortcutItemPanel";
            this.shortcutItemPanel.ReserveLeftSpace = false;
            this.shortcutItemPanel.Size = new System.Drawing.Size(78, 504);
            this.shortcutItemPanel.TabIndex = 5;
            this.shortcutItemPanel.ItemClick += new System.EventHandler(this.OnMiddleItemClick);
            //
            // metroTileItem9
            //
            this.metroTileItem9.Name = "metroTileItem9";
            this.metroTileItem9.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem9.Tag = "确定";
            this.metroTileItem9.Text = "确定";
            this.metroTileItem9.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem9.TileSize = new System.Drawing.Size(66, 124);
            this.metroTileItem9.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.metroTileItem9.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.metroTileItem9.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.metroTileItem9.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.metroTileItem9.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem9.TileStyle.CornerDiameter = 4;
            this.metroTileItem9.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem9.TileStyle.PaddingLeft = -1;
            this.metroTileItem9.TileStyle.PaddingRight = -1;
            this.metroTileItem9.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            //
            // metroTileItem10
            //
            this.metroTileItem10.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem10.Name = "metroTileItem10";
            this.metroTileItem10.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem10.Tag = "关闭";
            this.metroTileItem10.Text = "关闭";
            this.metroTileItem10.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem10.TileSize = new System.Drawing.Size(66, 90);
            this.metroTileItem10.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem10.TileStyle.CornerDiameter = 4;
            this.metroTileItem10.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem10.TileStyle.PaddingLeft = -1;
            this.metroTileItem10.TileStyle.PaddingRight = -1;
            this.metroTileItem10.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem10.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // itemPanel1
            //
            // 
            // 
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem9,
            this.metroTileItem10});
            this.itemPanel1.ItemSpacing = 2;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel1.Location = new System.Drawing.Point(0, 504);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(78, 220);
            this.itemPanel1.TabIndex = 44;
            this.itemPanel1.ItemClick += new System.EventHandler(this.OnBottomFuncItemClick);
            //
            // gridControl
            //
            this.gridControl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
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
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(3, 62);
            this.gridControl.Name = "gridControl";
            // 
            // 
            // 
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Restricted;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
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
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor2;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.ActiveCell;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.Size = new System.Drawing.Size(333, 549);
            this.gridControl.TabIndex = 55;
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
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 120;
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
            this.price.HeaderText = "进价";
            this.price.MinimumWidth = 60;
            this.price.Name = "purPrice";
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
            this.amount.HeaderText = "小计";
            this.amount.MinimumWidth = 75;
            this.amount.Name = "amount";
            this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.amount.Width = 75;
            //
            // gridColumn2
            //
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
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
            // weightPanel
            //
            this.weightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.weightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.weightPanel.Controls.Add(this.lblWeightNum);
            this.weightPanel.Controls.Add(this.lblWeightStatus);
            this.weightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.weightPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.weightPanel.Location = new System.Drawing.Point(3, 0);
            this.weightPanel.Name = "weightPanel";
            this.weightPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.weightPanel.Size = new System.Drawing.Size(333, 62);
            this.weightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.weightPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.weightPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.weightPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.weightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.weightPanel.Style.GradientAngle = 90;
            this.weightPanel.TabIndex = 73;
            //
            // lblWeightNum
            //
            // 
            // 
            // 
            this.lblWeightNum.BackgroundStyle.BackColor = System.Drawing.Color.Black;
            this.lblWeightNum.BackgroundStyle.BorderBottomWidth = 4;
            this.lblWeightNum.BackgroundStyle.BorderLeftWidth = 4;
            this.lblWeightNum.BackgroundStyle.BorderRightWidth = 4;
            this.lblWeightNum.BackgroundStyle.BorderTopWidth = 4;
            this.lblWeightNum.BackgroundStyle.CornerDiameter = 7;
            this.lblWeightNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightNum.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWeightNum.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeightNum.ForeColor = System.Drawing.Color.Yellow;
            this.lblWeightNum.Location = new System.Drawing.Point(120, 0);
            this.lblWeightNum.Name = "lblWeightNum";
            this.lblWeightNum.PaddingLeft = 5;
            this.lblWeightNum.Size = new System.Drawing.Size(213, 57);
            this.lblWeightNum.TabIndex = 1;
            this.lblWeightNum.Tag = "重量(Kg)     {0}";
            this.lblWeightNum.Text = "重量(Kg)       ";
            //
            // lblWeightStatus
            //
            // 
            // 
            // 
            this.lblWeightStatus.BackgroundStyle.BackColor = System.Drawing.Color.Black;
            this.lblWeightStatus.BackgroundStyle.BorderBottomWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderLeftWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderRightWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderTopWidth = 4;
            this.lblWeightStatus.BackgroundStyle.CornerDiameter = 4;
            this.lblWeightStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightStatus.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightStatus.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWeightStatus.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeightStatus.ForeColor = System.Drawing.Color.Yellow;
            this.lblWeightStatus.Location = new System.Drawing.Point(0, 0);
            this.lblWeightStatus.Name = "lblWeightStatus";
            this.lblWeightStatus.Size = new System.Drawing.Size(114, 57);
            this.lblWeightStatus.Symbol = "\uf111";
            this.lblWeightStatus.SymbolColor = System.Drawing.Color.Yellow;
            this.lblWeightStatus.TabIndex = 0;
            this.lblWeightStatus.Text = "称重中";
            //
            // doubleBufferPanelX5
            //
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.txtSearchCode);
            this.doubleBufferPanelX5.Controls.Add(this.labelX2);
            this.doubleBufferPanelX5.Controls.Add(this.labelX1);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(3, 611);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(333, 36);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 59;
            //
            // txtSearchCode
            //
            this.txtSearchCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSearchCode.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.txtSearchCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSearchCode.ForeColor = System.Drawing.Color.Black;
            this.txtSearchCode.Keyboard = PELLABEX.Entity.KeyboardType.ChineseT9Normal;
            this.txtSearchCode.Location = new System.Drawing.Point(44, 3);
            this.txtSearchCode.MaxLength = 100;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(248, 29);
            this.txtSearchCode.TabIndex = 7;
            this.txtSearchCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearchCode.WatermarkText = "助记码查询请使用大写字母";
            //
            // labelX2
            //
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX2.BackgroundImage = global::PELLABEX.Template.Properties.Resources.键盘;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX2.BackgroundStyle.BackgroundImage = global::PELLABEX.Template.Properties.Resources.键盘;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.CornerDiameter = 4;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.Location = new System.Drawing.Point(298, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(35, 29);
            this.labelX2.TabIndex = 6;
            this.labelX2.Click += new System.EventHandler(this.OnSearchKeyboardClick);
            //
            // labelX1
            //
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX1.BackgroundImage = global::PELLABEX.Template.Properties.Resources.search;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX1.BackgroundStyle.BackgroundImage = global::PELLABEX.Template.Properties.Resources.search;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.CornerDiameter = 2;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(35, 29);
            this.labelX1.TabIndex = 5;
            //
            // layoutControl1
            //
            this.layoutControl1.BackColor = System.Drawing.Color.White;
            this.layoutControl1.Controls.Add(this.btnPageUp);
            this.layoutControl1.Controls.Add(this.btnPageDown);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Location = new System.Drawing.Point(3, 647);
            this.layoutControl1.Name = "layoutControl1";
            // 
            // 
            //
            this.layoutControl1.RootGroup.Items.AddRange(new DevComponents.DotNetBar.Layout.LayoutItemBase[] {
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControl1.Size = new System.Drawing.Size(333, 38);
            this.layoutControl1.TabIndex = 54;
            //
            // doubleBufferPanelX4
            //
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.lblReceivableAmount);
            this.doubleBufferPanelX4.Controls.Add(this.lblTotalQuantity);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(3, 685);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(333, 39);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.doubleBufferPanelX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 31;
            //
            // lblReceivableAmount
            //
            this.lblReceivableAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceivableAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.Red;
            this.lblReceivableAmount.Location = new System.Drawing.Point(130, 0);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.Size = new System.Drawing.Size(203, 39);
            this.lblReceivableAmount.TabIndex = 14;
            this.lblReceivableAmount.Tag = "￥{0}";
            this.lblReceivableAmount.Text = "￥0.00";
            this.lblReceivableAmount.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            // lblTotalQuantity
            //
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblTotalQuantity.Location = new System.Drawing.Point(0, 0);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.PaddingLeft = 2;
            this.lblTotalQuantity.Size = new System.Drawing.Size(130, 39);
            this.lblTotalQuantity.TabIndex = 13;
            this.lblTotalQuantity.Tag = "共{0}件";
            this.lblTotalQuantity.Text = "共0件";
            //
            // topControl1
            //
            this.topControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topControl1.Location = new System.Drawing.Point(0, 0);
            this.topControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topControl1.Name = "topControl1";
            this.topControl1.Size = new System.Drawing.Size(1020, 38);
            this.topControl1.TabIndex = 0;
            this.topControl1.Title = "选择商品";
            this.topControl1.CloseClick += new System.EventHandler(this.OnTopCloseClick);
            //
            // metroTileItem14
            //
            this.metroTileItem14.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem14.Name = "metroTileItem14";
            this.metroTileItem14.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem14.Text = "做法";
            this.metroTileItem14.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem14.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem14.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem14.TileStyle.CornerDiameter = 4;
            this.metroTileItem14.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem14.TileStyle.PaddingLeft = -1;
            this.metroTileItem14.TileStyle.PaddingRight = -1;
            this.metroTileItem14.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem14.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // metroTileItem13
            //
            this.metroTileItem13.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem13.Name = "metroTileItem13";
            this.metroTileItem13.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem13.Text = "导购";
            this.metroTileItem13.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem13.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem13.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem13.TileStyle.CornerDiameter = 4;
            this.metroTileItem13.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem13.TileStyle.PaddingLeft = -1;
            this.metroTileItem13.TileStyle.PaddingRight = -1;
            this.metroTileItem13.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem13.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // metroTileItem12
            //
            this.metroTileItem12.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem12.Name = "metroTileItem12";
            this.metroTileItem12.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem12.Text = "输会员";
            this.metroTileItem12.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem12.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem12.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem12.TileStyle.CornerDiameter = 4;
            this.metroTileItem12.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem12.TileStyle.PaddingLeft = -1;
            this.metroTileItem12.TileStyle.PaddingRight = -1;
            this.metroTileItem12.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem12.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // SelectProductForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "SelectProductForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "SelectProductForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX3.PerformLayout();
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.weightPanel.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Initialize Component
    }
}
