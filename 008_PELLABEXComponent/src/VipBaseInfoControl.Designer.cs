namespace PELLABEX.Component
{
    partial class VipBaseInfoControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new DoubleBufferPanelX();
            this.lblCardFaceNo = new DevComponents.DotNetBar.LabelX();
            this.txtCardFaceNo = new NumericTextBox();
            this.txtNo = new NumericTextBox();
            this.btnRetryRead = new TouchButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtRePassword = new NumericTextBox();
            this.txtName = new TextBoxEx2(this.components);
            this.txtMobile = new NumericTextBox();
            this.txtCardNo = new NumericTextBox();
            this.txtPassword = new NumericTextBox();
            this.cbxEntity = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.expandablePanel6 = new DevComponents.DotNetBar.ExpandablePanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX1 = new TouchButtonX();
            this.lblReferMember = new DevComponents.DotNetBar.LabelX();
            this.cbxCryNo = new TextBoxEx2(this.components);
            this.txtDescription = new TextBoxEx2(this.components);
            this.txtAddress = new TextBoxEx2(this.components);
            this.txtCreditAmount = new NumericTextBox();
            this.txtLinkphone = new NumericTextBox();
            this.cbxMemberType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblSalesClerk = new DevComponents.DotNetBar.LabelX();
            this.cbxCryTypeNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.doubleBufferPanelX3 = new DoubleBufferPanelX();
            this.chkSolar0 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSolar1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxYear = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.chkSex2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSex0 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSex1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbxDay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbxMonth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX2 = new TouchButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxMemberLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblRePwd = new DevComponents.DotNetBar.LabelX();
            this.cbxCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.expandablePanel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.lblCardFaceNo);
            this.panelMain.Controls.Add(this.txtCardFaceNo);
            this.panelMain.Controls.Add(this.txtNo);
            this.panelMain.Controls.Add(this.btnRetryRead);
            this.panelMain.Controls.Add(this.labelX1);
            this.panelMain.Controls.Add(this.txtRePassword);
            this.panelMain.Controls.Add(this.txtName);
            this.panelMain.Controls.Add(this.txtMobile);
            this.panelMain.Controls.Add(this.txtCardNo);
            this.panelMain.Controls.Add(this.txtPassword);
            this.panelMain.Controls.Add(this.cbxEntity);
            this.panelMain.Controls.Add(this.expandablePanel6);
            this.panelMain.Controls.Add(this.labelX20);
            this.panelMain.Controls.Add(this.lblPwd);
            this.panelMain.Controls.Add(this.labelX5);
            this.panelMain.Controls.Add(this.cbxMemberLevel);
            this.panelMain.Controls.Add(this.lblRePwd);
            this.panelMain.Controls.Add(this.cbxCardType);
            this.panelMain.Controls.Add(this.labelX3);
            this.panelMain.Controls.Add(this.labelX19);
            this.panelMain.Controls.Add(this.labelX2);
            this.panelMain.Controls.Add(this.lblCardNo);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(670, 610);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 193;
            // 
            // lblCardFaceNo
            // 
            this.lblCardFaceNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardFaceNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardFaceNo.Location = new System.Drawing.Point(337, 68);
            this.lblCardFaceNo.Name = "lblCardFaceNo";
            this.lblCardFaceNo.Size = new System.Drawing.Size(88, 23);
            this.lblCardFaceNo.TabIndex = 270;
            this.lblCardFaceNo.Text = "卡面号：";
            this.lblCardFaceNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCardFaceNo
            // 
            this.txtCardFaceNo.AllowDecimalSeparator = true;
            this.txtCardFaceNo.AllowNegativeSign = false;
            this.txtCardFaceNo.AllowSpace = false;
            this.txtCardFaceNo.BackColor = System.Drawing.Color.White;
            this.txtCardFaceNo.Border.BackColor = System.Drawing.Color.White;
            this.txtCardFaceNo.Border.BackColor2 = System.Drawing.Color.White;
            this.txtCardFaceNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtCardFaceNo.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtCardFaceNo.Border.Class = "TextBoxBorder";
            this.txtCardFaceNo.Border.CornerDiameter = 4;
            this.txtCardFaceNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardFaceNo.ButtonCustom.Symbol = "\uF11C";
            this.txtCardFaceNo.ButtonCustom.Visible = true;
            this.txtCardFaceNo.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtCardFaceNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardFaceNo.ForeColor = System.Drawing.Color.Black;
            this.txtCardFaceNo.IsShortcutEnable = false;
            this.txtCardFaceNo.Location = new System.Drawing.Point(428, 65);
            this.txtCardFaceNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtCardFaceNo.MaxDecimalDigit = 2;
            this.txtCardFaceNo.Name = "txtCardFaceNo";
            this.txtCardFaceNo.PreventEnterBeep = true;
            this.txtCardFaceNo.Size = new System.Drawing.Size(232, 29);
            this.txtCardFaceNo.TabIndex = 269;
            this.txtCardFaceNo.Tag = "cardFaceNo";
            this.txtCardFaceNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCardFaceNo.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtCardFaceNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardFaceNo.WatermarkText = "卡面号、非必填";
            // 
            // txtNo
            // 
            this.txtNo.AllowDecimalSeparator = true;
            this.txtNo.AllowNegativeSign = false;
            this.txtNo.AllowSpace = false;
            this.txtNo.BackColor = System.Drawing.Color.White;
            this.txtNo.Border.BackColor = System.Drawing.Color.White;
            this.txtNo.Border.BackColor2 = System.Drawing.Color.White;
            this.txtNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtNo.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerDiameter = 4;
            this.txtNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNo.ButtonCustom.Symbol = "\uF11C";
            this.txtNo.ButtonCustom.Visible = true;
            this.txtNo.ButtonCustom2.Symbol = "\uF11C";
            this.txtNo.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.ForeColor = System.Drawing.Color.Black;
            this.txtNo.IsShortcutEnable = false;
            this.txtNo.Location = new System.Drawing.Point(112, 65);
            this.txtNo.MaxDecimalDigit = 2;
            this.txtNo.Name = "txtNo";
            this.txtNo.PreventEnterBeep = true;
            this.txtNo.Size = new System.Drawing.Size(200, 29);
            this.txtNo.TabIndex = 195;
            this.txtNo.Tag = "dialogForm";
            this.txtNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtNo.WatermarkText = "不填会自动生成";
            this.txtNo.TextChanged += new System.EventHandler(this.OntxtNo_TextChanged);
            // 
            // btnRetryRead
            // 
            this.btnRetryRead.BackColor1 = System.Drawing.Color.SteelBlue;
            this.btnRetryRead.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnRetryRead.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRetryRead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRetryRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetryRead.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRetryRead.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRetryRead.KeyCode = "";
            this.btnRetryRead.Location = new System.Drawing.Point(465, 22);
            this.btnRetryRead.Lock = false;
            this.btnRetryRead.LockSize = new System.Drawing.Size(26, 26);
            this.btnRetryRead.Name = "btnRetryRead";
            this.btnRetryRead.Notify = false;
            this.btnRetryRead.NotifyColor = System.Drawing.Color.Transparent;
            this.btnRetryRead.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRetryRead.NotifyText = "99+";
            this.btnRetryRead.Size = new System.Drawing.Size(96, 30);
            this.btnRetryRead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRetryRead.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.btnRetryRead.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.btnRetryRead.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
            this.btnRetryRead.Style.BorderWidth = 2;
            this.btnRetryRead.Style.CornerDiameter = 4;
            this.btnRetryRead.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRetryRead.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRetryRead.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRetryRead.Style.GradientAngle = 90;
            this.btnRetryRead.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRetryRead.SymbolSize = 0F;
            this.btnRetryRead.TabIndex = 261;
            this.btnRetryRead.Text = "重新写卡";
            this.btnRetryRead.TouchClick += new TouchButtonX.EventHandler(this.OnRetryReadNewCardTouchClick);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(5, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 23);
            this.labelX1.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX1.SymbolSize = 12F;
            this.labelX1.TabIndex = 254;
            this.labelX1.Text = "   会员编号：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRePassword
            // 
            this.txtRePassword.AllowDecimalSeparator = true;
            this.txtRePassword.AllowNegativeSign = false;
            this.txtRePassword.AllowSpace = false;
            this.txtRePassword.BackColor = System.Drawing.Color.White;
            this.txtRePassword.Border.BackColor = System.Drawing.Color.White;
            this.txtRePassword.Border.BackColor2 = System.Drawing.Color.White;
            this.txtRePassword.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtRePassword.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtRePassword.Border.Class = "TextBoxBorder";
            this.txtRePassword.Border.CornerDiameter = 4;
            this.txtRePassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRePassword.ButtonCustom.Symbol = "\uF11C";
            this.txtRePassword.ButtonCustom.Visible = true;
            this.txtRePassword.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtRePassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRePassword.ForeColor = System.Drawing.Color.Black;
            this.txtRePassword.IsShortcutEnable = false;
            this.txtRePassword.Location = new System.Drawing.Point(427, 201);
            this.txtRePassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtRePassword.MaxDecimalDigit = 2;
            this.txtRePassword.MaxLength = 6;
            this.txtRePassword.Name = "txtRePassword";
            this.txtRePassword.PasswordChar = '*';
            this.txtRePassword.PreventEnterBeep = true;
            this.txtRePassword.Size = new System.Drawing.Size(233, 29);
            this.txtRePassword.TabIndex = 201;
            this.txtRePassword.Tag = "oldPwd";
            this.txtRePassword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRePassword.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtRePassword.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRePassword.WatermarkText = "密码";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BackgroundColor = System.Drawing.Color.Empty;
            this.txtName.Border.BackColor = System.Drawing.Color.White;
            this.txtName.Border.BackColor2 = System.Drawing.Color.White;
            this.txtName.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtName.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtName.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtName.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtName.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtName.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerDiameter = 4;
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ButtonCustom.Symbol = "\uF11C";
            this.txtName.ButtonCustom.Visible = true;
            this.txtName.CheckValidation = false;
            this.txtName.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.IsCarshier = false;
            this.txtName.IsShortcutEnable = true;
            this.txtName.Location = new System.Drawing.Point(112, 156);
            this.txtName.MaxLength = 128;
            this.txtName.Name = "txtName";
            this.txtName.owner = null;
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(200, 29);
            this.txtName.TabIndex = 198;
            this.txtName.Tag = "dialogForm";
            this.txtName.TextForeColor = System.Drawing.Color.Empty;
            this.txtName.WatermarkText = "会员姓名";
            // 
            // txtMobile
            // 
            this.txtMobile.AllowDecimalSeparator = true;
            this.txtMobile.AllowNegativeSign = false;
            this.txtMobile.AllowSpace = false;
            this.txtMobile.BackColor = System.Drawing.Color.White;
            this.txtMobile.Border.BackColor = System.Drawing.Color.White;
            this.txtMobile.Border.BackColor2 = System.Drawing.Color.White;
            this.txtMobile.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtMobile.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerDiameter = 4;
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.ButtonCustom.Symbol = "\uF11C";
            this.txtMobile.ButtonCustom.Visible = true;
            this.txtMobile.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtMobile.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMobile.ForeColor = System.Drawing.Color.Black;
            this.txtMobile.IsShortcutEnable = false;
            this.txtMobile.Location = new System.Drawing.Point(112, 109);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(0);
            this.txtMobile.MaxDecimalDigit = 2;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.PreventEnterBeep = true;
            this.txtMobile.Size = new System.Drawing.Size(200, 30);
            this.txtMobile.TabIndex = 196;
            this.txtMobile.Tag = "oldPwd";
            this.txtMobile.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMobile.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtMobile.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMobile.WatermarkText = "手机号码";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowDecimalSeparator = true;
            this.txtCardNo.AllowNegativeSign = false;
            this.txtCardNo.AllowSpace = false;
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            this.txtCardNo.Border.BackColor = System.Drawing.Color.White;
            this.txtCardNo.Border.BackColor2 = System.Drawing.Color.White;
            this.txtCardNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtCardNo.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerDiameter = 4;
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.ButtonCustom.Symbol = "\uF11C";
            this.txtCardNo.ButtonCustom.Visible = true;
            this.txtCardNo.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtCardNo.IsShortcutEnable = false;
            this.txtCardNo.Location = new System.Drawing.Point(428, 110);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtCardNo.MaxDecimalDigit = 2;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.PreventEnterBeep = true;
            this.txtCardNo.Size = new System.Drawing.Size(232, 29);
            this.txtCardNo.TabIndex = 197;
            this.txtCardNo.Tag = "oldPwd";
            this.txtCardNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCardNo.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtCardNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.WatermarkText = "会员卡号";
            // 
            // txtPassword
            // 
            this.txtPassword.AllowDecimalSeparator = true;
            this.txtPassword.AllowNegativeSign = false;
            this.txtPassword.AllowSpace = false;
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.BackColor2 = System.Drawing.Color.White;
            this.txtPassword.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtPassword.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerDiameter = 4;
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ButtonCustom.Symbol = "\uF11C";
            this.txtPassword.ButtonCustom.Visible = true;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.IsShortcutEnable = false;
            this.txtPassword.Location = new System.Drawing.Point(112, 200);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.MaxDecimalDigit = 2;
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new System.Drawing.Size(200, 30);
            this.txtPassword.TabIndex = 200;
            this.txtPassword.Tag = "oldPwd";
            this.txtPassword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPassword.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtPassword.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.WatermarkText = "密码";
            // 
            // cbxEntity
            // 
            this.cbxEntity.BackColor = System.Drawing.Color.Transparent;
            this.cbxEntity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEntity.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxEntity.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxEntity.FocusCuesEnabled = false;
            this.cbxEntity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEntity.Location = new System.Drawing.Point(429, 26);
            this.cbxEntity.Name = "cbxEntity";
            this.cbxEntity.Size = new System.Drawing.Size(22, 23);
            this.cbxEntity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEntity.TabIndex = 195;
            this.cbxEntity.TextColor = System.Drawing.Color.Black;
            this.cbxEntity.CheckedChanged += new System.EventHandler(this.OnCbxEntityCheckedChanged);
            // 
            // expandablePanel6
            // 
            this.expandablePanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.expandablePanel6.AutoScroll = true;
            this.expandablePanel6.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.expandablePanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel6.Controls.Add(this.panel1);
            this.expandablePanel6.Controls.Add(this.cbxCryNo);
            this.expandablePanel6.Controls.Add(this.txtDescription);
            this.expandablePanel6.Controls.Add(this.txtAddress);
            this.expandablePanel6.Controls.Add(this.txtCreditAmount);
            this.expandablePanel6.Controls.Add(this.txtLinkphone);
            this.expandablePanel6.Controls.Add(this.cbxMemberType);
            this.expandablePanel6.Controls.Add(this.lblSalesClerk);
            this.expandablePanel6.Controls.Add(this.cbxCryTypeNo);
            this.expandablePanel6.Controls.Add(this.doubleBufferPanelX3);
            this.expandablePanel6.Controls.Add(this.cbxYear);
            this.expandablePanel6.Controls.Add(this.doubleBufferPanelX2);
            this.expandablePanel6.Controls.Add(this.labelX15);
            this.expandablePanel6.Controls.Add(this.labelX7);
            this.expandablePanel6.Controls.Add(this.labelX8);
            this.expandablePanel6.Controls.Add(this.labelX9);
            this.expandablePanel6.Controls.Add(this.cbxDay);
            this.expandablePanel6.Controls.Add(this.labelX4);
            this.expandablePanel6.Controls.Add(this.cbxMonth);
            this.expandablePanel6.Controls.Add(this.labelX10);
            this.expandablePanel6.Controls.Add(this.labelX6);
            this.expandablePanel6.Controls.Add(this.labelX14);
            this.expandablePanel6.Controls.Add(this.labelX13);
            this.expandablePanel6.Controls.Add(this.labelX17);
            this.expandablePanel6.Controls.Add(this.touchButtonX2);
            this.expandablePanel6.Controls.Add(this.labelX18);
            this.expandablePanel6.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel6.ExpandOnTitleClick = true;
            this.expandablePanel6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.expandablePanel6.HideControlsWhenCollapsed = true;
            this.expandablePanel6.Location = new System.Drawing.Point(7, 240);
            this.expandablePanel6.Name = "expandablePanel6";
            this.expandablePanel6.Size = new System.Drawing.Size(654, 367);
            this.expandablePanel6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.expandablePanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.expandablePanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.expandablePanel6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel6.Style.GradientAngle = 90;
            this.expandablePanel6.TabIndex = 250;
            this.expandablePanel6.TitleHeight = 36;
            this.expandablePanel6.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel6.TitleStyle.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.expandablePanel6.TitleStyle.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.expandablePanel6.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel6.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.expandablePanel6.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.expandablePanel6.TitleStyle.GradientAngle = 90;
            this.expandablePanel6.TitleText = "更多信息";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelX16);
            this.panel1.Controls.Add(this.touchButtonX1);
            this.panel1.Controls.Add(this.lblReferMember);
            this.panel1.Location = new System.Drawing.Point(307, 138);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 46);
            this.panel1.TabIndex = 246;
            this.panel1.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(7, 12);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(110, 23);
            this.labelX16.TabIndex = 75;
            this.labelX16.Text = "推荐人编码：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX16.Visible = false;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(263, 8);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(78, 30);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 210;
            this.touchButtonX1.Text = "选择";
            this.touchButtonX1.Visible = false;
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnSelectReferTouchClick);
            // 
            // lblReferMember
            // 
            this.lblReferMember.BackColor = System.Drawing.Color.Transparent;
            this.lblReferMember.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReferMember.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReferMember.Location = new System.Drawing.Point(121, 12);
            this.lblReferMember.Name = "lblReferMember";
            this.lblReferMember.Size = new System.Drawing.Size(134, 23);
            this.lblReferMember.TabIndex = 119;
            this.lblReferMember.Text = "-";
            this.lblReferMember.Visible = false;
            // 
            // cbxCryNo
            // 
            this.cbxCryNo.BackColor = System.Drawing.Color.White;
            this.cbxCryNo.BackgroundColor = System.Drawing.Color.Empty;
            this.cbxCryNo.Border.BackColor = System.Drawing.Color.White;
            this.cbxCryNo.Border.BackColor2 = System.Drawing.Color.White;
            this.cbxCryNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.cbxCryNo.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.cbxCryNo.Border.Class = "TextBoxBorder";
            this.cbxCryNo.Border.CornerDiameter = 4;
            this.cbxCryNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cbxCryNo.ButtonCustom.Symbol = "\uF11C";
            this.cbxCryNo.ButtonCustom.Visible = true;
            this.cbxCryNo.CheckValidation = false;
            this.cbxCryNo.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxCryNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCryNo.ForeColor = System.Drawing.Color.Black;
            this.cbxCryNo.IsCarshier = false;
            this.cbxCryNo.IsShortcutEnable = true;
            this.cbxCryNo.Location = new System.Drawing.Point(423, 190);
            this.cbxCryNo.MaxLength = 128;
            this.cbxCryNo.Name = "cbxCryNo";
            this.cbxCryNo.owner = null;
            this.cbxCryNo.PreventEnterBeep = true;
            this.cbxCryNo.Size = new System.Drawing.Size(227, 33);
            this.cbxCryNo.TabIndex = 233;
            this.cbxCryNo.Tag = "dialogForm";
            this.cbxCryNo.TextForeColor = System.Drawing.Color.Empty;
            this.cbxCryNo.WatermarkText = "证件号码";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.BackgroundColor = System.Drawing.Color.Empty;
            this.txtDescription.Border.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.BackColor2 = System.Drawing.Color.White;
            this.txtDescription.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtDescription.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtDescription.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerDiameter = 4;
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.CheckValidation = false;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.IsCarshier = false;
            this.txtDescription.IsShortcutEnable = true;
            this.txtDescription.Location = new System.Drawing.Point(103, 323);
            this.txtDescription.MaxLength = 128;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.owner = null;
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(550, 33);
            this.txtDescription.TabIndex = 220;
            this.txtDescription.Tag = "dialogForm";
            this.txtDescription.TextForeColor = System.Drawing.Color.Empty;
            this.txtDescription.WatermarkText = "备注说明";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BackgroundColor = System.Drawing.Color.Empty;
            this.txtAddress.Border.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.BackColor2 = System.Drawing.Color.White;
            this.txtAddress.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtAddress.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerDiameter = 4;
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAddress.ButtonCustom.Symbol = "\uF11C";
            this.txtAddress.ButtonCustom.Visible = true;
            this.txtAddress.CheckValidation = false;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.IsCarshier = false;
            this.txtAddress.IsShortcutEnable = true;
            this.txtAddress.Location = new System.Drawing.Point(103, 280);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.owner = null;
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(550, 33);
            this.txtAddress.TabIndex = 219;
            this.txtAddress.Tag = "dialogForm";
            this.txtAddress.TextForeColor = System.Drawing.Color.Empty;
            this.txtAddress.WatermarkText = "家庭地址";
            // 
            // txtCreditAmount
            // 
            this.txtCreditAmount.AllowDecimalSeparator = true;
            this.txtCreditAmount.AllowNegativeSign = false;
            this.txtCreditAmount.AllowSpace = false;
            this.txtCreditAmount.BackColor = System.Drawing.Color.White;
            this.txtCreditAmount.Border.BackColor = System.Drawing.Color.White;
            this.txtCreditAmount.Border.BackColor2 = System.Drawing.Color.White;
            this.txtCreditAmount.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtCreditAmount.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtCreditAmount.Border.Class = "TextBoxBorder";
            this.txtCreditAmount.Border.CornerDiameter = 4;
            this.txtCreditAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreditAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtCreditAmount.ButtonCustom.Visible = true;
            this.txtCreditAmount.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtCreditAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreditAmount.ForeColor = System.Drawing.Color.Black;
            this.txtCreditAmount.IsShortcutEnable = false;
            this.txtCreditAmount.Location = new System.Drawing.Point(423, 93);
            this.txtCreditAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreditAmount.MaxDecimalDigit = 2;
            this.txtCreditAmount.Name = "txtCreditAmount";
            this.txtCreditAmount.PreventEnterBeep = true;
            this.txtCreditAmount.Size = new System.Drawing.Size(228, 29);
            this.txtCreditAmount.TabIndex = 208;
            this.txtCreditAmount.Tag = "oldPwd";
            this.txtCreditAmount.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCreditAmount.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtCreditAmount.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreditAmount.WatermarkText = "信用额度";
            // 
            // txtLinkphone
            // 
            this.txtLinkphone.AllowDecimalSeparator = true;
            this.txtLinkphone.AllowNegativeSign = false;
            this.txtLinkphone.AllowSpace = false;
            this.txtLinkphone.BackColor = System.Drawing.Color.White;
            this.txtLinkphone.Border.BackColor = System.Drawing.Color.White;
            this.txtLinkphone.Border.BackColor2 = System.Drawing.Color.White;
            this.txtLinkphone.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtLinkphone.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtLinkphone.Border.Class = "TextBoxBorder";
            this.txtLinkphone.Border.CornerDiameter = 4;
            this.txtLinkphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLinkphone.ButtonCustom.Symbol = "\uF11C";
            this.txtLinkphone.ButtonCustom.Visible = true;
            this.txtLinkphone.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.txtLinkphone.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLinkphone.ForeColor = System.Drawing.Color.Black;
            this.txtLinkphone.IsShortcutEnable = false;
            this.txtLinkphone.Location = new System.Drawing.Point(103, 46);
            this.txtLinkphone.Margin = new System.Windows.Forms.Padding(0);
            this.txtLinkphone.MaxDecimalDigit = 2;
            this.txtLinkphone.Name = "txtLinkphone";
            this.txtLinkphone.PreventEnterBeep = true;
            this.txtLinkphone.Size = new System.Drawing.Size(200, 30);
            this.txtLinkphone.TabIndex = 202;
            this.txtLinkphone.Tag = "oldPwd";
            this.txtLinkphone.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtLinkphone.WatermarkColor = System.Drawing.Color.DimGray;
            this.txtLinkphone.WatermarkFont = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLinkphone.WatermarkText = "联系电话";
            // 
            // cbxMemberType
            // 
            this.cbxMemberType.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxMemberType.DisplayMember = "Text";
            this.cbxMemberType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMemberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMemberType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMemberType.ForeColor = System.Drawing.Color.Black;
            this.cbxMemberType.FormattingEnabled = true;
            this.cbxMemberType.ItemHeight = 24;
            this.cbxMemberType.Location = new System.Drawing.Point(103, 92);
            this.cbxMemberType.Name = "cbxMemberType";
            this.cbxMemberType.Size = new System.Drawing.Size(188, 30);
            this.cbxMemberType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMemberType.TabIndex = 207;
            // 
            // lblSalesClerk
            // 
            this.lblSalesClerk.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesClerk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesClerk.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesClerk.Location = new System.Drawing.Point(103, 150);
            this.lblSalesClerk.Name = "lblSalesClerk";
            this.lblSalesClerk.Size = new System.Drawing.Size(108, 23);
            this.lblSalesClerk.TabIndex = 118;
            this.lblSalesClerk.Text = "-";
            // 
            // cbxCryTypeNo
            // 
            this.cbxCryTypeNo.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxCryTypeNo.DisplayMember = "Text";
            this.cbxCryTypeNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCryTypeNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCryTypeNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCryTypeNo.ForeColor = System.Drawing.Color.Black;
            this.cbxCryTypeNo.FormattingEnabled = true;
            this.cbxCryTypeNo.ItemHeight = 24;
            this.cbxCryTypeNo.Location = new System.Drawing.Point(103, 191);
            this.cbxCryTypeNo.Name = "cbxCryTypeNo";
            this.cbxCryTypeNo.Size = new System.Drawing.Size(188, 30);
            this.cbxCryTypeNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCryTypeNo.TabIndex = 211;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.chkSolar0);
            this.doubleBufferPanelX3.Controls.Add(this.chkSolar1);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(103, 240);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(188, 26);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 213;
            // 
            // chkSolar0
            // 
            this.chkSolar0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSolar0.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSolar0.CheckSignSize = new System.Drawing.Size(18, 18);
            this.chkSolar0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSolar0.Location = new System.Drawing.Point(112, 2);
            this.chkSolar0.Name = "chkSolar0";
            this.chkSolar0.Size = new System.Drawing.Size(67, 23);
            this.chkSolar0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSolar0.TabIndex = 215;
            this.chkSolar0.Tag = "0";
            this.chkSolar0.Text = "农历";
            // 
            // chkSolar1
            // 
            this.chkSolar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSolar1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSolar1.CheckSignSize = new System.Drawing.Size(18, 18);
            this.chkSolar1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSolar1.Location = new System.Drawing.Point(3, 2);
            this.chkSolar1.Name = "chkSolar1";
            this.chkSolar1.Size = new System.Drawing.Size(67, 23);
            this.chkSolar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSolar1.TabIndex = 214;
            this.chkSolar1.Tag = "1";
            this.chkSolar1.Text = "公历";
            // 
            // cbxYear
            // 
            this.cbxYear.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxYear.DisplayMember = "Text";
            this.cbxYear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxYear.ForeColor = System.Drawing.Color.Black;
            this.cbxYear.FormattingEnabled = true;
            this.cbxYear.ItemHeight = 24;
            this.cbxYear.Location = new System.Drawing.Point(420, 238);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(80, 30);
            this.cbxYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxYear.TabIndex = 216;
            this.cbxYear.SelectedIndexChanged += new System.EventHandler(this.OnYearMonthSelectedIndexChanged);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.chkSex2);
            this.doubleBufferPanelX2.Controls.Add(this.chkSex0);
            this.doubleBufferPanelX2.Controls.Add(this.chkSex1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(423, 48);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(228, 26);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 204;
            // 
            // chkSex2
            // 
            this.chkSex2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSex2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSex2.CheckSignSize = new System.Drawing.Size(18, 18);
            this.chkSex2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSex2.Location = new System.Drawing.Point(143, 2);
            this.chkSex2.Name = "chkSex2";
            this.chkSex2.Size = new System.Drawing.Size(67, 23);
            this.chkSex2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSex2.TabIndex = 207;
            this.chkSex2.Tag = "2";
            this.chkSex2.Text = "保密";
            // 
            // chkSex0
            // 
            this.chkSex0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSex0.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSex0.CheckSignSize = new System.Drawing.Size(18, 18);
            this.chkSex0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSex0.Location = new System.Drawing.Point(73, 2);
            this.chkSex0.Name = "chkSex0";
            this.chkSex0.Size = new System.Drawing.Size(67, 23);
            this.chkSex0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSex0.TabIndex = 206;
            this.chkSex0.Tag = "0";
            this.chkSex0.Text = "女";
            // 
            // chkSex1
            // 
            this.chkSex1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSex1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSex1.CheckSignSize = new System.Drawing.Size(18, 18);
            this.chkSex1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSex1.Location = new System.Drawing.Point(3, 2);
            this.chkSex1.Name = "chkSex1";
            this.chkSex1.Size = new System.Drawing.Size(67, 23);
            this.chkSex1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSex1.TabIndex = 205;
            this.chkSex1.Tag = "1";
            this.chkSex1.Text = "男";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(11, 150);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(94, 23);
            this.labelX15.TabIndex = 73;
            this.labelX15.Text = "导购：";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(14, 242);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(91, 23);
            this.labelX7.TabIndex = 55;
            this.labelX7.Text = "生日类型：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(317, 242);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(103, 23);
            this.labelX8.TabIndex = 60;
            this.labelX8.Text = "会员生日：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(14, 195);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(91, 23);
            this.labelX9.TabIndex = 61;
            this.labelX9.Text = "证件类型：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbxDay
            // 
            this.cbxDay.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxDay.DisplayMember = "Text";
            this.cbxDay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxDay.ForeColor = System.Drawing.Color.Black;
            this.cbxDay.FormattingEnabled = true;
            this.cbxDay.ItemHeight = 24;
            this.cbxDay.Location = new System.Drawing.Point(594, 238);
            this.cbxDay.Name = "cbxDay";
            this.cbxDay.Size = new System.Drawing.Size(56, 30);
            this.cbxDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDay.TabIndex = 218;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(14, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(91, 23);
            this.labelX4.TabIndex = 45;
            this.labelX4.Text = "联系电话：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbxMonth
            // 
            this.cbxMonth.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxMonth.DisplayMember = "Text";
            this.cbxMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMonth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMonth.ForeColor = System.Drawing.Color.Black;
            this.cbxMonth.FormattingEnabled = true;
            this.cbxMonth.ItemHeight = 24;
            this.cbxMonth.Location = new System.Drawing.Point(505, 238);
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.Size = new System.Drawing.Size(80, 30);
            this.cbxMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMonth.TabIndex = 217;
            this.cbxMonth.SelectedIndexChanged += new System.EventHandler(this.OnYearMonthSelectedIndexChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(310, 195);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(110, 23);
            this.labelX10.TabIndex = 63;
            this.labelX10.Text = "证件号码：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(325, 50);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 49;
            this.labelX6.Text = "会员性别：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(297, 96);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(123, 23);
            this.labelX14.TabIndex = 71;
            this.labelX14.Text = "挂账信用额度：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(14, 96);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(91, 23);
            this.labelX13.TabIndex = 69;
            this.labelX13.Text = "会员类型：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(11, 285);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(94, 23);
            this.labelX17.TabIndex = 77;
            this.labelX17.Text = "家庭住址：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.SteelBlue;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(217, 146);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(74, 30);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.touchButtonX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 209;
            this.touchButtonX2.Text = "选择";
            this.touchButtonX2.TouchClick += new TouchButtonX.EventHandler(this.OnSelectSaleTouchClick);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.Location = new System.Drawing.Point(14, 328);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(91, 23);
            this.labelX18.TabIndex = 88;
            this.labelX18.Text = "备注说明：";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX20.Location = new System.Drawing.Point(348, 26);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(77, 23);
            this.labelX20.TabIndex = 211;
            this.labelX20.Text = "实体卡：";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPwd
            // 
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPwd.Location = new System.Drawing.Point(7, 204);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(108, 23);
            this.lblPwd.Symbol = "*";
            this.lblPwd.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.lblPwd.SymbolSize = 12F;
            this.lblPwd.TabIndex = 65;
            this.lblPwd.Text = "密码：";
            this.lblPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(322, 159);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(103, 23);
            this.labelX5.TabIndex = 47;
            this.labelX5.Text = "会员等级：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbxMemberLevel
            // 
            this.cbxMemberLevel.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cbxMemberLevel.DisplayMember = "Text";
            this.cbxMemberLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMemberLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMemberLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMemberLevel.ForeColor = System.Drawing.Color.Black;
            this.cbxMemberLevel.FormattingEnabled = true;
            this.cbxMemberLevel.ItemHeight = 24;
            this.cbxMemberLevel.Location = new System.Drawing.Point(427, 155);
            this.cbxMemberLevel.Name = "cbxMemberLevel";
            this.cbxMemberLevel.Size = new System.Drawing.Size(233, 30);
            this.cbxMemberLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMemberLevel.TabIndex = 199;
            // 
            // lblRePwd
            // 
            this.lblRePwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRePwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRePwd.Location = new System.Drawing.Point(319, 204);
            this.lblRePwd.Name = "lblRePwd";
            this.lblRePwd.Size = new System.Drawing.Size(106, 23);
            this.lblRePwd.Symbol = "*";
            this.lblRePwd.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.lblRePwd.SymbolSize = 12F;
            this.lblRePwd.TabIndex = 67;
            this.lblRePwd.Text = "确认密码：";
            this.lblRePwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbxCardType
            // 
            this.cbxCardType.DisplayMember = "Text";
            this.cbxCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCardType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCardType.ForeColor = System.Drawing.Color.Black;
            this.cbxCardType.FormattingEnabled = true;
            this.cbxCardType.ItemHeight = 24;
            this.cbxCardType.Location = new System.Drawing.Point(112, 22);
            this.cbxCardType.Name = "cbxCardType";
            this.cbxCardType.Size = new System.Drawing.Size(200, 30);
            this.cbxCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCardType.TabIndex = 194;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(5, 159);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(108, 23);
            this.labelX3.Symbol = "*";
            this.labelX3.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX3.SymbolSize = 12F;
            this.labelX3.TabIndex = 43;
            this.labelX3.Text = "会员姓名：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(3, 26);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(108, 23);
            this.labelX19.Symbol = "*";
            this.labelX19.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX19.SymbolSize = 12F;
            this.labelX19.TabIndex = 193;
            this.labelX19.Text = "卡类型：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(6, 113);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(108, 23);
            this.labelX2.Symbol = "*";
            this.labelX2.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX2.SymbolSize = 12F;
            this.labelX2.TabIndex = 41;
            this.labelX2.Text = "手机号：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.Location = new System.Drawing.Point(318, 113);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(107, 23);
            this.lblCardNo.Symbol = "*";
            this.lblCardNo.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.lblCardNo.SymbolSize = 12F;
            this.lblCardNo.TabIndex = 0;
            this.lblCardNo.Text = "会员卡号：";
            this.lblCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // VipBaseInfoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panelMain);
            this.Name = "VipBaseInfoControl";
            this.Size = new System.Drawing.Size(670, 610);
            this.panelMain.ResumeLayout(false);
            this.expandablePanel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblReferMember;
        private DevComponents.DotNetBar.LabelX lblSalesClerk;
        private DevComponents.DotNetBar.LabelX labelX18;
        private TouchButtonX touchButtonX2;
        private DevComponents.DotNetBar.LabelX labelX17;
        private TouchButtonX touchButtonX1;
        private DevComponents.DotNetBar.LabelX lblRePwd;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCryTypeNo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSolar0;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSolar1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMemberType;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSex0;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSex1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMemberLevel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxYear;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxMonth;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDay;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCardType;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel6;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEntity;
        private DoubleBufferPanelX panelMain;
        private NumericTextBox txtPassword;
        private NumericTextBox txtCardNo;
        private TextBoxEx2 txtName;
        private NumericTextBox txtMobile;
        private NumericTextBox txtRePassword;
        private NumericTextBox txtLinkphone;
        private NumericTextBox txtCreditAmount;
        private TextBoxEx2 txtAddress;
        private TextBoxEx2 txtDescription;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TouchButtonX btnRetryRead;
        private NumericTextBox txtNo;
        private TextBoxEx2 cbxCryNo;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSex2;
        private DevComponents.DotNetBar.LabelX lblCardFaceNo;
        private NumericTextBox txtCardFaceNo;
    }
}
