namespace PELLABEX.Template.Tabs
{
    partial class ConfigBakAndRestore
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.DoubleBufferPanelX titleContainer;
        private PELLABEX.Component.TouchLabelX labelRestore;
        private PELLABEX.Component.TouchLabelX labelBak;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        private void InitializeComponent() {
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.titleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelRestore = new PELLABEX.Component.TouchLabelX();
            this.labelBak = new PELLABEX.Component.TouchLabelX();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 1;
            this.controlBox.Title = "设置备份还原";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 90);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 635);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 25;
            // 
            // titleContainer
            // 
            this.titleContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.titleContainer.Controls.Add(this.labelRestore);
            this.titleContainer.Controls.Add(this.labelBak);
            this.titleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.titleContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleContainer.Location = new System.Drawing.Point(0, 48);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new System.Drawing.Size(962, 42);
            this.titleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.titleContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.titleContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 24;
            // 
            // labelRestore
            // 
            this.labelRestore.BackColor = System.Drawing.Color.Transparent;
            this.labelRestore.BackColor1 = System.Drawing.Color.Transparent;
            this.labelRestore.BackColor2 = System.Drawing.Color.Tan;
            this.labelRestore.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelRestore.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelRestore.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelRestore.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelRestore.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelRestore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelRestore.KeyCode = "";
            this.labelRestore.Location = new System.Drawing.Point(105, 10);
            this.labelRestore.Name = "labelRestore";
            this.labelRestore.Size = new System.Drawing.Size(73, 27);
            this.labelRestore.TabIndex = 10;
            this.labelRestore.Tag = "还原";
            this.labelRestore.Text = "还原";
            this.labelRestore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelBak
            // 
            this.labelBak.BackColor = System.Drawing.Color.Transparent;
            this.labelBak.BackColor1 = System.Drawing.Color.Transparent;
            this.labelBak.BackColor2 = System.Drawing.Color.Tan;
            this.labelBak.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelBak.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelBak.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelBak.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelBak.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelBak.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBak.KeyCode = "";
            this.labelBak.Location = new System.Drawing.Point(3, 10);
            this.labelBak.Name = "labelBak";
            this.labelBak.Size = new System.Drawing.Size(86, 27);
            this.labelBak.TabIndex = 9;
            this.labelBak.Tag = "备份";
            this.labelBak.Text = "备份";
            this.labelBak.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ConfigBakAndRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Controls.Add(this.controlBox);
            this.Name = "ConfigBakAndRestore";
            this.Size = new System.Drawing.Size(962, 725);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
