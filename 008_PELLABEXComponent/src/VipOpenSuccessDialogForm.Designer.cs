using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    partial class VipOpenSuccessDialogForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DoubleBufferPanelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblContent = new DevComponents.DotNetBar.LabelX();
            this.btnAccept = new TouchButtonX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.btnRecharge = new TouchButtonX();
            this.btnCashier = new TouchButtonX();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.btnCashier);
            this.panelMain.Controls.Add(this.btnRecharge);
            this.panelMain.Controls.Add(this.lblTitle);
            this.panelMain.Controls.Add(this.lblContent);
            this.panelMain.Controls.Add(this.btnAccept);
            this.panelMain.Controls.Add(this.lblIcon);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(2);
            this.panelMain.Size = new System.Drawing.Size(470, 376);
            // 
            // 
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblTitle.Location = new System.Drawing.Point(2, 106);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(466, 44);
            this.lblTitle.SymbolSize = 30F;
            this.lblTitle.TabIndex = 8;
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.WordWrap = true;
            // 
            // lblContent
            // 
            // 
            // 
            // 
            this.lblContent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblContent.BackgroundStyle.BorderTopWidth = 1;
            this.lblContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblContent.Location = new System.Drawing.Point(-1, 144);
            this.lblContent.Name = "lblContent";
            this.lblContent.PaddingLeft = 60;
            this.lblContent.PaddingRight = 60;
            this.lblContent.Size = new System.Drawing.Size(466, 135);
            this.lblContent.SymbolSize = 30F;
            this.lblContent.TabIndex = 16;
            this.lblContent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblContent.WordWrap = true;
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.BackColor2 = System.Drawing.Color.Gray;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(324, 293);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(134, 60);
            // 
            // 
            // 
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "返回(Enter)";
            // 
            // lblIcon
            // 
            this.lblIcon.BackgroundImage = ((System.Drawing.Image)(PELLABEX.Component.Properties.Resources.成功));
            this.lblIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIcon.Location = new System.Drawing.Point(2, 2);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(466, 136);
            this.lblIcon.TabIndex = 15;
            // 
            // btnRecharge
            // 
            this.btnRecharge.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnRecharge.BackColor2 = System.Drawing.Color.Gray;
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(12, 293);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.Red;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(134, 60);
            // 
            // 
            // 
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnRecharge.Style.BorderColor.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnRecharge.Style.BorderWidth = 0;
            this.btnRecharge.Style.CornerDiameter = 4;
            this.btnRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRecharge.Style.GradientAngle = 90;
            this.btnRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRecharge.SymbolSize = 0F;
            this.btnRecharge.TabIndex = 23;
            this.btnRecharge.Text = "充值 (F9)";
            // 
            // btnCashier
            // 
            this.btnCashier.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnCashier.BackColor2 = System.Drawing.Color.Gray;
            this.btnCashier.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCashier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCashier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCashier.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCashier.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnCashier.KeyCode = "";
            this.btnCashier.Location = new System.Drawing.Point(168, 293);
            this.btnCashier.Lock = false;
            this.btnCashier.LockSize = new System.Drawing.Size(26, 26);
            this.btnCashier.Name = "btnCashier";
            this.btnCashier.Notify = false;
            this.btnCashier.NotifyColor = System.Drawing.Color.Red;
            this.btnCashier.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCashier.NotifyText = "99+";
            this.btnCashier.Size = new System.Drawing.Size(134, 60);
            // 
            // 
            // 
            this.btnCashier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCashier.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnCashier.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnCashier.Style.BorderColor.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnCashier.Style.BorderWidth = 0;
            this.btnCashier.Style.CornerDiameter = 4;
            this.btnCashier.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCashier.Style.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnCashier.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCashier.Style.GradientAngle = 90;
            this.btnCashier.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCashier.SymbolSize = 0F;
            this.btnCashier.TabIndex = 27;
            this.btnCashier.Text = "收银 (F10)";
            // 
            // VipOpenSuccessDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(470, 376);
            this.Controls.Add(this.panelMain);
            this.Name = "VipOpenSuccessDialogForm";
            this.Text = "DialogForm";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnAccept;
        private LabelX lblTitle;
        private LabelX lblIcon;
        private LabelX lblContent;
        private TouchButtonX btnRecharge;
        private TouchButtonX btnCashier;
    }
}
