namespace PELLABEX.Template.Bill
{
    partial class PayMemberControl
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
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnMorecoupon = new PELLABEX.Component.TouchButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxPrintMarking = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnRecharge = new PELLABEX.Component.TouchButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblSmallChangeAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblPhone = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblPoint = new DevComponents.DotNetBar.LabelX();
            this.lblLevel = new DevComponents.DotNetBar.LabelX();
            this.couponPanel = new PELLABEX.Component.ElecCouponPanel();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.btnMorecoupon);
            this.doubleBufferPanelX2.Controls.Add(this.cbxPrintMarking);
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.Controls.Add(this.couponPanel);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 5);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(225, 625);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX2.Style.CornerDiameter = 4;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 45;
            // 
            // btnMorecoupon
            // 
            this.btnMorecoupon.BackColor1 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnMorecoupon.BackColor2 = System.Drawing.Color.FromArgb(255, 175, 2);
            // 
            // 
            // 
            this.btnMorecoupon.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnMorecoupon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMorecoupon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMorecoupon.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnMorecoupon.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMorecoupon.KeyCode = "";
            this.btnMorecoupon.Location = new System.Drawing.Point(172, 262);
            this.btnMorecoupon.Lock = false;
            this.btnMorecoupon.LockSize = new System.Drawing.Size(26, 26);
            this.btnMorecoupon.Name = "btnMorecoupon";
            this.btnMorecoupon.Notify = false;
            this.btnMorecoupon.NotifyColor = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnMorecoupon.NotifySize = new System.Drawing.Size(30, 16);
            this.btnMorecoupon.NotifyText = "99+";
            this.btnMorecoupon.Size = new System.Drawing.Size(48, 24);
            // 
            // 
            // 
            this.btnMorecoupon.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMorecoupon.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnMorecoupon.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnMorecoupon.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.btnMorecoupon.Style.BorderWidth = 0;
            this.btnMorecoupon.Style.CornerDiameter = 4;
            this.btnMorecoupon.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnMorecoupon.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnMorecoupon.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnMorecoupon.Style.GradientAngle = 90;
            this.btnMorecoupon.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMorecoupon.SymbolSize = 0F;
            this.btnMorecoupon.TabIndex = 92;
            this.btnMorecoupon.Text = "更多券";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.labelX3.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX3.BackgroundStyle.CornerDiameter = 0;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.labelX3.Location = new System.Drawing.Point(37, 262);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(129, 24);
            this.labelX3.TabIndex = 134;
            this.labelX3.Text = "本单可用优惠券";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cbxPrintMarking
            // 
            this.cbxPrintMarking.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.cbxPrintMarking.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.cbxPrintMarking.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.cbxPrintMarking.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrintMarking.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.cbxPrintMarking.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxPrintMarking.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxPrintMarking.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxPrintMarking.FocusCuesEnabled = false;
            this.cbxPrintMarking.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPrintMarking.Location = new System.Drawing.Point(7, 590);
            this.cbxPrintMarking.Name = "cbxPrintMarking";
            this.cbxPrintMarking.Size = new System.Drawing.Size(211, 23);
            this.cbxPrintMarking.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPrintMarking.TabIndex = 194;
            this.cbxPrintMarking.Text = "打印小票";
            this.cbxPrintMarking.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.cbxPrintMarking.Click += new System.EventHandler(this.cbxPrintMarking_Click);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnRecharge);
            this.doubleBufferPanelX1.Controls.Add(this.labelX5);
            this.doubleBufferPanelX1.Controls.Add(this.labelX13);
            this.doubleBufferPanelX1.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX1.Controls.Add(this.labelX12);
            this.doubleBufferPanelX1.Controls.Add(this.lblName);
            this.doubleBufferPanelX1.Controls.Add(this.labelX11);
            this.doubleBufferPanelX1.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX1.Controls.Add(this.labelX10);
            this.doubleBufferPanelX1.Controls.Add(this.lblSmallChangeAmount);
            this.doubleBufferPanelX1.Controls.Add(this.labelX9);
            this.doubleBufferPanelX1.Controls.Add(this.lblPhone);
            this.doubleBufferPanelX1.Controls.Add(this.labelX8);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.lblPoint);
            this.doubleBufferPanelX1.Controls.Add(this.lblLevel);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 5);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(225, 245);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.Sunken;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 232;
            // 
            // btnRecharge
            // 
            this.btnRecharge.BackColor1 = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.BackColor2 = System.Drawing.Color.FromArgb(255, 175, 2);
            // 
            // 
            // 
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(46, 190);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.White;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(48, 24);
            // 
            // 
            // 
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.btnRecharge.Style.CornerDiameter = 4;
            this.btnRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRecharge.Style.GradientAngle = 90;
            this.btnRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRecharge.SymbolSize = 0F;
            this.btnRecharge.TabIndex = 44;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnRechargeTouchClick);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX5.Location = new System.Drawing.Point(3, 35);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 23);
            this.labelX5.TabIndex = 220;
            this.labelX5.Tag = "";
            this.labelX5.Text = "卡号：";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX13.Location = new System.Drawing.Point(3, 221);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 23);
            this.labelX13.TabIndex = 228;
            this.labelX13.Tag = "";
            this.labelX13.Text = "零钱：";
            // 
            // lblAmount
            // 
            // 
            // 
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblAmount.Location = new System.Drawing.Point(100, 190);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(118, 23);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Tag = "";
            this.lblAmount.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX12.Location = new System.Drawing.Point(3, 190);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 23);
            this.labelX12.TabIndex = 227;
            this.labelX12.Tag = "";
            this.labelX12.Text = "储值：";
            // 
            // lblName
            // 
            // 
            // 
            // 
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblName.Location = new System.Drawing.Point(65, 97);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(153, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Tag = "";
            this.lblName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX11.Location = new System.Drawing.Point(3, 159);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 23);
            this.labelX11.TabIndex = 226;
            this.labelX11.Tag = "";
            this.labelX11.Text = "积分：";
            // 
            // lblCardNo
            // 
            // 
            // 
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblCardNo.Location = new System.Drawing.Point(65, 35);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(153, 23);
            this.lblCardNo.TabIndex = 0;
            this.lblCardNo.Tag = "";
            this.lblCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX10.Location = new System.Drawing.Point(3, 128);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 23);
            this.labelX10.TabIndex = 225;
            this.labelX10.Tag = "";
            this.labelX10.Text = "等级：";
            // 
            // lblSmallChangeAmount
            // 
            // 
            // 
            // 
            this.lblSmallChangeAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmallChangeAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSmallChangeAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblSmallChangeAmount.Location = new System.Drawing.Point(65, 221);
            this.lblSmallChangeAmount.Name = "lblSmallChangeAmount";
            this.lblSmallChangeAmount.Size = new System.Drawing.Size(153, 23);
            this.lblSmallChangeAmount.TabIndex = 181;
            this.lblSmallChangeAmount.Tag = "";
            this.lblSmallChangeAmount.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX9.Location = new System.Drawing.Point(3, 97);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 23);
            this.labelX9.TabIndex = 224;
            this.labelX9.Tag = "";
            this.labelX9.Text = "姓名：";
            // 
            // lblPhone
            // 
            // 
            // 
            // 
            this.lblPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblPhone.Location = new System.Drawing.Point(65, 66);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(153, 23);
            this.lblPhone.TabIndex = 207;
            this.lblPhone.Tag = "";
            this.lblPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(160)))), ((int)(((byte)(163)))));
            this.labelX8.Location = new System.Drawing.Point(3, 66);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 23);
            this.labelX8.TabIndex = 223;
            this.labelX8.Tag = "";
            this.labelX8.Text = "手机：";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(225, 26);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "会员信息";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPoint
            // 
            // 
            // 
            // 
            this.lblPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblPoint.Location = new System.Drawing.Point(65, 159);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(153, 23);
            this.lblPoint.TabIndex = 221;
            this.lblPoint.Tag = "";
            this.lblPoint.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblLevel
            // 
            // 
            // 
            // 
            this.lblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLevel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblLevel.Location = new System.Drawing.Point(65, 128);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(153, 23);
            this.lblLevel.TabIndex = 222;
            this.lblLevel.Tag = "";
            this.lblLevel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // couponPanel
            // 
            this.couponPanel.AutoScroll = true;
            this.couponPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.couponPanel.Location = new System.Drawing.Point(5, 289);
            this.couponPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.couponPanel.Name = "couponPanel";
            this.couponPanel.Size = new System.Drawing.Size(215, 291);
            this.couponPanel.TabIndex = 108;
            // 
            // PayMemberControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PayMemberControl";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Size = new System.Drawing.Size(225, 630);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.TouchButtonX btnRecharge;
        private Component.TouchButtonX btnMorecoupon;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblSmallChangeAmount;
        public DevComponents.DotNetBar.Controls.CheckBoxX cbxPrintMarking;
        public Component.ElecCouponPanel couponPanel;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX lblPhone;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lblPoint;
        private DevComponents.DotNetBar.LabelX lblLevel;
    }
}
