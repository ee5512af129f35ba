namespace PELLABEX.Component
{
    partial class ElecCouponControl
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
            this.panel_container = new DoubleBufferPanelX();
            this.lblCouponNo = new TouchLabelX();
            this.lblDiscountType = new TouchLabelX();
            this.lblScope = new TouchLabelX();
            this.lblcontent = new TouchLabelX();
            this.lbltitle = new TouchLabelX();
            this.panel_container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_container
            // 
            this.panel_container.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_container.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_container.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_container.Controls.Add(this.lblCouponNo);
            this.panel_container.Controls.Add(this.lblDiscountType);
            this.panel_container.Controls.Add(this.lblScope);
            this.panel_container.Controls.Add(this.lblcontent);
            this.panel_container.Controls.Add(this.lbltitle);
            this.panel_container.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_container.Location = new System.Drawing.Point(0, 0);
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(211, 66);
            this.panel_container.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_container.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panel_container.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panel_container.Style.BackgroundImage = global::PELLABEX.Component.Properties.Resources.coupone_bg;
            this.panel_container.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panel_container.Style.BorderWidth = 0;
            this.panel_container.Style.CornerDiameter = 0;
            this.panel_container.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_container.Style.GradientAngle = 90;
            this.panel_container.TabIndex = 0;
            // 
            // lblCouponNo
            // 
            this.lblCouponNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCouponNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCouponNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCouponNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCouponNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCouponNo.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.lblCouponNo.KeyCode = "";
            this.lblCouponNo.Location = new System.Drawing.Point(68, 27);
            this.lblCouponNo.Name = "lblCouponNo";
            this.lblCouponNo.Size = new System.Drawing.Size(139, 15);
            this.lblCouponNo.TabIndex = 141;
            this.lblCouponNo.Text = "202565456456";
            this.lblCouponNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDiscountType
            // 
            this.lblDiscountType.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscountType.BackColor1 = System.Drawing.Color.Transparent;
            this.lblDiscountType.BackColor2 = System.Drawing.Color.Transparent;
            this.lblDiscountType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDiscountType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountType.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.lblDiscountType.KeyCode = "";
            this.lblDiscountType.Location = new System.Drawing.Point(3, 38);
            this.lblDiscountType.Name = "lblDiscountType";
            this.lblDiscountType.Size = new System.Drawing.Size(59, 16);
            this.lblDiscountType.TabIndex = 140;
            this.lblDiscountType.Text = "折扣券";
            this.lblDiscountType.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDiscountType.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblScope
            // 
            this.lblScope.BackColor = System.Drawing.Color.Transparent;
            this.lblScope.BackColor1 = System.Drawing.Color.Transparent;
            this.lblScope.BackColor2 = System.Drawing.Color.Transparent;
            this.lblScope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblScope.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.lblScope.KeyCode = "";
            this.lblScope.Location = new System.Drawing.Point(68, 44);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(139, 19);
            this.lblScope.TabIndex = 139;
            this.lblScope.Text = "使用期限:10.9-10.11";
            this.lblScope.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblScope.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblcontent
            // 
            this.lblcontent.BackColor = System.Drawing.Color.Transparent;
            this.lblcontent.BackColor1 = System.Drawing.Color.Transparent;
            this.lblcontent.BackColor2 = System.Drawing.Color.Transparent;
            this.lblcontent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblcontent.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblcontent.ForeColor = System.Drawing.Color.FromArgb(47, 47, 47);
            this.lblcontent.KeyCode = "";
            this.lblcontent.Location = new System.Drawing.Point(68, 8);
            this.lblcontent.Name = "lblcontent";
            this.lblcontent.Size = new System.Drawing.Size(139, 20);
            this.lblcontent.TabIndex = 138;
            this.lblcontent.Text = "仅限生活用品";
            this.lblcontent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblcontent.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbltitle
            // 
            this.lbltitle.BackColor = System.Drawing.Color.Transparent;
            this.lbltitle.BackColor1 = System.Drawing.Color.Transparent;
            this.lbltitle.BackColor2 = System.Drawing.Color.Transparent;
            this.lbltitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbltitle.FontBold = true;
            this.lbltitle.ForeColor = System.Drawing.Color.FromArgb(255, 119, 73);
            this.lbltitle.KeyCode = "";
            this.lbltitle.Location = new System.Drawing.Point(3, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(59, 18);
            this.lbltitle.TabIndex = 137;
            this.lbltitle.Text = "55折";
            this.lbltitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbltitle.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ElecCouponControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_container);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ElecCouponControl";
            this.Size = new System.Drawing.Size(211, 66);
            this.panel_container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DoubleBufferPanelX panel_container;
        private TouchLabelX lblDiscountType;
        private TouchLabelX lblScope;
        private TouchLabelX lblcontent;
        private TouchLabelX lbltitle;
        private TouchLabelX lblCouponNo;
    }
}
