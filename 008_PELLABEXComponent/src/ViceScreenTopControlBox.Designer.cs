namespace PELLABEX.Component
{
    partial class ViceScreenTopControlBox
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
            this.lblTime = new TouchLabelX();
            this.lblSubIcon = new TouchLabelX();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTime.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.KeyCode = "";
            this.lblTime.Location = new System.Drawing.Point(390, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.PaddingLeft = 3;
            this.lblTime.PaddingRight = 10;
            this.lblTime.Size = new System.Drawing.Size(315, 40);
            this.lblTime.TabIndex = 7;
            this.lblTime.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSubIcon
            // 
            this.lblSubIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackColor2 = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblSubIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSubIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSubIcon.KeyCode = "";
            this.lblSubIcon.Location = new System.Drawing.Point(0, 0);
            this.lblSubIcon.Name = "lblSubIcon";
            this.lblSubIcon.Size = new System.Drawing.Size(119, 40);
            this.lblSubIcon.TabIndex = 8;
            // 
            // ViceScreenTopControlBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblSubIcon);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ViceScreenTopControlBox";
            this.Size = new System.Drawing.Size(705, 40);
            this.ResumeLayout(false);

        }

        #endregion

        private TouchLabelX lblTime;
    }
}
