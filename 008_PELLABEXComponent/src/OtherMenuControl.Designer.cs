namespace PELLABEX.Component
{
    partial class OtherMenuControl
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
            this.otherItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem11 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem12 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem13 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem14 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem15 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem16 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.SuspendLayout();
            // 
            // otherItemPanel
            // 
            // 
            // 
            // 
            this.otherItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.otherItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.otherItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.otherItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.otherItemPanel.BackgroundStyle.PaddingBottom = 1;
            this.otherItemPanel.BackgroundStyle.PaddingLeft = 1;
            this.otherItemPanel.BackgroundStyle.PaddingRight = 1;
            this.otherItemPanel.BackgroundStyle.PaddingTop = 1;
            this.otherItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.otherItemPanel.ContainerControlProcessDialogKey = true;
            this.otherItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherItemPanel.DragDropSupport = true;
            this.otherItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.otherItemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.otherItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem11,
            this.metroTileItem12,
            this.metroTileItem13,
            this.metroTileItem14,
            this.metroTileItem15,
            this.metroTileItem16});
            this.otherItemPanel.KeyboardNavigationEnabled = false;
            this.otherItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.otherItemPanel.Location = new System.Drawing.Point(0, 0);
            this.otherItemPanel.MouseClientScrollEnabled = false;
            this.otherItemPanel.MultiLine = true;
            this.otherItemPanel.Name = "otherItemPanel";
            this.otherItemPanel.ReserveLeftSpace = false;
            this.otherItemPanel.Size = new System.Drawing.Size(555, 99);
            this.otherItemPanel.TabIndex = 37;
            // 
            // metroTileItem11
            // 
            this.metroTileItem11.Name = "metroTileItem11";
            this.metroTileItem11.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem11.Tag = "充值";
            this.metroTileItem11.Text = "充值";
            this.metroTileItem11.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem11.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem11.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem11.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem11.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem11.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem11.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem11.TileStyle.CornerDiameter = 4;
            this.metroTileItem11.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem11.TileStyle.PaddingLeft = -1;
            this.metroTileItem11.TileStyle.PaddingRight = -1;
            this.metroTileItem11.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // metroTileItem12
            // 
            this.metroTileItem12.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem12.Name = "metroTileItem12";
            this.metroTileItem12.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem12.Tag = "寄存";
            this.metroTileItem12.Text = "寄存";
            this.metroTileItem12.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem12.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem12.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem12.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem12.TileStyle.CornerDiameter = 4;
            this.metroTileItem12.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem12.TileStyle.PaddingLeft = -1;
            this.metroTileItem12.TileStyle.PaddingRight = -1;
            this.metroTileItem12.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem12.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem13
            // 
            this.metroTileItem13.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem13.Name = "metroTileItem13";
            this.metroTileItem13.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem13.Tag = "新增会员";
            this.metroTileItem13.Text = "新增会员";
            this.metroTileItem13.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem13.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem13.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem13.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem13.TileStyle.CornerDiameter = 4;
            this.metroTileItem13.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem13.TileStyle.PaddingLeft = -1;
            this.metroTileItem13.TileStyle.PaddingRight = -1;
            this.metroTileItem13.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem13.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem14
            // 
            this.metroTileItem14.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem14.Name = "metroTileItem14";
            this.metroTileItem14.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem14.Tag = "预约";
            this.metroTileItem14.Text = "预约";
            this.metroTileItem14.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem14.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem14.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem14.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem14.TileStyle.CornerDiameter = 4;
            this.metroTileItem14.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem14.TileStyle.PaddingLeft = -1;
            this.metroTileItem14.TileStyle.PaddingRight = -1;
            this.metroTileItem14.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem14.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem15
            // 
            this.metroTileItem15.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem15.Name = "metroTileItem15";
            this.metroTileItem15.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem15.Tag = "退货";
            this.metroTileItem15.Text = "退货";
            this.metroTileItem15.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem15.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem15.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem15.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem15.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem15.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem15.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem15.TileStyle.CornerDiameter = 4;
            this.metroTileItem15.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem15.TileStyle.PaddingLeft = -1;
            this.metroTileItem15.TileStyle.PaddingRight = -1;
            this.metroTileItem15.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem15.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem16
            // 
            this.metroTileItem16.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem16.Name = "metroTileItem16";
            this.metroTileItem16.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem16.Tag = "交班";
            this.metroTileItem16.Text = "交班";
            this.metroTileItem16.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem16.TileSize = new System.Drawing.Size(91, 47);
            this.metroTileItem16.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem16.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem16.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem16.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem16.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem16.TileStyle.CornerDiameter = 4;
            this.metroTileItem16.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem16.TileStyle.PaddingLeft = -1;
            this.metroTileItem16.TileStyle.PaddingRight = -1;
            this.metroTileItem16.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem16.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OtherMenuControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.otherItemPanel);
            this.Name = "OtherMenuControl";
            this.Size = new System.Drawing.Size(555, 99);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ItemPanel otherItemPanel;
        private System.Drawing.Size DefaultTileSize = new System.Drawing.Size(150, 47);
        public DevComponents.DotNetBar.ItemContainer mainContainer = new DevComponents.DotNetBar.ItemContainer();
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem11;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem12;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem13;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem14;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem15;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem16;
    }
}
