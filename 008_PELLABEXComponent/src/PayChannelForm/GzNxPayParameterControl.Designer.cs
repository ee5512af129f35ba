namespace PELLABEX.Component.PayChannelForm
{
    partial class GzNxPayParameterControl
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
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtPoint_merchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.txtPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtPay_merchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMerchant_no = new DevComponents.DotNetBar.LabelX();
            this.txtAppid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtPointUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxApplyVipDiscount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(18, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 23);
            this.lblPassword.TabIndex = 254;
            this.lblPassword.Text = "积分请求地址：";
            // 
            // txtPoint_merchant_no
            // 
            this.txtPoint_merchant_no.BackColor = System.Drawing.Color.White;
            this.txtPoint_merchant_no.Border.Class = "TextBoxBorder";
            this.txtPoint_merchant_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPoint_merchant_no.ButtonCustom.Symbol = "\uF11C";
            this.txtPoint_merchant_no.ButtonCustom.Visible = true;
            this.txtPoint_merchant_no.DisabledBackColor = System.Drawing.Color.White;
            this.txtPoint_merchant_no.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPoint_merchant_no.ForeColor = System.Drawing.Color.Black;
            this.txtPoint_merchant_no.Location = new System.Drawing.Point(134, 12);
            this.txtPoint_merchant_no.MaxLength = 128;
            this.txtPoint_merchant_no.Name = "txtPoint_merchant_no";
            this.txtPoint_merchant_no.PreventEnterBeep = true;
            this.txtPoint_merchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtPoint_merchant_no.TabIndex = 249;
            // 
            // lblMerchantNo
            // 
            this.lblMerchantNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerchantNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMerchantNo.Location = new System.Drawing.Point(18, 13);
            this.lblMerchantNo.Name = "lblMerchantNo";
            this.lblMerchantNo.Size = new System.Drawing.Size(110, 23);
            this.lblMerchantNo.TabIndex = 248;
            this.lblMerchantNo.Text = "积分商户号：";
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
            this.txtPayUrl.Location = new System.Drawing.Point(134, 147);
            this.txtPayUrl.MaxLength = 128;
            this.txtPayUrl.Name = "txtPayUrl";
            this.txtPayUrl.PreventEnterBeep = true;
            this.txtPayUrl.Size = new System.Drawing.Size(519, 29);
            this.txtPayUrl.TabIndex = 259;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(18, 148);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 23);
            this.labelX1.TabIndex = 258;
            this.labelX1.Text = "支付请求地址：";
            // 
            // txtPay_merchant_no
            // 
            this.txtPay_merchant_no.BackColor = System.Drawing.Color.White;
            this.txtPay_merchant_no.Border.Class = "TextBoxBorder";
            this.txtPay_merchant_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPay_merchant_no.ButtonCustom.Symbol = "\uF11C";
            this.txtPay_merchant_no.ButtonCustom.Visible = true;
            this.txtPay_merchant_no.DisabledBackColor = System.Drawing.Color.White;
            this.txtPay_merchant_no.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPay_merchant_no.ForeColor = System.Drawing.Color.Black;
            this.txtPay_merchant_no.Location = new System.Drawing.Point(134, 102);
            this.txtPay_merchant_no.MaxLength = 128;
            this.txtPay_merchant_no.Name = "txtPay_merchant_no";
            this.txtPay_merchant_no.PreventEnterBeep = true;
            this.txtPay_merchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtPay_merchant_no.TabIndex = 257;
            // 
            // txtMerchant_no
            // 
            this.txtMerchant_no.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMerchant_no.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMerchant_no.Location = new System.Drawing.Point(18, 103);
            this.txtMerchant_no.Name = "txtMerchant_no";
            this.txtMerchant_no.Size = new System.Drawing.Size(110, 23);
            this.txtMerchant_no.TabIndex = 256;
            this.txtMerchant_no.Text = "支付商户号：";
            // 
            // txtAppid
            // 
            this.txtAppid.BackColor = System.Drawing.Color.White;
            this.txtAppid.Border.Class = "TextBoxBorder";
            this.txtAppid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppid.ButtonCustom.Symbol = "\uF11C";
            this.txtAppid.ButtonCustom.Visible = true;
            this.txtAppid.DisabledBackColor = System.Drawing.Color.White;
            this.txtAppid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAppid.ForeColor = System.Drawing.Color.Black;
            this.txtAppid.Location = new System.Drawing.Point(134, 192);
            this.txtAppid.MaxLength = 128;
            this.txtAppid.Name = "txtAppid";
            this.txtAppid.PreventEnterBeep = true;
            this.txtAppid.Size = new System.Drawing.Size(519, 29);
            this.txtAppid.TabIndex = 261;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(18, 193);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(110, 23);
            this.labelX4.TabIndex = 260;
            this.labelX4.Text = "AppId：";
            // 
            // txtPointUrl
            // 
            this.txtPointUrl.BackColor = System.Drawing.Color.White;
            this.txtPointUrl.Border.Class = "TextBoxBorder";
            this.txtPointUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPointUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtPointUrl.ButtonCustom.Visible = true;
            this.txtPointUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtPointUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPointUrl.ForeColor = System.Drawing.Color.Black;
            this.txtPointUrl.Location = new System.Drawing.Point(134, 57);
            this.txtPointUrl.MaxLength = 128;
            this.txtPointUrl.Name = "txtPointUrl";
            this.txtPointUrl.PreventEnterBeep = true;
            this.txtPointUrl.Size = new System.Drawing.Size(519, 29);
            this.txtPointUrl.TabIndex = 262;
            // 
            // cbxApplyVipDiscount
            // 
            this.cbxApplyVipDiscount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxApplyVipDiscount.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxApplyVipDiscount.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxApplyVipDiscount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxApplyVipDiscount.FocusCuesEnabled = false;
            this.cbxApplyVipDiscount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxApplyVipDiscount.Location = new System.Drawing.Point(18, 247);
            this.cbxApplyVipDiscount.Name = "cbxApplyVipDiscount";
            this.cbxApplyVipDiscount.Size = new System.Drawing.Size(209, 23);
            this.cbxApplyVipDiscount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxApplyVipDiscount.TabIndex = 263;
            this.cbxApplyVipDiscount.Text = "黔农云支付享受会员价";
            // 
            // GzNxPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbxApplyVipDiscount);
            this.Controls.Add(this.txtPointUrl);
            this.Controls.Add(this.txtAppid);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtPayUrl);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtPay_merchant_no);
            this.Controls.Add(this.txtMerchant_no);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPoint_merchant_no);
            this.Controls.Add(this.lblMerchantNo);
            this.Name = "GzNxPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPoint_merchant_no;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUrl;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPay_merchant_no;
        private DevComponents.DotNetBar.LabelX txtMerchant_no;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppid;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPointUrl;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxApplyVipDiscount;
    }
}
