namespace PELLABEX.Template.Report
{
    partial class PayFlowControl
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
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.tabItemControl = new PELLABEX.Component.TabItemControl();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
            // 
            // panelMain
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.CanvasColor = System.Drawing.Color.LightGray;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.Controls.Add(this.line1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(962, 685);
            this.panelMain.TabIndex = 9;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.AliceBlue;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 41);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 644);
            this.doubleBufferPanelX1.TabIndex = 4;
            // 
            // tabItemControl
            // 
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BackColor = System.Drawing.Color.White;
            this.tabItemControl.Columns = 1;
            this.tabItemControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabItemControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemControl.ItemHeight = 40;
            this.tabItemControl.ItemSpace = 0;
            this.tabItemControl.ItemWidth = 220;
            this.tabItemControl.Location = new System.Drawing.Point(0, 1);
            this.tabItemControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabItemControl.Name = "tabItemControl";
            this.tabItemControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tabItemControl.PageNumber = 0;
            this.tabItemControl.Rows = 1;
            this.tabItemControl.Size = new System.Drawing.Size(962, 40);
            this.tabItemControl.TabIndex = 8;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Top;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(0, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(962, 1);
            this.line1.TabIndex = 9;
            this.line1.Text = "line1";
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.ForeColor = System.Drawing.Color.Transparent;
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl.TabIndex = 8;
            this.reportTopControl.Title = "测试";
            // 
            // PayFlowControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PayFlowControl";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.ReportTopControl reportTopControl;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.TabItemControl tabItemControl;
        private DevComponents.DotNetBar.Controls.Line line1;
    }
}
