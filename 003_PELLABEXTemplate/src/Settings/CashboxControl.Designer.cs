namespace PELLABEX.Template.Settings
{
    partial class CashboxControl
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new PELLABEX.Component.TouchButtonX();
            this.cmbDevice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbConnType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnRefresh = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(165, 26);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(204, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用钱箱";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(15, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(145, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "钱箱设置";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnRefresh);
            this.doubleBufferPanelX1.Controls.Add(this.labelX5);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.btnTest);
            this.doubleBufferPanelX1.Controls.Add(this.cmbDevice);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.cmbConnType);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(156, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(642, 294);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.DimGray;
            this.labelX5.Location = new System.Drawing.Point(120, 147);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(356, 54);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "如果钱箱与收银打印机相连，请先设置好收银打印机。\r\n龙飞C6请选择通过打印机连接方式。";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.FontBold = true;
            this.labelX4.Location = new System.Drawing.Point(116, 122);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 28);
            this.labelX4.TabIndex = 22;
            this.labelX4.Text = "备注说明：";
            // 
            // btnTest
            // 
            this.btnTest.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.BackColor2 = System.Drawing.Color.Tan;
            this.btnTest.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTest.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.KeyCode = "";
            this.btnTest.Location = new System.Drawing.Point(394, 12);
            this.btnTest.Lock = false;
            this.btnTest.LockSize = new System.Drawing.Size(26, 26);
            this.btnTest.Name = "btnTest";
            this.btnTest.Notify = false;
            this.btnTest.NotifyColor = System.Drawing.Color.Red;
            this.btnTest.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTest.NotifyText = "99+";
            this.btnTest.Size = new System.Drawing.Size(87, 30);
            this.btnTest.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTest.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnTest.Style.BorderWidth = 0;
            this.btnTest.Style.CornerDiameter = 4;
            this.btnTest.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTest.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTest.Style.GradientAngle = 90;
            this.btnTest.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTest.SymbolSize = 0F;
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "测 试";
            this.btnTest.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTestTouchClick);
            // 
            // cmbDevice
            // 
            this.cmbDevice.DisplayMember = "Text";
            this.cmbDevice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbDevice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDevice.ForeColor = System.Drawing.Color.Black;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.ItemHeight = 24;
            this.cmbDevice.Location = new System.Drawing.Point(117, 60);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(364, 30);
            this.cmbDevice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDevice.TabIndex = 6;
            this.cmbDevice.WatermarkText = "选择设备/端口";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(3, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(119, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "选择设备/端口：";
            // 
            // cmbConnType
            // 
            this.cmbConnType.DisplayMember = "Text";
            this.cmbConnType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnType.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbConnType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConnType.ForeColor = System.Drawing.Color.Black;
            this.cmbConnType.FormattingEnabled = true;
            this.cmbConnType.ItemHeight = 24;
            this.cmbConnType.Location = new System.Drawing.Point(117, 11);
            this.cmbConnType.Name = "cmbConnType";
            this.cmbConnType.Size = new System.Drawing.Size(258, 30);
            this.cmbConnType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbConnType.TabIndex = 3;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(3, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(119, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "钱箱连接方式：";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnRefresh.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.btnRefresh.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefresh.KeyCode = "";
            this.btnRefresh.Location = new System.Drawing.Point(506, 12);
            this.btnRefresh.Lock = false;
            this.btnRefresh.LockSize = new System.Drawing.Size(26, 26);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Notify = false;
            this.btnRefresh.NotifyColor = System.Drawing.Color.Red;
            this.btnRefresh.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRefresh.NotifyText = "99+";
            this.btnRefresh.Size = new System.Drawing.Size(87, 30);
            this.btnRefresh.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRefresh.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnRefresh.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnRefresh.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnRefresh.Style.BorderWidth = 0;
            this.btnRefresh.Style.CornerDiameter = 4;
            this.btnRefresh.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRefresh.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefresh.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRefresh.Style.GradientAngle = 90;
            this.btnRefresh.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRefresh.SymbolSize = 0F;
            this.btnRefresh.TabIndex = 30;
            this.btnRefresh.Text = "刷 新";
            // 
            // CashboxControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CashboxControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConnType;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDevice;
        private Component.TouchButtonX btnTest;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private Component.TouchButtonX btnRefresh;
    }
}
