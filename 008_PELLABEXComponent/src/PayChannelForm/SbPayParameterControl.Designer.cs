namespace PELLABEX.Component.PayChannelForm
{
    partial class SbPayParameterControl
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
            this.txtPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtSignKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblPosId = new DevComponents.DotNetBar.LabelX();
            this.txtTerminalId = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblTerminal = new DevComponents.DotNetBar.LabelX();
            this.txtMerchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // txtPayUrl
            // 
            this.txtPayUrl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPayUrl.Border.Class = "TextBoxBorder";
            this.txtPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtPayUrl.ButtonCustom.Visible = true;
            this.txtPayUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayUrl.ForeColor = System.Drawing.Color.Black;
            this.txtPayUrl.Location = new System.Drawing.Point(134, 96);
            this.txtPayUrl.MaxLength = 128;
            this.txtPayUrl.Name = "txtPayUrl";
            this.txtPayUrl.PreventEnterBeep = true;
            this.txtPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtPayUrl.TabIndex = 255;
            // 
            // lblPassword
            // 
            // 
            // 
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(18, 102);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 23);
            this.lblPassword.TabIndex = 254;
            this.lblPassword.Text = "请求地址：";
            // 
            // txtSignKey
            // 
            this.txtSignKey.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSignKey.Border.Class = "TextBoxBorder";
            this.txtSignKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSignKey.ButtonCustom.Symbol = "\uF11C";
            this.txtSignKey.ButtonCustom.Visible = true;
            this.txtSignKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtSignKey.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSignKey.ForeColor = System.Drawing.Color.Black;
            this.txtSignKey.Location = new System.Drawing.Point(134, 140);
            this.txtSignKey.MaxLength = 30000;
            this.txtSignKey.Name = "txtSignKey";
            this.txtSignKey.PreventEnterBeep = true;
            this.txtSignKey.Size = new System.Drawing.Size(519, 29);
            this.txtSignKey.TabIndex = 253;
            // 
            // lblPosId
            // 
            // 
            // 
            // 
            this.lblPosId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPosId.Location = new System.Drawing.Point(18, 140);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new System.Drawing.Size(110, 23);
            this.lblPosId.TabIndex = 252;
            this.lblPosId.Text = "签名私钥：";
            // 
            // txtTerminalId
            // 
            this.txtTerminalId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTerminalId.Border.Class = "TextBoxBorder";
            this.txtTerminalId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTerminalId.ButtonCustom.Symbol = "\uF11C";
            this.txtTerminalId.ButtonCustom.Visible = true;
            this.txtTerminalId.DisabledBackColor = System.Drawing.Color.White;
            this.txtTerminalId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalId.ForeColor = System.Drawing.Color.Black;
            this.txtTerminalId.Location = new System.Drawing.Point(134, 54);
            this.txtTerminalId.MaxLength = 128;
            this.txtTerminalId.Name = "txtTerminalId";
            this.txtTerminalId.PreventEnterBeep = true;
            this.txtTerminalId.Size = new System.Drawing.Size(519, 29);
            this.txtTerminalId.TabIndex = 251;
            // 
            // lblTerminal
            // 
            // 
            // 
            // 
            this.lblTerminal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTerminal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTerminal.Location = new System.Drawing.Point(18, 60);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(110, 23);
            this.lblTerminal.TabIndex = 250;
            this.lblTerminal.Text = "终端号：";
            // 
            // txtMerchant_no
            // 
            this.txtMerchant_no.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMerchant_no.Border.Class = "TextBoxBorder";
            this.txtMerchant_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchant_no.ButtonCustom.Symbol = "\uF11C";
            this.txtMerchant_no.ButtonCustom.Visible = true;
            this.txtMerchant_no.DisabledBackColor = System.Drawing.Color.White;
            this.txtMerchant_no.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMerchant_no.ForeColor = System.Drawing.Color.Black;
            this.txtMerchant_no.Location = new System.Drawing.Point(134, 12);
            this.txtMerchant_no.MaxLength = 128;
            this.txtMerchant_no.Name = "txtMerchant_no";
            this.txtMerchant_no.PreventEnterBeep = true;
            this.txtMerchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtMerchant_no.TabIndex = 249;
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
            this.lblMerchantNo.Text = "子商户号：";
            // 
            // SbPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtPayUrl);
            this.Controls.Add(lblPassword);
            this.Controls.Add(this.txtSignKey);
            this.Controls.Add(lblPosId);
            this.Controls.Add(this.txtTerminalId);
            this.Controls.Add(lblTerminal);
            this.Controls.Add(this.txtMerchant_no);
            this.Controls.Add(lblMerchantNo);
            this.Name = "SbPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUrl;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSignKey;
        private DevComponents.DotNetBar.LabelX lblPosId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTerminalId;
        private DevComponents.DotNetBar.LabelX lblTerminal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_no;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
    }
}
