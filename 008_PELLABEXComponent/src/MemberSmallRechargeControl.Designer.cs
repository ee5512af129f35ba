namespace PELLABEX.Component
{
    partial class MemberSmallRechargeControl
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.checkoutControl2 = new CheckoutControl();
            this.panelMain = new DoubleBufferPanelX();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            this.touchButtonX12 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX15 = new PELLABEX.Component.TouchButtonX();
            this.itemPanel.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Controls.Add(this.checkoutControl2);
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(10, 10);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(290, 220);
            this.itemPanel.TabIndex = 40;
            // 
            // checkoutControl2
            // 
            this.checkoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.checkoutControl2.Location = new System.Drawing.Point(3, 75);
            this.checkoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkoutControl2.Name = "checkoutControl2";
            this.checkoutControl2.ShowText = "当前无充值优惠活动";
            this.checkoutControl2.Size = new System.Drawing.Size(287, 74);
            this.checkoutControl2.TabIndex = 103;
            this.checkoutControl2.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.AliceBlue;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.itemPanel);
            this.panelMain.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(310, 288);
            // 
            // 
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 277;
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 3;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.touchButtonX12, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.touchButtonX15, 2, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(10, 230);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(290, 48);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 150;
            // 
            // touchButtonX12
            // 
            this.touchButtonX12.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX12.BackColor2 = System.Drawing.SystemColors.ButtonShadow;
            this.touchButtonX12.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX12.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX12.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX12.KeyCode = "";
            this.touchButtonX12.Location = new System.Drawing.Point(3, 3);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX12.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.Size = new System.Drawing.Size(119, 42);
            // 
            // 
            // 
            this.touchButtonX12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX12.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX12.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchButtonX12.Style.GradientAngle = 90;
            this.touchButtonX12.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX12.SymbolSize = 0F;
            this.touchButtonX12.TabIndex = 0;
            this.touchButtonX12.Tag = "last";
            this.touchButtonX12.Text = "上一页";
            this.touchButtonX12.Visible = false;
            this.touchButtonX12.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnPageTouchClick);
            // 
            // touchButtonX15
            // 
            this.touchButtonX15.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX15.BackColor2 = System.Drawing.SystemColors.ButtonShadow;
            this.touchButtonX15.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX15.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX15.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX15.KeyCode = "";
            this.touchButtonX15.Location = new System.Drawing.Point(168, 3);
            this.touchButtonX15.Lock = false;
            this.touchButtonX15.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX15.Name = "touchButtonX15";
            this.touchButtonX15.Notify = false;
            this.touchButtonX15.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX15.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX15.NotifyText = "99+";
            this.touchButtonX15.Size = new System.Drawing.Size(119, 42);
            // 
            // 
            // 
            this.touchButtonX15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX15.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX15.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX15.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.touchButtonX15.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX15.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchButtonX15.Style.GradientAngle = 90;
            this.touchButtonX15.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX15.SymbolSize = 0F;
            this.touchButtonX15.TabIndex = 1;
            this.touchButtonX15.Tag = "next";
            this.touchButtonX15.Text = "下一页";
            this.touchButtonX15.Visible = false;
            this.touchButtonX15.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnPageTouchClick);
            // 
            // MemberSmallRechargeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Name = "MemberSmallRechargeControl";
            this.Size = new System.Drawing.Size(310, 288);
            this.itemPanel.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ItemPanel itemPanel;

        private DoubleBufferPanelX panelMain;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private TouchButtonX touchButtonX12;
        private TouchButtonX touchButtonX15;
        private CheckoutControl checkoutControl2;
    }
}
