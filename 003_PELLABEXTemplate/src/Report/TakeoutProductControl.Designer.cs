namespace PELLABEX.Template.Report
{
    partial class TakeoutProductControl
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
            this.productControl1 = new PELLABEX.Component.ProductControl();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnBack = new PELLABEX.Component.TouchButtonX();
            this.btnAdjust = new PELLABEX.Component.TouchButtonX();
            this.btnOff = new PELLABEX.Component.TouchButtonX();
            this.btnUp = new PELLABEX.Component.TouchButtonX();
            this.categoryControl1 = new PELLABEX.Component.Category.Horizontal.CategoryControlX();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // productControl1
            // 
            this.productControl1.BackColor = System.Drawing.Color.White;
            this.productControl1.Columns = 1;
            this.productControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productControl1.ItemHeight = 76;
            this.productControl1.ItemSpace = 5;
            this.productControl1.ItemWidth = 104;
            this.productControl1.Location = new System.Drawing.Point(0, 100);
            this.productControl1.Name = "productControl1";
            this.productControl1.PageNumber = 0;
            this.productControl1.Rows = 1;
            this.productControl1.Size = new System.Drawing.Size(657, 539);
            this.productControl1.TabIndex = 0;
            this.productControl1.TileFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.btnBack);
            this.rightPanel.Controls.Add(this.btnAdjust);
            this.rightPanel.Controls.Add(this.btnOff);
            this.rightPanel.Controls.Add(this.btnUp);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(657, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 639);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 5;
            // 
            // btnBack
            // 
            this.btnBack.BackColor1 = System.Drawing.Color.Gray;
            this.btnBack.BackColor2 = System.Drawing.Color.Silver;
            this.btnBack.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnBack.KeyCode = "";
            this.btnBack.Location = new System.Drawing.Point(33, 533);
            this.btnBack.Lock = false;
            this.btnBack.LockSize = new System.Drawing.Size(26, 26);
            this.btnBack.Name = "btnBack";
            this.btnBack.Notify = false;
            this.btnBack.NotifyColor = System.Drawing.Color.Red;
            this.btnBack.NotifySize = new System.Drawing.Size(30, 16);
            this.btnBack.NotifyText = "99+";
            this.btnBack.Size = new System.Drawing.Size(116, 37);
            this.btnBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnBack.Style.BackColor1.Color = System.Drawing.Color.Gray;
            this.btnBack.Style.BackColor2.Color = System.Drawing.Color.Gray;
            this.btnBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnBack.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.btnBack.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnBack.Style.GradientAngle = 90;
            this.btnBack.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBack.SymbolSize = 0F;
            this.btnBack.TabIndex = 24;
            this.btnBack.Tag = "None";
            this.btnBack.Text = "退出";
            this.btnBack.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
            // 
            // btnAdjust
            // 
            this.btnAdjust.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAdjust.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnAdjust.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAdjust.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdjust.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAdjust.KeyCode = "";
            this.btnAdjust.Location = new System.Drawing.Point(33, 249);
            this.btnAdjust.Lock = false;
            this.btnAdjust.LockSize = new System.Drawing.Size(26, 26);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Notify = false;
            this.btnAdjust.NotifyColor = System.Drawing.Color.Red;
            this.btnAdjust.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAdjust.NotifyText = "99+";
            this.btnAdjust.Size = new System.Drawing.Size(116, 37);
            this.btnAdjust.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAdjust.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAdjust.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAdjust.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAdjust.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAdjust.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAdjust.Style.GradientAngle = 90;
            this.btnAdjust.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAdjust.SymbolSize = 0F;
            this.btnAdjust.TabIndex = 11;
            this.btnAdjust.Tag = "调价";
            this.btnAdjust.Text = "调价";
            this.btnAdjust.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
            // 
            // btnOff
            // 
            this.btnOff.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnOff.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnOff.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnOff.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOff.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnOff.KeyCode = "";
            this.btnOff.Location = new System.Drawing.Point(33, 182);
            this.btnOff.Lock = false;
            this.btnOff.LockSize = new System.Drawing.Size(26, 26);
            this.btnOff.Name = "btnOff";
            this.btnOff.Notify = false;
            this.btnOff.NotifyColor = System.Drawing.Color.Red;
            this.btnOff.NotifySize = new System.Drawing.Size(30, 16);
            this.btnOff.NotifyText = "99+";
            this.btnOff.Size = new System.Drawing.Size(116, 37);
            this.btnOff.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnOff.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnOff.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnOff.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnOff.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnOff.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnOff.Style.GradientAngle = 90;
            this.btnOff.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnOff.SymbolSize = 0F;
            this.btnOff.TabIndex = 7;
            this.btnOff.Tag = "下架";
            this.btnOff.Text = "下架";
            this.btnOff.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnUp.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUp.KeyCode = "";
            this.btnUp.Location = new System.Drawing.Point(33, 117);
            this.btnUp.Lock = false;
            this.btnUp.LockSize = new System.Drawing.Size(26, 26);
            this.btnUp.Name = "btnUp";
            this.btnUp.Notify = false;
            this.btnUp.NotifyColor = System.Drawing.Color.Red;
            this.btnUp.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUp.NotifyText = "99+";
            this.btnUp.Size = new System.Drawing.Size(116, 37);
            this.btnUp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnUp.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUp.Style.GradientAngle = 90;
            this.btnUp.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUp.SymbolSize = 0F;
            this.btnUp.TabIndex = 0;
            this.btnUp.Tag = "上架";
            this.btnUp.Text = "上架";
            this.btnUp.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // categoryControl1
            // 
            this.categoryControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.categoryControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryControl1.Location = new System.Drawing.Point(0, 0);
            this.categoryControl1.Name = "categoryControl1";
            this.categoryControl1.Size = new System.Drawing.Size(657, 100);
            this.categoryControl1.TabIndex = 41;
            // 
            // TakeoutProductControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.productControl1);
            this.Controls.Add(this.categoryControl1);
            this.Controls.Add(this.rightPanel);
            this.Name = "TakeoutProductControl";
            this.Size = new System.Drawing.Size(837, 639);
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.ProductControl productControl1;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX btnAdjust;
        private PELLABEX.Component.TouchButtonX btnOff;
        private PELLABEX.Component.TouchButtonX btnUp;
        private PELLABEX.Component.Category.Horizontal.CategoryControlX categoryControl1;
        private PELLABEX.Component.TouchButtonX btnBack;
    }
}
