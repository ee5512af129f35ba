namespace PELLABEX.Component.PayChannelForm
{
    partial class FyPayParameterControl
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
            this.txtMerchant_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblMerchantNo = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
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
            this.txtMerchant_no.Location = new System.Drawing.Point(135, 17);
            this.txtMerchant_no.MaxLength = 128;
            this.txtMerchant_no.Name = "txtMerchant_no";
            this.txtMerchant_no.PreventEnterBeep = true;
            this.txtMerchant_no.Size = new System.Drawing.Size(519, 29);
            this.txtMerchant_no.TabIndex = 233;
            // 
            // lblMerchantNo
            // 
            // 
            // 
            // 
            this.lblMerchantNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMerchantNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMerchantNo.Location = new System.Drawing.Point(19, 19);
            this.lblMerchantNo.Name = "lblMerchantNo";
            this.lblMerchantNo.Size = new System.Drawing.Size(110, 23);
            this.lblMerchantNo.TabIndex = 232;
            this.lblMerchantNo.Text = "子商户号：";
            // 
            // FyPayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtMerchant_no);
            this.Controls.Add(lblMerchantNo);
            this.Name = "FyPayParameterControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtMerchant_no;
        private DevComponents.DotNetBar.LabelX lblMerchantNo;
    }
}
