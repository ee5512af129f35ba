namespace PELLABEX.Template.Settings
{
    partial class VideoAttachControl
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
            this.components = new System.ComponentModel.Container();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtPort = new PELLABEX.Component.NumericTextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtRowNum = new PELLABEX.Component.NumericTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtIp = new PELLABEX.Component.TextBoxEx2(this.components);
            this.chkSocket = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new PELLABEX.Component.TouchButtonX();
            this.cmbVideoAttachBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtPointY = new PELLABEX.Component.NumericTextBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPointX = new PELLABEX.Component.NumericTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.labelX11);
            this.doubleBufferPanelX1.Controls.Add(this.labelX9);
            this.doubleBufferPanelX1.Controls.Add(this.txtPort);
            this.doubleBufferPanelX1.Controls.Add(this.labelX10);
            this.doubleBufferPanelX1.Controls.Add(this.txtRowNum);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.txtIp);
            this.doubleBufferPanelX1.Controls.Add(this.chkSocket);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.labelX6);
            this.doubleBufferPanelX1.Controls.Add(this.btnTest);
            this.doubleBufferPanelX1.Controls.Add(this.cmbVideoAttachBrand);
            this.doubleBufferPanelX1.Controls.Add(this.labelX7);
            this.doubleBufferPanelX1.Controls.Add(this.txtPointY);
            this.doubleBufferPanelX1.Controls.Add(this.labelX8);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.labelX5);
            this.doubleBufferPanelX1.Controls.Add(this.txtPointX);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(134, 95);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(642, 316);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(211, 237);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(48, 23);
            this.labelX11.TabIndex = 220;
            this.labelX11.Text = "1-16";
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(211, 102);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(48, 23);
            this.labelX9.TabIndex = 218;
            this.labelX9.Text = "6605";
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtPort
            // 
            this.txtPort.AllowDecimalSeparator = true;
            this.txtPort.AllowNegativeSign = false;
            this.txtPort.AllowSpace = false;
            this.txtPort.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPort.Border.BackColor = System.Drawing.Color.White;
            this.txtPort.Border.BackColor2 = System.Drawing.Color.White;
            this.txtPort.Border.BorderColor = System.Drawing.Color.White;
            this.txtPort.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.Border.CornerDiameter = 4;
            this.txtPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPort.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtPort.ButtonCustom.Symbol = "\uF11C";
            this.txtPort.ButtonCustom.Visible = true;
            this.txtPort.DisabledBackColor = System.Drawing.Color.White;
            this.txtPort.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPort.ForeColor = System.Drawing.Color.Black;
            this.txtPort.Location = new System.Drawing.Point(89, 97);
            this.txtPort.MaxDecimalDigit = 2;
            this.txtPort.MaxLength = 6;
            this.txtPort.Name = "txtPort";
            this.txtPort.PreventEnterBeep = true;
            this.txtPort.Size = new System.Drawing.Size(119, 33);
            this.txtPort.TabIndex = 211;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(211, 192);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(48, 23);
            this.labelX10.TabIndex = 219;
            this.labelX10.Text = "0-100";
            this.labelX10.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtRowNum
            // 
            this.txtRowNum.AllowDecimalSeparator = true;
            this.txtRowNum.AllowNegativeSign = false;
            this.txtRowNum.AllowSpace = false;
            this.txtRowNum.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRowNum.Border.BackColor = System.Drawing.Color.White;
            this.txtRowNum.Border.BackColor2 = System.Drawing.Color.White;
            this.txtRowNum.Border.BorderColor = System.Drawing.Color.White;
            this.txtRowNum.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtRowNum.Border.Class = "TextBoxBorder";
            this.txtRowNum.Border.CornerDiameter = 4;
            this.txtRowNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRowNum.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtRowNum.ButtonCustom.Symbol = "\uF11C";
            this.txtRowNum.ButtonCustom.Visible = true;
            this.txtRowNum.DisabledBackColor = System.Drawing.Color.White;
            this.txtRowNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRowNum.ForeColor = System.Drawing.Color.Black;
            this.txtRowNum.Location = new System.Drawing.Point(89, 232);
            this.txtRowNum.MaxDecimalDigit = 2;
            this.txtRowNum.MaxLength = 2;
            this.txtRowNum.Name = "txtRowNum";
            this.txtRowNum.PreventEnterBeep = true;
            this.txtRowNum.Size = new System.Drawing.Size(119, 33);
            this.txtRowNum.TabIndex = 213;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(3, 102);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 23);
            this.labelX4.TabIndex = 49;
            this.labelX4.Text = "端口：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtIp
            // 
            this.txtIp.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtIp.Border.Class = "TextBoxBorder";
            this.txtIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIp.ButtonCustom.Symbol = "\uF11C";
            this.txtIp.ButtonCustom.Visible = true;
            this.txtIp.CheckValidation = false;
            this.txtIp.DisabledBackColor = System.Drawing.Color.White;
            this.txtIp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIp.ForeColor = System.Drawing.Color.Black;
            this.txtIp.Location = new System.Drawing.Point(89, 56);
            this.txtIp.MaxLength = 128;
            this.txtIp.Name = "txtIp";
            this.txtIp.owner = null;
            this.txtIp.PreventEnterBeep = true;
            this.txtIp.Size = new System.Drawing.Size(170, 29);
            this.txtIp.TabIndex = 210;
            // 
            // chkSocket
            // 
            // 
            // 
            // 
            this.chkSocket.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSocket.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSocket.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSocket.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSocket.FocusCuesEnabled = false;
            this.chkSocket.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSocket.Location = new System.Drawing.Point(89, 277);
            this.chkSocket.Name = "chkSocket";
            this.chkSocket.Size = new System.Drawing.Size(196, 27);
            this.chkSocket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSocket.TabIndex = 217;
            this.chkSocket.Text = "Socket库绑定";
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
            this.labelX3.Size = new System.Drawing.Size(79, 23);
            this.labelX3.TabIndex = 48;
            this.labelX3.Text = "IP地址：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(3, 237);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 23);
            this.labelX6.TabIndex = 51;
            this.labelX6.Text = "行数：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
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
            this.btnTest.Location = new System.Drawing.Point(462, 14);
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
            this.btnTest.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            // cmbVideoAttachBrand
            // 
            this.cmbVideoAttachBrand.DisplayMember = "Text";
            this.cmbVideoAttachBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVideoAttachBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVideoAttachBrand.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbVideoAttachBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVideoAttachBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbVideoAttachBrand.FormattingEnabled = true;
            this.cmbVideoAttachBrand.ItemHeight = 24;
            this.cmbVideoAttachBrand.Location = new System.Drawing.Point(89, 14);
            this.cmbVideoAttachBrand.Name = "cmbVideoAttachBrand";
            this.cmbVideoAttachBrand.Size = new System.Drawing.Size(366, 30);
            this.cmbVideoAttachBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbVideoAttachBrand.TabIndex = 3;
            this.cmbVideoAttachBrand.SelectedIndexChanged += new System.EventHandler(this.cmbVideoAttachBrand_SelectedIndexChanged);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(3, 192);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(79, 23);
            this.labelX7.TabIndex = 214;
            this.labelX7.Text = "Y坐标：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtPointY
            // 
            this.txtPointY.AllowDecimalSeparator = true;
            this.txtPointY.AllowNegativeSign = false;
            this.txtPointY.AllowSpace = false;
            this.txtPointY.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPointY.Border.BackColor = System.Drawing.Color.White;
            this.txtPointY.Border.BackColor2 = System.Drawing.Color.White;
            this.txtPointY.Border.BorderColor = System.Drawing.Color.White;
            this.txtPointY.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtPointY.Border.Class = "TextBoxBorder";
            this.txtPointY.Border.CornerDiameter = 4;
            this.txtPointY.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPointY.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtPointY.ButtonCustom.Symbol = "\uF11C";
            this.txtPointY.ButtonCustom.Visible = true;
            this.txtPointY.DisabledBackColor = System.Drawing.Color.White;
            this.txtPointY.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPointY.ForeColor = System.Drawing.Color.Black;
            this.txtPointY.Location = new System.Drawing.Point(89, 187);
            this.txtPointY.MaxDecimalDigit = 2;
            this.txtPointY.MaxLength = 3;
            this.txtPointY.Name = "txtPointY";
            this.txtPointY.PreventEnterBeep = true;
            this.txtPointY.Size = new System.Drawing.Size(119, 33);
            this.txtPointY.TabIndex = 215;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(211, 147);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(48, 23);
            this.labelX8.TabIndex = 216;
            this.labelX8.Text = "0-100";
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(3, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "设备型号：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(3, 147);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 23);
            this.labelX5.TabIndex = 50;
            this.labelX5.Text = "X坐标：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtPointX
            // 
            this.txtPointX.AllowDecimalSeparator = true;
            this.txtPointX.AllowNegativeSign = false;
            this.txtPointX.AllowSpace = false;
            this.txtPointX.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPointX.Border.BackColor = System.Drawing.Color.White;
            this.txtPointX.Border.BackColor2 = System.Drawing.Color.White;
            this.txtPointX.Border.BorderColor = System.Drawing.Color.White;
            this.txtPointX.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtPointX.Border.Class = "TextBoxBorder";
            this.txtPointX.Border.CornerDiameter = 4;
            this.txtPointX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPointX.Border.TextColor = System.Drawing.Color.DimGray;
            this.txtPointX.ButtonCustom.Symbol = "\uF11C";
            this.txtPointX.ButtonCustom.Visible = true;
            this.txtPointX.DisabledBackColor = System.Drawing.Color.White;
            this.txtPointX.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPointX.ForeColor = System.Drawing.Color.Black;
            this.txtPointX.Location = new System.Drawing.Point(89, 142);
            this.txtPointX.MaxDecimalDigit = 2;
            this.txtPointX.MaxLength = 3;
            this.txtPointX.Name = "txtPointX";
            this.txtPointX.PreventEnterBeep = true;
            this.txtPointX.Size = new System.Drawing.Size(119, 33);
            this.txtPointX.TabIndex = 212;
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
            this.labelX1.Size = new System.Drawing.Size(761, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "视频叠加器";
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
            this.cbxEnable.Location = new System.Drawing.Point(134, 62);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(196, 27);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Tag = "VideoAttachEnable";
            this.cbxEnable.Text = "启用视频叠加器";
            // 
            // VideoAttachControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VideoAttachControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVideoAttachBrand;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private PELLABEX.Component.NumericTextBox txtPointY;
        private DevComponents.DotNetBar.LabelX labelX8;
        private PELLABEX.Component.NumericTextBox txtPointX;
        private PELLABEX.Component.NumericTextBox txtRowNum;
        private PELLABEX.Component.NumericTextBox txtPort;
        private PELLABEX.Component.TextBoxEx2 txtIp;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSocket;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private PELLABEX.Component.TouchButtonX btnTest;
    }
}
