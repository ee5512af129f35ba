namespace PELLABEX.Component
{
    partial class RegistControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chkActivation = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtStoreCode = new NumericTextBox();
            this.btnRegist = new TouchButtonX();
            this.txtTenantId = new NumericTextBox();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(25, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(318, 71);
            this.labelX2.TabIndex = 72;
            this.labelX2.Text = "<b>本操作将引导您完成产品授权</b>\r\n请注意:操作过程需要本机连接Internet网络";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(29, 195);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(91, 33);
            this.labelX5.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelX5.SymbolSize = 8F;
            this.labelX5.TabIndex = 38;
            this.labelX5.Text = "商户编码：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkActivation
            // 
            // 
            // 
            // 
            this.chkActivation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkActivation.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkActivation.Checked = true;
            this.chkActivation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActivation.CheckValue = "Y";
            this.chkActivation.FocusCuesEnabled = false;
            this.chkActivation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkActivation.Location = new System.Drawing.Point(25, 131);
            this.chkActivation.Name = "chkActivation";
            this.chkActivation.Size = new System.Drawing.Size(309, 25);
            this.chkActivation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkActivation.TabIndex = 1;
            this.chkActivation.Tag = "Activation";
            this.chkActivation.Text = "激活产品。如果你收到激活密钥，请单击此处";
            this.chkActivation.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(29, 246);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 33);
            this.labelX1.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelX1.SymbolSize = 8F;
            this.labelX1.TabIndex = 100;
            this.labelX1.Text = "门店编码：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtStoreCode
            // 
            // 
            // 
            // 
            this.txtStoreCode.AllowDecimalSeparator = false;
            this.txtStoreCode.AllowNegativeSign = false;
            this.txtStoreCode.AllowSpace = false;
            this.txtStoreCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtStoreCode.Border.Class = "TextBoxBorder";
            this.txtStoreCode.Border.CornerDiameter = 4;
            this.txtStoreCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtStoreCode.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtStoreCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStoreCode.ForeColor = System.Drawing.Color.Black;
            this.txtStoreCode.Location = new System.Drawing.Point(126, 246);
            this.txtStoreCode.MaxDecimalDigit = 0;
            this.txtStoreCode.MaxLength = 24;
            this.txtStoreCode.Name = "txtStoreCode";
            this.txtStoreCode.Size = new System.Drawing.Size(184, 33);
            this.txtStoreCode.TabIndex = 96;
            this.txtStoreCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtStoreCode.WordWrap = false;
            this.txtStoreCode.OnEnterClick += new NumericTextBox.EventHandler(this.OnAuthCodeEnterClick);
            // 
            // btnRegist
            // 
            this.btnRegist.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnRegist.BackColor2 = System.Drawing.Color.LightGray;
            this.btnRegist.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRegist.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnRegist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegist.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRegist.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegist.KeyCode = "accept";
            this.btnRegist.Location = new System.Drawing.Point(38, 340);
            this.btnRegist.Lock = false;
            this.btnRegist.LockSize = new System.Drawing.Size(26, 26);
            this.btnRegist.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Notify = false;
            this.btnRegist.NotifyColor = System.Drawing.Color.Red;
            this.btnRegist.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRegist.NotifyText = "99+";
            this.btnRegist.Size = new System.Drawing.Size(272, 36);
            // 
            // 
            // 
            this.btnRegist.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRegist.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnRegist.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnRegist.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnRegist.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnRegist.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRegist.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegist.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRegist.Style.GradientAngle = 90;
            this.btnRegist.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRegist.SymbolSize = 0F;
            this.btnRegist.TabIndex = 92;
            this.btnRegist.Text = "确定";
            // 
            // txtTenantId
            // 
            // 
            // 
            // 
            this.txtTenantId.AllowDecimalSeparator = false;
            this.txtTenantId.AllowNegativeSign = false;
            this.txtTenantId.AllowSpace = false;
            this.txtTenantId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTenantId.Border.Class = "TextBoxBorder";
            this.txtTenantId.Border.CornerDiameter = 4;
            this.txtTenantId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtTenantId.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtTenantId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTenantId.ForeColor = System.Drawing.Color.Black;
            this.txtTenantId.Location = new System.Drawing.Point(126, 195);
            this.txtTenantId.MaxDecimalDigit = 0;
            this.txtTenantId.MaxLength = 24;
            this.txtTenantId.Name = "txtTenantId";
            this.txtTenantId.Size = new System.Drawing.Size(184, 33);
            this.txtTenantId.TabIndex = 0;
            this.txtTenantId.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTenantId.WordWrap = false;
            this.txtTenantId.OnEnterClick += new NumericTextBox.EventHandler(this.OnAuthCodeEnterClick);
            // 
            // RegistControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtStoreCode);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.txtTenantId);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.chkActivation);
            this.Name = "RegistControl";
            this.Size = new System.Drawing.Size(688, 500);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkActivation;
        private NumericTextBox txtTenantId;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TouchButtonX btnRegist;
        private NumericTextBox txtStoreCode;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
