namespace PELLABEX.Template.Settings
{
    partial class TeminaControl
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
            this.components = new System.ComponentModel.Container();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelA903 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtA903Port = new PELLABEX.Component.NumericTextBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtA903Ip = new PELLABEX.Component.TextBoxEx2(this.components);
            this.panelYijie = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtThreshold = new PELLABEX.Component.NumericTextBox();
            this.txtInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.btnClearData = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cmbUploadTimer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cmbEnd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbStart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkOfflinePay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtHost = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbVersion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtDeviceId = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtPwd = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtUserName = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbFaceType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtTenantCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnTest = new PELLABEX.Component.TouchButtonX();
            this.panelPort = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTerminalBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.panelA903.SuspendLayout();
            this.panelYijie.SuspendLayout();
            this.panelPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.FontBold = true;
            this.labelX9.Location = new System.Drawing.Point(134, 29);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(84, 23);
            this.labelX9.TabIndex = 100;
            this.labelX9.Text = "终端设置";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.panelA903);
            this.doubleBufferPanelX1.Controls.Add(this.panelYijie);
            this.doubleBufferPanelX1.Controls.Add(this.btnTest);
            this.doubleBufferPanelX1.Controls.Add(this.panelPort);
            this.doubleBufferPanelX1.Controls.Add(this.cmbTerminalBrand);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(62, 66);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(779, 761);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // panelA903
            // 
            this.panelA903.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelA903.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelA903.Controls.Add(this.labelX21);
            this.panelA903.Controls.Add(this.labelX20);
            this.panelA903.Controls.Add(this.txtA903Port);
            this.panelA903.Controls.Add(this.labelX19);
            this.panelA903.Controls.Add(this.labelX25);
            this.panelA903.Controls.Add(this.txtA903Ip);
            this.panelA903.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelA903.Location = new System.Drawing.Point(14, 663);
            this.panelA903.Name = "panelA903";
            this.panelA903.Size = new System.Drawing.Size(684, 86);
            this.panelA903.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelA903.Style.BackColor1.Alpha = ((byte)(0));
            this.panelA903.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelA903.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelA903.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelA903.Style.GradientAngle = 90;
            this.panelA903.TabIndex = 124;
            this.panelA903.Visible = false;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(341, 45);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(197, 23);
            this.labelX21.TabIndex = 100;
            this.labelX21.Text = "默认：10808";
            this.labelX21.Visible = false;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX20.Location = new System.Drawing.Point(98, 45);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(84, 23);
            this.labelX20.TabIndex = 99;
            this.labelX20.Text = "端口：";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX20.Visible = false;
            // 
            // txtA903Port
            // 
            this.txtA903Port.AllowDecimalSeparator = true;
            this.txtA903Port.AllowNegativeSign = false;
            this.txtA903Port.AllowSpace = false;
            this.txtA903Port.BackColor = System.Drawing.Color.White;
            this.txtA903Port.Border.Class = "TextBoxBorder";
            this.txtA903Port.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtA903Port.DisabledBackColor = System.Drawing.Color.White;
            this.txtA903Port.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtA903Port.ForeColor = System.Drawing.Color.Black;
            this.txtA903Port.IsShortcutEnable = false;
            this.txtA903Port.Location = new System.Drawing.Point(188, 42);
            this.txtA903Port.MaxDecimalDigit = 2;
            this.txtA903Port.MaxLength = 6;
            this.txtA903Port.Name = "txtA903Port";
            this.txtA903Port.PreventEnterBeep = true;
            this.txtA903Port.Size = new System.Drawing.Size(147, 29);
            this.txtA903Port.TabIndex = 98;
            this.txtA903Port.Visible = false;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(363, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(197, 23);
            this.labelX19.TabIndex = 97;
            this.labelX19.Text = "示例：192.168.1.1";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.Location = new System.Drawing.Point(98, 5);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(84, 23);
            this.labelX25.TabIndex = 95;
            this.labelX25.Text = "Host地址：";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtA903Ip
            // 
            this.txtA903Ip.BackColor = System.Drawing.Color.White;
            this.txtA903Ip.BackgroundColor = System.Drawing.Color.Empty;
            this.txtA903Ip.Border.Class = "TextBoxBorder";
            this.txtA903Ip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtA903Ip.ButtonCustom.Symbol = "\uF11C";
            this.txtA903Ip.ButtonCustom.Visible = true;
            this.txtA903Ip.CheckValidation = false;
            this.txtA903Ip.DisabledBackColor = System.Drawing.Color.White;
            this.txtA903Ip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtA903Ip.ForeColor = System.Drawing.Color.Black;
            this.txtA903Ip.IsCarshier = false;
            this.txtA903Ip.IsShortcutEnable = true;
            this.txtA903Ip.Location = new System.Drawing.Point(188, 2);
            this.txtA903Ip.MaxLength = 20;
            this.txtA903Ip.Name = "txtA903Ip";
            this.txtA903Ip.owner = null;
            this.txtA903Ip.PreventEnterBeep = true;
            this.txtA903Ip.Size = new System.Drawing.Size(169, 29);
            this.txtA903Ip.TabIndex = 94;
            this.txtA903Ip.TextForeColor = System.Drawing.Color.Empty;
            // 
            // panelYijie
            // 
            this.panelYijie.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelYijie.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelYijie.Controls.Add(this.labelX24);
            this.panelYijie.Controls.Add(this.labelX23);
            this.panelYijie.Controls.Add(this.txtThreshold);
            this.panelYijie.Controls.Add(this.txtInfo);
            this.panelYijie.Controls.Add(this.labelX22);
            this.panelYijie.Controls.Add(this.btnClearData);
            this.panelYijie.Controls.Add(this.labelX18);
            this.panelYijie.Controls.Add(this.labelX17);
            this.panelYijie.Controls.Add(this.cmbUploadTimer);
            this.panelYijie.Controls.Add(this.labelX14);
            this.panelYijie.Controls.Add(this.labelX16);
            this.panelYijie.Controls.Add(this.cmbEnd);
            this.panelYijie.Controls.Add(this.labelX15);
            this.panelYijie.Controls.Add(this.cmbStart);
            this.panelYijie.Controls.Add(this.chkOfflinePay);
            this.panelYijie.Controls.Add(this.labelX13);
            this.panelYijie.Controls.Add(this.labelX12);
            this.panelYijie.Controls.Add(this.txtHost);
            this.panelYijie.Controls.Add(this.labelX7);
            this.panelYijie.Controls.Add(this.cmbVersion);
            this.panelYijie.Controls.Add(this.labelX11);
            this.panelYijie.Controls.Add(this.txtDeviceId);
            this.panelYijie.Controls.Add(this.labelX10);
            this.panelYijie.Controls.Add(this.txtPwd);
            this.panelYijie.Controls.Add(this.labelX8);
            this.panelYijie.Controls.Add(this.txtUserName);
            this.panelYijie.Controls.Add(this.labelX6);
            this.panelYijie.Controls.Add(this.cmbFaceType);
            this.panelYijie.Controls.Add(this.labelX5);
            this.panelYijie.Controls.Add(this.txtTenantCode);
            this.panelYijie.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelYijie.Location = new System.Drawing.Point(14, 134);
            this.panelYijie.Name = "panelYijie";
            this.panelYijie.Size = new System.Drawing.Size(684, 523);
            this.panelYijie.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelYijie.Style.BackColor1.Alpha = ((byte)(0));
            this.panelYijie.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelYijie.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelYijie.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelYijie.Style.GradientAngle = 90;
            this.panelYijie.TabIndex = 111;
            this.panelYijie.Visible = false;
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.Location = new System.Drawing.Point(341, 83);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(309, 23);
            this.labelX24.TabIndex = 113;
            this.labelX24.Text = " 非必填（默认80%）";
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(3, 83);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(180, 23);
            this.labelX23.TabIndex = 112;
            this.labelX23.Text = "人脸识别阈值(10-100)：";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtThreshold
            // 
            this.txtThreshold.AllowDecimalSeparator = true;
            this.txtThreshold.AllowNegativeSign = false;
            this.txtThreshold.AllowSpace = false;
            this.txtThreshold.BackColor = System.Drawing.Color.White;
            this.txtThreshold.Border.Class = "TextBoxBorder";
            this.txtThreshold.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtThreshold.DisabledBackColor = System.Drawing.Color.White;
            this.txtThreshold.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtThreshold.ForeColor = System.Drawing.Color.Black;
            this.txtThreshold.IsShortcutEnable = false;
            this.txtThreshold.Location = new System.Drawing.Point(189, 80);
            this.txtThreshold.MaxDecimalDigit = 0;
            this.txtThreshold.MaxLength = 3;
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.PreventEnterBeep = true;
            this.txtThreshold.Size = new System.Drawing.Size(146, 29);
            this.txtThreshold.TabIndex = 111;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.Color.White;
            this.txtInfo.Border.Class = "TextBoxBorder";
            this.txtInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInfo.DisabledBackColor = System.Drawing.Color.White;
            this.txtInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(189, 430);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.PreventEnterBeep = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(481, 82);
            this.txtInfo.TabIndex = 110;
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX22.Location = new System.Drawing.Point(58, 430);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(125, 23);
            this.labelX22.TabIndex = 109;
            this.labelX22.Text = "数据下载状态：";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnClearData
            // 
            this.btnClearData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnClearData.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.btnClearData.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.btnClearData.CheckSignSize = new System.Drawing.Size(15, 15);
            this.btnClearData.FocusCuesEnabled = false;
            this.btnClearData.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearData.Location = new System.Drawing.Point(188, 400);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(339, 23);
            this.btnClearData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearData.TabIndex = 107;
            this.btnClearData.Text = "保存设置时全量下载数据（全量时间较久）";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.Location = new System.Drawing.Point(249, 157);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(381, 23);
            this.labelX18.TabIndex = 106;
            this.labelX18.Text = "分钟上传一次（重启POS生效）";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(3, 157);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(180, 23);
            this.labelX17.TabIndex = 105;
            this.labelX17.Text = "上传间隔频率：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbUploadTimer
            // 
            this.cmbUploadTimer.DisplayMember = "Text";
            this.cmbUploadTimer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUploadTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUploadTimer.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbUploadTimer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbUploadTimer.ForeColor = System.Drawing.Color.Black;
            this.cmbUploadTimer.FormattingEnabled = true;
            this.cmbUploadTimer.ItemHeight = 24;
            this.cmbUploadTimer.Location = new System.Drawing.Point(189, 153);
            this.cmbUploadTimer.Name = "cmbUploadTimer";
            this.cmbUploadTimer.Size = new System.Drawing.Size(57, 30);
            this.cmbUploadTimer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbUploadTimer.TabIndex = 104;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(336, 120);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(24, 23);
            this.labelX14.TabIndex = 103;
            this.labelX14.Text = "点";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(249, 120);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(22, 23);
            this.labelX16.TabIndex = 102;
            this.labelX16.Text = "至";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbEnd
            // 
            this.cmbEnd.DisplayMember = "Text";
            this.cmbEnd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbEnd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbEnd.ForeColor = System.Drawing.Color.Black;
            this.cmbEnd.FormattingEnabled = true;
            this.cmbEnd.ItemHeight = 24;
            this.cmbEnd.Location = new System.Drawing.Point(275, 116);
            this.cmbEnd.Name = "cmbEnd";
            this.cmbEnd.Size = new System.Drawing.Size(60, 30);
            this.cmbEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbEnd.TabIndex = 101;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(3, 120);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(180, 23);
            this.labelX15.TabIndex = 100;
            this.labelX15.Text = "订单上传时段：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbStart
            // 
            this.cmbStart.DisplayMember = "Text";
            this.cmbStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStart.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStart.ForeColor = System.Drawing.Color.Black;
            this.cmbStart.FormattingEnabled = true;
            this.cmbStart.ItemHeight = 24;
            this.cmbStart.Location = new System.Drawing.Point(189, 116);
            this.cmbStart.Name = "cmbStart";
            this.cmbStart.Size = new System.Drawing.Size(57, 30);
            this.cmbStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStart.TabIndex = 99;
            // 
            // chkOfflinePay
            // 
            this.chkOfflinePay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOfflinePay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOfflinePay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOfflinePay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOfflinePay.FocusCuesEnabled = false;
            this.chkOfflinePay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOfflinePay.Location = new System.Drawing.Point(188, 370);
            this.chkOfflinePay.Name = "chkOfflinePay";
            this.chkOfflinePay.Size = new System.Drawing.Size(169, 23);
            this.chkOfflinePay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOfflinePay.TabIndex = 97;
            this.chkOfflinePay.Text = "启用排队网线下支付";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(458, 191);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(223, 61);
            this.labelX13.TabIndex = 96;
            this.labelX13.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX13.WordWrap = true;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(98, 193);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(84, 23);
            this.labelX12.TabIndex = 95;
            this.labelX12.Text = "Host地址：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtHost
            // 
            this.txtHost.BackColor = System.Drawing.Color.White;
            this.txtHost.BackgroundColor = System.Drawing.Color.Empty;
            this.txtHost.Border.Class = "TextBoxBorder";
            this.txtHost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHost.ButtonCustom.Symbol = "\uF11C";
            this.txtHost.ButtonCustom.Visible = true;
            this.txtHost.CheckValidation = false;
            this.txtHost.DisabledBackColor = System.Drawing.Color.White;
            this.txtHost.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHost.ForeColor = System.Drawing.Color.Black;
            this.txtHost.IsCarshier = false;
            this.txtHost.IsShortcutEnable = true;
            this.txtHost.Location = new System.Drawing.Point(188, 190);
            this.txtHost.Name = "txtHost";
            this.txtHost.owner = null;
            this.txtHost.PreventEnterBeep = true;
            this.txtHost.Size = new System.Drawing.Size(264, 29);
            this.txtHost.TabIndex = 94;
            this.txtHost.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(58, 10);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(125, 23);
            this.labelX7.TabIndex = 92;
            this.labelX7.Text = "版本：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbVersion
            // 
            this.cmbVersion.DisplayMember = "Text";
            this.cmbVersion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersion.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbVersion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVersion.ForeColor = System.Drawing.Color.Black;
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.ItemHeight = 24;
            this.cmbVersion.Location = new System.Drawing.Point(189, 6);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(146, 30);
            this.cmbVersion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbVersion.TabIndex = 93;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(98, 265);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(84, 23);
            this.labelX11.TabIndex = 91;
            this.labelX11.Text = "设备ID：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.BackColor = System.Drawing.Color.White;
            this.txtDeviceId.BackgroundColor = System.Drawing.Color.Empty;
            this.txtDeviceId.Border.Class = "TextBoxBorder";
            this.txtDeviceId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeviceId.ButtonCustom.Symbol = "\uF11C";
            this.txtDeviceId.ButtonCustom.Visible = true;
            this.txtDeviceId.CheckValidation = false;
            this.txtDeviceId.DisabledBackColor = System.Drawing.Color.White;
            this.txtDeviceId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeviceId.ForeColor = System.Drawing.Color.Black;
            this.txtDeviceId.IsCarshier = false;
            this.txtDeviceId.IsShortcutEnable = true;
            this.txtDeviceId.Location = new System.Drawing.Point(188, 262);
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.owner = null;
            this.txtDeviceId.PreventEnterBeep = true;
            this.txtDeviceId.Size = new System.Drawing.Size(264, 29);
            this.txtDeviceId.TabIndex = 90;
            this.txtDeviceId.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(57, 337);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(125, 23);
            this.labelX10.TabIndex = 89;
            this.labelX10.Text = "Token密码：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.BackgroundColor = System.Drawing.Color.Empty;
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.ButtonCustom.Symbol = "\uF11C";
            this.txtPwd.CheckValidation = false;
            this.txtPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.ForeColor = System.Drawing.Color.Black;
            this.txtPwd.IsCarshier = false;
            this.txtPwd.IsShortcutEnable = true;
            this.txtPwd.Location = new System.Drawing.Point(188, 334);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.owner = null;
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.PreventEnterBeep = true;
            this.txtPwd.Size = new System.Drawing.Size(264, 29);
            this.txtPwd.TabIndex = 88;
            this.txtPwd.TextForeColor = System.Drawing.Color.Empty;
            this.txtPwd.UseSystemPasswordChar = true;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(57, 301);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(125, 23);
            this.labelX8.TabIndex = 87;
            this.labelX8.Text = "Token用户名：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BackgroundColor = System.Drawing.Color.Empty;
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.ButtonCustom.Symbol = "\uF11C";
            this.txtUserName.ButtonCustom.Visible = true;
            this.txtUserName.CheckValidation = false;
            this.txtUserName.DisabledBackColor = System.Drawing.Color.White;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.ForeColor = System.Drawing.Color.Black;
            this.txtUserName.IsCarshier = false;
            this.txtUserName.IsShortcutEnable = true;
            this.txtUserName.Location = new System.Drawing.Point(188, 298);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.owner = null;
            this.txtUserName.PreventEnterBeep = true;
            this.txtUserName.Size = new System.Drawing.Size(264, 29);
            this.txtUserName.TabIndex = 86;
            this.txtUserName.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(57, 47);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(125, 23);
            this.labelX6.TabIndex = 83;
            this.labelX6.Text = "人脸识别平台：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbFaceType
            // 
            this.cmbFaceType.DisplayMember = "Text";
            this.cmbFaceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaceType.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbFaceType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbFaceType.ForeColor = System.Drawing.Color.Black;
            this.cmbFaceType.FormattingEnabled = true;
            this.cmbFaceType.ItemHeight = 24;
            this.cmbFaceType.Location = new System.Drawing.Point(189, 43);
            this.cmbFaceType.Name = "cmbFaceType";
            this.cmbFaceType.Size = new System.Drawing.Size(147, 30);
            this.cmbFaceType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFaceType.TabIndex = 84;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(98, 229);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(84, 23);
            this.labelX5.TabIndex = 82;
            this.labelX5.Text = "租户编号：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTenantCode
            // 
            this.txtTenantCode.BackColor = System.Drawing.Color.White;
            this.txtTenantCode.BackgroundColor = System.Drawing.Color.Empty;
            this.txtTenantCode.Border.Class = "TextBoxBorder";
            this.txtTenantCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTenantCode.ButtonCustom.Symbol = "\uF11C";
            this.txtTenantCode.ButtonCustom.Visible = true;
            this.txtTenantCode.CheckValidation = false;
            this.txtTenantCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtTenantCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTenantCode.ForeColor = System.Drawing.Color.Black;
            this.txtTenantCode.IsCarshier = false;
            this.txtTenantCode.IsShortcutEnable = true;
            this.txtTenantCode.Location = new System.Drawing.Point(188, 226);
            this.txtTenantCode.Name = "txtTenantCode";
            this.txtTenantCode.owner = null;
            this.txtTenantCode.PreventEnterBeep = true;
            this.txtTenantCode.Size = new System.Drawing.Size(264, 29);
            this.txtTenantCode.TabIndex = 81;
            this.txtTenantCode.TextForeColor = System.Drawing.Color.Empty;
            // 
            // btnTest
            // 
            this.btnTest.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.BackColor2 = System.Drawing.Color.Tan;
            this.btnTest.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTest.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.KeyCode = "";
            this.btnTest.Location = new System.Drawing.Point(365, 14);
            this.btnTest.Lock = false;
            this.btnTest.LockSize = new System.Drawing.Size(26, 26);
            this.btnTest.Name = "btnTest";
            this.btnTest.Notify = false;
            this.btnTest.NotifyColor = System.Drawing.Color.Red;
            this.btnTest.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTest.NotifyText = "99+";
            this.btnTest.Size = new System.Drawing.Size(87, 30);
            this.btnTest.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTest.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnTest.Style.BorderWidth = 0;
            this.btnTest.Style.CornerDiameter = 4;
            this.btnTest.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTest.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTest.Style.GradientAngle = 90;
            this.btnTest.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTest.SymbolSize = 0F;
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "测 试";
            this.btnTest.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTestTouchClick);
            // 
            // panelPort
            // 
            this.panelPort.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPort.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPort.Controls.Add(this.labelX3);
            this.panelPort.Controls.Add(this.cmbCom);
            this.panelPort.Controls.Add(this.labelX4);
            this.panelPort.Controls.Add(this.cmbBaudRate);
            this.panelPort.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelPort.Location = new System.Drawing.Point(14, 52);
            this.panelPort.Name = "panelPort";
            this.panelPort.Size = new System.Drawing.Size(684, 83);
            this.panelPort.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPort.Style.BackColor1.Alpha = ((byte)(0));
            this.panelPort.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelPort.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPort.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPort.Style.GradientAngle = 90;
            this.panelPort.TabIndex = 107;
            this.panelPort.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(96, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(84, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "串口号：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbCom
            // 
            this.cmbCom.DisplayMember = "Text";
            this.cmbCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCom.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbCom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCom.ForeColor = System.Drawing.Color.Black;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.ItemHeight = 24;
            this.cmbCom.Location = new System.Drawing.Point(188, 3);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new System.Drawing.Size(147, 30);
            this.cmbCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCom.TabIndex = 6;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(96, 49);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(84, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "串口参数：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DisplayMember = "Text";
            this.cmbBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbBaudRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.ItemHeight = 24;
            this.cmbBaudRate.Location = new System.Drawing.Point(188, 45);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(147, 30);
            this.cmbBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBaudRate.TabIndex = 7;
            // 
            // cmbTerminalBrand
            // 
            this.cmbTerminalBrand.DisplayMember = "Text";
            this.cmbTerminalBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTerminalBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminalBrand.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbTerminalBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTerminalBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbTerminalBrand.FormattingEnabled = true;
            this.cmbTerminalBrand.ItemHeight = 24;
            this.cmbTerminalBrand.Location = new System.Drawing.Point(202, 14);
            this.cmbTerminalBrand.Name = "cmbTerminalBrand";
            this.cmbTerminalBrand.Size = new System.Drawing.Size(147, 30);
            this.cmbTerminalBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTerminalBrand.TabIndex = 3;
            this.cmbTerminalBrand.SelectedIndexChanged += new System.EventHandler(this.cmbTerminalBrand_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(111, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(84, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "设备型号：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(15, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "终端设置";
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(230, 29);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(130, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用终端支付";
            // 
            // TeminaControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TeminaControl";
            this.Size = new System.Drawing.Size(844, 840);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.panelA903.ResumeLayout(false);
            this.panelYijie.ResumeLayout(false);
            this.panelPort.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTerminalBrand;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCom;
        private PELLABEX.Component.TouchButtonX btnTest;
        private DevComponents.DotNetBar.LabelX labelX9;
        private PELLABEX.Component.DoubleBufferPanelX panelPort;
        private PELLABEX.Component.DoubleBufferPanelX panelYijie;
        private DevComponents.DotNetBar.LabelX labelX5;
        private PELLABEX.Component.TextBoxEx2 txtTenantCode;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFaceType;
        private DevComponents.DotNetBar.LabelX labelX10;
        private PELLABEX.Component.TextBoxEx2 txtPwd;
        private DevComponents.DotNetBar.LabelX labelX8;
        private PELLABEX.Component.TextBoxEx2 txtUserName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private PELLABEX.Component.TextBoxEx2 txtDeviceId;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVersion;
        private DevComponents.DotNetBar.LabelX labelX12;
        private PELLABEX.Component.TextBoxEx2 txtHost;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOfflinePay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStart;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEnd;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUploadTimer;
        private PELLABEX.Component.DoubleBufferPanelX panelA903;
        private DevComponents.DotNetBar.LabelX labelX25;
        private PELLABEX.Component.TextBoxEx2 txtA903Ip;
        private DevComponents.DotNetBar.LabelX labelX20;
        private PELLABEX.Component.NumericTextBox txtA903Port;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX btnClearData;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInfo;
        private DevComponents.DotNetBar.LabelX labelX23;
        private PELLABEX.Component.NumericTextBox txtThreshold;
        private DevComponents.DotNetBar.LabelX labelX24;
    }
}
