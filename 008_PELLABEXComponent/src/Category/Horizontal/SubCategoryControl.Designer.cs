namespace PELLABEX.Component.Category.Horizontal
{
    partial class SubCategoryControl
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

        private void InitializeComponent()
        {
            this.subCategory = new PELLABEX.Component.Category.Horizontal.CategorySubX();
            this.SuspendLayout();
            // 
            // subCategory
            // 
            this.subCategory.BackColor = System.Drawing.SystemColors.Control;
            this.subCategory.Columns = 6;
            this.subCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.subCategory.ItemHeight = 36;
            this.subCategory.ItemSpace = 2;
            this.subCategory.ItemWidth = 90;
            this.subCategory.Location = new System.Drawing.Point(0, 0);
            this.subCategory.Name = "subCategory";
            this.subCategory.PageNumber = 0;
            this.subCategory.Rows = 1;
            this.subCategory.Size = new System.Drawing.Size(795, 79);
            this.subCategory.TabIndex = 1;
            // 
            // SubCategoryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.subCategory);
            this.Name = "SubCategoryControl";
            this.Size = new System.Drawing.Size(795, 79);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.Category.Horizontal.CategorySubX subCategory;
    }
}
