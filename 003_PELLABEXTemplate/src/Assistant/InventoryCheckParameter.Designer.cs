namespace PELLABEX.Template.Assistant
{
    partial class InventoryCheckParameter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDownload = new PELLABEX.Component.TouchLabelX();
            this.titleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDownload
            // 
            this.labelDownload.BackColor = System.Drawing.Color.Transparent;
            this.labelDownload.BackColor1 = System.Drawing.Color.Transparent;
            this.labelDownload.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.labelDownload.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelDownload.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelDownload.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelDownload.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelDownload.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelDownload.KeyCode = "";
            this.labelDownload.Location = new System.Drawing.Point(26, 9);
            this.labelDownload.Name = "labelDownload";
            this.labelDownload.Size = new System.Drawing.Size(108, 27);
            this.labelDownload.TabIndex = 9;
            this.labelDownload.Tag = "基础资料下传";
            this.labelDownload.Text = "基础资料下传";
            this.labelDownload.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // titleContainer
            // 
            this.titleContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.titleContainer.Controls.Add(this.touchLabelX3);
            this.titleContainer.Controls.Add(this.touchLabelX2);
            this.titleContainer.Controls.Add(this.labelDownload);
            this.titleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.titleContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleContainer.Location = new System.Drawing.Point(0, 0);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new System.Drawing.Size(962, 42);
            // 
            // 
            // 
            this.titleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.titleContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.titleContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 10;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.touchLabelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(162, 9);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(114, 27);
            this.touchLabelX3.TabIndex = 11;
            this.touchLabelX3.Tag = "盘点数据上传";
            this.touchLabelX3.Text = "盘点数据上传";
            this.touchLabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(293, 9);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(98, 27);
            this.touchLabelX2.TabIndex = 10;
            this.touchLabelX2.Tag = "盘点机设置";
            this.touchLabelX2.Text = "盘点机设置";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 42);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 683);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 17;
            // 
            // InventoryCheckParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryCheckParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.TouchLabelX labelDownload;
        private PELLABEX.Template.Tabs.AbstractTabItem _currentTabItem;

        private Component.DoubleBufferPanelX titleContainer;
        private Component.TouchLabelX touchLabelX2;
        private Component.TouchLabelX touchLabelX3;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
    }
}
