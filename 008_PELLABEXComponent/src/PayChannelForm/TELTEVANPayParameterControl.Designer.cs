namespace PELLABEX.Component.PayChannelForm
{
    partial class TELTEVANPayParameterControl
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
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBankId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGatewayUrl = new DevComponents.DotNetBar.LabelX();
            this.lblSignKey = new DevComponents.DotNetBar.LabelX();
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
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ButtonCustom.Symbol = "\uf11c";
            this.txtPassword.ButtonCustom.Visible = true;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(135, 99);
            this.txtPassword.MaxLength = 128;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new System.Drawing.Size(519, 29);
            this.txtPassword.TabIndex = 247;
            // 
            // lblPassword
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(19, 105);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 23);
            this.lblPassword.TabIndex = 246;
            this.lblPassword.Text = "操作员密码：";
            // 
            // txtPayUrl
            // 
            this.txtPayUrl.BackColor = System.Drawing.Color.White;
            this.txtPayUrl.Border.Class = "TextBoxBorder";
            this.txtPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayUrl.ButtonCustom.Symbol = "\uf11c";
            this.txtPayUrl.ButtonCustom.Visible = true;
            this.txtPayUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayUrl.ForeColor = System.Drawing.Color.Black;
            this.txtPayUrl.Location = new System.Drawing.Point(135, 227);
            this.txtPayUrl.MaxLength = 30000;
            this.txtPayUrl.Name = "txtPayUrl";
            this.txtPayUrl.PreventEnterBeep = true;
            this.txtPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtPayUrl.TabIndex = 245;
            // 
            // txtBankId
            // 
            this.txtBankId.BackColor = System.Drawing.Color.White;
            this.txtBankId.Border.Class = "TextBoxBorder";
            this.txtBankId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankId.ButtonCustom.Symbol = "\uf11c";
            this.txtBankId.ButtonCustom.Visible = true;
            this.txtBankId.DisabledBackColor = System.Drawing.Color.White;
            this.txtBankId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBankId.ForeColor = System.Drawing.Color.Black;
            this.txtBankId.Location = new System.Drawing.Point(135, 185);
            this.txtBankId.MaxLength = 30000;
            this.txtBankId.Name = "txtBankId";
            this.txtBankId.PreventEnterBeep = true;
            this.txtBankId.Size = new System.Drawing.Size(519, 29);
            this.txtBankId.TabIndex = 244;
            // 
            // lblGatewayUrl
            // 
            this.lblGatewayUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGatewayUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGatewayUrl.Location = new System.Drawing.Point(19, 227);
            this.lblGatewayUrl.Name = "lblGatewayUrl";
            this.lblGatewayUrl.Size = new System.Drawing.Size(110, 23);
            this.lblGatewayUrl.TabIndex = 243;
            this.lblGatewayUrl.Text = "支付地址：";
            // 
            // lblSignKey
            // 
            this.lblSignKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSignKey.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSignKey.Location = new System.Drawing.Point(19, 379);
            this.lblSignKey.Name = "lblSignKey";
            this.lblSignKey.Size = new System.Drawing.Size(110, 23);
            this.lblSignKey.TabIndex = 242;
            this.lblSignKey.Text = "签名私钥：";
            // 
            // txtSignKey
            // 
            this.txtSignKey.BackColor = System.Drawing.Color.White;
            this.txtSignKey.Border.Class = "TextBoxBorder";
            this.txtSignKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSignKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtSignKey.ForeColor = System.Drawing.Color.Black;
            this.txtSignKey.Location = new System.Drawing.Point(135, 360);
            this.txtSignKey.Multiline = true;
            this.txtSignKey.Name = "txtSignKey";
            this.txtSignKey.PreventEnterBeep = true;
            this.txtSignKey.Size = new System.Drawing.Size(519, 126);
            this.txtSignKey.TabIndex = 241;
            // 
            // txtRefundUrl
            // 
            this.txtRefundUrl.BackColor = System.Drawing.Color.White;
            this.txtRefundUrl.Border.Class = "TextBoxBorder";
            this.txtRefundUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefundUrl.ButtonCustom.Symbol = "\uf11c";
            this.txtRefundUrl.ButtonCustom.Visible = true;
            this.txtRefundUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtRefundUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundUrl.ForeColor = System.Drawing.Color.Black;
            this.txtRefundUrl.Location = new System.Drawing.Point(135, 311);
            this.txtRefundUrl.MaxLength = 30000;
            this.txtRefundUrl.Name = "txtRefundUrl";
            this.txtRefundUrl.PreventEnterBeep = true;
            this.txtRefundUrl.Size = new System.Drawing.Size(519, 29);
            this.txtRefundUrl.TabIndex = 240;
            // 
            // lblRefundUrl
            // 
            this.lblRefundUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefundUrl.Location = new System.Drawing.Point(19, 311);
            this.lblRefundUrl.Name = "lblRefundUrl";
            this.lblRefundUrl.Size = new System.Drawing.Size(110, 23);
            this.lblRefundUrl.TabIndex = 239;
            this.lblRefundUrl.Text = "退款外链地址：";
            // 
            // txtWxPayUrl
            // 
            this.txtWxPayUrl.BackColor = System.Drawing.Color.White;
            this.txtWxPayUrl.Border.Class = "TextBoxBorder";
            this.txtWxPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWxPayUrl.ButtonCustom.Symbol = "\uf11c";
            this.txtWxPayUrl.ButtonCustom.Visible = true;
            this.txtWxPayUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtWxPayUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWxPayUrl.ForeColor = System.Drawing.Color.Black;
            this.txtWxPayUrl.Location = new System.Drawing.Point(135, 269);
            this.txtWxPayUrl.MaxLength = 30000;
            this.txtWxPayUrl.Name = "txtWxPayUrl";
            this.txtWxPayUrl.PreventEnterBeep = true;
            this.txtWxPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtWxPayUrl.TabIndex = 238;
            // 
            // lblWxPayUrl
            // 
            this.lblWxPayUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWxPayUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWxPayUrl.Location = new System.Drawing.Point(19, 269);
            this.lblWxPayUrl.Name = "lblWxPayUrl";
            this.lblWxPayUrl.Size = new System.Drawing.Size(121, 23);
            this.lblWxPayUrl.TabIndex = 237;
            this.lblWxPayUrl.Text = "小程序支付地址：";
            // 
            // lblBankId
            // 
            this.lblBankId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBankId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBankId.Location = new System.Drawing.Point(19, 185);
            this.lblBankId.Name = "lblBankId";
            this.lblBankId.Size = new System.Drawing.Size(110, 23);
            this.lblBankId.TabIndex = 236;
            this.lblBankId.Text = "分行号：";
            // 
            // txtPosId
            // 
            this.txtPosId.BackColor = System.Drawing.Color.White;
            this.txtPosId.Border.Class = "TextBoxBorder";
            this.txtPosId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPosId.ButtonCustom.Symbol = "\uf11c";
            this.txtPosId.ButtonCustom.Visible = true;
            this.txtPosId.DisabledBackColor = System.Drawing.Color.White;
            this.txtPosId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPosId.ForeColor = System.Drawing.Color.Black;
            this.txtPosId.Location = new System.Drawing.Point(135, 143);
            this.txtPosId.MaxLength = 30000;
            this.txtPosId.Name = "txtPosId";
            this.txtPosId.PreventEnterBeep = true;
            this.txtPosId.Size = new System.Drawing.Size(519, 29);
            this.txtPosId.TabIndex = 235;
            // 
            // lblPosId
            // 
            this.lblPosId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPosId.Location = new System.Drawing.Point(19, 143);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new System.Drawing.Size(110, 23);
            this.lblPosId.TabIndex = 234;
            this.lblPosId.Text = "柜台号：";
            // 
            // txtTerminalId
            // 
            this.txtTerminalId.BackColor = System.Drawing.Color.White;
            this.txtTerminalId.Border.Class = "TextBoxBorder";
            this.txtTerminalId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTerminalId.ButtonCustom.Symbol = "\uf11c";
            this.txtTerminalId.ButtonCustom.Visible = true;
            this.txtTerminalId.DisabledBackColor = System.Drawing.Color.White;
            this.txtTerminalId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalId.ForeColor = System.Drawing.Color.Black;
            this.txtTerminalId.Location = new System.Drawing.Point(135, 57);
            this.txtTerminalId.MaxLength = 128;
            this.txtTerminalId.Name = "txtTerminalId";
            this.txtTerminalId.PreventEnterBeep = true;
            this.txtTerminalId.Size = new System.Drawing.Size(519, 29);
            this.txtTerminalId.TabIndex = 233;
            // 
            // lblTerminal
            // 
            this.lblTerminal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTerminal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTerminal.Location = new System.Drawing.Point(19, 63);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(110, 23);
            this.lblTerminal.TabIndex = 232;
            this.lblTerminal.Text = "操作员：";
            // 
            // txtMerchant_no
            // 
            this.txtMerchant_no.BackColor = System.Drawing.Color.White;
            this.txtMerchant_no.Border.Class = "TextBoxBorder";
            this.txtMerchant_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchant_no.ButtonCustom.Symbol = "\uf11c";
            this.txtMerchant_no.ButtonCustom.Visible = true;
            this.txtMerchant_no.DisabledBackColor = System.Drawing.Color.White;
            this.txtMerchant_no.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMerchant_no.ForeColor = System.Drawing.Color.Black;
            this.txtMerchant_no.Location = new System.Drawing.Point(135, 15);
            this.txtMerchant_no.MaxLength = 128;
            this.txtMerchant_no.Name = "txtMerchant_no";
            this.txtMerchant_no.PreventEnterBeep = true;
            this.txtMerchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtMerchant_no.TabIndex = 231;
            // 
            // lblMerchantNo
            // 
            this.lblMerchantNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerchantNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMerchantNo.Location = new System.Drawing.Point(19, 21);
            this.lblMerchantNo.Name = "lblMerchantNo";
            this.lblMerchantNo.Size = new System.Drawing.Size(110, 23);
            this.lblMerchantNo.TabIndex = 230;
            this.lblMerchantNo.Text = "商户号：";
            // 
            // TELTEVANPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPayUrl);
            this.Controls.Add(this.txtBankId);
            this.Controls.Add(this.lblGatewayUrl);
            this.Controls.Add(this.lblSignKey);
            this.Controls.Add(this.txtSignKey);
            this.Controls.Add(this.txtRefundUrl);
            this.Controls.Add(this.lblRefundUrl);
            this.Controls.Add(this.txtWxPayUrl);
            this.Controls.Add(this.lblWxPayUrl);
            this.Controls.Add(this.lblBankId);
            this.Controls.Add(this.txtPosId);
            this.Controls.Add(this.lblPosId);
            this.Controls.Add(this.txtTerminalId);
            this.Controls.Add(this.lblTerminal);
            this.Controls.Add(this.txtMerchant_no);
            this.Controls.Add(this.lblMerchantNo);
            this.Name = "TELTEVANPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankId;
        private DevComponents.DotNetBar.LabelX lblGatewayUrl;
        private DevComponents.DotNetBar.LabelX lblSignKey;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSignKey;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefundUrl;
        private DevComponents.DotNetBar.LabelX lblRefundUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWxPayUrl;
        private DevComponents.DotNetBar.LabelX lblWxPayUrl;
        private DevComponents.DotNetBar.LabelX lblBankId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPosId;
        private DevComponents.DotNetBar.LabelX lblPosId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTerminalId;
        private DevComponents.DotNetBar.LabelX lblTerminal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_no;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
    }
}
