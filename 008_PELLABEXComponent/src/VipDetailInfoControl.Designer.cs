namespace PELLABEX.Component
{
    partial class VipDetailInfoControl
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
            this.SuspendLayout();
            // 
            // VipDetailInfoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VipDetailInfoControl";
            this.Size = new System.Drawing.Size(625, 544);
            this.ResumeLayout(false);
        }
    }
}
