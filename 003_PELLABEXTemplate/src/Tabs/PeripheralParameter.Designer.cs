namespace PELLABEX.Template.Tabs
{
    partial class PeripheralParameter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private PELLABEX.Component.TouchLabelX labelSteelyard;
        private PELLABEX.Component.DoubleBufferPanelX titleContainer;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX5;
        private PELLABEX.Component.TouchLabelX touchLabelX4;
        private PELLABEX.Component.TouchLabelX btnHID;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.TouchLabelX touchLabelX7;
        private PELLABEX.Component.TouchLabelX touchLabelX8;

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

        #region 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.labelSteelyard = new PELLABEX.Component.TouchLabelX();
            this.titleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX7 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.btnHID = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX5 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.rightPanel.SuspendLayout();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // rightPanel
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(959, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 677);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // ButtonSave
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(116, 37);
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // controlBox
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(1139, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "标题";
            // labelSteelyard
            this.labelSteelyard.BackColor = System.Drawing.Color.Transparent;
            this.labelSteelyard.BackColor1 = System.Drawing.Color.Transparent;
            this.labelSteelyard.BackColor2 = System.Drawing.Color.Tan;
            this.labelSteelyard.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelSteelyard.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.labelSteelyard.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelSteelyard.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelSteelyard.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelSteelyard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSteelyard.KeyCode = "";
            this.labelSteelyard.Location = new System.Drawing.Point(3, 10);
            this.labelSteelyard.Name = "labelSteelyard";
            this.labelSteelyard.Size = new System.Drawing.Size(86, 27);
            this.labelSteelyard.TabIndex = 9;
            this.labelSteelyard.Tag = "电子秤";
            this.labelSteelyard.Text = "电子秤";
            this.labelSteelyard.TextAlignment = System.Drawing.StringAlignment.Center;
            // titleContainer
            this.titleContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.titleContainer.Controls.Add(this.touchLabelX8);
            this.titleContainer.Controls.Add(this.touchLabelX7);
            this.titleContainer.Controls.Add(this.touchLabelX6);
            this.titleContainer.Controls.Add(this.btnHID);
            this.titleContainer.Controls.Add(this.touchLabelX4);
            this.titleContainer.Controls.Add(this.touchLabelX5);
            this.titleContainer.Controls.Add(this.touchLabelX1);
            this.titleContainer.Controls.Add(this.touchLabelX3);
            this.titleContainer.Controls.Add(this.touchLabelX2);
            this.titleContainer.Controls.Add(this.labelSteelyard);
            this.titleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.titleContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleContainer.Location = new System.Drawing.Point(0, 48);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new System.Drawing.Size(959, 42);
            this.titleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.titleContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.titleContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 10;
            // touchLabelX8
            this.touchLabelX8.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(847, 7);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.Size = new System.Drawing.Size(96, 30);
            this.touchLabelX8.TabIndex = 19;
            this.touchLabelX8.Tag = "RFID读卡器";
            this.touchLabelX8.Text = "RFID读卡器";
            this.touchLabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX7
            this.touchLabelX7.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new System.Drawing.Point(736, 7);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.Size = new System.Drawing.Size(96, 30);
            this.touchLabelX7.TabIndex = 18;
            this.touchLabelX7.Tag = "视频叠加器";
            this.touchLabelX7.Text = "视频叠加器";
            this.touchLabelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX6
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(626, 7);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(96, 30);
            this.touchLabelX6.TabIndex = 17;
            this.touchLabelX6.Tag = "终端设备";
            this.touchLabelX6.Text = "终端设备";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX6.Visible = false;
            // btnHID
            this.btnHID.BackColor = System.Drawing.Color.Transparent;
            this.btnHID.BackColor1 = System.Drawing.Color.Transparent;
            this.btnHID.BackColor2 = System.Drawing.Color.Tan;
            this.btnHID.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnHID.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnHID.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnHID.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnHID.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnHID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnHID.KeyCode = "";
            this.btnHID.Location = new System.Drawing.Point(439, 9);
            this.btnHID.Name = "btnHID";
            this.btnHID.Size = new System.Drawing.Size(90, 27);
            this.btnHID.TabIndex = 16;
            this.btnHID.Tag = "HID设备";
            this.btnHID.Text = "扫码设备";
            this.btnHID.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX4
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(543, 9);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new System.Drawing.Size(69, 27);
            this.touchLabelX4.TabIndex = 15;
            this.touchLabelX4.Tag = "AI识别";
            this.touchLabelX4.Text = "AI识别";
            this.touchLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX5
            this.touchLabelX5.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(356, 10);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.Size = new System.Drawing.Size(69, 27);
            this.touchLabelX5.TabIndex = 14;
            this.touchLabelX5.Tag = "读卡器";
            this.touchLabelX5.Text = "读卡器";
            this.touchLabelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX1
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(273, 10);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(69, 27);
            this.touchLabelX1.TabIndex = 12;
            this.touchLabelX1.Tag = "钱箱";
            this.touchLabelX1.Text = "钱箱";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX3
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(190, 10);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(69, 27);
            this.touchLabelX3.TabIndex = 11;
            this.touchLabelX3.Tag = "副屏";
            this.touchLabelX3.Text = "副屏";
            this.touchLabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX2
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(103, 10);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(73, 27);
            this.touchLabelX2.TabIndex = 10;
            this.touchLabelX2.Tag = "客显";
            this.touchLabelX2.Text = "客显";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 90);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(959, 635);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 17;
            // PeripheralParameter
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PeripheralParameter";
            this.Size = new System.Drawing.Size(1139, 725);
            this.rightPanel.ResumeLayout(false);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
