namespace PELLABEX.Component.PayChannelForm
{
    partial class ZybPayParameterControl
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
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtSignKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPosId = new DevComponents.DotNetBar.LabelX();
            this.txtMerchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtClientId = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.txtPayUrl.Location = new System.Drawing.Point(134, 52);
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
            this.lblPassword.Location = new System.Drawing.Point(18, 58);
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
            this.txtSignKey.Location = new System.Drawing.Point(134, 92);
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
            this.lblPosId.Location = new System.Drawing.Point(18, 98);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new System.Drawing.Size(110, 23);
            this.lblPosId.TabIndex = 252;
            this.lblPosId.Text = "签名私钥：";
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
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(18, 138);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 23);
            this.labelX1.TabIndex = 256;
            this.labelX1.Text = "设备号：";
            // 
            // txtClientId
            // 
            this.txtClientId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtClientId.Border.Class = "TextBoxBorder";
            this.txtClientId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientId.ButtonCustom.Symbol = "\uF11C";
            this.txtClientId.ButtonCustom.Visible = true;
            this.txtClientId.DisabledBackColor = System.Drawing.Color.White;
            this.txtClientId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtClientId.ForeColor = System.Drawing.Color.Black;
            this.txtClientId.Location = new System.Drawing.Point(134, 132);
            this.txtClientId.MaxLength = 30000;
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.PreventEnterBeep = true;
            this.txtClientId.Size = new System.Drawing.Size(519, 29);
            this.txtClientId.TabIndex = 257;
            // 
            // ZybPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtClientId);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtPayUrl);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtSignKey);
            this.Controls.Add(this.lblPosId);
            this.Controls.Add(this.txtMerchant_no);
            this.Controls.Add(this.lblMerchantNo);
            this.Name = "ZybPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUrl;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSignKey;
        private DevComponents.DotNetBar.LabelX lblPosId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_no;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientId;

        #endregion
    }
}
