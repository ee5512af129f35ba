namespace PELLABEX.Template.Tabs
{
    partial class PromotionModuleControl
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
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchLow = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.panelContetn.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContetn
            // 
            this.panelContetn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelContetn.Controls.Add(this.mainPanel);
            this.panelContetn.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContetn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContetn.Location = new System.Drawing.Point(10, 10);
            this.panelContetn.Name = "panelContetn";
            this.panelContetn.Size = new System.Drawing.Size(942, 705);
            // 
            // 
            // 
            this.panelContetn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContetn.Style.BackColor1.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelContetn.Style.BackColor2.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelContetn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelContetn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContetn.Style.GradientAngle = 90;
            this.panelContetn.TabIndex = 5;
            // 
            // mainPanel
            // 
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mainPanel.Controls.Add(this.touchLabelX1);
            this.mainPanel.Controls.Add(this.touchLow);
            this.mainPanel.Controls.Add(this.touchLabelX2);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(137, 14);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(670, 672);
            // 
            // 
            // 
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 24;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderLeftColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTopColor = System.Drawing.Color.LightGray;
            this.touchLabelX1.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(18, 176);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.PaddingLeft = 100;
            this.touchLabelX1.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX1.Symbol = "\uF02D";
            this.touchLabelX1.SymbolSize = 15F;
            this.touchLabelX1.TabIndex = 11;
            this.touchLabelX1.Tag = "促销查询";
            this.touchLabelX1.Text = "促销查询 ";
            this.touchLabelX1.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            // 
            // touchLow
            // 
            this.touchLow.BackColor = System.Drawing.Color.White;
            this.touchLow.BackColor1 = System.Drawing.Color.White;
            this.touchLow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            // 
            // 
            // 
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
            this.touchLow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLow.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLow.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLow.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLow.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLow.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchLow.KeyCode = "";
            this.touchLow.Location = new System.Drawing.Point(18, 35);
            this.touchLow.Name = "touchLow";
            this.touchLow.PaddingLeft = 100;
            this.touchLow.Size = new System.Drawing.Size(300, 100);
            this.touchLow.Symbol = "\uF02D";
            this.touchLow.SymbolSize = 15F;
            this.touchLow.TabIndex = 0;
            this.touchLow.Tag = "促销档期";
            this.touchLow.Text = "促销档期 ";
            this.touchLow.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLow.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.White;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            // 
            // 
            // 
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
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(350, 35);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.PaddingLeft = 87;
            this.touchLabelX2.Size = new System.Drawing.Size(300, 100);
            this.touchLabelX2.Symbol = "\uF022";
            this.touchLabelX2.SymbolSize = 15F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "促销方案";
            this.touchLabelX2.Text = "促销方案 ";
            this.touchLabelX2.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            this.touchLabelX2.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            // 
            // PromotionModuleControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelContetn);
            this.Name = "PromotionModuleControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(962, 725);
            this.panelContetn.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelContetn;
        private PELLABEX.Component.DoubleBufferPanelX mainPanel;
        private PELLABEX.Component.TouchLabelX touchLow;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
    }
}
