namespace PELLABEX.Template.Tabs
{
    partial class PaymentParamParameter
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.labelPaiduiPay = new PELLABEX.Component.TouchLabelX();
            this.titleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.rightPanel.SuspendLayout();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.touchButtonX1);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 677);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(33, 117);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(116, 37);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 7;
            this.touchButtonX1.Text = "重置参数";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnReplaceTouchClick);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(116, 37);
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "移动支付参数";
            // 
            // labelPaiduiPay
            // 
            this.labelPaiduiPay.BackColor = System.Drawing.Color.Transparent;
            this.labelPaiduiPay.BackColor1 = System.Drawing.Color.Transparent;
            this.labelPaiduiPay.BackColor2 = System.Drawing.Color.Tan;
            this.labelPaiduiPay.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPaiduiPay.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelPaiduiPay.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPaiduiPay.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPaiduiPay.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPaiduiPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPaiduiPay.KeyCode = "";
            this.labelPaiduiPay.Location = new System.Drawing.Point(3, 10);
            this.labelPaiduiPay.Name = "labelPaiduiPay";
            this.labelPaiduiPay.Size = new System.Drawing.Size(86, 27);
            this.labelPaiduiPay.TabIndex = 9;
            this.labelPaiduiPay.Tag = "聚好付PAY";
            this.labelPaiduiPay.Text = "聚好付PAY";
            this.labelPaiduiPay.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // titleContainer
            // 
            this.titleContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.titleContainer.Controls.Add(this.touchLabelX4);
            this.titleContainer.Controls.Add(this.touchLabelX2);
            this.titleContainer.Controls.Add(this.labelPaiduiPay);
            this.titleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.titleContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleContainer.Location = new System.Drawing.Point(0, 48);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new System.Drawing.Size(782, 42);
            this.titleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.titleContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.titleContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 10;
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(95, 10);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new System.Drawing.Size(86, 27);
            this.touchLabelX4.TabIndex = 13;
            this.touchLabelX4.Tag = "微信支付";
            this.touchLabelX4.Text = "微信支付";
            this.touchLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX4.Visible = false;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(186, 10);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(90, 27);
            this.touchLabelX2.TabIndex = 10;
            this.touchLabelX2.Tag = "支付宝支付";
            this.touchLabelX2.Text = "支付宝支付";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX2.Visible = false;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 90);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(782, 635);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 17;
            // 
            // PaymentParamParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PaymentParamParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private PELLABEX.Component.TouchLabelX labelPaiduiPay;
        private PELLABEX.Component.DoubleBufferPanelX titleContainer;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX4;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
    }
}
