using PELLABEX.Component.Category;

namespace PELLABEX.Component.Category.Horizontal
{
    partial class CategoryControlX
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainCategory = new CategoryX();
            this.SuspendLayout();
            // 
            // mainCategory
            // 
            this.mainCategory.AutoSize = true;
            this.mainCategory.Columns = 8;
            this.mainCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainCategory.ItemHeight = 40;
            this.mainCategory.ItemSpace = 2;
            this.mainCategory.ItemWidth = 90;
            this.mainCategory.Location = new System.Drawing.Point(0, 0);
            this.mainCategory.Name = "mainCategory";
            this.mainCategory.PageNumber = 0;
            this.mainCategory.Rows = 1;
            this.mainCategory.Size = new System.Drawing.Size(795, 78);
            this.mainCategory.TabIndex = 0;
            // 
            // CategoryControlX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainCategory);
            this.Name = "CategoryControlX";
            this.Size = new System.Drawing.Size(795, 78);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CategoryX mainCategory;
    }
}
