namespace PELLABEX.Template.Forms
{
    partial class PayDialogForm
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
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnOk = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(520, 66);
            this.newTopControl1.TabIndex = 0;
            this.newTopControl1.Title = "支付";
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.White;
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bodyPanel.Location = new System.Drawing.Point(0, 66);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Padding = new System.Windows.Forms.Padding(16, 12, 16, 12);
            this.bodyPanel.Size = new System.Drawing.Size(520, 234);
            this.bodyPanel.TabIndex = 1;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 300);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(520, 70);
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelBottom.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnOk.BackColor2 = System.Drawing.Color.LightGray;
            this.btnOk.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnOk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnOk.KeyCode = "";
            this.btnOk.Location = new System.Drawing.Point(12, 10);
            this.btnOk.Lock = false;
            this.btnOk.LockSize = new System.Drawing.Size(26, 26);
            this.btnOk.Name = "btnOk";
            this.btnOk.Notify = false;
            this.btnOk.NotifyColor = System.Drawing.Color.Red;
            this.btnOk.NotifySize = new System.Drawing.Size(30, 16);
            this.btnOk.NotifyText = "99+";
            this.btnOk.Size = new System.Drawing.Size(242, 50);
            this.btnOk.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnOk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnOk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnOk.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnOk.Style.BorderWidth = 2;
            this.btnOk.Style.CornerDiameter = 4;
            this.btnOk.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnOk.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnOk.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnOk.Style.GradientAngle = 90;
            this.btnOk.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnOk.SymbolSize = 0F;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定";
            this.btnOk.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnOkTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(39)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.LightGray;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(266, 10);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(242, 50);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(39)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(39)))));
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(39)))));
            this.btnCancel.Style.BorderWidth = 2;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取   消";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // 
            // PayDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 370);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.newTopControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "PayDialogForm";
            this.ShowInTaskbar = false;
            this.Text = "PayDialogForm";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected PELLABEX.Component.newTopControl newTopControl1;
        protected System.Windows.Forms.Panel bodyPanel;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        protected PELLABEX.Component.TouchButtonX btnOk;
        protected PELLABEX.Component.TouchButtonX btnCancel;
    }
}
