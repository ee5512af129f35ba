namespace PELLABEX.Template.Forms
{
    partial class RefundConfirmForm2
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblContent = new DevComponents.DotNetBar.LabelX();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Transparent;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.lblContent);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(470, 338);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 87;
            // 
            // lblContent
            // 
            this.lblContent.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblContent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblContent.BackgroundStyle.BorderTopWidth = 1;
            this.lblContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblContent.Location = new System.Drawing.Point(0, 66);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(470, 124);
            this.lblContent.SymbolSize = 30F;
            this.lblContent.TabIndex = 166;
            this.lblContent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblContent.WordWrap = true;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 260);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(470, 78);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.DarkGray;
            this.btnCancel.BackColor2 = System.Drawing.Color.Transparent;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(39, 13);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(186, 55);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.DarkGray;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "退出(Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(245, 13);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(186, 55);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnSave.Style.BorderWidth = 0;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "确定(Enter)";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(470, 66);
            this.newTopControl1.TabIndex = 88;
            this.newTopControl1.Title = "确认退单";
            // 
            // RefundConfirmForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(470, 338);
            this.Controls.Add(this.panelMain);
            this.Name = "RefundConfirmForm2";
            this.Text = "SelectRefundForm";
            this.panelMain.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnSave;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private Component.newTopControl newTopControl1;
        private DevComponents.DotNetBar.LabelX lblContent;
        private string code= "0000";
    }
}
