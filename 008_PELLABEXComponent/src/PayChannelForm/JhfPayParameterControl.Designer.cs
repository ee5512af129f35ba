namespace PELLABEX.Component.PayChannelForm
{
    partial class JhfPayParameterControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAes_secret = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtRsa_secret = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPosId = new DevComponents.DotNetBar.LabelX();
            this.txtMerchant_code = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // txtAes_secret
            // 
            this.txtAes_secret.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAes_secret.Border.Class = "TextBoxBorder";
            this.txtAes_secret.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAes_secret.ButtonCustom.Symbol = "\uF11C";
            this.txtAes_secret.ButtonCustom.Visible = true;
            this.txtAes_secret.DisabledBackColor = System.Drawing.Color.White;
            this.txtAes_secret.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAes_secret.ForeColor = System.Drawing.Color.Black;
            this.txtAes_secret.Location = new System.Drawing.Point(134, 52);
            this.txtAes_secret.MaxLength = 128;
            this.txtAes_secret.Name = "txtAes_secret";
            this.txtAes_secret.PreventEnterBeep = true;
            this.txtAes_secret.Size = new System.Drawing.Size(519, 29);
            this.txtAes_secret.TabIndex = 255;
            // 
            // lblPassword
            // 
            // 
            // 
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(18, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 23);
            this.lblPassword.TabIndex = 254;
            this.lblPassword.Text = "AES密钥：";
            // 
            // txtRsa_secret
            // 
            this.txtRsa_secret.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRsa_secret.Border.Class = "TextBoxBorder";
            this.txtRsa_secret.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRsa_secret.ButtonCustom.Symbol = "\uF11C";
            this.txtRsa_secret.ButtonCustom.Visible = true;
            this.txtRsa_secret.DisabledBackColor = System.Drawing.Color.White;
            this.txtRsa_secret.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRsa_secret.ForeColor = System.Drawing.Color.Black;
            this.txtRsa_secret.Location = new System.Drawing.Point(134, 92);
            this.txtRsa_secret.MaxLength = 30000;
            this.txtRsa_secret.Name = "txtRsa_secret";
            this.txtRsa_secret.PreventEnterBeep = true;
            this.txtRsa_secret.Size = new System.Drawing.Size(519, 29);
            this.txtRsa_secret.TabIndex = 253;
            // 
            // lblPosId
            // 
            // 
            // 
            // 
            this.lblPosId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPosId.Location = new System.Drawing.Point(18, 98);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new System.Drawing.Size(110, 23);
            this.lblPosId.TabIndex = 252;
            this.lblPosId.Text = "RSA私钥：";
            // 
            // txtMerchant_code
            // 
            this.txtMerchant_code.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMerchant_code.Border.Class = "TextBoxBorder";
            this.txtMerchant_code.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchant_code.ButtonCustom.Symbol = "\uF11C";
            this.txtMerchant_code.ButtonCustom.Visible = true;
            this.txtMerchant_code.DisabledBackColor = System.Drawing.Color.White;
            this.txtMerchant_code.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMerchant_code.ForeColor = System.Drawing.Color.Black;
            this.txtMerchant_code.Location = new System.Drawing.Point(134, 12);
            this.txtMerchant_code.MaxLength = 128;
            this.txtMerchant_code.Name = "txtMerchant_code";
            this.txtMerchant_code.PreventEnterBeep = true;
            this.txtMerchant_code.Size = new System.Drawing.Size(519, 29);
            this.txtMerchant_code.TabIndex = 249;
            // 
            // lblMerchantNo
            // 
            // 
            // 
            // 
            this.lblMerchantNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerchantNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMerchantNo.Location = new System.Drawing.Point(18, 18);
            this.lblMerchantNo.Name = "lblMerchantNo";
            this.lblMerchantNo.Size = new System.Drawing.Size(110, 23);
            this.lblMerchantNo.TabIndex = 248;
            this.lblMerchantNo.Text = "商家编号：";
            // 
            // JhfPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtAes_secret);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtRsa_secret);
            this.Controls.Add(this.lblPosId);
            this.Controls.Add(this.txtMerchant_code);
            this.Controls.Add(this.lblMerchantNo);
            this.Name = "JhfPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.Controls.TextBoxX txtAes_secret;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRsa_secret;
        private DevComponents.DotNetBar.LabelX lblPosId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_code;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;

        #endregion
    }
}
