namespace PELLABEX.Component
{
    partial class ProductControl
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanelPage = new DevComponents.DotNetBar.ItemPanel();
            this.itemLastPage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemNextPage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem50 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerDiameter = 2;
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Controls.Add(this.itemPanelPage);
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem50});
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(763, 553);
            this.itemPanel.TabIndex = 40;
            // 
            // itemPanelPage
            // 
            // 
            // 
            // 
            this.itemPanelPage.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanelPage.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanelPage.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanelPage.BackgroundStyle.CornerDiameter = 2;
            this.itemPanelPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanelPage.BackgroundStyle.PaddingBottom = 1;
            this.itemPanelPage.BackgroundStyle.PaddingLeft = 1;
            this.itemPanelPage.BackgroundStyle.PaddingRight = 1;
            this.itemPanelPage.BackgroundStyle.PaddingTop = 1;
            this.itemPanelPage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanelPage.ContainerControlProcessDialogKey = true;
            this.itemPanelPage.DragDropSupport = true;
            this.itemPanelPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanelPage.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanelPage.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemLastPage,
            this.itemNextPage});
            this.itemPanelPage.KeyboardNavigationEnabled = false;
            this.itemPanelPage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelPage.Location = new System.Drawing.Point(643, 451);
            this.itemPanelPage.MouseClientScrollEnabled = false;
            this.itemPanelPage.MultiLine = true;
            this.itemPanelPage.Name = "itemPanelPage";
            this.itemPanelPage.ReserveLeftSpace = false;
            this.itemPanelPage.Size = new System.Drawing.Size(117, 99);
            this.itemPanelPage.TabIndex = 41;
            // 
            // itemLastPage
            // 
            this.itemLastPage.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.itemLastPage.Name = "itemLastPage";
            this.itemLastPage.SymbolColor = System.Drawing.Color.Empty;
            this.itemLastPage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.itemLastPage.TileSize = new System.Drawing.Size(57, 156);
            this.itemLastPage.TileStyle.BackColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BackgroundImage = global::PELLABEX.Component.Properties.Resources.箭头左小;
            this.itemLastPage.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.itemLastPage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.Class = "MetroTileGroupTitle";
            this.itemLastPage.TileStyle.CornerDiameter = 2;
            this.itemLastPage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemLastPage.TileStyle.PaddingBottom = -5;
            this.itemLastPage.TileStyle.PaddingLeft = -1;
            this.itemLastPage.TileStyle.PaddingRight = -1;
            this.itemLastPage.TileStyle.PaddingTop = -1;
            this.itemLastPage.TileStyle.TextColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.itemLastPage.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // itemNextPage
            // 
            this.itemNextPage.ImageIndent = new System.Drawing.Point(0, 0);
            this.itemNextPage.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNextPage.Name = "itemNextPage";
            this.itemNextPage.SymbolColor = System.Drawing.Color.Empty;
            this.itemNextPage.SymbolSize = 40F;
            this.itemNextPage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.itemNextPage.TileSize = new System.Drawing.Size(57, 156);
            this.itemNextPage.TileStyle.BackColor = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BackgroundImage = global::PELLABEX.Component.Properties.Resources.箭头右小;
            this.itemNextPage.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.itemNextPage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.Class = "MetroTileGroupTitle";
            this.itemNextPage.TileStyle.CornerDiameter = 2;
            this.itemNextPage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemNextPage.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemNextPage.TileStyle.TextColor = System.Drawing.Color.White;
            this.itemNextPage.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem50
            // 
            this.metroTileItem50.ImageIndent = new System.Drawing.Point(-2, -2);
            this.metroTileItem50.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTileItem50.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem50.Name = "metroTileItem50";
            this.metroTileItem50.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem50.Text = "<font size=\'7\'>农夫山泉</font>矿泉水500m矿泉水500m矿泉水500ml";
            this.metroTileItem50.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem50.TileSize = new System.Drawing.Size(108, 80);
            this.metroTileItem50.TileStyle.BackColor = System.Drawing.Color.DimGray;
            this.metroTileItem50.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
            this.metroTileItem50.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem50.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem50.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem50.TileStyle.CornerDiameter = 0;
            this.metroTileItem50.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTileItem50.TileStyle.PaddingBottom = -5;
            this.metroTileItem50.TileStyle.PaddingLeft = -1;
            this.metroTileItem50.TileStyle.PaddingRight = -1;
            this.metroTileItem50.TileStyle.PaddingTop = -1;
            this.metroTileItem50.TileStyle.TextColor = System.Drawing.Color.White;
            this.metroTileItem50.TitleText = "5.96";
            this.metroTileItem50.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.metroTileItem50.Click += new System.EventHandler(this.metroTileItem50_Click);
            // 
            // ProductControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.itemPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Name = "ProductControl";
            this.Size = new System.Drawing.Size(763, 553);
            this.itemPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private DevComponents.DotNetBar.ItemPanel itemPanelPage;
        private DevComponents.DotNetBar.Metro.MetroTileItem itemLastPage;
        private DevComponents.DotNetBar.Metro.MetroTileItem itemNextPage;
        private DevComponents.DotNetBar.ItemContainer mainContainer = new DevComponents.DotNetBar.ItemContainer();
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem50;
    }
}
