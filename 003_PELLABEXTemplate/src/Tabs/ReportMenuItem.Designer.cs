namespace PELLABEX.Template.Tabs
{
    partial class ReportMenuItem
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleItemControl1 = new PELLABEX.Component.SimpleItemControl();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.SuspendLayout();
            // 
            // simpleItemControl1
            // 
            this.simpleItemControl1.AllowCheck = true;
            this.simpleItemControl1.Columns = 1;
            this.simpleItemControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleItemControl1.ItemHeight = 68;
            this.simpleItemControl1.ItemSpace = 2;
            this.simpleItemControl1.ItemWidth = 83;
            this.simpleItemControl1.Location = new System.Drawing.Point(10, 10);
            this.simpleItemControl1.Name = "simpleItemControl1";
            this.simpleItemControl1.PageNumber = 0;
            this.simpleItemControl1.Rows = 1;
            this.simpleItemControl1.Size = new System.Drawing.Size(942, 58);
            this.simpleItemControl1.TabIndex = 0;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(10, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(942, 647);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 1;
            // 
            // ReportMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.simpleItemControl1);
            this.Name = "ReportMenuItem";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.SimpleItemControl simpleItemControl1;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
    }
}
