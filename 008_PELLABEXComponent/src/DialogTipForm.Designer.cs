namespace PELLABEX.Component
{
    partial class DialogTipForm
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
            this.panelMain = new DoubleBufferPanelX();
            this.lblTimeout = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblContent = new DevComponents.DotNetBar.LabelX();
            this.newTopControl1 = new newTopControl();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.lblTimeout);
            this.panelMain.Controls.Add(this.pictureBox1);
            this.panelMain.Controls.Add(this.lblContent);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(2);
            this.panelMain.Size = new System.Drawing.Size(470, 338);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // lblTimeout
            // 
            this.lblTimeout.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblTimeout.BackgroundStyle.BorderTopWidth = 1;
            this.lblTimeout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTimeout.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTimeout.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblTimeout.Location = new System.Drawing.Point(2, 256);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(466, 37);
            this.lblTimeout.SymbolSize = 30F;
            this.lblTimeout.TabIndex = 27;
            this.lblTimeout.Tag = "{0}秒后自动关闭";
            this.lblTimeout.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTimeout.WordWrap = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PELLABEX.Component.Properties.Resources.成功;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(193, 153);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(89, 84);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // lblContent
            // 
            this.lblContent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblContent.BackgroundStyle.BorderTopWidth = 1;
            this.lblContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblContent.Location = new System.Drawing.Point(4, 97);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(466, 37);
            this.lblContent.SymbolSize = 30F;
            this.lblContent.TabIndex = 9;
            this.lblContent.Text = "核销完成！本单结账完成！";
            this.lblContent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblContent.WordWrap = true;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(2, 2);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.newTopControl1.Size = new System.Drawing.Size(466, 66);
            this.newTopControl1.TabIndex = 15;
            this.newTopControl1.Title = "";
            // 
            // DialogTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(470, 338);
            this.Controls.Add(this.panelMain);
            this.Name = "DialogTipForm";
            this.Text = "DialogForm";
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private DoubleBufferPanelX panelMain;
        private newTopControl newTopControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX lblContent;
        private DevComponents.DotNetBar.LabelX lblTimeout;
    }
}
