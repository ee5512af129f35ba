namespace PELLABEX.Component
{
    partial class PayItemContainer
    {
        private System.ComponentModel.IContainer components;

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
            this.mainContainer = new DevComponents.DotNetBar.PanelEx();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.changeElement = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new DoubleBufferPanelX();
            this.lblDelete = new DevComponents.DotNetBar.LabelX();
            this.lblReceivedAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            this.mainContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mainContainer.AutoScroll = true;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainContainer.Location = new System.Drawing.Point(0, 40);
            this.mainContainer.Margin = new System.Windows.Forms.Padding(0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Size = new System.Drawing.Size(418, 83);
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.White;
            this.mainContainer.Style.BackColor2.Color = System.Drawing.Color.White;
            this.mainContainer.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BorderWidth = 0;
            this.mainContainer.Style.CornerDiameter = 0;
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.StyleMouseDown.BackColor1.Color = System.Drawing.Color.White;
            this.mainContainer.StyleMouseDown.BackColor2.Color = System.Drawing.Color.White;
            this.mainContainer.StyleMouseDown.BorderColor.Color = System.Drawing.Color.White;
            this.mainContainer.StyleMouseDown.ForeColor.Color = System.Drawing.Color.Black;
            this.mainContainer.StyleMouseOver.BackColor1.Color = System.Drawing.Color.White;
            this.mainContainer.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.mainContainer.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.mainContainer.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.mainContainer.TabIndex = 84;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.doubleBufferPanelX2.Controls.Add(this.line2);
            this.doubleBufferPanelX2.Controls.Add(this.changeElement);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 123);
            this.doubleBufferPanelX2.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(418, 40);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BorderWidth = 0;
            this.doubleBufferPanelX2.Style.CornerDiameter = 0;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 83;
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.line2.Location = new System.Drawing.Point(12, 2);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(394, 1);
            this.line2.TabIndex = 200;
            this.line2.Text = "line2";
            // 
            // changeElement
            // 
            this.changeElement.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.changeElement.BackgroundStyle.BorderLeftWidth = 2;
            this.changeElement.BackgroundStyle.BorderRightWidth = 2;
            this.changeElement.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.changeElement.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.changeElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.changeElement.ImageTextSpacing = 1;
            this.changeElement.Location = new System.Drawing.Point(47, 13);
            this.changeElement.Name = "changeElement";
            this.changeElement.Size = new System.Drawing.Size(359, 18);
            this.changeElement.TabIndex = 146;
            this.changeElement.Text = "0.00";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelX5.BackgroundStyle.BorderLeftWidth = 2;
            this.labelX5.BackgroundStyle.BorderRightWidth = 2;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(173)))));
            this.labelX5.Location = new System.Drawing.Point(8, 13);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(40, 18);
            this.labelX5.TabIndex = 145;
            this.labelX5.Text = "找零";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.doubleBufferPanelX3.Controls.Add(this.lblDelete);
            this.doubleBufferPanelX3.Controls.Add(this.lblReceivedAmount);
            this.doubleBufferPanelX3.Controls.Add(this.labelX3);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX3.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(418, 40);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderWidth = 0;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 82;
            // 
            // lblDelete
            // 
            this.lblDelete.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.lblDelete.BackgroundStyle.BorderLeftWidth = 2;
            this.lblDelete.BackgroundStyle.BorderRightWidth = 2;
            this.lblDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDelete.Image = global::PELLABEX.Component.Properties.Resources.delete;
            this.lblDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblDelete.ImageTextSpacing = 1;
            this.lblDelete.Location = new System.Drawing.Point(101, 9);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(25, 25);
            this.lblDelete.TabIndex = 145;
            this.lblDelete.Visible = false;
            this.lblDelete.Click += new System.EventHandler(this.OnDeleteAllClick);
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.lblReceivedAmount.BackgroundStyle.BorderLeftWidth = 2;
            this.lblReceivedAmount.BackgroundStyle.BorderRightWidth = 2;
            this.lblReceivedAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceivedAmount.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblReceivedAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblReceivedAmount.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblReceivedAmount.ImageTextSpacing = 1;
            this.lblReceivedAmount.Location = new System.Drawing.Point(47, 9);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(50, 25);
            this.lblReceivedAmount.TabIndex = 144;
            this.lblReceivedAmount.Text = "0.00";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelX3.BackgroundStyle.BorderLeftWidth = 2;
            this.labelX3.BackgroundStyle.BorderRightWidth = 2;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelX3.Location = new System.Drawing.Point(8, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(40, 25);
            this.labelX3.TabIndex = 143;
            this.labelX3.Text = "已收\r\n";
            // 
            // PayItemContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PayItemContainer";
            this.Size = new System.Drawing.Size(418, 160);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX changeElement;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx mainContainer;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX lblReceivedAmount;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblDelete;
    }
}
