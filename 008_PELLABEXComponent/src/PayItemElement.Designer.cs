namespace PELLABEX.Component
{
    partial class PayItemElement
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

        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchLabelX lblDelete;
        private TouchLabelX lblTitle;

        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblDelete = new PELLABEX.Component.TouchLabelX();
            this.lblTitle = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.lblDelete);
            this.doubleBufferPanelX1.Controls.Add(this.lblTitle);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(150, 30);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 18;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // lblDelete
            // 
            this.lblDelete.BackColor = System.Drawing.Color.Transparent;
            this.lblDelete.BackColor1 = System.Drawing.Color.Transparent;
            this.lblDelete.BackColor2 = System.Drawing.Color.Tan;
            this.lblDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblDelete.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.lblDelete.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.lblDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDelete.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.lblDelete.ImageTextSpacing = 0;
            this.lblDelete.KeyCode = "";
            this.lblDelete.Location = new System.Drawing.Point(125, 2);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.PaddingRight = 2;
            this.lblDelete.SingleLineColor = System.Drawing.Color.Empty;
            this.lblDelete.Size = new System.Drawing.Size(25, 28);
            this.lblDelete.TabIndex = 13;
            this.lblDelete.Text = "x";
            this.lblDelete.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDelete.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.lblTitle.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.lblTitle.KeyCode = "";
            this.lblTitle.Location = new System.Drawing.Point(0, 1);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingLeft = 3;
            this.lblTitle.Size = new System.Drawing.Size(125, 28);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = "44444";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PayItemElement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "PayItemElement";
            this.Size = new System.Drawing.Size(150, 30);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
