namespace LabelPrinterV3 {
    public partial class MainForm {
        void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.printerSenseCom.SelectedIndexChanged += new System.EventHandler(this.printerSenseCom_SelectedIndexChanged);
            // comboItem28
            this.comboItem28.Text = "黑标感测器";
            this.comboItem28.Value = "";
            // comboItem29
            this.comboItem29.Text = "垂直间距感测器";
            this.comboItem29.Value = "203";
            // cbxXz90r
            this.cbxXz90r.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxXz90r.BackColor = System.Drawing.Color.Transparent;
            this.cbxXz90r.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz90r.CheckBoxImageChecked")));
            this.cbxXz90r.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz90r.CheckBoxImageUnChecked")));
            this.cbxXz90r.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxXz90r.FocusCuesEnabled = false;
            this.cbxXz90r.Location = new System.Drawing.Point(286, 1);
            this.cbxXz90r.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxXz90r.Name = "cbxXz90r";
            this.cbxXz90r.Size = new System.Drawing.Size(128, 33);
            this.cbxXz90r.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxXz90r.TabIndex = 15;
            this.cbxXz90r.Text = "顺时针旋转90度";
            this.cbxXz90r.CheckedChanged += new System.EventHandler(this.OnLabelRoationCheckedChanged);
            // labelX24
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(12, 47);
            this.labelX24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(71, 33);
            this.labelX24.TabIndex = 17;
            this.labelX24.Text = "传感方式:";
            // cbxXz90l
            this.cbxXz90l.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxXz90l.BackColor = System.Drawing.Color.Transparent;
            this.cbxXz90l.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz90l.CheckBoxImageChecked")));
            this.cbxXz90l.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz90l.CheckBoxImageUnChecked")));
            this.cbxXz90l.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxXz90l.FocusCuesEnabled = false;
            this.cbxXz90l.Location = new System.Drawing.Point(422, 1);
            this.cbxXz90l.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxXz90l.Name = "cbxXz90l";
            this.cbxXz90l.Size = new System.Drawing.Size(129, 33);
            this.cbxXz90l.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxXz90l.TabIndex = 16;
            this.cbxXz90l.Text = "逆时针旋转90度";
            this.cbxXz90l.CheckedChanged += new System.EventHandler(this.OnLabelRoationCheckedChanged);
            // groupPanel1
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cbxPrinterTypeDriver);
            this.groupPanel1.Controls.Add(this.btnInstall);
            this.groupPanel1.Controls.Add(this.checkBoxX1);
            this.groupPanel1.Controls.Add(this.printerDpiCom);
            this.groupPanel1.Controls.Add(this.printerIPCom);
            this.groupPanel1.Controls.Add(this.cbxLptPort);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.cbxComPort);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.cbxComBaud);
            this.groupPanel1.Controls.Add(this.cbxPrinterTypeLabel);
            this.groupPanel1.Controls.Add(this.cbxPrinterTypeBlank);
            this.groupPanel1.Controls.Add(this.printerNameCom);
            this.groupPanel1.Controls.Add(this.printerDriverCom);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.printerPortCom);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(7, 9);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(841, 192);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 19;
            // cbxPrinterTypeDriver
            this.cbxPrinterTypeDriver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrinterTypeDriver.BackColor = System.Drawing.Color.Transparent;
            this.cbxPrinterTypeDriver.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxPrinterTypeDriver.CheckBoxImageChecked")));
            this.cbxPrinterTypeDriver.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxPrinterTypeDriver.CheckBoxImageUnChecked")));
            this.cbxPrinterTypeDriver.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxPrinterTypeDriver.FocusCuesEnabled = false;
            this.cbxPrinterTypeDriver.Location = new System.Drawing.Point(503, 5);
            this.cbxPrinterTypeDriver.Name = "cbxPrinterTypeDriver";
            this.cbxPrinterTypeDriver.Size = new System.Drawing.Size(150, 23);
            this.cbxPrinterTypeDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxPrinterTypeDriver.TabIndex = 17;
            this.cbxPrinterTypeDriver.Tag = "驱动";
            this.cbxPrinterTypeDriver.Text = "驱动(新)";
            this.cbxPrinterTypeDriver.CheckedChanged += new System.EventHandler(this.OnPrinterPaperTypeCheckedChanged);
            // btnInstall
            this.btnInstall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInstall.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnInstall.Location = new System.Drawing.Point(347, 43);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(103, 23);
            this.btnInstall.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnInstall.TabIndex = 16;
            this.btnInstall.Tag = "点击安装";
            this.btnInstall.Text = "点击安装";
            this.btnInstall.Click += new System.EventHandler(this.OnBtnInstallClick);
            // checkBoxX1
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxX1.CheckBoxImageChecked")));
            this.checkBoxX1.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxX1.CheckBoxImageUnChecked")));
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.FocusCuesEnabled = false;
            this.checkBoxX1.Location = new System.Drawing.Point(672, 5);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(158, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.checkBoxX1.TabIndex = 15;
            this.checkBoxX1.Tag = "小票机";
            this.checkBoxX1.Text = "小票打印机(收银小票)";
            this.checkBoxX1.Visible = false;
            // printerDpiCom
            this.printerDpiCom.DisplayMember = "Text";
            this.printerDpiCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerDpiCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerDpiCom.ForeColor = System.Drawing.Color.Black;
            this.printerDpiCom.FormattingEnabled = true;
            this.printerDpiCom.ItemHeight = 18;
            this.printerDpiCom.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11});
            this.printerDpiCom.Location = new System.Drawing.Point(97, 124);
            this.printerDpiCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printerDpiCom.Name = "printerDpiCom";
            this.printerDpiCom.Size = new System.Drawing.Size(243, 24);
            this.printerDpiCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printerDpiCom.TabIndex = 9;
            this.printerDpiCom.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // comboItem2
            this.comboItem2.Text = "200";
            this.comboItem2.Value = "200";
            // comboItem9
            this.comboItem9.Text = "203";
            this.comboItem9.Value = "203";
            // comboItem10
            this.comboItem10.Text = "300";
            this.comboItem10.Value = "300";
            // comboItem11
            this.comboItem11.Text = "600";
            this.comboItem11.Value = "600";
            // printerIPCom
            this.printerIPCom.AutoOverwrite = true;
            this.printerIPCom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.printerIPCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printerIPCom.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.printerIPCom.ButtonFreeText.Visible = true;
            this.printerIPCom.Location = new System.Drawing.Point(537, 84);
            this.printerIPCom.Name = "printerIPCom";
            this.printerIPCom.Size = new System.Drawing.Size(243, 23);
            this.printerIPCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printerIPCom.TabIndex = 14;
            this.printerIPCom.ValueChanged += new System.EventHandler(this.OnIpValueChanged);
            // cbxLptPort
            this.cbxLptPort.DisplayMember = "Text";
            this.cbxLptPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxLptPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLptPort.ForeColor = System.Drawing.Color.Black;
            this.cbxLptPort.FormattingEnabled = true;
            this.cbxLptPort.ItemHeight = 18;
            this.cbxLptPort.Items.AddRange(new object[] {
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32});
            this.cbxLptPort.Location = new System.Drawing.Point(537, 159);
            this.cbxLptPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxLptPort.Name = "cbxLptPort";
            this.cbxLptPort.Size = new System.Drawing.Size(243, 24);
            this.cbxLptPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxLptPort.TabIndex = 13;
            this.cbxLptPort.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // comboItem19
            this.comboItem19.Text = "2400";
            // comboItem20
            this.comboItem20.Text = "4800";
            // comboItem21
            this.comboItem21.Text = "9600";
            // comboItem22
            this.comboItem22.Text = "19200";
            // comboItem30
            this.comboItem30.Text = "38400";
            // comboItem31
            this.comboItem31.Text = "57600";
            // comboItem32
            this.comboItem32.Text = "115200";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(460, 153);
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(73, 33);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "并口参数:";
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(4, 117);
            this.labelX7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(103, 33);
            this.labelX7.TabIndex = 5;
            this.labelX7.Text = "打印机分辨率:";
            // cbxComPort
            this.cbxComPort.DisplayMember = "Text";
            this.cbxComPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComPort.ForeColor = System.Drawing.Color.Black;
            this.cbxComPort.FormattingEnabled = true;
            this.cbxComPort.ItemHeight = 18;
            this.cbxComPort.Items.AddRange(new object[] {
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18});
            this.cbxComPort.Location = new System.Drawing.Point(538, 120);
            this.cbxComPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxComPort.Name = "cbxComPort";
            this.cbxComPort.Size = new System.Drawing.Size(116, 24);
            this.cbxComPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxComPort.TabIndex = 11;
            this.cbxComPort.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // comboItem12
            this.comboItem12.Text = "2400";
            // comboItem13
            this.comboItem13.Text = "4800";
            // comboItem14
            this.comboItem14.Text = "9600";
            // comboItem15
            this.comboItem15.Text = "19200";
            // comboItem16
            this.comboItem16.Text = "38400";
            // comboItem17
            this.comboItem17.Text = "57600";
            // comboItem18
            this.comboItem18.Text = "115200";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(458, 114);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 33);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "串口参数:";
            // cbxComBaud
            this.cbxComBaud.DisplayMember = "Text";
            this.cbxComBaud.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxComBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComBaud.ForeColor = System.Drawing.Color.Black;
            this.cbxComBaud.FormattingEnabled = true;
            this.cbxComBaud.ItemHeight = 18;
            this.cbxComBaud.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cbxComBaud.Location = new System.Drawing.Point(672, 120);
            this.cbxComBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxComBaud.Name = "cbxComBaud";
            this.cbxComBaud.Size = new System.Drawing.Size(106, 24);
            this.cbxComBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxComBaud.TabIndex = 8;
            this.cbxComBaud.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // comboItem1
            this.comboItem1.Text = "2400";
            // comboItem3
            this.comboItem3.Text = "4800";
            // comboItem4
            this.comboItem4.Text = "9600";
            // comboItem5
            this.comboItem5.Text = "19200";
            // comboItem6
            this.comboItem6.Text = "38400";
            // comboItem7
            this.comboItem7.Text = "57600";
            // comboItem8
            this.comboItem8.Text = "115200";
            // cbxPrinterTypeLabel
            this.cbxPrinterTypeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrinterTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.cbxPrinterTypeLabel.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxPrinterTypeLabel.CheckBoxImageChecked")));
            this.cbxPrinterTypeLabel.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxPrinterTypeLabel.CheckBoxImageUnChecked")));
            this.cbxPrinterTypeLabel.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxPrinterTypeLabel.FocusCuesEnabled = false;
            this.cbxPrinterTypeLabel.Location = new System.Drawing.Point(268, 5);
            this.cbxPrinterTypeLabel.Name = "cbxPrinterTypeLabel";
            this.cbxPrinterTypeLabel.Size = new System.Drawing.Size(218, 23);
            this.cbxPrinterTypeLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxPrinterTypeLabel.TabIndex = 9;
            this.cbxPrinterTypeLabel.Tag = "标签机";
            this.cbxPrinterTypeLabel.Text = "标签打印机(成品价签、杯贴标签)";
            this.cbxPrinterTypeLabel.CheckedChanged += new System.EventHandler(this.OnPrinterPaperTypeCheckedChanged);
            // cbxPrinterTypeBlank
            this.cbxPrinterTypeBlank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrinterTypeBlank.BackColor = System.Drawing.Color.Transparent;
            this.cbxPrinterTypeBlank.CheckBoxImageChecked = global::LabelPrinterV3.Properties.Resources.单选_选中;
            this.cbxPrinterTypeBlank.CheckBoxImageUnChecked = global::LabelPrinterV3.Properties.Resources.单选_未选中;
            this.cbxPrinterTypeBlank.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxPrinterTypeBlank.FocusCuesEnabled = false;
            this.cbxPrinterTypeBlank.Location = new System.Drawing.Point(12, 5);
            this.cbxPrinterTypeBlank.Name = "cbxPrinterTypeBlank";
            this.cbxPrinterTypeBlank.Size = new System.Drawing.Size(236, 23);
            this.cbxPrinterTypeBlank.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cbxPrinterTypeBlank.TabIndex = 8;
            this.cbxPrinterTypeBlank.Tag = "普通打印机";
            this.cbxPrinterTypeBlank.Text = "普通打印机(A4纸，使用驱动打印)";
            this.cbxPrinterTypeBlank.CheckedChanged += new System.EventHandler(this.OnPrinterPaperTypeCheckedChanged);
            // printerNameCom
            this.printerNameCom.DisplayMember = "Text";
            this.printerNameCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerNameCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerNameCom.ForeColor = System.Drawing.Color.Black;
            this.printerNameCom.FormattingEnabled = true;
            this.printerNameCom.ItemHeight = 18;
            this.printerNameCom.Items.AddRange(new object[] {
            this.general});
            this.printerNameCom.Location = new System.Drawing.Point(97, 43);
            this.printerNameCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printerNameCom.Name = "printerNameCom";
            this.printerNameCom.Size = new System.Drawing.Size(243, 24);
            this.printerNameCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printerNameCom.TabIndex = 4;
            this.printerNameCom.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // general
            this.general.Text = "通用";
            // printerDriverCom
            this.printerDriverCom.DisplayMember = "Text";
            this.printerDriverCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerDriverCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerDriverCom.ForeColor = System.Drawing.Color.Black;
            this.printerDriverCom.FormattingEnabled = true;
            this.printerDriverCom.ItemHeight = 18;
            this.printerDriverCom.Location = new System.Drawing.Point(537, 42);
            this.printerDriverCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printerDriverCom.Name = "printerDriverCom";
            this.printerDriverCom.Size = new System.Drawing.Size(293, 24);
            this.printerDriverCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printerDriverCom.TabIndex = 7;
            this.printerDriverCom.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(16, 43);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 24);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "打印机品牌:";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(456, 39);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(87, 33);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "打印机驱动:";
            // printerPortCom
            this.printerPortCom.DisplayMember = "Text";
            this.printerPortCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerPortCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerPortCom.ForeColor = System.Drawing.Color.Black;
            this.printerPortCom.FormattingEnabled = true;
            this.printerPortCom.ItemHeight = 18;
            this.printerPortCom.Items.AddRange(new object[] {
            this.USB,
            this.COM1,
            this.COM2,
            this.COM3,
            this.COM4,
            this.LPT1,
            this.LPT2,
            this.网口,
            this.驱动});
            this.printerPortCom.Location = new System.Drawing.Point(97, 84);
            this.printerPortCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printerPortCom.Name = "printerPortCom";
            this.printerPortCom.Size = new System.Drawing.Size(243, 24);
            this.printerPortCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printerPortCom.TabIndex = 5;
            this.printerPortCom.SelectedIndexChanged += new System.EventHandler(this.OnPrinterPortSelectedIndexChanged);
            // USB
            this.USB.Text = "USB";
            // COM1
            this.COM1.Text = "COM1";
            // COM2
            this.COM2.Text = "COM2";
            // COM3
            this.COM3.Text = "COM3";
            // COM4
            this.COM4.Text = "COM4";
            // LPT1
            this.LPT1.Text = "LPT1";
            // LPT2
            this.LPT2.Text = "LPT2";
            // 网口
            this.网口.Text = "网口";
            // 驱动
            this.驱动.Text = "驱动";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(28, 84);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "打印端口:";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(456, 83);
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(87, 24);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "打印机IP:";
            // superTabItem2
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "打印机设置";
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.previewPanel);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Padding = new System.Windows.Forms.Padding(10);
            this.superTabControlPanel4.Size = new System.Drawing.Size(857, 530);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // previewPanel
            this.previewPanel.BackColor = System.Drawing.Color.Transparent;
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Location = new System.Drawing.Point(10, 10);
            this.previewPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(837, 510);
            this.previewPanel.TabIndex = 5;
            this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
            // superTabItem4
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "标签预览";
            // printCom
            this.printCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.printCom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.printCom.Location = new System.Drawing.Point(653, -2);
            this.printCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printCom.Name = "printCom";
            this.printCom.Size = new System.Drawing.Size(87, 28);
            this.printCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.printCom.TabIndex = 3;
            this.printCom.Text = "打印";
            this.printCom.Click += new System.EventHandler(this.OnPrintCom_Click);
            // gridColumn11
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn11.DataPropertyName = "ProductArea";
            this.gridColumn11.HeaderText = "产地";
            this.gridColumn11.Name = "ProductArea";
            // gridColumn10
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn10.DataPropertyName = "BrandName";
            this.gridColumn10.HeaderText = "品牌";
            this.gridColumn10.Name = "BrandName";
            // gridColumn14
            this.gridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn14.HeaderText = "有效日期";
            this.gridColumn14.Name = "ValidDate";
            // gridColumn13
            this.gridColumn13.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn13.DataPropertyName = "ValidDays";
            this.gridColumn13.HeaderText = "保质期(天)";
            this.gridColumn13.Name = "ValidDays";
            this.gridColumn13.Width = 80;
            // gridColumn15
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn15.HeaderText = "生产日期";
            this.gridColumn15.Name = "ProduceDate";
            // gridColumn9
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn9.DataPropertyName = "SpecialPrice";
            this.gridColumn9.HeaderText = "特价";
            this.gridColumn9.Name = "SpecialPrice";
            this.gridColumn9.Width = 80;
            // gridColumn8
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn8.DataPropertyName = "VipPrice";
            this.gridColumn8.HeaderText = "会员价";
            this.gridColumn8.Name = "VipPrice";
            this.gridColumn8.Width = 80;
            // gridColumn7
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn7.DataPropertyName = "SalePrice";
            this.gridColumn7.HeaderText = "零售价";
            this.gridColumn7.Name = "SalePrice";
            this.gridColumn7.Width = 80;
            // gridColumn6
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn6.DataPropertyName = "ShortName";
            this.gridColumn6.HeaderText = "简称";
            this.gridColumn6.Name = "ShortName";
            // gridColumn5
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "UnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "UnitName";
            this.gridColumn5.Width = 80;
            // gridColumn4
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "specName";
            this.gridColumn4.Width = 80;
            // gridColumn12
            this.gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn12.HeaderText = "打印数量";
            this.gridColumn12.Name = "PrintNum";
            this.gridColumn12.Width = 80;
            // gridColumn2
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            // gridColumn3
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "Name";
            this.gridColumn3.Width = 180;
            // gridColumn1
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "BarCode";
            this.gridColumn1.Width = 150;
            // contextMenuStrip1
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.left,
            this.center,
            this.right,
            this.fontColor,
            this.backColor});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 114);
            this.contextMenuStrip1.Text = "对齐方式";
            // left
            this.left.Name = "left";
            this.left.ShortcutKeyDisplayString = "";
            this.left.Size = new System.Drawing.Size(124, 22);
            this.left.Text = "居左";
            this.left.Click += new System.EventHandler(this.left_Click);
            // center
            this.center.Name = "center";
            this.center.Size = new System.Drawing.Size(124, 22);
            this.center.Text = "居中";
            this.center.Click += new System.EventHandler(this.center_Click);
            // right
            this.right.Name = "right";
            this.right.Size = new System.Drawing.Size(124, 22);
            this.right.Text = "居右";
            this.right.Click += new System.EventHandler(this.right_Click);
            // fontColor
            this.fontColor.Name = "fontColor";
            this.fontColor.Size = new System.Drawing.Size(124, 22);
            this.fontColor.Text = "字体颜色";
            this.fontColor.Click += new System.EventHandler(this.fontColor_Click);
            // backColor
            this.backColor.Name = "backColor";
            this.backColor.Size = new System.Drawing.Size(124, 22);
            this.backColor.Text = "背景颜色";
            this.backColor.Click += new System.EventHandler(this.backColor_Click);
            // btnDownload
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownload.Location = new System.Drawing.Point(545, -2);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(97, 28);
            this.btnDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnDownload.TabIndex = 315;
            this.btnDownload.Text = "下载商品模板";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // MainForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(857, 608);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.printCom);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(873, 596);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标签打印";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.labelDesignPanel.ResumeLayout(false);
            this.labelDesignPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSubNoCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBarCodeCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpecCodeCom)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelDigmCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeftPaddingCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTopPaddingCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelColumnNumCom)).EndInit();
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeHeightCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeLineWidthCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHeightCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelColumnLengthCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRowLengthCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWidthCom)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.densityCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackGoPageLengthCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackHCom)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printerIPCom)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
