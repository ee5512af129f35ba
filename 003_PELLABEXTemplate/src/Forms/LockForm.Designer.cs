namespace PELLABEX.Template.Forms
{
    partial class LockForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblCashier = new DevComponents.DotNetBar.LabelX();
            this.btnLogin = new PELLABEX.Component.TouchButtonX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtPasswd = new PELLABEX.Component.NumericTextBox();
            this.stylishAnalogClock1 = new PELLABEX.Component.StylishAnalogClock();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 40);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.lblCashier);
            this.mainPanel.Controls.Add(this.btnLogin);
            this.mainPanel.Controls.Add(this.lblPwd);
            this.mainPanel.Controls.Add(this.line2);
            this.mainPanel.Controls.Add(this.labelX6);
            this.mainPanel.Controls.Add(this.txtPasswd);
            this.mainPanel.Controls.Add(this.stylishAnalogClock1);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(111, 50);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(20);
            this.mainPanel.Size = new System.Drawing.Size(697, 501);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.White;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.mainPanel.Style.BorderWidth = 10;
            this.mainPanel.Style.CornerDiameter = 20;
            this.mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 11;
            // 
            // lblCashier
            // 
            this.lblCashier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashier.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCashier.ForeColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.lblCashier.Location = new System.Drawing.Point(349, 36);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(290, 23);
            this.lblCashier.TabIndex = 102;
            this.lblCashier.Tag = "收银员 {0} 解锁";
            this.lblCashier.Text = "收银员解锁";
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor1 = System.Drawing.Color.FromArgb(51, 133, 255);
            this.btnLogin.BackColor2 = System.Drawing.Color.LightGray;
            this.btnLogin.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnLogin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.KeyCode = "accept";
            this.btnLogin.Location = new System.Drawing.Point(351, 427);
            this.btnLogin.Lock = false;
            this.btnLogin.LockSize = new System.Drawing.Size(26, 26);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(1);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Notify = false;
            this.btnLogin.NotifyColor = System.Drawing.Color.Red;
            this.btnLogin.NotifySize = new System.Drawing.Size(30, 16);
            this.btnLogin.NotifyText = "99+";
            this.btnLogin.Size = new System.Drawing.Size(292, 43);
            this.btnLogin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnLogin.Style.BackColor1.Color = System.Drawing.Color.FromArgb(51, 133, 255);
            this.btnLogin.Style.BackColor2.Color = System.Drawing.Color.FromArgb(51, 133, 255);
            this.btnLogin.Style.BorderColor.Color = System.Drawing.Color.FromArgb(51, 133, 255);
            this.btnLogin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnLogin.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnLogin.Style.GradientAngle = 90;
            this.btnLogin.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnLogin.SymbolSize = 0F;
            this.btnLogin.TabIndex = 101;
            this.btnLogin.Text = "解锁";
            this.btnLogin.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // lblPwd
            // 
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.FromArgb(242, 65, 65);
            this.lblPwd.Location = new System.Drawing.Point(518, 81);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(117, 23);
            this.lblPwd.TabIndex = 97;
            this.lblPwd.Text = "密码错误";
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.line2.Location = new System.Drawing.Point(347, 110);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(292, 10);
            this.line2.TabIndex = 96;
            this.line2.Text = "line2";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelX6.BackgroundImage")));
            this.labelX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(341, 74);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(34, 38);
            this.labelX6.TabIndex = 94;
            // 
            // txtPasswd
            // 
            this.txtPasswd.AllowDecimalSeparator = false;
            this.txtPasswd.AllowNegativeSign = false;
            this.txtPasswd.AllowSpace = false;
            this.txtPasswd.BackColor = System.Drawing.Color.White;
            this.txtPasswd.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtPasswd.Border.Class = "TextBoxBorder";
            this.txtPasswd.Border.CornerDiameter = 4;
            this.txtPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPasswd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPasswd.ForeColor = System.Drawing.Color.Black;
            this.txtPasswd.Location = new System.Drawing.Point(379, 75);
            this.txtPasswd.MaxDecimalDigit = 0;
            this.txtPasswd.MaxLength = 12;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.Size = new System.Drawing.Size(248, 33);
            this.txtPasswd.TabIndex = 95;
            this.txtPasswd.UseSystemPasswordChar = true;
            this.txtPasswd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPasswd.WatermarkColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtPasswd.WatermarkText = "请输入密码";
            this.txtPasswd.WordWrap = false;
            this.txtPasswd.OnEnterClick += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            this.txtPasswd.OnValueChanged += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnPwdValueChanged);
            // 
            // stylishAnalogClock1
            // 
            this.stylishAnalogClock1.BackColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockFrameInnerColor1 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.stylishAnalogClock1.ClockFrameInnerColor2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.stylishAnalogClock1.ClockFrameOuterColor1 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.stylishAnalogClock1.ClockFrameOuterColor2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.stylishAnalogClock1.ClockFrameStyle = PELLABEX.Component.StylishAnalogClock.ClockFrame.Circle;
            this.stylishAnalogClock1.ClockGlassColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.stylishAnalogClock1.ClockHourHandColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockHourHandStyle = PELLABEX.Component.StylishAnalogClock.ClockHand.Line;
            this.stylishAnalogClock1.ClockHoursLineColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockHoursLineStyle = PELLABEX.Component.StylishAnalogClock.ClockLines.Lines;
            this.stylishAnalogClock1.ClockMinuteHandColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockMinuteHandStyle = PELLABEX.Component.StylishAnalogClock.ClockHand.Line;
            this.stylishAnalogClock1.ClockMinutesLineColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockMinutesLineStyle = PELLABEX.Component.StylishAnalogClock.ClockLines.Dots;
            this.stylishAnalogClock1.ClockNumbersColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.ClockNumbersStyle = PELLABEX.Component.StylishAnalogClock.ClockNumbers.Arabic;
            this.stylishAnalogClock1.ClockSecondHandColor = System.Drawing.Color.FromArgb(255, 57, 29);
            this.stylishAnalogClock1.ClockTime = new System.DateTime(2018, 11, 22, 9, 39, 15, 540);
            this.stylishAnalogClock1.ClockUseSmoothSecondHand = false;
            this.stylishAnalogClock1.ForeColor = System.Drawing.Color.White;
            this.stylishAnalogClock1.Location = new System.Drawing.Point(23, 84);
            this.stylishAnalogClock1.Name = "stylishAnalogClock1";
            this.stylishAnalogClock1.Size = new System.Drawing.Size(285, 285);
            this.stylishAnalogClock1.TabIndex = 0;
            this.stylishAnalogClock1.Text = "stylishAnalogClock1";
            // 
            // LockForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(919, 603);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.pictureBox1);
            this.Name = "LockForm";
            this.ShowInTaskbar = false;
            this.Text = "LockForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private PELLABEX.Component.DoubleBufferPanelX mainPanel;
        private PELLABEX.Component.StylishAnalogClock stylishAnalogClock1;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private PELLABEX.Component.NumericTextBox txtPasswd;
        private PELLABEX.Component.TouchButtonX btnLogin;
        private DevComponents.DotNetBar.LabelX lblCashier;
    }
}
