namespace PELLABEX.Template.Forms
{
    partial class ElecCouponForm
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
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelAmountConainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtEelcNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.couponPanel = new PELLABEX.Component.ElecCouponPanel();
            this.lblPage = new PELLABEX.Component.TouchLabelX();
            this.labelNext = new PELLABEX.Component.TouchLabelX();
            this.labelPrev = new PELLABEX.Component.TouchLabelX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.panelAmountConainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.panelAmountConainer);
            this.panelMain.Controls.Add(this.couponPanel);
            this.panelMain.Controls.Add(this.lblPage);
            this.panelMain.Controls.Add(this.labelNext);
            this.panelMain.Controls.Add(this.labelPrev);
            this.panelMain.Controls.Add(this.btnAccept);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelMain.Size = new System.Drawing.Size(450, 482);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 10;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 83;
            // 
            // panelAmountConainer
            // 
            this.panelAmountConainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAmountConainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelAmountConainer.Controls.Add(this.txtEelcNo);
            this.panelAmountConainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelAmountConainer.Location = new System.Drawing.Point(10, 51);
            this.panelAmountConainer.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.panelAmountConainer.Name = "panelAmountConainer";
            this.panelAmountConainer.Padding = new System.Windows.Forms.Padding(2);
            this.panelAmountConainer.Size = new System.Drawing.Size(428, 40);
            this.panelAmountConainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmountConainer.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelAmountConainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAmountConainer.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(209)))), ((int)(((byte)(214)))));
            this.panelAmountConainer.Style.BorderWidth = 0;
            this.panelAmountConainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelAmountConainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmountConainer.Style.GradientAngle = 90;
            this.panelAmountConainer.TabIndex = 168;
            // 
            // txtEelcNo
            // 
            this.txtEelcNo.BackColor = System.Drawing.Color.White;
            this.txtEelcNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEelcNo.Border.BorderColor = System.Drawing.Color.White;
            this.txtEelcNo.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtEelcNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEelcNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEelcNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEelcNo.Border.Class = "TextBoxBorder";
            this.txtEelcNo.Border.CornerDiameter = 0;
            this.txtEelcNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEelcNo.ButtonCustom.Enabled = false;
            this.txtEelcNo.ButtonCustom.Symbol = "\uF11C";
            this.txtEelcNo.ButtonCustom2.Enabled = false;
            this.txtEelcNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtEelcNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEelcNo.ForeColor = System.Drawing.Color.Black;
            this.txtEelcNo.Location = new System.Drawing.Point(6, 3);
            this.txtEelcNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.txtEelcNo.Name = "txtEelcNo";
            this.txtEelcNo.PreventEnterBeep = true;
            this.txtEelcNo.Size = new System.Drawing.Size(419, 33);
            this.txtEelcNo.TabIndex = 8;
            this.txtEelcNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtEelcNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtEelcNo.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtEelcNo.WatermarkText = "电子券号";
            this.txtEelcNo.TextChanged += new System.EventHandler(this.txtEelcNo_TextChanged);
            // 
            // couponPanel
            // 
            this.couponPanel.AutoScroll = true;
            this.couponPanel.BackColor = System.Drawing.Color.White;
            this.couponPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.couponPanel.Location = new System.Drawing.Point(10, 89);
            this.couponPanel.Margin = new System.Windows.Forms.Padding(0);
            this.couponPanel.Name = "couponPanel";
            this.couponPanel.Size = new System.Drawing.Size(431, 351);
            this.couponPanel.TabIndex = 93;
            // 
            // lblPage
            // 
            this.lblPage.BackColor = System.Drawing.Color.Transparent;
            this.lblPage.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPage.BackColor2 = System.Drawing.Color.Tan;
            this.lblPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPage.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPage.ForeColor = System.Drawing.Color.DimGray;
            this.lblPage.KeyCode = "";
            this.lblPage.Location = new System.Drawing.Point(146, 450);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(124, 23);
            this.lblPage.TabIndex = 158;
            this.lblPage.Tag = "第{0}页,共{1}页";
            this.lblPage.Text = "第1页,共1页";
            this.lblPage.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelNext
            // 
            this.labelNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelNext.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelNext.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelNext.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelNext.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelNext.BackgroundStyle.BorderBottomWidth = 1;
            this.labelNext.BackgroundStyle.BorderLeftWidth = 1;
            this.labelNext.BackgroundStyle.BorderRightWidth = 1;
            this.labelNext.BackgroundStyle.BorderTopWidth = 1;
            this.labelNext.BackgroundStyle.CornerDiameter = 4;
            this.labelNext.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelNext.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.labelNext.KeyCode = "";
            this.labelNext.Location = new System.Drawing.Point(84, 446);
            this.labelNext.Name = "labelNext";
            this.labelNext.Size = new System.Drawing.Size(62, 30);
            this.labelNext.TabIndex = 147;
            this.labelNext.Tag = "next";
            this.labelNext.Text = "下一页(↓)";
            this.labelNext.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelPrev
            // 
            this.labelPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelPrev.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelPrev.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelPrev.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelPrev.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelPrev.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPrev.BackgroundStyle.BorderBottomWidth = 1;
            this.labelPrev.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelPrev.BackgroundStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelPrev.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPrev.BackgroundStyle.BorderLeftWidth = 1;
            this.labelPrev.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPrev.BackgroundStyle.BorderRightWidth = 1;
            this.labelPrev.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelPrev.BackgroundStyle.BorderTopWidth = 1;
            this.labelPrev.BackgroundStyle.CornerDiameter = 4;
            this.labelPrev.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelPrev.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.labelPrev.KeyCode = "";
            this.labelPrev.Location = new System.Drawing.Point(9, 446);
            this.labelPrev.Name = "labelPrev";
            this.labelPrev.Size = new System.Drawing.Size(70, 30);
            this.labelPrev.TabIndex = 146;
            this.labelPrev.Tag = "prev";
            this.labelPrev.Text = "上一页(↑)";
            this.labelPrev.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(270, 446);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(83, 30);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 145;
            this.btnAccept.Text = "确定(Enter)";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(355, 446);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.Color.White;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 144;
            this.btnCancel.Text = "返回(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 10);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(450, 46);
            this.newTopControl1.TabIndex = 179;
            this.newTopControl1.Title = "优惠券";
            // 
            // ElecCouponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(22)))), ((int)(((byte)(21)))));
            this.ClientSize = new System.Drawing.Size(450, 482);
            this.Controls.Add(this.newTopControl1);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ElecCouponForm";
            this.Text = "BargainDialogForm";
            this.panelMain.ResumeLayout(false);
            this.panelAmountConainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.ElecCouponPanel couponPanel;
        private PELLABEX.Component.TouchLabelX labelNext;
        private PELLABEX.Component.TouchLabelX labelPrev;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEelcNo;
        private PELLABEX.Component.TouchLabelX lblPage;
        private PELLABEX.Component.DoubleBufferPanelX panelAmountConainer;
        private PELLABEX.Component.newTopControl newTopControl1;
    }
}
