namespace PELLABEX.Template.Forms
{
    partial class PayResultForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblBusType = new DevComponents.DotNetBar.LabelX();
            this.lblMemberName = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBusType
            // 
            this.lblBusType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBusType.Font = new System.Drawing.Font("微软雅黑", 12.75F);
            this.lblBusType.FontBold = true;
            this.lblBusType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBusType.Location = new System.Drawing.Point(-1, 105);
            this.lblBusType.Name = "lblBusType";
            this.lblBusType.Size = new System.Drawing.Size(475, 31);
            this.lblBusType.TabIndex = 74;
            this.lblBusType.Tag = "{0}状态查询失败";
            this.lblBusType.Text = "充值状态查询失败";
            this.lblBusType.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMemberName
            // 
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 12.75F);
            this.lblMemberName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMemberName.Location = new System.Drawing.Point(-1, 144);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(475, 24);
            this.lblMemberName.TabIndex = 75;
            this.lblMemberName.Tag = "会员：{0}";
            this.lblMemberName.Text = "会员：";
            this.lblMemberName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 12.75F);
            this.lblCardNo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCardNo.Location = new System.Drawing.Point(-1, 170);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(475, 24);
            this.lblCardNo.TabIndex = 76;
            this.lblCardNo.Tag = "卡号：{0}";
            this.lblCardNo.Text = "卡号：";
            this.lblCardNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 12.75F);
            this.lblAmount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAmount.Location = new System.Drawing.Point(-1, 196);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(475, 24);
            this.lblAmount.TabIndex = 77;
            this.lblAmount.Tag = "{0}金额：{1}";
            this.lblAmount.Text = "充值金额：";
            this.lblAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12.75F);
            this.labelX4.FontBold = true;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(250, 130, 50);
            this.labelX4.Location = new System.Drawing.Point(-1, 228);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(475, 44);
            this.labelX4.TabIndex = 78;
            this.labelX4.Text = "请前往后台查询确认是否充值成功，请勿重复充值！";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnCancel.BackColor2 = System.Drawing.Color.Gray;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(143, 293);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(186, 55);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnCancel.Style.BorderWidth = 0;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 83;
            this.btnCancel.Text = "关闭(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PELLABEX.Template.Properties.Resources.失败;
            this.pictureBox1.Location = new System.Drawing.Point(202, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(65, 64);
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // PayResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 360);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.lblBusType);
            this.Name = "PayResultForm";
            this.Text = "InitDataForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblBusType;
        private DevComponents.DotNetBar.LabelX lblMemberName;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private PELLABEX.Component.TouchButtonX btnCancel;
    }
}
