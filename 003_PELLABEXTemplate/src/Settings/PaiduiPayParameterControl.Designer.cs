namespace PELLABEX.Template.Settings
{
    partial class PaiduiPayParameterControl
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
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.parameterPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBankId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGatewayUrl = new DevComponents.DotNetBar.LabelX();
            this.lblSignKey = new DevComponents.DotNetBar.LabelX();
            this.cmbPayChannel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblChannel = new DevComponents.DotNetBar.LabelX();
            this.txtSignKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRefundUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRefundUrl = new DevComponents.DotNetBar.LabelX();
            this.txtWxPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblWxPayUrl = new DevComponents.DotNetBar.LabelX();
            this.lblBankId = new DevComponents.DotNetBar.LabelX();
            this.txtPosId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPosId = new DevComponents.DotNetBar.LabelX();
            this.txtTerminalId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTerminal = new DevComponents.DotNetBar.LabelX();
            this.txtMerchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(143, 26);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(130, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用支付";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(6, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(134, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "支付设置";
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.parameterPanel);
            this.mainPanel.Controls.Add(this.txtPassword);
            this.mainPanel.Controls.Add(this.lblPassword);
            this.mainPanel.Controls.Add(this.txtPayUrl);
            this.mainPanel.Controls.Add(this.txtBankId);
            this.mainPanel.Controls.Add(this.lblGatewayUrl);
            this.mainPanel.Controls.Add(this.lblSignKey);
            this.mainPanel.Controls.Add(this.cmbPayChannel);
            this.mainPanel.Controls.Add(this.lblChannel);
            this.mainPanel.Controls.Add(this.txtSignKey);
            this.mainPanel.Controls.Add(this.txtRefundUrl);
            this.mainPanel.Controls.Add(this.lblRefundUrl);
            this.mainPanel.Controls.Add(this.txtWxPayUrl);
            this.mainPanel.Controls.Add(this.lblWxPayUrl);
            this.mainPanel.Controls.Add(this.lblBankId);
            this.mainPanel.Controls.Add(this.txtPosId);
            this.mainPanel.Controls.Add(this.lblPosId);
            this.mainPanel.Controls.Add(this.txtTerminalId);
            this.mainPanel.Controls.Add(this.lblTerminal);
            this.mainPanel.Controls.Add(this.txtMerchant_no);
            this.mainPanel.Controls.Add(this.lblMerchantNo);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(28, 74);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(748, 542);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 3;
            // 
            // parameterPanel
            // 
            this.parameterPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.parameterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.parameterPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parameterPanel.Location = new System.Drawing.Point(4, 52);
            this.parameterPanel.Name = "parameterPanel";
            this.parameterPanel.Size = new System.Drawing.Size(741, 487);
            this.parameterPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.parameterPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.parameterPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.parameterPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.parameterPanel.Style.GradientAngle = 90;
            this.parameterPanel.TabIndex = 230;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ButtonCustom.Symbol = "\uF11C";
            this.txtPassword.ButtonCustom.Visible = true;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(136, 136);
            this.txtPassword.MaxLength = 128;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new System.Drawing.Size(519, 29);
            this.txtPassword.TabIndex = 229;
            // 
            // lblPassword
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(20, 142);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 23);
            this.lblPassword.TabIndex = 228;
            this.lblPassword.Text = "操作员密码：";
            // 
            // txtPayUrl
            // 
            this.txtPayUrl.BackColor = System.Drawing.Color.White;
            this.txtPayUrl.Border.Class = "TextBoxBorder";
            this.txtPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtPayUrl.ButtonCustom.Visible = true;
            this.txtPayUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayUrl.ForeColor = System.Drawing.Color.Black;
            this.txtPayUrl.Location = new System.Drawing.Point(136, 264);
            this.txtPayUrl.MaxLength = 30000;
            this.txtPayUrl.Name = "txtPayUrl";
            this.txtPayUrl.PreventEnterBeep = true;
            this.txtPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtPayUrl.TabIndex = 227;
            // 
            // txtBankId
            // 
            this.txtBankId.BackColor = System.Drawing.Color.White;
            this.txtBankId.Border.Class = "TextBoxBorder";
            this.txtBankId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankId.ButtonCustom.Symbol = "\uF11C";
            this.txtBankId.ButtonCustom.Visible = true;
            this.txtBankId.DisabledBackColor = System.Drawing.Color.White;
            this.txtBankId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBankId.ForeColor = System.Drawing.Color.Black;
            this.txtBankId.Location = new System.Drawing.Point(136, 222);
            this.txtBankId.MaxLength = 30000;
            this.txtBankId.Name = "txtBankId";
            this.txtBankId.PreventEnterBeep = true;
            this.txtBankId.Size = new System.Drawing.Size(519, 29);
            this.txtBankId.TabIndex = 226;
            // 
            // lblGatewayUrl
            // 
            this.lblGatewayUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGatewayUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGatewayUrl.Location = new System.Drawing.Point(20, 264);
            this.lblGatewayUrl.Name = "lblGatewayUrl";
            this.lblGatewayUrl.Size = new System.Drawing.Size(110, 23);
            this.lblGatewayUrl.TabIndex = 224;
            this.lblGatewayUrl.Text = "支付地址：";
            // 
            // lblSignKey
            // 
            this.lblSignKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSignKey.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSignKey.Location = new System.Drawing.Point(20, 416);
            this.lblSignKey.Name = "lblSignKey";
            this.lblSignKey.Size = new System.Drawing.Size(110, 23);
            this.lblSignKey.TabIndex = 223;
            this.lblSignKey.Text = "签名私钥：";
            // 
            // cmbPayChannel
            // 
            this.cmbPayChannel.DisplayMember = "Text";
            this.cmbPayChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPayChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayChannel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPayChannel.ForeColor = System.Drawing.Color.Black;
            this.cmbPayChannel.FormattingEnabled = true;
            this.cmbPayChannel.ItemHeight = 24;
            this.cmbPayChannel.Location = new System.Drawing.Point(136, 16);
            this.cmbPayChannel.Name = "cmbPayChannel";
            this.cmbPayChannel.Size = new System.Drawing.Size(252, 30);
            this.cmbPayChannel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPayChannel.TabIndex = 210;
            this.cmbPayChannel.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbPayChannel.WatermarkText = "支付通道";
            // 
            // lblChannel
            // 
            this.lblChannel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChannel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChannel.Location = new System.Drawing.Point(20, 19);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(110, 23);
            this.lblChannel.TabIndex = 211;
            this.lblChannel.Text = "支付通道：";
            // 
            // txtSignKey
            // 
            this.txtSignKey.BackColor = System.Drawing.Color.White;
            this.txtSignKey.Border.Class = "TextBoxBorder";
            this.txtSignKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSignKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtSignKey.ForeColor = System.Drawing.Color.Black;
            this.txtSignKey.Location = new System.Drawing.Point(136, 397);
            this.txtSignKey.Multiline = true;
            this.txtSignKey.Name = "txtSignKey";
            this.txtSignKey.PreventEnterBeep = true;
            this.txtSignKey.Size = new System.Drawing.Size(519, 126);
            this.txtSignKey.TabIndex = 222;
            // 
            // txtRefundUrl
            // 
            this.txtRefundUrl.BackColor = System.Drawing.Color.White;
            this.txtRefundUrl.Border.Class = "TextBoxBorder";
            this.txtRefundUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefundUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtRefundUrl.ButtonCustom.Visible = true;
            this.txtRefundUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtRefundUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundUrl.ForeColor = System.Drawing.Color.Black;
            this.txtRefundUrl.Location = new System.Drawing.Point(136, 348);
            this.txtRefundUrl.MaxLength = 30000;
            this.txtRefundUrl.Name = "txtRefundUrl";
            this.txtRefundUrl.PreventEnterBeep = true;
            this.txtRefundUrl.Size = new System.Drawing.Size(519, 29);
            this.txtRefundUrl.TabIndex = 221;
            // 
            // lblRefundUrl
            // 
            this.lblRefundUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefundUrl.Location = new System.Drawing.Point(20, 348);
            this.lblRefundUrl.Name = "lblRefundUrl";
            this.lblRefundUrl.Size = new System.Drawing.Size(110, 23);
            this.lblRefundUrl.TabIndex = 220;
            this.lblRefundUrl.Text = "退款外链地址：";
            // 
            // txtWxPayUrl
            // 
            this.txtWxPayUrl.BackColor = System.Drawing.Color.White;
            this.txtWxPayUrl.Border.Class = "TextBoxBorder";
            this.txtWxPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWxPayUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtWxPayUrl.ButtonCustom.Visible = true;
            this.txtWxPayUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtWxPayUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWxPayUrl.ForeColor = System.Drawing.Color.Black;
            this.txtWxPayUrl.Location = new System.Drawing.Point(136, 306);
            this.txtWxPayUrl.MaxLength = 30000;
            this.txtWxPayUrl.Name = "txtWxPayUrl";
            this.txtWxPayUrl.PreventEnterBeep = true;
            this.txtWxPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtWxPayUrl.TabIndex = 219;
            // 
            // lblWxPayUrl
            // 
            this.lblWxPayUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWxPayUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWxPayUrl.Location = new System.Drawing.Point(20, 306);
            this.lblWxPayUrl.Name = "lblWxPayUrl";
            this.lblWxPayUrl.Size = new System.Drawing.Size(121, 23);
            this.lblWxPayUrl.TabIndex = 218;
            this.lblWxPayUrl.Text = "小程序支付地址：";
            // 
            // lblBankId
            // 
            this.lblBankId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBankId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBankId.Location = new System.Drawing.Point(20, 222);
            this.lblBankId.Name = "lblBankId";
            this.lblBankId.Size = new System.Drawing.Size(110, 23);
            this.lblBankId.TabIndex = 216;
            this.lblBankId.Text = "分行号：";
            // 
            // txtPosId
            // 
            this.txtPosId.BackColor = System.Drawing.Color.White;
            this.txtPosId.Border.Class = "TextBoxBorder";
            this.txtPosId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPosId.ButtonCustom.Symbol = "\uF11C";
            this.txtPosId.ButtonCustom.Visible = true;
            this.txtPosId.DisabledBackColor = System.Drawing.Color.White;
            this.txtPosId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPosId.ForeColor = System.Drawing.Color.Black;
            this.txtPosId.Location = new System.Drawing.Point(136, 180);
            this.txtPosId.MaxLength = 30000;
            this.txtPosId.Name = "txtPosId";
            this.txtPosId.PreventEnterBeep = true;
            this.txtPosId.Size = new System.Drawing.Size(519, 29);
            this.txtPosId.TabIndex = 215;
            // 
            // lblPosId
            // 
            this.lblPosId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPosId.Location = new System.Drawing.Point(20, 180);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new System.Drawing.Size(110, 23);
            this.lblPosId.TabIndex = 214;
            this.lblPosId.Text = "柜台号：";
            // 
            // txtTerminalId
            // 
            this.txtTerminalId.BackColor = System.Drawing.Color.White;
            this.txtTerminalId.Border.Class = "TextBoxBorder";
            this.txtTerminalId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTerminalId.ButtonCustom.Symbol = "\uF11C";
            this.txtTerminalId.ButtonCustom.Visible = true;
            this.txtTerminalId.DisabledBackColor = System.Drawing.Color.White;
            this.txtTerminalId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalId.ForeColor = System.Drawing.Color.Black;
            this.txtTerminalId.Location = new System.Drawing.Point(136, 94);
            this.txtTerminalId.MaxLength = 128;
            this.txtTerminalId.Name = "txtTerminalId";
            this.txtTerminalId.PreventEnterBeep = true;
            this.txtTerminalId.Size = new System.Drawing.Size(519, 29);
            this.txtTerminalId.TabIndex = 213;
            // 
            // lblTerminal
            // 
            this.lblTerminal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTerminal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTerminal.Location = new System.Drawing.Point(20, 100);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(110, 23);
            this.lblTerminal.TabIndex = 212;
            this.lblTerminal.Text = "操作员：";
            // 
            // txtMerchant_no
            // 
            this.txtMerchant_no.BackColor = System.Drawing.Color.White;
            this.txtMerchant_no.Border.Class = "TextBoxBorder";
            this.txtMerchant_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchant_no.ButtonCustom.Symbol = "\uF11C";
            this.txtMerchant_no.ButtonCustom.Visible = true;
            this.txtMerchant_no.DisabledBackColor = System.Drawing.Color.White;
            this.txtMerchant_no.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMerchant_no.ForeColor = System.Drawing.Color.Black;
            this.txtMerchant_no.Location = new System.Drawing.Point(136, 52);
            this.txtMerchant_no.MaxLength = 128;
            this.txtMerchant_no.Name = "txtMerchant_no";
            this.txtMerchant_no.PreventEnterBeep = true;
            this.txtMerchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtMerchant_no.TabIndex = 209;
            this.txtMerchant_no.ButtonCustomClick += new System.EventHandler(this.OnTxtKeyBoardClick);
            // 
            // lblMerchantNo
            // 
            this.lblMerchantNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerchantNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMerchantNo.Location = new System.Drawing.Point(20, 58);
            this.lblMerchantNo.Name = "lblMerchantNo";
            this.lblMerchantNo.Size = new System.Drawing.Size(110, 23);
            this.lblMerchantNo.TabIndex = 208;
            this.lblMerchantNo.Text = "商户号：";
            // 
            // PaiduiPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "JSHPayParameterControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PELLABEX.Component.DoubleBufferPanelX mainPanel;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_no;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPayChannel;
        private DevComponents.DotNetBar.LabelX lblChannel;
        private DevComponents.DotNetBar.LabelX lblBankId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPosId;
        private DevComponents.DotNetBar.LabelX lblPosId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTerminalId;
        private DevComponents.DotNetBar.LabelX lblTerminal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWxPayUrl;
        private DevComponents.DotNetBar.LabelX lblWxPayUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefundUrl;
        private DevComponents.DotNetBar.LabelX lblRefundUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSignKey;
        private DevComponents.DotNetBar.LabelX lblSignKey;
        private DevComponents.DotNetBar.LabelX lblGatewayUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private PELLABEX.Component.DoubleBufferPanelX parameterPanel;
    }
}
