namespace PELLABEX.Template.Forms
{
    partial class PointPayForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPoint = new PELLABEX.Component.NumericTextBox();
            this.lblCardAmount = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.lblCardPoint = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.lblCardNo = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.txtPwd = new PELLABEX.Component.NumericTextBox();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.lblRate = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.tlHand = new PELLABEX.Component.TouchLabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPoint
            // 
            this.txtPoint.AllowDecimalSeparator = true;
            this.txtPoint.AllowNegativeSign = false;
            this.txtPoint.AllowSpace = false;
            this.txtPoint.BackColor = System.Drawing.Color.White;
            this.txtPoint.Border.Class = "TextBoxBorder";
            this.txtPoint.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPoint.Border.PaddingLeft = 5;
            this.txtPoint.DisabledBackColor = System.Drawing.Color.White;
            this.txtPoint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPoint.ForeColor = System.Drawing.Color.Black;
            this.txtPoint.Location = new System.Drawing.Point(12, 11);
            this.txtPoint.MaxDecimalDigit = 2;
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.PreventEnterBeep = true;
            this.txtPoint.Size = new System.Drawing.Size(325, 39);
            this.txtPoint.TabIndex = 260;
            this.txtPoint.Tag = "oldPwd";
            this.txtPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPoint.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPoint.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtPoint.WatermarkFont = new System.Drawing.Font("微软雅黑", 18F);
            this.txtPoint.WatermarkText = "请输入支付积分";
            // 
            // lblCardAmount
            // 
            this.lblCardAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblCardAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardAmount.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardAmount.BackgroundStyle.BorderBottomColor = System.Drawing.Color.DarkGray;
            this.lblCardAmount.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCardAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblCardAmount.KeyCode = "";
            this.lblCardAmount.Location = new System.Drawing.Point(96, 84);
            this.lblCardAmount.Name = "lblCardAmount";
            this.lblCardAmount.SingleLineColor = System.Drawing.Color.Black;
            this.lblCardAmount.Size = new System.Drawing.Size(228, 29);
            this.lblCardAmount.TabIndex = 256;
            this.lblCardAmount.Tag = "pwd";
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(3, 84);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX10.Size = new System.Drawing.Size(91, 29);
            this.touchLabelX10.TabIndex = 255;
            this.touchLabelX10.Tag = "pwd";
            this.touchLabelX10.Text = "储值金额：";
            // 
            // lblCardPoint
            // 
            this.lblCardPoint.BackColor = System.Drawing.Color.Transparent;
            this.lblCardPoint.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardPoint.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardPoint.BackgroundStyle.BorderBottomColor = System.Drawing.Color.DarkGray;
            this.lblCardPoint.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCardPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardPoint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblCardPoint.KeyCode = "";
            this.lblCardPoint.Location = new System.Drawing.Point(96, 48);
            this.lblCardPoint.Name = "lblCardPoint";
            this.lblCardPoint.SingleLineColor = System.Drawing.Color.Black;
            this.lblCardPoint.Size = new System.Drawing.Size(228, 29);
            this.lblCardPoint.TabIndex = 254;
            this.lblCardPoint.Tag = "pwd";
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(3, 48);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX8.Size = new System.Drawing.Size(88, 29);
            this.touchLabelX8.TabIndex = 253;
            this.touchLabelX8.Tag = "pwd";
            this.touchLabelX8.Text = "全部积分：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackgroundStyle.BorderBottomColor = System.Drawing.Color.DarkGray;
            this.lblCardNo.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblCardNo.KeyCode = "";
            this.lblCardNo.Location = new System.Drawing.Point(96, 12);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.SingleLineColor = System.Drawing.Color.Black;
            this.lblCardNo.Size = new System.Drawing.Size(246, 29);
            this.lblCardNo.TabIndex = 252;
            this.lblCardNo.Tag = "pwd";
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(3, 12);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX6.Size = new System.Drawing.Size(88, 29);
            this.touchLabelX6.TabIndex = 251;
            this.touchLabelX6.Tag = "pwd";
            this.touchLabelX6.Text = "会员卡号：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.BackColor2 = System.Drawing.Color.LightGray;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(12, 527);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(360, 50);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 178;
            this.btnSave.Text = "确  定";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonSaveClick);
            // 
            // txtPwd
            // 
            this.txtPwd.AllowDecimalSeparator = false;
            this.txtPwd.AllowNegativeSign = false;
            this.txtPwd.AllowSpace = false;
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.ForeColor = System.Drawing.Color.Black;
            this.txtPwd.Location = new System.Drawing.Point(12, 63);
            this.txtPwd.MaxDecimalDigit = 2;
            this.txtPwd.MaxLength = 6;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.PreventEnterBeep = true;
            this.txtPwd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPwd.Size = new System.Drawing.Size(325, 35);
            this.txtPwd.TabIndex = 261;
            this.txtPwd.Tag = "oldPwd";
            this.txtPwd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPwd.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtPwd.WatermarkFont = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.WatermarkText = "请输入支付密码";
            this.txtPwd.OnValueChanged += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnValueChange);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.lblBalance);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.line2);
            this.doubleBufferPanelX1.Controls.Add(this.line1);
            this.doubleBufferPanelX1.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblRate);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(384, 73);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(360, 182);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 264;
            // 
            // lblBalance
            // 
            this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBalance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblBalance.Location = new System.Drawing.Point(193, 16);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBalance.Size = new System.Drawing.Size(131, 23);
            this.lblBalance.TabIndex = 246;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.labelX4.Location = new System.Drawing.Point(20, 16);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(131, 23);
            this.labelX4.TabIndex = 245;
            this.labelX4.Text = "待支付总额：";
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.line2.Location = new System.Drawing.Point(2, 115);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(342, 10);
            this.line2.TabIndex = 244;
            this.line2.TabStop = false;
            this.line2.Text = "line2";
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.line1.Location = new System.Drawing.Point(2, 52);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(342, 10);
            this.line1.TabIndex = 243;
            this.line1.TabStop = false;
            this.line1.Text = "line1";
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.lblAmount.Location = new System.Drawing.Point(193, 76);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAmount.Size = new System.Drawing.Size(131, 23);
            this.lblAmount.TabIndex = 242;
            // 
            // lblRate
            // 
            this.lblRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRate.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblRate.Location = new System.Drawing.Point(193, 144);
            this.lblRate.Name = "lblRate";
            this.lblRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRate.Size = new System.Drawing.Size(131, 23);
            this.lblRate.TabIndex = 241;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.labelX3.Location = new System.Drawing.Point(20, 76);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(154, 23);
            this.labelX3.TabIndex = 239;
            this.labelX3.Text = "本次兑换金额：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.labelX2.Location = new System.Drawing.Point(20, 144);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(131, 23);
            this.labelX2.TabIndex = 238;
            this.labelX2.Text = "兑换比率：";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.txtPwd);
            this.doubleBufferPanelX2.Controls.Add(this.txtPoint);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(12, 73);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(357, 106);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.CornerDiameter = 4;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 271;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX3.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX3.Controls.Add(this.touchLabelX8);
            this.doubleBufferPanelX3.Controls.Add(this.lblCardAmount);
            this.doubleBufferPanelX3.Controls.Add(this.lblCardPoint);
            this.doubleBufferPanelX3.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(384, 261);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(360, 246);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 275;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(384, 527);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(360, 50);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.touchButtonX1.Style.BorderWidth = 0;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 279;
            this.touchButtonX1.Text = "取   消";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(756, 66);
            this.newTopControl1.TabIndex = 295;
            this.newTopControl1.Title = "积分支付";
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.tlHand);
            this.panelBottom.Controls.Add(this.labelX1);
            this.panelBottom.Controls.Add(this.labelX8);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 589);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(756, 60);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 314;
            // 
            // tlHand
            // 
            this.tlHand.BackColor = System.Drawing.Color.Transparent;
            this.tlHand.BackColor1 = System.Drawing.Color.Transparent;
            this.tlHand.BackColor2 = System.Drawing.Color.Tan;
            this.tlHand.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tlHand.BackgroundStyle.BorderBottomWidth = 1;
            this.tlHand.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.tlHand.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tlHand.BackgroundStyle.BorderLeftWidth = 1;
            this.tlHand.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tlHand.BackgroundStyle.BorderRightWidth = 1;
            this.tlHand.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tlHand.BackgroundStyle.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.tlHand.BackgroundStyle.BorderTopWidth = 1;
            this.tlHand.BackgroundStyle.CornerDiameter = 4;
            this.tlHand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tlHand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlHand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.tlHand.KeyCode = "";
            this.tlHand.Location = new System.Drawing.Point(404, 12);
            this.tlHand.Name = "tlHand";
            this.tlHand.Size = new System.Drawing.Size(90, 36);
            this.tlHand.TabIndex = 0;
            this.tlHand.Text = "手工核销";
            this.tlHand.TextAlignment = System.Drawing.StringAlignment.Center;
            this.tlHand.Click += new System.EventHandler(this.tlHand_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelX1.Location = new System.Drawing.Point(34, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(356, 60);
            this.labelX1.TabIndex = 94;
            this.labelX1.Text = "客户已付款，收银系统没有结账，请点击手工核";
            this.labelX1.WordWrap = true;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundImage = global::PELLABEX.Template.Properties.Resources.提示;
            this.labelX8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.ForeColor = System.Drawing.Color.DimGray;
            this.labelX8.Location = new System.Drawing.Point(0, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(34, 60);
            this.labelX8.TabIndex = 93;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 65);
            this.label1.TabIndex = 0;
            // 
            // PointPayForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(756, 649);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.newTopControl1);
            this.Controls.Add(this.touchButtonX1);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.btnSave);
            this.Name = "PointPayForm";
            this.Text = "EditModuleForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.TouchButtonX btnSave;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.TouchLabelX lblCardNo;
        private PELLABEX.Component.TouchLabelX touchLabelX8;
        private PELLABEX.Component.TouchLabelX lblCardPoint;
        private PELLABEX.Component.TouchLabelX touchLabelX10;
        private PELLABEX.Component.TouchLabelX lblCardAmount;
        private PELLABEX.Component.NumericTextBox txtPoint;
        private PELLABEX.Component.NumericTextBox txtPwd;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX lblRate;
        private DevComponents.DotNetBar.Controls.Line line1;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private PELLABEX.Component.newTopControl newTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private PELLABEX.Component.TouchLabelX tlHand;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.Label label1;
    }
}
