namespace PELLABEX.Component
{
    partial class VipInfoControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.lblSmallChangeAmount = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX16 = new TouchButtonX();
            this.btnClearCard = new TouchButtonX();
            this.btnMemberStoreRush = new TouchButtonX();
            this.btnOffLine = new TouchButtonX();
            this.touchButtonX15 = new TouchButtonX();
            this.touchButtonX14 = new TouchButtonX();
            this.touchButtonX13 = new TouchButtonX();
            this.touchButtonX12 = new TouchButtonX();
            this.touchButtonX11 = new TouchButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX10 = new TouchButtonX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblSex = new DevComponents.DotNetBar.LabelX();
            this.lblMobile = new DevComponents.DotNetBar.LabelX();
            this.lblBirthday = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX9 = new TouchButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblMemberLevel = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX8 = new TouchButtonX();
            this.lblPoint = new DevComponents.DotNetBar.LabelX();
            this.lblCardStatus = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX7 = new TouchButtonX();
            this.touchButtonX1 = new TouchButtonX();
            this.touchButtonX6 = new TouchButtonX();
            this.touchButtonX2 = new TouchButtonX();
            this.touchButtonX5 = new TouchButtonX();
            this.touchButtonX3 = new TouchButtonX();
            this.touchButtonX4 = new TouchButtonX();
            this.btnShowElecoupon = new TouchButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnShowElecoupon);
            this.doubleBufferPanelX1.Controls.Add(this.lblRemark);
            this.doubleBufferPanelX1.Controls.Add(this.lblIcon);
            this.doubleBufferPanelX1.Controls.Add(this.lblSmallChangeAmount);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX16);
            this.doubleBufferPanelX1.Controls.Add(this.btnClearCard);
            this.doubleBufferPanelX1.Controls.Add(this.btnMemberStoreRush);
            this.doubleBufferPanelX1.Controls.Add(this.btnOffLine);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX15);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX14);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX13);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX12);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX11);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX10);
            this.doubleBufferPanelX1.Controls.Add(this.lblName);
            this.doubleBufferPanelX1.Controls.Add(this.lblSex);
            this.doubleBufferPanelX1.Controls.Add(this.lblMobile);
            this.doubleBufferPanelX1.Controls.Add(this.lblBirthday);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX9);
            this.doubleBufferPanelX1.Controls.Add(this.line1);
            this.doubleBufferPanelX1.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX1.Controls.Add(this.lblMemberLevel);
            this.doubleBufferPanelX1.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX8);
            this.doubleBufferPanelX1.Controls.Add(this.lblPoint);
            this.doubleBufferPanelX1.Controls.Add(this.lblCardStatus);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX7);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX6);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX2);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX5);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX3);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX4);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(260, 700);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 145;
            // 
            // lblRemark
            // 
            this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblRemark.Location = new System.Drawing.Point(10, 301);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(247, 20);
            this.lblRemark.TabIndex = 455;
            this.lblRemark.Tag = "会员备注：{0}";
            this.lblRemark.Text = "会员备注：-";
            // 
            // lblIcon
            // 
            this.lblIcon.BackgroundImage = global::PELLABEX.Component.Properties.Resources.微会员_置灰;
            this.lblIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblIcon.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.Location = new System.Drawing.Point(194, 231);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(56, 56);
            this.lblIcon.TabIndex = 222;
            // 
            // lblSmallChangeAmount
            // 
            this.lblSmallChangeAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmallChangeAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSmallChangeAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblSmallChangeAmount.Location = new System.Drawing.Point(10, 226);
            this.lblSmallChangeAmount.Name = "lblSmallChangeAmount";
            this.lblSmallChangeAmount.Size = new System.Drawing.Size(240, 20);
            this.lblSmallChangeAmount.TabIndex = 397;
            this.lblSmallChangeAmount.Tag = "零钱余额：{0}";
            this.lblSmallChangeAmount.Text = "零钱余额：-";
            // 
            // touchButtonX16
            // 
            this.touchButtonX16.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX16.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX16.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX16.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX16.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX16.KeyCode = "退次卡";
            this.touchButtonX16.Location = new System.Drawing.Point(10, 646);
            this.touchButtonX16.Lock = false;
            this.touchButtonX16.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX16.Name = "touchButtonX16";
            this.touchButtonX16.Notify = false;
            this.touchButtonX16.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX16.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX16.NotifyText = "99+";
            this.touchButtonX16.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX16.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX16.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX16.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX16.Style.BorderWidth = 0;
            this.touchButtonX16.Style.CornerDiameter = 4;
            this.touchButtonX16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX16.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX16.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX16.Style.GradientAngle = 90;
            this.touchButtonX16.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX16.SymbolSize = 0F;
            this.touchButtonX16.TabIndex = 309;
            this.touchButtonX16.Text = "退次卡";
            this.touchButtonX16.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // btnClearCard
            // 
            this.btnClearCard.BackColor1 = System.Drawing.Color.Transparent;
            this.btnClearCard.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClearCard.CanvasColor = System.Drawing.Color.Transparent;
            this.btnClearCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearCard.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnClearCard.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnClearCard.KeyCode = "抹卡";
            this.btnClearCard.Location = new System.Drawing.Point(136, 607);
            this.btnClearCard.Lock = false;
            this.btnClearCard.LockSize = new System.Drawing.Size(26, 26);
            this.btnClearCard.Name = "btnClearCard";
            this.btnClearCard.Notify = false;
            this.btnClearCard.NotifyColor = System.Drawing.Color.Red;
            this.btnClearCard.NotifySize = new System.Drawing.Size(30, 16);
            this.btnClearCard.NotifyText = "99+";
            this.btnClearCard.Size = new System.Drawing.Size(110, 35);
            this.btnClearCard.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnClearCard.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnClearCard.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnClearCard.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnClearCard.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnClearCard.Style.BorderWidth = 0;
            this.btnClearCard.Style.CornerDiameter = 4;
            this.btnClearCard.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnClearCard.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnClearCard.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnClearCard.Style.GradientAngle = 90;
            this.btnClearCard.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClearCard.SymbolSize = 0F;
            this.btnClearCard.TabIndex = 118;
            this.btnClearCard.Text = "抹卡";
            this.btnClearCard.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // btnMemberStoreRush
            // 
            this.btnMemberStoreRush.BackColor1 = System.Drawing.Color.Transparent;
            this.btnMemberStoreRush.BackColor2 = System.Drawing.Color.Transparent;
            this.btnMemberStoreRush.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnMemberStoreRush.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMemberStoreRush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberStoreRush.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnMemberStoreRush.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnMemberStoreRush.KeyCode = "储值错冲";
            this.btnMemberStoreRush.Location = new System.Drawing.Point(136, 373);
            this.btnMemberStoreRush.Lock = false;
            this.btnMemberStoreRush.LockSize = new System.Drawing.Size(26, 26);
            this.btnMemberStoreRush.Name = "btnMemberStoreRush";
            this.btnMemberStoreRush.Notify = false;
            this.btnMemberStoreRush.NotifyColor = System.Drawing.Color.Red;
            this.btnMemberStoreRush.NotifySize = new System.Drawing.Size(30, 16);
            this.btnMemberStoreRush.NotifyText = "99+";
            this.btnMemberStoreRush.Size = new System.Drawing.Size(110, 35);
            this.btnMemberStoreRush.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMemberStoreRush.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnMemberStoreRush.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnMemberStoreRush.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnMemberStoreRush.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnMemberStoreRush.Style.BorderWidth = 0;
            this.btnMemberStoreRush.Style.CornerDiameter = 4;
            this.btnMemberStoreRush.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnMemberStoreRush.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnMemberStoreRush.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnMemberStoreRush.Style.GradientAngle = 90;
            this.btnMemberStoreRush.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMemberStoreRush.SymbolSize = 0F;
            this.btnMemberStoreRush.TabIndex = 189;
            this.btnMemberStoreRush.Text = "储值错冲";
            // 
            // btnOffLine
            // 
            this.btnOffLine.BackColor1 = System.Drawing.Color.Transparent;
            this.btnOffLine.BackColor2 = System.Drawing.Color.Transparent;
            this.btnOffLine.CanvasColor = System.Drawing.Color.Transparent;
            this.btnOffLine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOffLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffLine.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnOffLine.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOffLine.KeyCode = "会员卡退卡";
            this.btnOffLine.Location = new System.Drawing.Point(136, 646);
            this.btnOffLine.Lock = false;
            this.btnOffLine.LockSize = new System.Drawing.Size(26, 26);
            this.btnOffLine.Name = "btnOffLine";
            this.btnOffLine.Notify = false;
            this.btnOffLine.NotifyColor = System.Drawing.Color.Red;
            this.btnOffLine.NotifySize = new System.Drawing.Size(30, 16);
            this.btnOffLine.NotifyText = "99+";
            this.btnOffLine.Size = new System.Drawing.Size(110, 35);
            this.btnOffLine.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnOffLine.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnOffLine.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnOffLine.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnOffLine.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnOffLine.Style.BorderWidth = 0;
            this.btnOffLine.Style.CornerDiameter = 4;
            this.btnOffLine.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnOffLine.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOffLine.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnOffLine.Style.GradientAngle = 90;
            this.btnOffLine.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnOffLine.SymbolSize = 0F;
            this.btnOffLine.TabIndex = 63;
            this.btnOffLine.Text = "离线会员";
            this.btnOffLine.Visible = false;
            this.btnOffLine.TouchClick += new TouchButtonX.EventHandler(this.btnOffLine_TouchClick);
            // 
            // touchButtonX15
            // 
            this.touchButtonX15.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX15.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX15.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX15.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX15.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX15.KeyCode = "购买PLUS会员";
            this.touchButtonX15.Location = new System.Drawing.Point(136, 334);
            this.touchButtonX15.Lock = false;
            this.touchButtonX15.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX15.Name = "touchButtonX15";
            this.touchButtonX15.Notify = false;
            this.touchButtonX15.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX15.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX15.NotifyText = "99+";
            this.touchButtonX15.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX15.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX15.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX15.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX15.Style.BorderWidth = 0;
            this.touchButtonX15.Style.CornerDiameter = 4;
            this.touchButtonX15.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX15.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX15.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX15.Style.GradientAngle = 90;
            this.touchButtonX15.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX15.SymbolSize = 0F;
            this.touchButtonX15.TabIndex = 351;
            this.touchButtonX15.Text = "购买PLUS";
            this.touchButtonX15.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX14.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX14.KeyCode = "会员修改密码";
            this.touchButtonX14.Location = new System.Drawing.Point(10, 607);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX14.Style.BorderWidth = 0;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 305;
            this.touchButtonX14.Text = "修改密码";
            this.touchButtonX14.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX13
            // 
            this.touchButtonX13.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX13.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX13.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX13.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX13.KeyCode = "会员卡换卡";
            this.touchButtonX13.Location = new System.Drawing.Point(136, 529);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX13.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX13.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX13.Style.BorderWidth = 0;
            this.touchButtonX13.Style.CornerDiameter = 4;
            this.touchButtonX13.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX13.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX13.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 262;
            this.touchButtonX13.Text = "换卡";
            this.touchButtonX13.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX12
            // 
            this.touchButtonX12.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX12.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX12.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX12.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX12.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX12.KeyCode = "积分调整";
            this.touchButtonX12.Location = new System.Drawing.Point(10, 373);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX12.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX12.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX12.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX12.Style.BorderWidth = 0;
            this.touchButtonX12.Style.CornerDiameter = 4;
            this.touchButtonX12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX12.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX12.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX12.Style.GradientAngle = 90;
            this.touchButtonX12.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX12.SymbolSize = 0F;
            this.touchButtonX12.TabIndex = 185;
            this.touchButtonX12.Text = "积分调整";
            this.touchButtonX12.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX11.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX11.KeyCode = "兑换储值";
            this.touchButtonX11.Location = new System.Drawing.Point(136, 412);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX11.Style.BorderWidth = 0;
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 148;
            this.touchButtonX11.Text = "兑换储值";
            this.touchButtonX11.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.labelX1.BackgroundStyle.BorderBottomWidth = 3;
            this.labelX1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.labelX1.BackgroundStyle.BorderLeftWidth = 3;
            this.labelX1.BackgroundStyle.BorderRightWidth = 3;
            this.labelX1.BackgroundStyle.BorderTopWidth = 3;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(260, 38);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "会员信息";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX10.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX10.KeyCode = "计次消费";
            this.touchButtonX10.Location = new System.Drawing.Point(136, 568);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX10.Style.BorderWidth = 0;
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 114;
            this.touchButtonX10.Text = "计次消费";
            this.touchButtonX10.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblName.Location = new System.Drawing.Point(10, 41);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(172, 24);
            this.lblName.TabIndex = 31;
            this.lblName.Tag = "姓名：{0}";
            this.lblName.Text = "姓名：";
            // 
            // lblSex
            // 
            this.lblSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSex.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblSex.Location = new System.Drawing.Point(10, 68);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(240, 20);
            this.lblSex.TabIndex = 32;
            this.lblSex.Tag = "性别：{0}";
            this.lblSex.Text = "性别：-";
            // 
            // lblMobile
            // 
            this.lblMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMobile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblMobile.Location = new System.Drawing.Point(10, 91);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(240, 20);
            this.lblMobile.TabIndex = 33;
            this.lblMobile.Tag = "电话：{0}";
            this.lblMobile.Text = "电话：-";
            // 
            // lblBirthday
            // 
            this.lblBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBirthday.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblBirthday.Location = new System.Drawing.Point(10, 114);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(158, 20);
            this.lblBirthday.TabIndex = 34;
            this.lblBirthday.Tag = "生日：{0}";
            this.lblBirthday.Text = "生日：-";
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX9.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX9.KeyCode = "计次充值";
            this.touchButtonX9.Location = new System.Drawing.Point(10, 568);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX9.Style.BorderWidth = 0;
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 107;
            this.touchButtonX9.Text = "计次充值";
            this.touchButtonX9.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // line1
            // 
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line1.ForeColor = System.Drawing.Color.LightGray;
            this.line1.Location = new System.Drawing.Point(10, 137);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(255, 11);
            this.line1.TabIndex = 35;
            this.line1.Text = "line1";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblCardNo.Location = new System.Drawing.Point(10, 151);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(240, 20);
            this.lblCardNo.TabIndex = 36;
            this.lblCardNo.Tag = "会员卡号：{0}";
            this.lblCardNo.Text = "会员卡号：-";
            // 
            // lblMemberLevel
            // 
            this.lblMemberLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberLevel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblMemberLevel.Location = new System.Drawing.Point(10, 176);
            this.lblMemberLevel.Name = "lblMemberLevel";
            this.lblMemberLevel.Size = new System.Drawing.Size(240, 20);
            this.lblMemberLevel.TabIndex = 37;
            this.lblMemberLevel.Tag = "会员等级：{0}";
            this.lblMemberLevel.Text = "会员等级：-";
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblAmount.Location = new System.Drawing.Point(10, 201);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(240, 20);
            this.lblAmount.TabIndex = 38;
            this.lblAmount.Tag = "卡内余额：{0}";
            this.lblAmount.Text = "卡内余额：-";
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.KeyCode = "会员信息修改";
            this.touchButtonX8.Location = new System.Drawing.Point(188, 40);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Size = new System.Drawing.Size(62, 27);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX8.Style.BorderWidth = 0;
            this.touchButtonX8.Style.CornerDiameter = 12;
            this.touchButtonX8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 79;
            this.touchButtonX8.Text = "修改";
            this.touchButtonX8.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // lblPoint
            // 
            this.lblPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblPoint.Location = new System.Drawing.Point(10, 251);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(221, 20);
            this.lblPoint.TabIndex = 39;
            this.lblPoint.Tag = "卡内积分：{0}";
            this.lblPoint.Text = "卡内积分：-";
            // 
            // lblCardStatus
            // 
            this.lblCardStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardStatus.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCardStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblCardStatus.Location = new System.Drawing.Point(10, 276);
            this.lblCardStatus.Name = "lblCardStatus";
            this.lblCardStatus.Size = new System.Drawing.Size(221, 20);
            this.lblCardStatus.TabIndex = 40;
            this.lblCardStatus.Tag = "卡 状 态：{0}";
            this.lblCardStatus.Text = "卡 状  态：-";
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX7.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX7.KeyCode = "会员卡解挂";
            this.touchButtonX7.Location = new System.Drawing.Point(136, 490);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX7.Style.BorderWidth = 0;
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 75;
            this.touchButtonX7.Text = "解挂";
            this.touchButtonX7.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX1.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX1.KeyCode = "会员卡充值";
            this.touchButtonX1.Location = new System.Drawing.Point(10, 334);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX1.Style.BorderWidth = 0;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 48;
            this.touchButtonX1.Text = "充值";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX6.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX6.KeyCode = "会员卡挂失";
            this.touchButtonX6.Location = new System.Drawing.Point(10, 490);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX6.Style.BorderWidth = 0;
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 71;
            this.touchButtonX6.Text = "挂失";
            this.touchButtonX6.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX2.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX2.KeyCode = "兑换礼品";
            this.touchButtonX2.Location = new System.Drawing.Point(10, 412);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.BorderWidth = 0;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 55;
            this.touchButtonX2.Text = "兑换礼品";
            this.touchButtonX2.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.Silver;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX5.KeyCode = "会员卡解冻";
            this.touchButtonX5.Location = new System.Drawing.Point(136, 451);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX5.Style.BorderWidth = 0;
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 67;
            this.touchButtonX5.Text = "解冻";
            this.touchButtonX5.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX3.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX3.KeyCode = "会员卡退卡";
            this.touchButtonX3.Location = new System.Drawing.Point(10, 529);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX3.Style.BorderWidth = 0;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 59;
            this.touchButtonX3.Text = "退卡";
            this.touchButtonX3.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchButtonX4.BackColor2 = System.Drawing.Color.Transparent;
            this.touchButtonX4.CanvasColor = System.Drawing.Color.Transparent;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX4.KeyCode = "会员卡冻结";
            this.touchButtonX4.Location = new System.Drawing.Point(10, 451);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(110, 35);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX4.Style.BorderWidth = 0;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 63;
            this.touchButtonX4.Text = "冻结";
            this.touchButtonX4.TouchClick += new TouchButtonX.EventHandler(this.OnOperateTouchClick);
            // 
            // btnShowElecoupon
            // 
            this.btnShowElecoupon.BackColor1 = System.Drawing.Color.Transparent;
            this.btnShowElecoupon.BackColor2 = System.Drawing.Color.Transparent;
            this.btnShowElecoupon.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnShowElecoupon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowElecoupon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowElecoupon.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnShowElecoupon.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnShowElecoupon.KeyCode = "会员信息修改";
            this.btnShowElecoupon.Location = new System.Drawing.Point(174, 111);
            this.btnShowElecoupon.Lock = false;
            this.btnShowElecoupon.LockSize = new System.Drawing.Size(26, 26);
            this.btnShowElecoupon.Name = "btnShowElecoupon";
            this.btnShowElecoupon.Notify = false;
            this.btnShowElecoupon.NotifyColor = System.Drawing.Color.Red;
            this.btnShowElecoupon.NotifySize = new System.Drawing.Size(30, 16);
            this.btnShowElecoupon.NotifyText = "99+";
            this.btnShowElecoupon.Size = new System.Drawing.Size(76, 27);
            this.btnShowElecoupon.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnShowElecoupon.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnShowElecoupon.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnShowElecoupon.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnShowElecoupon.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(2)))));
            this.btnShowElecoupon.Style.BorderWidth = 0;
            this.btnShowElecoupon.Style.CornerDiameter = 4;
            this.btnShowElecoupon.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnShowElecoupon.Style.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShowElecoupon.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnShowElecoupon.Style.GradientAngle = 90;
            this.btnShowElecoupon.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnShowElecoupon.SymbolSize = 0F;
            this.btnShowElecoupon.TabIndex = 516;
            this.btnShowElecoupon.Text = "查看优惠券";
            this.btnShowElecoupon.TouchClick += new TouchButtonX.EventHandler(this.btnShowElecoupon_TouchClick);
            // 
            // VipInfoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipInfoControl";
            this.Size = new System.Drawing.Size(260, 700);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX4;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX8;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX10;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX12;
        private DevComponents.DotNetBar.LabelX lblIcon;
        private TouchButtonX touchButtonX13;
        private TouchButtonX touchButtonX14;
        private TouchButtonX touchButtonX15;
        private DevComponents.DotNetBar.LabelX lblSmallChangeAmount;
        private TouchButtonX btnOffLine;
        private TouchButtonX btnMemberStoreRush;
        private TouchButtonX btnClearCard;
        private TouchButtonX touchButtonX16;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private TouchButtonX btnShowElecoupon;
    }
}
