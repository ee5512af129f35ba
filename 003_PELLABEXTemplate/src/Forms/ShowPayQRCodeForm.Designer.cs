namespace PELLABEX.Template.Forms
{
    partial class ShowPayQRCodeForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.panelQr = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(251, 99, 79);
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(10, 0);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(162, 43);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(251, 99, 79);
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(251, 99, 79);
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(251, 99, 79);
            this.btnCancel.Style.BorderWidth = 0;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 135;
            this.btnCancel.Text = "取消支付";
            // 
            // panelQr
            // 
            this.panelQr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelQr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelQr.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelQr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQr.Location = new System.Drawing.Point(5, 5);
            this.panelQr.Name = "panelQr";
            this.panelQr.Size = new System.Drawing.Size(384, 349);
            this.panelQr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelQr.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelQr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelQr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelQr.Style.GradientAngle = 90;
            this.panelQr.TabIndex = 136;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(5, 354);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(384, 48);
            this.lblInfo.TabIndex = 140;
            this.lblInfo.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblInfo.WordWrap = true;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.Transparent;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.btnAccept);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(5, 402);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panelBottom.Size = new System.Drawing.Size(384, 43);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 144;
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.BackColor2 = System.Drawing.Color.Tan;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(203, 0);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(171, 43);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 147;
            this.btnAccept.Text = "确认已支付";
            // 
            // ShowPayQRCodeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.ClientSize = new System.Drawing.Size(394, 450);
            this.Controls.Add(this.panelQr);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panelBottom);
            this.Name = "ShowPayQRCodeForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "ShowQRCodeForm";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.DoubleBufferPanelX panelQr;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private PELLABEX.Component.TouchButtonX btnAccept;
    }
}
