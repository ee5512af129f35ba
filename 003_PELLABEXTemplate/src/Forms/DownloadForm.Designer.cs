using PELLABEX.Component;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Forms
{
    partial class DownloadForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private newTopControl newTopControl1;
        private DownloadControl downloadControl1;
        private TouchButtonX btnSelect;
        private TouchButtonX btnSave;
        private TouchButtonX btnCancel;
        private DoubleBufferPanelX doubleBufferPanelX1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new TouchButtonX();
            this.btnSave = new TouchButtonX();
            this.btnSelect = new TouchButtonX();
            this.newTopControl1 = new newTopControl();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(506, 16);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(145, 42);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.Border = eBorderType.SingleLine;
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BorderWidth = 2;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 581;
            this.btnCancel.Tag = "退出（Esc）";
            this.btnCancel.Text = "退出（Esc）";
            this.btnCancel.TouchClick += new TouchButtonX.EventHandler(this.ButtonTouchClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnSave.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(270, 16);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(145, 42);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnSave.Style.Border = eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 574;
            this.btnSave.Tag = "增量下传（F2）";
            this.btnSave.Text = "增量下传（F2）";
            this.btnSave.TouchClick += new TouchButtonX.EventHandler(this.ButtonTouchClick);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor1 = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.BackColor2 = System.Drawing.Color.MediumPurple;
            this.btnSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSelect.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelect.KeyCode = "";
            this.btnSelect.Location = new System.Drawing.Point(34, 16);
            this.btnSelect.Lock = false;
            this.btnSelect.LockSize = new System.Drawing.Size(26, 26);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Notify = false;
            this.btnSelect.NotifyColor = System.Drawing.Color.Red;
            this.btnSelect.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSelect.NotifyText = "99+";
            this.btnSelect.Size = new System.Drawing.Size(145, 42);
            this.btnSelect.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSelect.Style.BackColor1.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.Style.BackColor2.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.btnSelect.Style.CornerDiameter = 2;
            this.btnSelect.Style.CornerType = eCornerType.Rounded;
            this.btnSelect.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelect.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSelect.Style.GradientAngle = 90;
            this.btnSelect.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSelect.SymbolSize = 0F;
            this.btnSelect.TabIndex = 570;
            this.btnSelect.Tag = "全部下传（F1）";
            this.btnSelect.Text = "全部下传（F1）";
            this.btnSelect.TouchClick += new TouchButtonX.EventHandler(this.ButtonTouchClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(688, 66);
            this.newTopControl1.TabIndex = 0;
            this.newTopControl1.Title = "数据下载";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnSelect);
            this.doubleBufferPanelX1.Controls.Add(this.btnSave);
            this.doubleBufferPanelX1.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 563);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(688, 67);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 591;
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 630);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.newTopControl1);
            this.Name = "DownloadForm";
            this.Text = "DownloadForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
