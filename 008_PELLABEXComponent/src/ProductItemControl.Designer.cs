namespace PELLABEX.Component
{
    partial class ProductItemControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblDelete;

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
            this.lblDelete = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDelete
            // 
            this.lblDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDelete.Image = global::PELLABEX.Component.Properties.Resources.delete;
            this.lblDelete.Location = new System.Drawing.Point(100, 2);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(41, 30);
            this.lblDelete.TabIndex = 0;
            this.lblDelete.Visible = false;
            // 
            // ProductItemControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblDelete);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ProductItemControl";
            this.Size = new System.Drawing.Size(140, 160);
            this.ResumeLayout(false);
        }
    }
}
