namespace PELLABEX.Component
{
    partial class VipTimesConsumeContainerControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // <summary> 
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
            this.itemContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.SuspendLayout();
            // 
            // itemContainer
            // 
            this.itemContainer.AutoScroll = true;
            this.itemContainer.CanvasColor = System.Drawing.Color.AliceBlue;
            this.itemContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.itemContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.itemContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemContainer.Location = new System.Drawing.Point(0, 0);
            this.itemContainer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemContainer.Name = "itemContainer";
            this.itemContainer.Size = new System.Drawing.Size(568, 256);
            // 
            // 
            // 
            this.itemContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.itemContainer.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.itemContainer.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
            this.itemContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.itemContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.itemContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonItemText;
            this.itemContainer.Style.GradientAngle = 90;
            this.itemContainer.TabIndex = 0;
            // 
            // VipTimesConsumeContainerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemContainer);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VipTimesConsumeContainerControl";
            this.Size = new System.Drawing.Size(568, 256);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferPanelX itemContainer;
    }
}
