namespace PELLABEX.Component
{
    partial class MakeCategoryControl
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.tilePrePage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
            this.tileNextPage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel.Location = new System.Drawing.Point(49, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(465, 50);
            this.itemPanel.TabIndex = 38;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tilePrePage});
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(49, 50);
            this.itemPanel1.TabIndex = 43;
            // 
            // tilePrePage
            // 
            this.tilePrePage.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.Checkable;
            this.tilePrePage.Image = global::PELLABEX.Component.Properties.Resources.箭头左小;
            this.tilePrePage.ImageIndent = new System.Drawing.Point(0, 0);
            this.tilePrePage.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tilePrePage.Name = "tilePrePage";
            this.tilePrePage.SymbolColor = System.Drawing.Color.Empty;
            this.tilePrePage.SymbolSize = 24F;
            this.tilePrePage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.tilePrePage.TileSize = new System.Drawing.Size(45, 47);
            this.tilePrePage.TileStyle.BackColor = System.Drawing.Color.White;
            this.tilePrePage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.tilePrePage.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tilePrePage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.tilePrePage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.tilePrePage.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tilePrePage.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tilePrePage.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tilePrePage.TileStyle.Class = "MetroTileGroupTitle";
            this.tilePrePage.TileStyle.CornerDiameter = 4;
            this.tilePrePage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tilePrePage.TileStyle.PaddingLeft = -1;
            this.tilePrePage.TileStyle.PaddingRight = -1;
            this.tilePrePage.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tilePrePage.Click += new System.EventHandler(this.OnPrePageClick);
            // 
            // itemPanel2
            // 
            this.itemPanel2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel2.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel2.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel2.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel2.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel2.BackgroundStyle.PaddingRight = 1;
            this.itemPanel2.BackgroundStyle.PaddingTop = 1;
            this.itemPanel2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel2.ContainerControlProcessDialogKey = true;
            this.itemPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemPanel2.DragDropSupport = true;
            this.itemPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel2.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tileNextPage});
            this.itemPanel2.KeyboardNavigationEnabled = false;
            this.itemPanel2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel2.Location = new System.Drawing.Point(514, 0);
            this.itemPanel2.MouseClientScrollEnabled = false;
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.ReserveLeftSpace = false;
            this.itemPanel2.Size = new System.Drawing.Size(49, 50);
            this.itemPanel2.TabIndex = 44;
            // 
            // tileNextPage
            // 
            this.tileNextPage.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.Checkable;
            this.tileNextPage.Image = global::PELLABEX.Component.Properties.Resources.箭头右小;
            this.tileNextPage.ImageIndent = new System.Drawing.Point(0, 0);
            this.tileNextPage.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.SymbolColor = System.Drawing.Color.Empty;
            this.tileNextPage.SymbolSize = 24F;
            this.tileNextPage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.tileNextPage.TileSize = new System.Drawing.Size(45, 47);
            this.tileNextPage.TileStyle.BackColor = System.Drawing.Color.White;
            this.tileNextPage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.tileNextPage.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tileNextPage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.tileNextPage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.tileNextPage.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tileNextPage.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tileNextPage.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tileNextPage.TileStyle.Class = "MetroTileGroupTitle";
            this.tileNextPage.TileStyle.CornerDiameter = 4;
            this.tileNextPage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tileNextPage.TileStyle.PaddingLeft = -1;
            this.tileNextPage.TileStyle.PaddingRight = -1;
            this.tileNextPage.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tileNextPage.Click += new System.EventHandler(this.OnNextPageClick);
            // 
            // MakeCategoryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.itemPanel2);
            this.Controls.Add(this.itemPanel1);
            this.Name = "MakeCategoryControl";
            this.Size = new System.Drawing.Size(563, 50);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        //上下一页
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ItemPanel itemPanel2;
        private DevComponents.DotNetBar.Metro.MetroTileItem tilePrePage;
        private DevComponents.DotNetBar.Metro.MetroTileItem tileNextPage;


    }


}
