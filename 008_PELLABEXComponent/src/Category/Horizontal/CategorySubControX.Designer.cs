namespace PELLABEX.Component.Category.Horizontal
{
    partial class CategorySubControX
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 

    
        private CategorySubX subCategory;

     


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
            this.subCategory = new PELLABEX.Component.Category.Horizontal.CategorySubX();
            this.SuspendLayout();
            // 
            // subCategory
            // 
            this.subCategory.AutoSize = true;
            this.subCategory.BackColor = System.Drawing.Color.Gainsboro;
            this.subCategory.Columns = 8;
            this.subCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subCategory.ItemHeight = 40;
            this.subCategory.ItemSpace = 2;
            this.subCategory.ItemWidth = 78;
            this.subCategory.Location = new System.Drawing.Point(0, 5);
            this.subCategory.Name = "subCategory";
            this.subCategory.PageNumber = 1;
            this.subCategory.Rows = 1;
            this.subCategory.Size = new System.Drawing.Size(734, 59);
            this.subCategory.TabIndex = 0;
            // 
            // CategorySubControX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.subCategory);
            this.Name = "CategorySubControX";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Size = new System.Drawing.Size(734, 64);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
