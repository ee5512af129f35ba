namespace PELLABEX.Component
{
    partial class PrinterPartChudaLabelControl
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
            this.cbxChudaLabel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxChudaGdLabel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxChudaWmLabel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.listBoxAdv1 = new DevComponents.DotNetBar.ListBoxAdv();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxCheckOutQuantity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ButtonSave = new TouchButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // cbxChudaLabel
            // 
            this.cbxChudaLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChudaLabel.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChudaLabel.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChudaLabel.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChudaLabel.FocusCuesEnabled = false;
            this.cbxChudaLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChudaLabel.Location = new System.Drawing.Point(476, 19);
            this.cbxChudaLabel.Name = "cbxChudaLabel";
            this.cbxChudaLabel.Size = new System.Drawing.Size(160, 28);
            this.cbxChudaLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxChudaLabel.TabIndex = 39;
            this.cbxChudaLabel.Tag = "chudaLabelEnable";
            this.cbxChudaLabel.Text = "允许厨打标签";
            // 
            // cbxChudaGdLabel
            // 
            this.cbxChudaGdLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChudaGdLabel.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChudaGdLabel.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChudaGdLabel.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChudaGdLabel.FocusCuesEnabled = false;
            this.cbxChudaGdLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChudaGdLabel.Location = new System.Drawing.Point(476, 53);
            this.cbxChudaGdLabel.Name = "cbxChudaGdLabel";
            this.cbxChudaGdLabel.Size = new System.Drawing.Size(160, 28);
            this.cbxChudaGdLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxChudaGdLabel.TabIndex = 40;
            this.cbxChudaGdLabel.Tag = "ChudaGdLabelEnable";
            this.cbxChudaGdLabel.Text = "允许挂单厨打标签";
            // 
            // cbxChudaWmLabel
            // 
            this.cbxChudaWmLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChudaWmLabel.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChudaWmLabel.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChudaWmLabel.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChudaWmLabel.FocusCuesEnabled = false;
            this.cbxChudaWmLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChudaWmLabel.Location = new System.Drawing.Point(476, 87);
            this.cbxChudaWmLabel.Name = "cbxChudaWmLabel";
            this.cbxChudaWmLabel.Size = new System.Drawing.Size(160, 28);
            this.cbxChudaWmLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxChudaWmLabel.TabIndex = 41;
            this.cbxChudaWmLabel.Tag = "chudaWmLabelEnable";
            this.cbxChudaWmLabel.Text = "允许外卖厨打标签";
            // 
            // listBoxAdv1
            // 
            this.listBoxAdv1.AutoScroll = true;
            this.listBoxAdv1.BackgroundStyle.Class = "ListBoxAdv";
            this.listBoxAdv1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listBoxAdv1.CheckBoxesVisible = true;
            this.listBoxAdv1.CheckStateMember = null;
            this.listBoxAdv1.ContainerControlProcessDialogKey = true;
            this.listBoxAdv1.DragDropSupport = true;
            this.listBoxAdv1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.listBoxAdv1.Location = new System.Drawing.Point(110, 62);
            this.listBoxAdv1.Name = "listBoxAdv1";
            this.listBoxAdv1.SelectionMode = DevComponents.DotNetBar.eSelectionMode.MultiExtended;
            this.listBoxAdv1.Size = new System.Drawing.Size(270, 98);
            this.listBoxAdv1.TabIndex = 50;
            this.listBoxAdv1.Text = "listBoxAdv1";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(237, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(36, 23);
            this.labelX2.TabIndex = 49;
            this.labelX2.Text = "张";
            // 
            // cbxCheckOutQuantity
            // 
            this.cbxCheckOutQuantity.DisplayMember = "Text";
            this.cbxCheckOutQuantity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCheckOutQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCheckOutQuantity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCheckOutQuantity.ForeColor = System.Drawing.Color.Black;
            this.cbxCheckOutQuantity.FormattingEnabled = true;
            this.cbxCheckOutQuantity.ItemHeight = 21;
            this.cbxCheckOutQuantity.Location = new System.Drawing.Point(110, 18);
            this.cbxCheckOutQuantity.Name = "cbxCheckOutQuantity";
            this.cbxCheckOutQuantity.Size = new System.Drawing.Size(121, 27);
            this.cbxCheckOutQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCheckOutQuantity.TabIndex = 48;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(296, 14);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(84, 33);
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 47;
            this.ButtonSave.Text = "刷新方案";
            this.ButtonSave.TouchClick += new TouchButtonX.EventHandler(this.OnRefreshTouchClick);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(9, 53);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 33);
            this.labelX1.TabIndex = 46;
            this.labelX1.Text = "打印方案：";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(9, 12);
            this.labelX14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 33);
            this.labelX14.TabIndex = 45;
            this.labelX14.Text = "打印份数：";
            // 
            // PrinterPartChudaLabelControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.listBoxAdv1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxCheckOutQuantity);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.cbxChudaWmLabel);
            this.Controls.Add(this.cbxChudaGdLabel);
            this.Controls.Add(this.cbxChudaLabel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PrinterPartChudaLabelControl";
            this.Size = new System.Drawing.Size(642, 163);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChudaLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChudaGdLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChudaWmLabel;
        private DevComponents.DotNetBar.ListBoxAdv listBoxAdv1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCheckOutQuantity;
        private TouchButtonX ButtonSave;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX14;
    }
}
