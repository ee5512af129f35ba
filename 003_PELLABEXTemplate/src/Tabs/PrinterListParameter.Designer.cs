using DevComponents.DotNetBar;
namespace PELLABEX.Template.Tabs
{
    partial class PrinterListParameter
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
            rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            ButtonSave = new PELLABEX.Component.TouchButtonX();
            controlBox = new PELLABEX.Component.ControlBox();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            operatePanel = new DevComponents.DotNetBar.ItemPanel();
            addPrinterTile = new DevComponents.DotNetBar.Metro.MetroTileItem();
            refreshStatusTile = new DevComponents.DotNetBar.Metro.MetroTileItem();
            usedPanel = new DevComponents.DotNetBar.ItemPanel();
            doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            rightPanel.SuspendLayout();
            doubleBufferPanelX1.SuspendLayout();
            SuspendLayout();
            // 
            // rightPanel
            // 
            rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            rightPanel.Controls.Add(ButtonSave);
            rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            rightPanel.Location = new System.Drawing.Point(782, 48);
            rightPanel.Name = "rightPanel";
            rightPanel.Size = new System.Drawing.Size(180, 677);
            rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            rightPanel.Style.GradientAngle = 90;
            rightPanel.TabIndex = 1;
            // 
            // ButtonSave
            // 
            ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            ButtonSave.KeyCode = "";
            ButtonSave.Location = new System.Drawing.Point(33, 43);
            ButtonSave.Lock = false;
            ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            ButtonSave.Name = "ButtonSave";
            ButtonSave.Notify = false;
            ButtonSave.NotifyColor = System.Drawing.Color.Red;
            ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            ButtonSave.NotifyText = "99+";
            ButtonSave.Size = new System.Drawing.Size(116, 37);
            ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            ButtonSave.Style.CornerDiameter = 4;
            ButtonSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            ButtonSave.Style.GradientAngle = 90;
            ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            ButtonSave.SymbolSize = 0F;
            ButtonSave.TabIndex = 0;
            ButtonSave.Text = "保存";
            ButtonSave.Visible = false;
            // 
            // controlBox
            // 
            controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            controlBox.Location = new System.Drawing.Point(0, 0);
            controlBox.Name = "controlBox";
            controlBox.Size = new System.Drawing.Size(962, 48);
            controlBox.TabIndex = 0;
            controlBox.Title = "标题";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            labelX1.Location = new System.Drawing.Point(0, 0);
            labelX1.Name = "labelX1";
            labelX1.PaddingLeft = 10;
            labelX1.Size = new System.Drawing.Size(782, 52);
            labelX1.TabIndex = 5;
            labelX1.Text = "打印机设置";
            // 
            // operatePanel
            // 
            operatePanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            operatePanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            operatePanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            operatePanel.BackgroundStyle.BorderLeftColor = System.Drawing.SystemColors.Control;
            operatePanel.BackgroundStyle.Class = @"ItemPanel";
            operatePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            operatePanel.BackgroundStyle.PaddingLeft = 10;
            operatePanel.ContainerControlProcessDialogKey = true;
            operatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            operatePanel.DragDropSupport = true;
            operatePanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { addPrinterTile, refreshStatusTile });
            operatePanel.ItemSpacing = 5;
            operatePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            operatePanel.Location = new System.Drawing.Point(0, 52);
            operatePanel.Name = "operatePanel";
            operatePanel.ReserveLeftSpace = false;
            operatePanel.Size = new System.Drawing.Size(782, 114);
            operatePanel.TabIndex = 6;
            operatePanel.Text = "itemPanel1";
            // 
            // addPrinterTile
            // 
            addPrinterTile.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            addPrinterTile.Name = "addPrinterTile";
            addPrinterTile.Symbol = "57672";
            addPrinterTile.SymbolColor = System.Drawing.Color.DimGray;
            addPrinterTile.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            addPrinterTile.SymbolSize = 30F;
            addPrinterTile.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            addPrinterTile.TileSize = new System.Drawing.Size(100, 95);
            addPrinterTile.TileStyle.BackColor = System.Drawing.Color.Transparent;
            addPrinterTile.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            addPrinterTile.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            addPrinterTile.TileStyle.BorderBottomWidth = 1;
            addPrinterTile.TileStyle.BorderColor = System.Drawing.Color.Gray;
            addPrinterTile.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            addPrinterTile.TileStyle.BorderLeftWidth = 1;
            addPrinterTile.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            addPrinterTile.TileStyle.BorderRightWidth = 1;
            addPrinterTile.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            addPrinterTile.TileStyle.BorderTopWidth = 1;
            addPrinterTile.TileStyle.CornerDiameter = 4;
            addPrinterTile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            addPrinterTile.TileStyle.TextColor = System.Drawing.Color.FromArgb(132, 130, 132);
            addPrinterTile.TitleText = "手动添加";
            addPrinterTile.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            addPrinterTile.TitleTextColor = System.Drawing.Color.Black;
            addPrinterTile.TitleTextFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            addPrinterTile.MouseDown += OnSettingMouseDown;
            // 
            // refreshStatusTile
            // 
            refreshStatusTile.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            refreshStatusTile.Name = "refreshStatusTile";
            refreshStatusTile.Symbol = "\uF021";
            refreshStatusTile.SymbolColor = System.Drawing.Color.DimGray;
            refreshStatusTile.SymbolSize = 25F;
            refreshStatusTile.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            refreshStatusTile.TileSize = new System.Drawing.Size(100, 95);
            refreshStatusTile.TileStyle.BackColor = System.Drawing.Color.Transparent;
            refreshStatusTile.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            refreshStatusTile.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            refreshStatusTile.TileStyle.BorderBottomWidth = 1;
            refreshStatusTile.TileStyle.BorderColor = System.Drawing.Color.Gray;
            refreshStatusTile.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            refreshStatusTile.TileStyle.BorderLeftWidth = 1;
            refreshStatusTile.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            refreshStatusTile.TileStyle.BorderRightWidth = 1;
            refreshStatusTile.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            refreshStatusTile.TileStyle.BorderTopWidth = 1;
            refreshStatusTile.TileStyle.CornerDiameter = 4;
            refreshStatusTile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            refreshStatusTile.TileStyle.TextColor = System.Drawing.Color.FromArgb(132, 130, 132);
            refreshStatusTile.TileStyle.WordWrap = true;
            refreshStatusTile.TitleText = "刷新打印机\r\n     状态";
            refreshStatusTile.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            refreshStatusTile.TitleTextColor = System.Drawing.Color.Black;
            refreshStatusTile.TitleTextFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            refreshStatusTile.MouseDown += OnSettingMouseDown;
            // 
            // usedPanel
            // 
            usedPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            usedPanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            usedPanel.BackgroundStyle.Class = @"ItemPanel";
            usedPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            usedPanel.BackgroundStyle.PaddingLeft = 10;
            usedPanel.ContainerControlProcessDialogKey = true;
            usedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            usedPanel.DragDropSupport = true;
            usedPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            usedPanel.Location = new System.Drawing.Point(0, 215);
            usedPanel.Name = "usedPanel";
            usedPanel.ReserveLeftSpace = false;
            usedPanel.Size = new System.Drawing.Size(782, 462);
            usedPanel.TabIndex = 10;
            usedPanel.Text = "itemPanel2";
            // 
            // doubleBufferPanelX1
            // 
            doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            doubleBufferPanelX1.Controls.Add(usedPanel);
            doubleBufferPanelX1.Controls.Add(labelX2);
            doubleBufferPanelX1.Controls.Add(operatePanel);
            doubleBufferPanelX1.Controls.Add(labelX1);
            doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            doubleBufferPanelX1.Location = new System.Drawing.Point(0, 48);
            doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            doubleBufferPanelX1.Size = new System.Drawing.Size(782, 677);
            doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX1.Style.GradientAngle = 90;
            doubleBufferPanelX1.TabIndex = 11;
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            labelX2.Location = new System.Drawing.Point(0, 166);
            labelX2.Name = "labelX2";
            labelX2.PaddingLeft = 10;
            labelX2.Size = new System.Drawing.Size(782, 49);
            labelX2.TabIndex = 11;
            labelX2.Text = "正在使用";
            // 
            // PrinterListParameter
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(doubleBufferPanelX1);
            Controls.Add(rightPanel);
            Controls.Add(controlBox);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Name = "PrinterListParameter";
            Size = new System.Drawing.Size(962, 725);
            rightPanel.ResumeLayout(false);
            doubleBufferPanelX1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Component.ControlBox controlBox;
        private Component.TouchButtonX ButtonSave;
        private Component.DoubleBufferPanelX rightPanel;
        private LabelX labelX1;
        private ItemPanel operatePanel;
        private DevComponents.DotNetBar.Metro.MetroTileItem addPrinterTile;
        private ItemPanel usedPanel;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Metro.MetroTileItem refreshStatusTile;
    }
}
