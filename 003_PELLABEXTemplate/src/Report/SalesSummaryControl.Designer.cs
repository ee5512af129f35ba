namespace PELLABEX.Template.Report
{
    partial class SalesSummaryControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.tabItemControl = new PELLABEX.Component.TabItemControl();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl.TabIndex = 5;
            this.reportTopControl.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.LightGray;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.Controls.Add(this.line1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(962, 681);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 13;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.AliceBlue;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 41);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 640);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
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
            this.tabItemControl.ItemWidth = 120;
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
            // SalesSummaryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Name = "SalesSummaryControl";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.ReportTopControl reportTopControl;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TabItemControl tabItemControl;
        private DevComponents.DotNetBar.Controls.Line line1;
    }
}
