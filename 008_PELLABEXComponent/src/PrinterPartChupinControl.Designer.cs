namespace PELLABEX.Component
{
    partial class PrinterPartChupinControl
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.listBoxAdv1 = new DevComponents.DotNetBar.ListBoxAdv();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxCheckOutQuantity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.cbxChupinWm = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxChupinTd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxChupin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxChupinGd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(9, 12);
            this.labelX14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 33);
            this.labelX14.TabIndex = 9;
            this.labelX14.Text = "打印份数：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(9, 53);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 33);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "打印方案：";
            // 
            // listBoxAdv1
            // 
            this.listBoxAdv1.AutoScroll = true;
            // 
            // 
            // 
            this.listBoxAdv1.BackgroundStyle.Class = "ListBoxAdv";
            this.listBoxAdv1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listBoxAdv1.CheckBoxesVisible = true;
            this.listBoxAdv1.CheckStateMember = null;
            this.listBoxAdv1.ContainerControlProcessDialogKey = true;
            this.listBoxAdv1.DragDropSupport = true;
            this.listBoxAdv1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.listBoxAdv1.Location = new System.Drawing.Point(110, 62);
            this.listBoxAdv1.Name = "listBoxAdv1";
            this.listBoxAdv1.SelectionMode = DevComponents.DotNetBar.eSelectionMode.CheckBox;
            this.listBoxAdv1.Size = new System.Drawing.Size(270, 98);
            this.listBoxAdv1.TabIndex = 33;
            this.listBoxAdv1.Text = "listBoxAdv1";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(237, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(36, 23);
            this.labelX2.TabIndex = 32;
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
            this.cbxCheckOutQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxCheckOutQuantity.TabIndex = 31;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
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
            // 
            // 
            // 
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 30;
            this.ButtonSave.Text = "刷新方案";
            this.ButtonSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnRefreshTouchClick);
            // 
            // cbxChupinWm
            // 
            // 
            // 
            // 
            this.cbxChupinWm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChupinWm.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChupinWm.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChupinWm.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChupinWm.FocusCuesEnabled = false;
            this.cbxChupinWm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChupinWm.Location = new System.Drawing.Point(476, 127);
            this.cbxChupinWm.Name = "cbxChupinWm";
            this.cbxChupinWm.Size = new System.Drawing.Size(171, 28);
            this.cbxChupinWm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxChupinWm.TabIndex = 41;
            this.cbxChupinWm.Tag = "chupinWmEnable";
            this.cbxChupinWm.Text = "允许外卖出品";
            // 
            // cbxChupinTd
            // 
            // 
            // 
            // 
            this.cbxChupinTd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChupinTd.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChupinTd.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChupinTd.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChupinTd.FocusCuesEnabled = false;
            this.cbxChupinTd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChupinTd.Location = new System.Drawing.Point(476, 91);
            this.cbxChupinTd.Name = "cbxChupinTd";
            this.cbxChupinTd.Size = new System.Drawing.Size(171, 28);
            this.cbxChupinTd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxChupinTd.TabIndex = 40;
            this.cbxChupinTd.Tag = "chupinTdEnable";
            this.cbxChupinTd.Text = "允许退单出品";
            // 
            // cbxChupin
            // 
            // 
            // 
            // 
            this.cbxChupin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChupin.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChupin.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChupin.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChupin.FocusCuesEnabled = false;
            this.cbxChupin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChupin.Location = new System.Drawing.Point(476, 19);
            this.cbxChupin.Name = "cbxChupin";
            this.cbxChupin.Size = new System.Drawing.Size(171, 28);
            this.cbxChupin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxChupin.TabIndex = 38;
            this.cbxChupin.Tag = "chupinEnable";
            this.cbxChupin.Text = "允许出品打印";
            // 
            // cbxChupinGd
            // 
            // 
            // 
            // 
            this.cbxChupinGd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxChupinGd.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxChupinGd.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxChupinGd.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxChupinGd.FocusCuesEnabled = false;
            this.cbxChupinGd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxChupinGd.Location = new System.Drawing.Point(476, 55);
            this.cbxChupinGd.Name = "cbxChupinGd";
            this.cbxChupinGd.Size = new System.Drawing.Size(171, 28);
            this.cbxChupinGd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxChupinGd.TabIndex = 39;
            this.cbxChupinGd.Tag = "chupinGdEnable";
            this.cbxChupinGd.Text = "允许挂单出品";
            // 
            // PrinterPartChupinControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbxChupinWm);
            this.Controls.Add(this.cbxChupinTd);
            this.Controls.Add(this.listBoxAdv1);
            this.Controls.Add(this.cbxChupinGd);
            this.Controls.Add(this.cbxChupin);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxCheckOutQuantity);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX14);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PrinterPartChupinControl";
            this.Size = new System.Drawing.Size(642, 163);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ListBoxAdv listBoxAdv1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCheckOutQuantity;
        private TouchButtonX ButtonSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChupinTd;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChupin;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChupinGd;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxChupinWm;
    }
}
