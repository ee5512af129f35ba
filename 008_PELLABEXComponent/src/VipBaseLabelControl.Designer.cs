namespace PELLABEX.Component
{
	partial class VipBaseLabelControl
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
			this.metroTilePanel = new DevComponents.DotNetBar.Metro.MetroTilePanel();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.panelLabelMain = new DoubleBufferPanelX();
			this.panelLabelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// metroTilePanel
			// 
			this.metroTilePanel.BackColor = System.Drawing.Color.AliceBlue;
			this.metroTilePanel.BackgroundStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.metroTilePanel.BackgroundStyle.BackColor2 = System.Drawing.Color.AliceBlue;
			this.metroTilePanel.BackgroundStyle.Class = "MetroTilePanel";
			this.metroTilePanel.BackgroundStyle.CornerDiameter = 4;
			this.metroTilePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.metroTilePanel.ContainerControlProcessDialogKey = true;
			this.metroTilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.metroTilePanel.DragDropSupport = true;
			this.metroTilePanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.metroTilePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.metroTilePanel.Location = new System.Drawing.Point(10, 38);
			this.metroTilePanel.MultiLine = true;
			this.metroTilePanel.Name = "metroTilePanel";
			this.metroTilePanel.ReserveLeftSpace = false;
			this.metroTilePanel.Size = new System.Drawing.Size(260, 670);
			this.metroTilePanel.TabIndex = 31;
			this.metroTilePanel.Text = "metroTilePanel1";
			// 
			// labelX1
			// 
			this.labelX1.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
			this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(0, 186, 180);
			this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
			this.labelX1.BackgroundStyle.BorderBottomWidth = 3;
			this.labelX1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(74, 179, 253);
			this.labelX1.BackgroundStyle.BorderLeftWidth = 3;
			this.labelX1.BackgroundStyle.BorderRightWidth = 3;
			this.labelX1.BackgroundStyle.BorderTopWidth = 3;
			this.labelX1.BackgroundStyle.CornerDiameter = 4;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
			this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
			this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelX1.ForeColor = System.Drawing.Color.White;
			this.labelX1.Location = new System.Drawing.Point(10, 0);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(260, 38);
			this.labelX1.TabIndex = 32;
			this.labelX1.Text = "会员标签";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// panelLabelMain
			// 
			this.panelLabelMain.CanvasColor = System.Drawing.Color.Gainsboro;
			this.panelLabelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelLabelMain.Controls.Add(this.metroTilePanel);
			this.panelLabelMain.Controls.Add(this.labelX1);
			this.panelLabelMain.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelLabelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLabelMain.Location = new System.Drawing.Point(0, 0);
			this.panelLabelMain.Name = "panelLabelMain";
			this.panelLabelMain.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.panelLabelMain.Size = new System.Drawing.Size(270, 708);
			this.panelLabelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelLabelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
			this.panelLabelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.panelLabelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelLabelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelLabelMain.Style.GradientAngle = 90;
			this.panelLabelMain.TabIndex = 33;
			this.panelLabelMain.Text = "doubleBufferPanelX1";
			// 
			// VipBaseLabelControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelLabelMain);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Name = "VipBaseLabelControl";
			this.Size = new System.Drawing.Size(270, 708);
			this.panelLabelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevComponents.DotNetBar.Metro.MetroTilePanel metroTilePanel;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DoubleBufferPanelX panelLabelMain;
	}
}
