namespace PELLABEX.Component
{
    partial class GroupMenuContainer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupMenuContainer));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mainContainer = new DevComponents.DotNetBar.PanelEx();
            this.groupMenuElement1 = new GroupMenuElement();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.mainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.ActiveBorder;
            this.labelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingLeft = 15;
            this.labelX1.Size = new System.Drawing.Size(513, 45);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "收银设置";
            // 
            // mainContainer
            // 
            this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.Controls.Add(this.groupMenuElement1);
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.Location = new System.Drawing.Point(35, 45);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Padding = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.mainContainer.Size = new System.Drawing.Size(478, 96);
            // 
            // 
            // 
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.mainContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.TabIndex = 1;
            // 
            // groupMenuElement1
            // 
            this.groupMenuElement1.BackColor = System.Drawing.Color.Transparent;
            this.groupMenuElement1.BackImg = ((System.Drawing.Image)(resources.GetObject("groupMenuElement1.BackImg")));
            this.groupMenuElement1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.groupMenuElement1.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupMenuElement1.Icon = "\uf015";
            this.groupMenuElement1.IconBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.groupMenuElement1.IconBackImg = ((System.Drawing.Image)(resources.GetObject("groupMenuElement1.IconBackImg")));
            this.groupMenuElement1.IconColor = System.Drawing.Color.White;
            this.groupMenuElement1.IconSize = 14F;
            this.groupMenuElement1.Location = new System.Drawing.Point(40, 13);
            this.groupMenuElement1.Name = "groupMenuElement1";
            this.groupMenuElement1.Size = new System.Drawing.Size(90, 70);
            this.groupMenuElement1.TabIndex = 0;
            this.groupMenuElement1.Title = "收银参数";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Location = new System.Drawing.Point(0, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(35, 96);
            this.labelX2.TabIndex = 1;
            // 
            // GroupMenuContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Name = "GroupMenuContainer";
            this.Size = new System.Drawing.Size(513, 141);
            this.mainContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx mainContainer;
        private GroupMenuElement groupMenuElement1;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
