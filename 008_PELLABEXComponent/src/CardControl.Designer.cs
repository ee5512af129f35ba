namespace PELLABEX.Component
{
    partial class CardControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.couponLine = new DevComponents.DotNetBar.Controls.Line();
            this.lblcontent = new PELLABEX.Component.TouchLabelX();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // couponLine
            // 
            this.couponLine.BackColor = System.Drawing.Color.Transparent;
            this.couponLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.couponLine.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.couponLine.Location = new System.Drawing.Point(95, 9);
            this.couponLine.Name = "couponLine";
            this.couponLine.Size = new System.Drawing.Size(2, 40);
            this.couponLine.TabIndex = 133;
            this.couponLine.VerticalLine = true;
            // 
            // lblcontent
            // 
            // 
            // 
            // 
            this.lblcontent.BackColor = System.Drawing.Color.Transparent;
            this.lblcontent.BackColor1 = System.Drawing.Color.Transparent;
            this.lblcontent.BackColor2 = System.Drawing.Color.Tan;
            this.lblcontent.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblcontent.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblcontent.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblcontent.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblcontent.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblcontent.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblcontent.BackgroundStyle.CornerDiameter = 4;
            this.lblcontent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblcontent.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.lblcontent.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblcontent.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.lblcontent.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblcontent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcontent.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcontent.ForeColor = System.Drawing.Color.White;
            this.lblcontent.KeyCode = "";
            this.lblcontent.Location = new System.Drawing.Point(10, 10);
            this.lblcontent.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblcontent.Name = "lblcontent";
            this.lblcontent.Size = new System.Drawing.Size(230, 32);
            this.lblcontent.TabIndex = 58;
            this.lblcontent.Text = "卡号：666666666666666";
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.Color.DeepSkyBlue;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.mainPanel.Controls.Add(this.touchLabelX2);
            this.mainPanel.Controls.Add(this.touchLabelX1);
            this.mainPanel.Controls.Add(this.lblcontent);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(10);
            this.mainPanel.Size = new System.Drawing.Size(250, 100);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.DeepSkyBlue;
            this.mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 134;
            // 
            // touchLabelX1
            // 
            // 
            // 
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightColor = System.Drawing.Color.White;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 2;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.touchLabelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.touchLabelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.White;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(10, 42);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(114, 48);
            this.touchLabelX1.TabIndex = 59;
            this.touchLabelX1.Text = "666.66";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX2
            // 
            // 
            // 
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.touchLabelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.touchLabelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX2.ForeColor = System.Drawing.Color.White;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(126, 42);
            this.touchLabelX2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(114, 48);
            this.touchLabelX2.TabIndex = 60;
            this.touchLabelX2.Text = "￥666.66";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // CardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.couponLine);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CardControl";
            this.Size = new System.Drawing.Size(250, 100);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TouchLabelX lblcontent;
        private DevComponents.DotNetBar.Controls.Line couponLine;
        private DoubleBufferPanelX mainPanel;
        private TouchLabelX touchLabelX1;
        private TouchLabelX touchLabelX2;
    }
}
