namespace PELLABEX.Component
{
    partial class VipInfo2Control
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

        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblSex = new DevComponents.DotNetBar.LabelX();
            this.lblMobile = new DevComponents.DotNetBar.LabelX();
            this.lblBirthday = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblMemberLevel = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.lblPoint = new DevComponents.DotNetBar.LabelX();
            this.lblCardStatus = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.lblIcon);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.lblName);
            this.doubleBufferPanelX1.Controls.Add(this.lblSex);
            this.doubleBufferPanelX1.Controls.Add(this.lblMobile);
            this.doubleBufferPanelX1.Controls.Add(this.lblBirthday);
            this.doubleBufferPanelX1.Controls.Add(this.line1);
            this.doubleBufferPanelX1.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX1.Controls.Add(this.lblMemberLevel);
            this.doubleBufferPanelX1.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblPoint);
            this.doubleBufferPanelX1.Controls.Add(this.lblCardStatus);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(295, 727);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 145;
            // 
            // lblIcon
            // 
            this.lblIcon.BackgroundImage = Properties.Resources.微会员;
            this.lblIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblIcon.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.Location = new System.Drawing.Point(207, 268);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(56, 56);
            this.lblIcon.TabIndex = 224;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.labelX1.BackgroundStyle.BorderBottomWidth = 3;
            this.labelX1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.labelX1.BackgroundStyle.BorderLeftWidth = 3;
            this.labelX1.BackgroundStyle.BorderRightWidth = 3;
            this.labelX1.BackgroundStyle.BorderTopWidth = 3;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(295, 38);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "会员信息";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblName.Location = new System.Drawing.Point(7, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(214, 27);
            this.lblName.TabIndex = 31;
            this.lblName.Tag = "姓名：{0}";
            this.lblName.Text = "姓名：";
            // 
            // lblSex
            // 
            this.lblSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblSex.Location = new System.Drawing.Point(7, 79);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(167, 23);
            this.lblSex.TabIndex = 32;
            this.lblSex.Tag = "性别：{0}";
            this.lblSex.Text = "性别：-";
            // 
            // lblMobile
            // 
            this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMobile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMobile.Location = new System.Drawing.Point(7, 108);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(255, 23);
            this.lblMobile.TabIndex = 33;
            this.lblMobile.Tag = "电话：{0}";
            this.lblMobile.Text = "电话：-";
            // 
            // lblBirthday
            // 
            this.lblBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBirthday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblBirthday.Location = new System.Drawing.Point(7, 137);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(255, 23);
            this.lblBirthday.TabIndex = 34;
            this.lblBirthday.Tag = "生日：{0}";
            this.lblBirthday.Text = "生日：-";
            // 
            // line1
            // 
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line1.ForeColor = System.Drawing.Color.LightGray;
            this.line1.Location = new System.Drawing.Point(7, 164);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(255, 11);
            this.line1.TabIndex = 35;
            this.line1.Text = "line1";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCardNo.Location = new System.Drawing.Point(7, 181);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(278, 23);
            this.lblCardNo.TabIndex = 36;
            this.lblCardNo.Tag = "会员卡号：{0}";
            this.lblCardNo.Text = "会员卡号：-";
            // 
            // lblMemberLevel
            // 
            this.lblMemberLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberLevel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMemberLevel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMemberLevel.Location = new System.Drawing.Point(7, 210);
            this.lblMemberLevel.Name = "lblMemberLevel";
            this.lblMemberLevel.Size = new System.Drawing.Size(255, 23);
            this.lblMemberLevel.TabIndex = 37;
            this.lblMemberLevel.Tag = "会员等级：{0}";
            this.lblMemberLevel.Text = "会员等级：-";
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblAmount.Location = new System.Drawing.Point(7, 239);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(255, 23);
            this.lblAmount.TabIndex = 38;
            this.lblAmount.Tag = "卡内余额：{0}";
            this.lblAmount.Text = "卡内余额：-";
            // 
            // lblPoint
            // 
            this.lblPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPoint.Location = new System.Drawing.Point(7, 268);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(255, 23);
            this.lblPoint.TabIndex = 39;
            this.lblPoint.Tag = "卡内积分：{0}";
            this.lblPoint.Text = "卡内积分：-";
            // 
            // lblCardStatus
            // 
            this.lblCardStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardStatus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardStatus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCardStatus.Location = new System.Drawing.Point(8, 297);
            this.lblCardStatus.Name = "lblCardStatus";
            this.lblCardStatus.Size = new System.Drawing.Size(255, 23);
            this.lblCardStatus.TabIndex = 40;
            this.lblCardStatus.Tag = "卡 状 态：{0}";
            this.lblCardStatus.Text = "卡 状  态：-";
            // 
            // VipInfo2Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipInfo2Control";
            this.Size = new System.Drawing.Size(295, 727);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblSex;
        private DevComponents.DotNetBar.LabelX lblMobile;
        private DevComponents.DotNetBar.LabelX lblBirthday;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX lblMemberLevel;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX lblPoint;
        private DevComponents.DotNetBar.LabelX lblCardStatus;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX lblIcon;
    }
}
