namespace PELLABEX.Template.Tabs
{
    partial class ReportMenuItem2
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelContetn = new PELLABEX.Component.DoubleBufferPanelX();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX18 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX17 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX16 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX20 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX21 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX15 = new PELLABEX.Component.TouchLabelX();
            this.touchLow = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX5 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX5 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX12 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX7 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX14 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX13 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX11 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.panelContetn.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContetn
            // 
            this.panelContetn.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelContetn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelContetn.Controls.Add(this.mainPanel);
            this.panelContetn.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContetn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContetn.Location = new System.Drawing.Point(10, 10);
            this.panelContetn.Name = "panelContetn";
            this.panelContetn.Size = new System.Drawing.Size(942, 705);
            this.panelContetn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContetn.Style.BackColor1.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelContetn.Style.BackColor2.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelContetn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelContetn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContetn.Style.GradientAngle = 90;
            this.panelContetn.TabIndex = 1;
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.touchLabelX18);
            this.mainPanel.Controls.Add(this.touchLabelX17);
            this.mainPanel.Controls.Add(this.touchLabelX16);
            this.mainPanel.Controls.Add(this.doubleBufferPanelX1);
            this.mainPanel.Controls.Add(this.touchLabelX15);
            this.mainPanel.Controls.Add(this.touchLow);
            this.mainPanel.Controls.Add(this.touchLabelX6);
            this.mainPanel.Controls.Add(this.touchLabelX2);
            this.mainPanel.Controls.Add(this.touchLabelX5);
            this.mainPanel.Controls.Add(this.doubleBufferPanelX5);
            this.mainPanel.Controls.Add(this.doubleBufferPanelX4);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(137, 14);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(670, 672);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 24;
            // 
            // touchLabelX18
            // 
            this.touchLabelX18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX18.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX18.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX18.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX18.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX18.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX18.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX18.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX18.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX18.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX18.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX18.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX18.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX18.KeyCode = "";
            this.touchLabelX18.Location = new System.Drawing.Point(370, 597);
            this.touchLabelX18.Name = "touchLabelX18";
            this.touchLabelX18.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX18.TabIndex = 56;
            this.touchLabelX18.Tag = "礼品卡销售";
            this.touchLabelX18.Text = "礼品卡销售";
            this.touchLabelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX18.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX18.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX18.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX17
            // 
            this.touchLabelX17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX17.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX17.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX17.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX17.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX17.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX17.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX17.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX17.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX17.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX17.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX17.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX17.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX17.KeyCode = "";
            this.touchLabelX17.Location = new System.Drawing.Point(506, 552);
            this.touchLabelX17.Name = "touchLabelX17";
            this.touchLabelX17.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX17.TabIndex = 46;
            this.touchLabelX17.Tag = "异常支付";
            this.touchLabelX17.Text = "异常支付";
            this.touchLabelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX17.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX17.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX17.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX16
            // 
            this.touchLabelX16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX16.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX16.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX16.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX16.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX16.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX16.KeyCode = "";
            this.touchLabelX16.Location = new System.Drawing.Point(370, 552);
            this.touchLabelX16.Name = "touchLabelX16";
            this.touchLabelX16.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX16.TabIndex = 45;
            this.touchLabelX16.Tag = "操作日志";
            this.touchLabelX16.Text = "操作日志";
            this.touchLabelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX16.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX16.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX16.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX20);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX21);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(18, 542);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(300, 100);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.LightGray;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 35;
            // 
            // touchLabelX20
            // 
            this.touchLabelX20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX20.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX20.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX20.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX20.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX20.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX20.KeyCode = "";
            this.touchLabelX20.Location = new System.Drawing.Point(90, 55);
            this.touchLabelX20.Name = "touchLabelX20";
            this.touchLabelX20.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX20.TabIndex = 2;
            this.touchLabelX20.Tag = "跨店取货";
            this.touchLabelX20.Text = "跨店取货";
            this.touchLabelX20.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX20.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX20.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX20.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX21
            // 
            this.touchLabelX21.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX21.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX21.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX21.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX21.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX21.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX21.KeyCode = "";
            this.touchLabelX21.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX21.Name = "touchLabelX21";
            this.touchLabelX21.PaddingLeft = 90;
            this.touchLabelX21.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX21.Symbol = "\uF0F2";
            this.touchLabelX21.SymbolSize = 15F;
            this.touchLabelX21.TabIndex = 1;
            this.touchLabelX21.Tag = "寄存报表";
            this.touchLabelX21.Text = "寄存报表";
            this.touchLabelX21.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX21.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX21.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX15
            // 
            this.touchLabelX15.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX15.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX15.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX15.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX15.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX15.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX15.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX15.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX15.KeyCode = "";
            this.touchLabelX15.Location = new System.Drawing.Point(350, 542);
            this.touchLabelX15.Name = "touchLabelX15";
            this.touchLabelX15.PaddingLeft = 100;
            this.touchLabelX15.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX15.SymbolSize = 15F;
            this.touchLabelX15.TabIndex = 18;
            this.touchLabelX15.Tag = "";
            // 
            // touchLow
            // 
            this.touchLow.BackColor = System.Drawing.Color.Transparent;
            this.touchLow.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLow.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLow.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLow.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLow.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLow.BackgroundStyle.BorderLeftColor = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLow.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLow.BackgroundStyle.BorderRightColor = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderRightWidth = 1;
            this.touchLow.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLow.BackgroundStyle.BorderTopColor = System.Drawing.Color.LightGray;
            this.touchLow.BackgroundStyle.BorderTopWidth = 1;
            this.touchLow.BackgroundStyle.CornerDiameter = 4;
            this.touchLow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLow.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLow.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLow.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLow.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLow.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLow.KeyCode = "";
            this.touchLow.Location = new System.Drawing.Point(18, 35);
            this.touchLow.Name = "touchLow";
            this.touchLow.PaddingLeft = 100;
            this.touchLow.Size = new System.Drawing.Size(300, 100);
            this.touchLow.Symbol = "\uF02D";
            this.touchLow.SymbolSize = 15F;
            this.touchLow.TabIndex = 0;
            this.touchLow.Tag = "销售流水";
            this.touchLow.Text = "销售流水";
            this.touchLow.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLow.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLow.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX6.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX6.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(350, 426);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.PaddingLeft = 100;
            this.touchLabelX6.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX6.Symbol = "\uF007";
            this.touchLabelX6.SymbolSize = 15F;
            this.touchLabelX6.TabIndex = 3;
            this.touchLabelX6.Tag = "交班记录";
            this.touchLabelX6.Text = "交班记录";
            this.touchLabelX6.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX6.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX6.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX2.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX2.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(350, 35);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.PaddingLeft = 87;
            this.touchLabelX2.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX2.Symbol = "\uF022";
            this.touchLabelX2.SymbolSize = 15F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "商品销售流水";
            this.touchLabelX2.Text = "商品销售流水";
            this.touchLabelX2.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX2.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX2.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX5.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX5.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(18, 426);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.PaddingLeft = 100;
            this.touchLabelX5.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX5.Symbol = "\uF073";
            this.touchLabelX5.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX5.SymbolSize = 15F;
            this.touchLabelX5.TabIndex = 2;
            this.touchLabelX5.Tag = "营业日报";
            this.touchLabelX5.Text = "营业日报";
            this.touchLabelX5.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX5.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX5.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX12);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX9);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX8);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX7);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX3);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(18, 157);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(300, 250);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.doubleBufferPanelX5.Style.BorderColor.Color = System.Drawing.Color.LightGray;
            this.doubleBufferPanelX5.Style.CornerDiameter = 4;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 4;
            // 
            // touchLabelX12
            // 
            this.touchLabelX12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX12.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX12.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX12.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(19, 175);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX12.TabIndex = 6;
            this.touchLabelX12.Tag = "商品销售汇总";
            this.touchLabelX12.Text = "门店汇总";
            this.touchLabelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX12.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX12.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX12.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX9.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX9.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX9.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(156, 123);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX9.TabIndex = 5;
            this.touchLabelX9.Tag = "商品销售汇总";
            this.touchLabelX9.Text = "供应商汇总";
            this.touchLabelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX9.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX9.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX9.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX10.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX10.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(19, 123);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX10.TabIndex = 4;
            this.touchLabelX10.Tag = "商品销售汇总";
            this.touchLabelX10.Text = "品牌汇总";
            this.touchLabelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX10.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX10.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX10.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX8.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX8.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX8.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(156, 70);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX8.TabIndex = 3;
            this.touchLabelX8.Tag = "商品销售汇总";
            this.touchLabelX8.Text = "类别汇总";
            this.touchLabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX8.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX8.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX8.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX7
            // 
            this.touchLabelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX7.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX7.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX7.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new System.Drawing.Point(19, 70);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX7.TabIndex = 2;
            this.touchLabelX7.Tag = "商品销售汇总";
            this.touchLabelX7.Text = "商品汇总";
            this.touchLabelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX7.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX7.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX7.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX3.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.PaddingLeft = 76;
            this.touchLabelX3.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX3.Symbol = "\uF009";
            this.touchLabelX3.SymbolSize = 15F;
            this.touchLabelX3.TabIndex = 1;
            this.touchLabelX3.Tag = "商品销售汇总";
            this.touchLabelX3.Text = "商品销售汇总";
            this.touchLabelX3.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX3.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX3.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX14);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX13);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX11);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX4);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(350, 157);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(300, 250);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.doubleBufferPanelX4.Style.BorderColor.Color = System.Drawing.Color.LightGray;
            this.doubleBufferPanelX4.Style.CornerDiameter = 4;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 4;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX1.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(20, 205);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX1.TabIndex = 6;
            this.touchLabelX1.Tag = "收款流水";
            this.touchLabelX1.Text = "plus会员购买流水";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX1.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX1.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX14
            // 
            this.touchLabelX14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX14.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX14.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX14.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX14.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX14.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX14.KeyCode = "";
            this.touchLabelX14.Location = new System.Drawing.Point(20, 160);
            this.touchLabelX14.Name = "touchLabelX14";
            this.touchLabelX14.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX14.TabIndex = 5;
            this.touchLabelX14.Tag = "收款流水";
            this.touchLabelX14.Text = "计次项目充值收款流水";
            this.touchLabelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX14.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX14.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX14.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX13
            // 
            this.touchLabelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX13.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX13.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX13.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX13.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX13.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX13.KeyCode = "";
            this.touchLabelX13.Location = new System.Drawing.Point(20, 115);
            this.touchLabelX13.Name = "touchLabelX13";
            this.touchLabelX13.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX13.TabIndex = 4;
            this.touchLabelX13.Tag = "收款流水";
            this.touchLabelX13.Text = "储值卡充值流水";
            this.touchLabelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX13.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX13.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX13.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX11
            // 
            this.touchLabelX11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX11.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchLabelX11.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX11.ForeColor = System.Drawing.Color.SteelBlue;
            this.touchLabelX11.KeyCode = "";
            this.touchLabelX11.Location = new System.Drawing.Point(20, 70);
            this.touchLabelX11.Name = "touchLabelX11";
            this.touchLabelX11.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX11.TabIndex = 3;
            this.touchLabelX11.Tag = "收款流水";
            this.touchLabelX11.Text = "交易收款流水";
            this.touchLabelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX11.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX11.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX11.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX4.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.PaddingLeft = 91;
            this.touchLabelX4.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX4.Symbol = "\uF09D";
            this.touchLabelX4.SymbolSize = 15F;
            this.touchLabelX4.TabIndex = 2;
            this.touchLabelX4.Tag = "收款流水";
            this.touchLabelX4.Text = "收款流水";
            this.touchLabelX4.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX4.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX4.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // ReportMenuItem2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panelContetn);
            this.Name = "ReportMenuItem2";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(962, 725);
            this.panelContetn.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelContetn;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX4;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX5;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private PELLABEX.Component.TouchLabelX touchLabelX4;
        private PELLABEX.Component.TouchLabelX touchLabelX5;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.TouchLabelX touchLabelX7;
        private PELLABEX.Component.TouchLabelX touchLabelX8;
        private PELLABEX.Component.TouchLabelX touchLabelX12;
        private PELLABEX.Component.TouchLabelX touchLabelX9;
        private PELLABEX.Component.TouchLabelX touchLabelX10;
        private PELLABEX.Component.TouchLabelX touchLabelX14;
        private PELLABEX.Component.TouchLabelX touchLabelX13;
        private PELLABEX.Component.TouchLabelX touchLabelX11;
        private PELLABEX.Component.DoubleBufferPanelX mainPanel;
        private PELLABEX.Component.TouchLabelX touchLow;
        private PELLABEX.Component.TouchLabelX touchLabelX15;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX20;
        private PELLABEX.Component.TouchLabelX touchLabelX21;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX17;
        private PELLABEX.Component.TouchLabelX touchLabelX16;
        private PELLABEX.Component.TouchLabelX touchLabelX18;
    }
}
