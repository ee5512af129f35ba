namespace PELLABEX.Template.Forms
{
    partial class VipConsumeTimesForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.vipInfo2Control1 = new PELLABEX.Component.VipInfo2Control();
            this.panelReport = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelDetail = new PELLABEX.Component.VipTimesConsumeContainerControl();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkHideTimes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.topControl = new PELLABEX.Component.newTopControl();
            this.panelReport.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vipInfo2Control1
            // 
            this.vipInfo2Control1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.vipInfo2Control1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vipInfo2Control1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vipInfo2Control1.Location = new System.Drawing.Point(660, 10);
            this.vipInfo2Control1.Name = "vipInfo2Control1";
            this.vipInfo2Control1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.vipInfo2Control1.Size = new System.Drawing.Size(280, 484);
            this.vipInfo2Control1.TabIndex = 142;
            // 
            // panelReport
            // 
            this.panelReport.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelReport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelReport.Controls.Add(this.panelDetail);
            this.panelReport.Controls.Add(this.labelX4);
            this.panelReport.Controls.Add(this.txtDescription);
            this.panelReport.Controls.Add(this.labelX33);
            this.panelReport.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelReport.Location = new System.Drawing.Point(10, 10);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size(651, 484);
            this.panelReport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelReport.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelReport.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelReport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelReport.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelReport.Style.CornerDiameter = 4;
            this.panelReport.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelReport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelReport.Style.GradientAngle = 90;
            this.panelReport.TabIndex = 135;
            // 
            // panelDetail
            // 
            this.panelDetail.BackColor = System.Drawing.Color.AliceBlue;
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelDetail.Location = new System.Drawing.Point(0, 32);
            this.panelDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(651, 400);
            this.panelDetail.TabIndex = 126;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.SteelBlue;
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.labelX4.BackgroundStyle.BackColor2 = System.Drawing.Color.SteelBlue;
            this.labelX4.BackgroundStyle.CornerDiameter = 4;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(651, 32);
            this.labelX4.TabIndex = 127;
            this.labelX4.Text = "项目编号        项目名称          剩余次数       有效期至           导购                 本次使用次数";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerDiameter = 4;
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(74, 442);
            this.txtDescription.MaxLength = 128;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(516, 33);
            this.txtDescription.TabIndex = 125;
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(17, 447);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(62, 23);
            this.labelX33.TabIndex = 124;
            this.labelX33.Text = "备注：";
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.chkHideTimes);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnAccept);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(10, 494);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panelBottom.Size = new System.Drawing.Size(930, 60);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 134;
            // 
            // chkHideTimes
            // 
            this.chkHideTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHideTimes.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkHideTimes.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkHideTimes.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkHideTimes.FocusCuesEnabled = false;
            this.chkHideTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkHideTimes.Location = new System.Drawing.Point(829, 13);
            this.chkHideTimes.Name = "chkHideTimes";
            this.chkHideTimes.Size = new System.Drawing.Size(94, 44);
            this.chkHideTimes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHideTimes.TabIndex = 139;
            this.chkHideTimes.Text = "不显示过期次卡";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.DimGray;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(423, 10);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(400, 50);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 132;
            this.btnCancel.Text = "取消（Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.Tan;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(0, 10);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(400, 50);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 131;
            this.btnAccept.Text = "确认（Enter）";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.vipInfo2Control1);
            this.panelMain.Controls.Add(this.panelReport);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 66);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(950, 564);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 4;
            // 
            // topControl
            // 
            this.topControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.topControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topControl.Location = new System.Drawing.Point(0, 0);
            this.topControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topControl.Name = "topControl";
            this.topControl.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.topControl.Size = new System.Drawing.Size(950, 66);
            this.topControl.TabIndex = 285;
            this.topControl.Title = "计次消费";
            // 
            // VipConsumeTimesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 630);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.topControl);
            this.Name = "VipConsumeTimesForm";
            this.Text = "VipTimesConsumeForm";
            this.panelReport.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.DoubleBufferPanelX panelReport;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.LabelX labelX33;
        private PELLABEX.Component.VipTimesConsumeContainerControl panelDetail;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.VipInfo2Control vipInfo2Control1;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private PELLABEX.Component.newTopControl topControl;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHideTimes;
    }
}
