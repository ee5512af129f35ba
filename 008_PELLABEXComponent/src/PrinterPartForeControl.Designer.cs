namespace PELLABEX.Component
{
    partial class PrinterPartForeControl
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
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCheckOutQuantity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSelectAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbVipRechargeQuantity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbWxQuantity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(9, 13);
            this.labelX14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 33);
            this.labelX14.TabIndex = 9;
            this.labelX14.Text = "用途和名称：";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX1.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX1.FocusCuesEnabled = false;
            this.checkBoxX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX1.Location = new System.Drawing.Point(102, 18);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(82, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 10;
            this.checkBoxX1.Tag = "结账单";
            this.checkBoxX1.Text = "结账单";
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
            this.cbxCheckOutQuantity.Location = new System.Drawing.Point(177, 16);
            this.cbxCheckOutQuantity.Name = "cbxCheckOutQuantity";
            this.cbxCheckOutQuantity.Size = new System.Drawing.Size(60, 27);
            this.cbxCheckOutQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCheckOutQuantity.TabIndex = 21;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(243, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(25, 23);
            this.labelX1.TabIndex = 22;
            this.labelX1.Text = "张";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX2.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX2.FocusCuesEnabled = false;
            this.checkBoxX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX2.Location = new System.Drawing.Point(333, 18);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(82, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 23;
            this.checkBoxX2.Tag = "交班单";
            this.checkBoxX2.Text = "交班单";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX3.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX3.FocusCuesEnabled = false;
            this.checkBoxX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX3.Location = new System.Drawing.Point(102, 55);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(103, 23);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 24;
            this.checkBoxX3.Tag = "会员卡充值";
            this.checkBoxX3.Text = "会员卡充值";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX4.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX4.FocusCuesEnabled = false;
            this.checkBoxX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX4.Location = new System.Drawing.Point(102, 129);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 25;
            this.checkBoxX4.Tag = "会员计次充值";
            this.checkBoxX4.Text = "会员计次充值";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX5.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX5.FocusCuesEnabled = false;
            this.checkBoxX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX5.Location = new System.Drawing.Point(748, 18);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(118, 23);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 26;
            this.checkBoxX5.Tag = "寄存单";
            this.checkBoxX5.Text = "寄存单";
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX7.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX7.FocusCuesEnabled = false;
            this.checkBoxX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX7.Location = new System.Drawing.Point(102, 203);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 28;
            this.checkBoxX7.Tag = "美团外卖小票";
            this.checkBoxX7.Text = "美团外卖小票";
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX8.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX8.FocusCuesEnabled = false;
            this.checkBoxX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX8.Location = new System.Drawing.Point(333, 92);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(118, 23);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX8.TabIndex = 29;
            this.checkBoxX8.Tag = "微信订单小票";
            this.checkBoxX8.Text = "微信订单小票";
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX9.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX9.FocusCuesEnabled = false;
            this.checkBoxX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX9.Location = new System.Drawing.Point(554, 18);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(82, 23);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 30;
            this.checkBoxX9.Tag = "挂单";
            this.checkBoxX9.Text = "挂单";
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX10.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX10.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX10.FocusCuesEnabled = false;
            this.checkBoxX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX10.Location = new System.Drawing.Point(333, 56);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX10.TabIndex = 31;
            this.checkBoxX10.Tag = "营业日报";
            this.checkBoxX10.Text = "营业日报";
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX11.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX11.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX11.FocusCuesEnabled = false;
            this.checkBoxX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX11.Location = new System.Drawing.Point(102, 92);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX11.TabIndex = 32;
            this.checkBoxX11.Tag = "会员计次消费";
            this.checkBoxX11.Text = "会员计次消费";
            // 
            // cbxSelectAll
            // 
            this.cbxSelectAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSelectAll.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.cbxSelectAll.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.cbxSelectAll.FocusCuesEnabled = false;
            this.cbxSelectAll.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSelectAll.Location = new System.Drawing.Point(9, 55);
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.Size = new System.Drawing.Size(71, 23);
            this.cbxSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSelectAll.TabIndex = 33;
            this.cbxSelectAll.Tag = "全选";
            this.cbxSelectAll.Text = "全选";
            // 
            // checkBoxX12
            // 
            this.checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX12.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX12.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX12.FocusCuesEnabled = false;
            this.checkBoxX12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX12.Location = new System.Drawing.Point(554, 92);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX12.TabIndex = 34;
            this.checkBoxX12.Tag = "会员兑换礼品";
            this.checkBoxX12.Text = "会员兑换礼品";
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX13.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX13.FocusCuesEnabled = false;
            this.checkBoxX13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX13.Location = new System.Drawing.Point(749, 92);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(118, 23);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 35;
            this.checkBoxX13.Tag = "会员兑换储值";
            this.checkBoxX13.Text = "会员兑换储值";
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX14.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX14.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX14.FocusCuesEnabled = false;
            this.checkBoxX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX14.Location = new System.Drawing.Point(554, 56);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX14.TabIndex = 36;
            this.checkBoxX14.Tag = "会员卡退卡";
            this.checkBoxX14.Text = "会员卡退卡";
            // 
            // checkBoxX15
            // 
            this.checkBoxX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX15.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX15.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX15.FocusCuesEnabled = false;
            this.checkBoxX15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX15.Location = new System.Drawing.Point(749, 56);
            this.checkBoxX15.Name = "checkBoxX15";
            this.checkBoxX15.Size = new System.Drawing.Size(118, 23);
            this.checkBoxX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX15.TabIndex = 37;
            this.checkBoxX15.Tag = "会员卡换卡";
            this.checkBoxX15.Text = "会员卡换卡";
            // 
            // checkBoxX16
            // 
            this.checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX16.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX16.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX16.FocusCuesEnabled = false;
            this.checkBoxX16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX16.Location = new System.Drawing.Point(554, 129);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX16.TabIndex = 38;
            this.checkBoxX16.Tag = "快速盘点单";
            this.checkBoxX16.Text = "快速盘点单";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX6.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX6.FocusCuesEnabled = false;
            this.checkBoxX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX6.Location = new System.Drawing.Point(749, 129);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(124, 23);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 39;
            this.checkBoxX6.Tag = "购买PLUS会员";
            this.checkBoxX6.Text = "购买PLUS会员";
            // 
            // checkBoxX17
            // 
            this.checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX17.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX17.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX17.FocusCuesEnabled = false;
            this.checkBoxX17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX17.Location = new System.Drawing.Point(102, 166);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX17.TabIndex = 40;
            this.checkBoxX17.Tag = "配送退货单";
            this.checkBoxX17.Text = "配送退货单";
            // 
            // checkBoxX18
            // 
            this.checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX18.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX18.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX18.FocusCuesEnabled = false;
            this.checkBoxX18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX18.Location = new System.Drawing.Point(333, 166);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX18.TabIndex = 41;
            this.checkBoxX18.Tag = "会员卡错冲小票";
            this.checkBoxX18.Text = "会员卡错冲小票";
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX19.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX19.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX19.FocusCuesEnabled = false;
            this.checkBoxX19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX19.Location = new System.Drawing.Point(749, 166);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(121, 23);
            this.checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX19.TabIndex = 42;
            this.checkBoxX19.Tag = "报损单";
            this.checkBoxX19.Text = "报损单";
            // 
            // checkBoxX20
            // 
            this.checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX20.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX20.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX20.FocusCuesEnabled = false;
            this.checkBoxX20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX20.Location = new System.Drawing.Point(554, 166);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(148, 23);
            this.checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX20.TabIndex = 43;
            this.checkBoxX20.Tag = "商品汇总";
            this.checkBoxX20.Text = "库存查询商品汇总";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(272, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(25, 23);
            this.labelX2.TabIndex = 45;
            this.labelX2.Text = "张";
            // 
            // cmbVipRechargeQuantity
            // 
            this.cmbVipRechargeQuantity.DisplayMember = "Text";
            this.cmbVipRechargeQuantity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVipRechargeQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVipRechargeQuantity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVipRechargeQuantity.ForeColor = System.Drawing.Color.Black;
            this.cmbVipRechargeQuantity.FormattingEnabled = true;
            this.cmbVipRechargeQuantity.ItemHeight = 21;
            this.cmbVipRechargeQuantity.Location = new System.Drawing.Point(206, 54);
            this.cmbVipRechargeQuantity.Name = "cmbVipRechargeQuantity";
            this.cmbVipRechargeQuantity.Size = new System.Drawing.Size(60, 27);
            this.cmbVipRechargeQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbVipRechargeQuantity.TabIndex = 44;
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX21.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX21.FocusCuesEnabled = false;
            this.checkBoxX21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX21.Location = new System.Drawing.Point(333, 129);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX21.TabIndex = 46;
            this.checkBoxX21.Tag = "会员积分调整";
            this.checkBoxX21.Text = "会员积分调整";
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX22.CheckBoxImageChecked = global::PELLABEX.Component.Properties.Resources.复选_选中;
            this.checkBoxX22.CheckBoxImageUnChecked = global::PELLABEX.Component.Properties.Resources.复选_未选中;
            this.checkBoxX22.FocusCuesEnabled = false;
            this.checkBoxX22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX22.Location = new System.Drawing.Point(333, 203);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX22.TabIndex = 47;
            this.checkBoxX22.Tag = "会员退次卡";
            this.checkBoxX22.Text = "会员退次卡";
            // 
            // cmbWxQuantity
            // 
            this.cmbWxQuantity.DisplayMember = "Text";
            this.cmbWxQuantity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWxQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWxQuantity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWxQuantity.ForeColor = System.Drawing.Color.Black;
            this.cmbWxQuantity.FormattingEnabled = true;
            this.cmbWxQuantity.ItemHeight = 21;
            this.cmbWxQuantity.Location = new System.Drawing.Point(454, 90);
            this.cmbWxQuantity.Name = "cmbWxQuantity";
            this.cmbWxQuantity.Size = new System.Drawing.Size(49, 27);
            this.cmbWxQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWxQuantity.TabIndex = 48;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(511, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(23, 23);
            this.labelX3.TabIndex = 49;
            this.labelX3.Text = "张";
            // 
            // PrinterPartForeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cmbWxQuantity);
            this.Controls.Add(this.checkBoxX22);
            this.Controls.Add(this.checkBoxX21);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cmbVipRechargeQuantity);
            this.Controls.Add(this.checkBoxX20);
            this.Controls.Add(this.checkBoxX19);
            this.Controls.Add(this.checkBoxX18);
            this.Controls.Add(this.checkBoxX17);
            this.Controls.Add(this.checkBoxX6);
            this.Controls.Add(this.checkBoxX16);
            this.Controls.Add(this.checkBoxX15);
            this.Controls.Add(this.checkBoxX14);
            this.Controls.Add(this.checkBoxX13);
            this.Controls.Add(this.checkBoxX12);
            this.Controls.Add(this.cbxSelectAll);
            this.Controls.Add(this.checkBoxX11);
            this.Controls.Add(this.checkBoxX10);
            this.Controls.Add(this.checkBoxX9);
            this.Controls.Add(this.checkBoxX8);
            this.Controls.Add(this.checkBoxX7);
            this.Controls.Add(this.checkBoxX5);
            this.Controls.Add(this.checkBoxX4);
            this.Controls.Add(this.checkBoxX3);
            this.Controls.Add(this.checkBoxX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxCheckOutQuantity);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.labelX14);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PrinterPartForeControl";
            this.Size = new System.Drawing.Size(886, 240);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCheckOutQuantity;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSelectAll;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVipRechargeQuantity;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWxQuantity;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
