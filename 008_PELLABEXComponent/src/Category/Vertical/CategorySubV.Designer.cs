namespace PELLABEX.Component.Category.Vertical
{
    partial class CategorySubV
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

        private void InitializeComponent()
        {
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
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
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(116, 460);
            this.itemPanel.TabIndex = 45;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = System.Drawing.Color.Transparent;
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
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new System.Drawing.Point(0, 460);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(116, 28);
            this.itemPanel1.TabIndex = 47;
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
            this.itemPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemPanel2.DragDropSupport = true;
            this.itemPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel2.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel2.KeyboardNavigationEnabled = false;
            this.itemPanel2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel2.Location = new System.Drawing.Point(0, 488);
            this.itemPanel2.MouseClientScrollEnabled = false;
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.ReserveLeftSpace = false;
            this.itemPanel2.Size = new System.Drawing.Size(116, 28);
            this.itemPanel2.TabIndex = 46;
            // 
            // CategorySubV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.itemPanel2);
            this.Name = "CategorySubV";
            this.Size = new System.Drawing.Size(116, 516);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ItemPanel itemPanel2;
    }
}
