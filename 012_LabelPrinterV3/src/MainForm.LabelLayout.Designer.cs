namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelTemplate.TabIndex = 42;
            this.labelTemplate.Text = "模    板：";
            this.labelTemplate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // selectLabelTemplateCom
            // 
            this.selectLabelTemplateCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.selectLabelTemplateCom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.selectLabelTemplateCom.Location = new System.Drawing.Point(506, 9);
            this.selectLabelTemplateCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectLabelTemplateCom.Name = "selectLabelTemplateCom";
            this.selectLabelTemplateCom.Size = new System.Drawing.Size(87, 33);
            this.selectLabelTemplateCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectLabelTemplateCom.TabIndex = 7;
            this.selectLabelTemplateCom.Text = "选择模板";
            this.selectLabelTemplateCom.Click += new System.EventHandler(this.SelectLabelTemplateCom_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(306, 9);
            this.buttonX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(87, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 27;
            this.buttonX1.Text = "保存模板";
            this.buttonX1.Click += new System.EventHandler(this.SaveTemplateCom_Click);
            // 
            // saveTemplateToCom
            // 
            this.saveTemplateToCom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.saveTemplateToCom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.saveTemplateToCom.Location = new System.Drawing.Point(406, 9);
            this.saveTemplateToCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveTemplateToCom.Name = "saveTemplateToCom";
            this.saveTemplateToCom.Size = new System.Drawing.Size(87, 33);
            this.saveTemplateToCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.saveTemplateToCom.TabIndex = 6;
            this.saveTemplateToCom.Text = "模板另存为";
            this.saveTemplateToCom.Click += new System.EventHandler(this.SaveTemplateToCom_Click);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.panelEx6);
            this.panelEx7.Controls.Add(this.panelEx5);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(200, 580);
            // 
            // 
            // 
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx7.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 45;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.labelDigmCom);
            this.panelEx6.Controls.Add(this.labelX33);
            this.panelEx6.Controls.Add(this.chxProNameNewLine);
            this.panelEx6.Controls.Add(this.cbxPrintBorder);
            this.panelEx6.Controls.Add(this.labelLeftPaddingCom);
            this.panelEx6.Controls.Add(this.labelTopPaddingCom);
            this.panelEx6.Controls.Add(this.labelX22);
            this.panelEx6.Controls.Add(this.labelX21);
            this.panelEx6.Controls.Add(this.labelColumnNumCom);
            this.panelEx6.Controls.Add(this.labelX14);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Location = new System.Drawing.Point(8, 307);
            this.panelEx6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(192, 213);
            // 
            // 
            // 
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 4;
            // 
            // labelDigmCom
            // 
            this.labelDigmCom.Location = new System.Drawing.Point(86, 120);
            this.labelDigmCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDigmCom.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.labelDigmCom.Name = "labelDigmCom";
            this.labelDigmCom.Size = new System.Drawing.Size(96, 23);
            this.labelDigmCom.TabIndex = 24;
            this.labelDigmCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelDigmCom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(5, 113);
            this.labelX33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(87, 33);
            this.labelX33.TabIndex = 23;
            this.labelX33.Text = "价格小数位:";
            // 
            // chxProNameNewLine
            // 
            // 
            // 
            // 
            this.chxProNameNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chxProNameNewLine.CheckBoxImageChecked = global::LabelPrinterV3.Properties.Resources.checkbox_checked;
            this.chxProNameNewLine.CheckBoxImageUnChecked = global::LabelPrinterV3.Properties.Resources.复选_未选中;
            this.chxProNameNewLine.FocusCuesEnabled = false;
            this.chxProNameNewLine.Location = new System.Drawing.Point(10, 181);
            this.chxProNameNewLine.Name = "chxProNameNewLine";
            this.chxProNameNewLine.Size = new System.Drawing.Size(168, 23);
            this.chxProNameNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chxProNameNewLine.TabIndex = 22;
            this.chxProNameNewLine.Text = "超出打印边界自动换行";
            // 
            // cbxPrintBorder
            // 
            // 
            // 
            // 
            this.cbxPrintBorder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrintBorder.CheckBoxImageChecked = global::LabelPrinterV3.Properties.Resources.checkbox_checked;
            this.cbxPrintBorder.CheckBoxImageUnChecked = global::LabelPrinterV3.Properties.Resources.复选_未选中;
            this.cbxPrintBorder.FocusCuesEnabled = false;
            this.cbxPrintBorder.Location = new System.Drawing.Point(10, 149);
            this.cbxPrintBorder.Name = "cbxPrintBorder";
            this.cbxPrintBorder.Size = new System.Drawing.Size(168, 23);
            this.cbxPrintBorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPrintBorder.TabIndex = 21;
            this.cbxPrintBorder.Text = "打印商品标签最外围边框";
            // 
            // labelLeftPaddingCom
            // 
            this.labelLeftPaddingCom.Location = new System.Drawing.Point(86, 87);
            this.labelLeftPaddingCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelLeftPaddingCom.Name = "labelLeftPaddingCom";
            this.labelLeftPaddingCom.Size = new System.Drawing.Size(96, 23);
            this.labelLeftPaddingCom.TabIndex = 20;
            this.labelLeftPaddingCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelLeftPaddingCom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelTopPaddingCom
            // 
            this.labelTopPaddingCom.Location = new System.Drawing.Point(86, 54);
            this.labelTopPaddingCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelTopPaddingCom.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.labelTopPaddingCom.Name = "labelTopPaddingCom";
            this.labelTopPaddingCom.Size = new System.Drawing.Size(96, 23);
            this.labelTopPaddingCom.TabIndex = 18;
            this.labelTopPaddingCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelTopPaddingCom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(5, 80);
            this.labelX22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(87, 33);
            this.labelX22.TabIndex = 19;
            this.labelX22.Text = "打印左边距:";
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(5, 47);
            this.labelX21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(87, 33);
            this.labelX21.TabIndex = 18;
            this.labelX21.Text = "打印上边距:";
            // 
            // labelColumnNumCom
            // 
            this.labelColumnNumCom.Location = new System.Drawing.Point(86, 21);
            this.labelColumnNumCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelColumnNumCom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.labelColumnNumCom.Name = "labelColumnNumCom";
            this.labelColumnNumCom.Size = new System.Drawing.Size(96, 23);
            this.labelColumnNumCom.TabIndex = 11;
            this.labelColumnNumCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelColumnNumCom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(13, 14);
            this.labelX14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(87, 33);
            this.labelX14.TabIndex = 2;
            this.labelX14.Text = " 每行个数:";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.cbxLabelType);
            this.panelEx5.Controls.Add(this.labelX9);
            this.panelEx5.Controls.Add(this.barcodeHeightCom);
            this.panelEx5.Controls.Add(this.barcodeLineWidthCom);
            this.panelEx5.Controls.Add(this.labelHeightCom);
            this.panelEx5.Controls.Add(this.labelColumnLengthCom);
            this.panelEx5.Controls.Add(this.labelRowLengthCom);
            this.panelEx5.Controls.Add(this.labelWidthCom);
            this.panelEx5.Controls.Add(this.designPageSizeCom);
            this.panelEx5.Controls.Add(this.labelX17);
            this.panelEx5.Controls.Add(this.labelX20);
            this.panelEx5.Controls.Add(this.labelX18);
            this.panelEx5.Controls.Add(this.labelX19);
            this.panelEx5.Controls.Add(this.labelX16);
            this.panelEx5.Controls.Add(this.labelX15);
            this.panelEx5.Controls.Add(this.labelX13);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Location = new System.Drawing.Point(8, 10);
            this.panelEx5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(192, 289);
            // 
            // 
            // 
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 0;
            // 
            // cbxLabelType
            // 
            this.cbxLabelType.DisplayMember = "Text";
            this.cbxLabelType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxLabelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLabelType.ForeColor = System.Drawing.Color.Black;
            this.cbxLabelType.FormattingEnabled = true;
            this.cbxLabelType.ItemHeight = 18;
            this.cbxLabelType.Location = new System.Drawing.Point(71, 11);
            this.cbxLabelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxLabelType.Name = "cbxLabelType";
            this.cbxLabelType.Size = new System.Drawing.Size(113, 24);
            this.cbxLabelType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxLabelType.TabIndex = 19;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(5, 4);
            this.labelX9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(87, 33);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "标签类型:";
            // 
            // barcodeHeightCom
            // 
            this.barcodeHeightCom.Location = new System.Drawing.Point(71, 245);
            this.barcodeHeightCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barcodeHeightCom.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.barcodeHeightCom.Name = "barcodeHeightCom";
            this.barcodeHeightCom.Size = new System.Drawing.Size(113, 23);
            this.barcodeHeightCom.TabIndex = 17;
            this.barcodeHeightCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.barcodeHeightCom.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.barcodeHeightCom.ValueChanged += new System.EventHandler(this.barcodeHeightCom_ValueChanged);
            // 
            // barcodeLineWidthCom
            // 
            this.barcodeLineWidthCom.Location = new System.Drawing.Point(71, 210);
            this.barcodeLineWidthCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barcodeLineWidthCom.Name = "barcodeLineWidthCom";
            this.barcodeLineWidthCom.Size = new System.Drawing.Size(113, 23);
            this.barcodeLineWidthCom.TabIndex = 16;
            this.barcodeLineWidthCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.barcodeLineWidthCom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelHeightCom
            // 
            this.labelHeightCom.DecimalPlaces = 1;
            this.labelHeightCom.Location = new System.Drawing.Point(71, 111);
            this.labelHeightCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelHeightCom.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.labelHeightCom.Name = "labelHeightCom";
            this.labelHeightCom.Size = new System.Drawing.Size(113, 23);
            this.labelHeightCom.TabIndex = 15;
            this.labelHeightCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelHeightCom.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.labelHeightCom.ValueChanged += new System.EventHandler(this.labelHeightCom_ValueChanged);
            // 
            // labelColumnLengthCom
            // 
            this.labelColumnLengthCom.DecimalPlaces = 1;
            this.labelColumnLengthCom.Location = new System.Drawing.Point(71, 177);
            this.labelColumnLengthCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelColumnLengthCom.Name = "labelColumnLengthCom";
            this.labelColumnLengthCom.Size = new System.Drawing.Size(113, 23);
            this.labelColumnLengthCom.TabIndex = 13;
            this.labelColumnLengthCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelColumnLengthCom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelRowLengthCom
            // 
            this.labelRowLengthCom.DecimalPlaces = 1;
            this.labelRowLengthCom.Location = new System.Drawing.Point(71, 143);
            this.labelRowLengthCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelRowLengthCom.Name = "labelRowLengthCom";
            this.labelRowLengthCom.Size = new System.Drawing.Size(113, 23);
            this.labelRowLengthCom.TabIndex = 12;
            this.labelRowLengthCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelRowLengthCom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelWidthCom
            // 
            this.labelWidthCom.Location = new System.Drawing.Point(71, 79);
            this.labelWidthCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelWidthCom.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.labelWidthCom.Name = "labelWidthCom";
            this.labelWidthCom.Size = new System.Drawing.Size(113, 23);
            this.labelWidthCom.TabIndex = 14;
            this.labelWidthCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.labelWidthCom.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.labelWidthCom.ValueChanged += new System.EventHandler(this.labelWidthCom_ValueChanged);
            // 
            // designPageSizeCom
            // 
            this.designPageSizeCom.DisplayMember = "Text";
            this.designPageSizeCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.designPageSizeCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.designPageSizeCom.ForeColor = System.Drawing.Color.Black;
            this.designPageSizeCom.FormattingEnabled = true;
            this.designPageSizeCom.ItemHeight = 18;
            this.designPageSizeCom.Items.AddRange(new object[] {
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27});
            this.designPageSizeCom.Location = new System.Drawing.Point(71, 46);
            this.designPageSizeCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.designPageSizeCom.Name = "designPageSizeCom";
            this.designPageSizeCom.Size = new System.Drawing.Size(113, 24);
            this.designPageSizeCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.designPageSizeCom.TabIndex = 10;
            this.designPageSizeCom.SelectedValueChanged += new System.EventHandler(this.DesignPageSizeCom_SelectedValueChanged);
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "95*35";
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "60*40";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "40*30";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "32*19";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "25*15";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(4, 72);
            this.labelX17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(87, 33);
            this.labelX17.TabIndex = 5;
            this.labelX17.Text = "标签宽度:";
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(5, 204);
            this.labelX20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(87, 33);
            this.labelX20.TabIndex = 8;
            this.labelX20.Text = "条码线宽:";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(4, 105);
            this.labelX18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(87, 33);
            this.labelX18.TabIndex = 6;
            this.labelX18.Text = "标签高度:";
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(5, 237);
            this.labelX19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(87, 33);
            this.labelX19.TabIndex = 7;
            this.labelX19.Text = "条码高度:";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(5, 171);
            this.labelX16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(87, 33);
            this.labelX16.TabIndex = 4;
            this.labelX16.Text = "标签列距:";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(3, 138);
            this.labelX15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(87, 33);
            this.labelX15.TabIndex = 3;
            this.labelX15.Text = "标签行距:";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(5, 38);
            this.labelX13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(87, 33);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "标签规格:";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "标签设计";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupPanel2);
            this.superTabControlPanel2.Controls.Add(this.groupPanel1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(857, 580);
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX29);
            this.groupPanel2.Controls.Add(this.cbxPrintDelay);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.panelEx2);
            this.groupPanel2.Controls.Add(this.line3);
            this.groupPanel2.Controls.Add(this.line2);
            this.groupPanel2.Controls.Add(this.labelX28);
            this.groupPanel2.Controls.Add(this.densityCom);
            this.groupPanel2.Controls.Add(this.labelX27);
            this.groupPanel2.Controls.Add(this.blackGoPageLengthCom);
            this.groupPanel2.Controls.Add(this.blackHCom);
            this.groupPanel2.Controls.Add(this.labelX23);
            this.groupPanel2.Controls.Add(this.labelX26);
            this.groupPanel2.Controls.Add(this.cbxXz0);
            this.groupPanel2.Controls.Add(this.labelX25);
            this.groupPanel2.Controls.Add(this.cbxXz180);
            this.groupPanel2.Controls.Add(this.printerSenseCom);
            this.groupPanel2.Controls.Add(this.cbxXz90r);
            this.groupPanel2.Controls.Add(this.labelX24);
            this.groupPanel2.Controls.Add(this.cbxXz90l);
            // 
            // 
            // 
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.DrawTitleBox = false;
            this.groupPanel2.Location = new System.Drawing.Point(7, 215);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(841, 288);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 20;
            this.groupPanel2.Text = "打印配置";
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.ForeColor = System.Drawing.Color.DimGray;
            this.labelX29.Location = new System.Drawing.Point(503, 47);
            this.labelX29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(250, 33);
            this.labelX29.TabIndex = 34;
            this.labelX29.Text = "(间隔过短可能会导致打印机无法响应)";
            // 
            // cbxPrintDelay
            // 
            this.cbxPrintDelay.DisplayMember = "Text";
            this.cbxPrintDelay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPrintDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrintDelay.ForeColor = System.Drawing.Color.Black;
            this.cbxPrintDelay.FormattingEnabled = true;
            this.cbxPrintDelay.ItemHeight = 18;
            this.cbxPrintDelay.Items.AddRange(new object[] {
            this.comboItem33,
            this.comboItem34});
            this.cbxPrintDelay.Location = new System.Drawing.Point(414, 52);
            this.cbxPrintDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxPrintDelay.Name = "cbxPrintDelay";
            this.cbxPrintDelay.Size = new System.Drawing.Size(83, 24);
            this.cbxPrintDelay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPrintDelay.TabIndex = 33;
            this.cbxPrintDelay.SelectedIndexChanged += new System.EventHandler(this.OnPrintDelaySelectedIndexChanged);
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "黑标感测器";
            this.comboItem33.Value = "";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "垂直间距感测器";
            this.comboItem34.Value = "203";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(310, 47);
            this.labelX12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(104, 33);
            this.labelX12.TabIndex = 32;
            this.labelX12.Text = "打印时间间隔(秒):";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.cbxBarcodeFormat);
            this.panelEx2.Controls.Add(this.cbxBarcode13Format);
            this.panelEx2.Controls.Add(this.cbxBarcode8Format);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.cbxBarcodeType1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.cbxBarcodeType2);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(12, 139);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(820, 104);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 28;
            // 
            // cbxBarcodeFormat
            // 
            this.cbxBarcodeFormat.DisplayMember = "Text";
            this.cbxBarcodeFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBarcodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBarcodeFormat.ForeColor = System.Drawing.Color.Black;
            this.cbxBarcodeFormat.FormattingEnabled = true;
            this.cbxBarcodeFormat.ItemHeight = 18;
            this.cbxBarcodeFormat.Location = new System.Drawing.Point(275, 71);
            this.cbxBarcodeFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxBarcodeFormat.Name = "cbxBarcodeFormat";
            this.cbxBarcodeFormat.Size = new System.Drawing.Size(175, 24);
            this.cbxBarcodeFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBarcodeFormat.TabIndex = 16;
            this.cbxBarcodeFormat.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // 
            // cbxBarcode13Format
            // 
            this.cbxBarcode13Format.DisplayMember = "Text";
            this.cbxBarcode13Format.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBarcode13Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBarcode13Format.ForeColor = System.Drawing.Color.Black;
            this.cbxBarcode13Format.FormattingEnabled = true;
            this.cbxBarcode13Format.ItemHeight = 18;
            this.cbxBarcode13Format.Location = new System.Drawing.Point(275, 37);
            this.cbxBarcode13Format.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxBarcode13Format.Name = "cbxBarcode13Format";
            this.cbxBarcode13Format.Size = new System.Drawing.Size(175, 24);
            this.cbxBarcode13Format.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBarcode13Format.TabIndex = 14;
            this.cbxBarcode13Format.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // 
            // cbxBarcode8Format
            // 
            this.cbxBarcode8Format.DisplayMember = "Text";
            this.cbxBarcode8Format.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBarcode8Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBarcode8Format.ForeColor = System.Drawing.Color.Black;
            this.cbxBarcode8Format.FormattingEnabled = true;
            this.cbxBarcode8Format.ItemHeight = 18;
            this.cbxBarcode8Format.Location = new System.Drawing.Point(275, 5);
            this.cbxBarcode8Format.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxBarcode8Format.Name = "cbxBarcode8Format";
            this.cbxBarcode8Format.Size = new System.Drawing.Size(175, 24);
            this.cbxBarcode8Format.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBarcode8Format.TabIndex = 10;
            this.cbxBarcode8Format.SelectedIndexChanged += new System.EventHandler(this.OnPrinterCommonSelectedIndexChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(214, 70);
            this.labelX11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(76, 28);
            this.labelX11.TabIndex = 15;
            this.labelX11.Text = "其他条码:";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(214, 36);
            this.labelX10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(76, 28);
            this.labelX10.TabIndex = 13;
            this.labelX10.Text = "13位条码:";
            // 
            // cbxBarcodeType1
            // 
            this.cbxBarcodeType1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxBarcodeType1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxBarcodeType1.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxBarcodeType1.CheckBoxImageChecked")));
            this.cbxBarcodeType1.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxBarcodeType1.CheckBoxImageUnChecked")));
            this.cbxBarcodeType1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxBarcodeType1.FocusCuesEnabled = false;
            this.cbxBarcodeType1.Location = new System.Drawing.Point(3, 6);
            this.cbxBarcodeType1.Name = "cbxBarcodeType1";
            this.cbxBarcodeType1.Size = new System.Drawing.Size(87, 23);
            this.cbxBarcodeType1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBarcodeType1.TabIndex = 11;
            this.cbxBarcodeType1.Text = "条形码";
            this.cbxBarcodeType1.CheckedChanged += new System.EventHandler(this.OnBarcodeTypeCheckedChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(214, 4);
            this.labelX8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(62, 28);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "8位条码:";
            // 
            // cbxBarcodeType2
            // 
            this.cbxBarcodeType2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxBarcodeType2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxBarcodeType2.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxBarcodeType2.CheckBoxImageChecked")));
            this.cbxBarcodeType2.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxBarcodeType2.CheckBoxImageUnChecked")));
            this.cbxBarcodeType2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxBarcodeType2.FocusCuesEnabled = false;
            this.cbxBarcodeType2.Location = new System.Drawing.Point(112, 6);
            this.cbxBarcodeType2.Name = "cbxBarcodeType2";
            this.cbxBarcodeType2.Size = new System.Drawing.Size(87, 23);
            this.cbxBarcodeType2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBarcodeType2.TabIndex = 12;
            this.cbxBarcodeType2.Text = "二维码";
            this.cbxBarcodeType2.CheckedChanged += new System.EventHandler(this.OnBarcodeTypeCheckedChanged);
            // 
            // line3
            // 
            this.line3.BackColor = System.Drawing.Color.Transparent;
            this.line3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line3.ForeColor = System.Drawing.Color.Silver;
            this.line3.Location = new System.Drawing.Point(2, 121);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(830, 10);
            this.line3.TabIndex = 27;
            this.line3.Text = "line3";
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line2.ForeColor = System.Drawing.Color.Silver;
            this.line2.Location = new System.Drawing.Point(2, 35);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(830, 10);
            this.line2.TabIndex = 26;
            this.line2.Text = "line2";
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX28.ForeColor = System.Drawing.Color.DimGray;
            this.labelX28.Location = new System.Drawing.Point(581, 89);
            this.labelX28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(77, 33);
            this.labelX28.TabIndex = 25;
            this.labelX28.Text = "(0-15)";
            // 
            // densityCom
            // 
            this.densityCom.Location = new System.Drawing.Point(508, 95);
            this.densityCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.densityCom.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.densityCom.Name = "densityCom";
            this.densityCom.Size = new System.Drawing.Size(65, 23);
            this.densityCom.TabIndex = 24;
            this.densityCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.densityCom.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.densityCom.ValueChanged += new System.EventHandler(this.OnSpinnerValueChanged);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(435, 90);
            this.labelX27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(77, 33);
            this.labelX27.TabIndex = 23;
            this.labelX27.Text = "打印浓度:";
            // 
            // blackGoPageLengthCom
            // 
            this.blackGoPageLengthCom.DecimalPlaces = 2;
            this.blackGoPageLengthCom.Location = new System.Drawing.Point(324, 96);
            this.blackGoPageLengthCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.blackGoPageLengthCom.Name = "blackGoPageLengthCom";
            this.blackGoPageLengthCom.Size = new System.Drawing.Size(76, 23);
            this.blackGoPageLengthCom.TabIndex = 22;
            this.blackGoPageLengthCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.blackGoPageLengthCom.ValueChanged += new System.EventHandler(this.OnSpinnerValueChanged);
            // 
            // blackHCom
            // 
            this.blackHCom.DecimalPlaces = 2;
            this.blackHCom.Location = new System.Drawing.Point(121, 94);
            this.blackHCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.blackHCom.Name = "blackHCom";
            this.blackHCom.Size = new System.Drawing.Size(76, 23);
            this.blackHCom.TabIndex = 21;
            this.blackHCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.blackHCom.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.blackHCom.ValueChanged += new System.EventHandler(this.OnSpinnerValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(12, 1);
            this.labelX23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(71, 33);
            this.labelX23.TabIndex = 10;
            this.labelX23.Text = "标签旋转:";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(218, 90);
            this.labelX26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(111, 33);
            this.labelX26.TabIndex = 20;
            this.labelX26.Text = "附加走纸(mm):";
            // 
            // cbxXz0
            // 
            this.cbxXz0.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxXz0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxXz0.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz0.CheckBoxImageChecked")));
            this.cbxXz0.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz0.CheckBoxImageUnChecked")));
            this.cbxXz0.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxXz0.Checked = true;
            this.cbxXz0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxXz0.CheckValue = "Y";
            this.cbxXz0.FocusCuesEnabled = false;
            this.cbxXz0.Location = new System.Drawing.Point(90, 1);
            this.cbxXz0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxXz0.Name = "cbxXz0";
            this.cbxXz0.Size = new System.Drawing.Size(77, 33);
            this.cbxXz0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxXz0.TabIndex = 13;
            this.cbxXz0.Text = "不旋转";
            this.cbxXz0.CheckedChanged += new System.EventHandler(this.OnLabelRoationCheckedChanged);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(15, 89);
            this.labelX25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(111, 33);
            this.labelX25.TabIndex = 19;
            this.labelX25.Text = "黑标线高(mm):";
            // 
            // cbxXz180
            // 
            this.cbxXz180.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxXz180.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxXz180.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz180.CheckBoxImageChecked")));
            this.cbxXz180.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxXz180.CheckBoxImageUnChecked")));
            this.cbxXz180.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxXz180.FocusCuesEnabled = false;
            this.cbxXz180.Location = new System.Drawing.Point(174, 1);
            this.cbxXz180.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxXz180.Name = "cbxXz180";
            this.cbxXz180.Size = new System.Drawing.Size(105, 33);
            this.cbxXz180.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxXz180.TabIndex = 14;
            this.cbxXz180.Text = "旋转180度";
            this.cbxXz180.CheckedChanged += new System.EventHandler(this.OnLabelRoationCheckedChanged);
            // 
            // printerSenseCom
            // 
            this.printerSenseCom.DisplayMember = "Text";
            this.printerSenseCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerSenseCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerSenseCom.ForeColor = System.Drawing.Color.Black;
            this.printerSenseCom.FormattingEnabled = true;
            this.printerSenseCom.ItemHeight = 18;
            this.printerSenseCom.Items.AddRange(new object[] {
            this.comboItem28,
            this.comboItem29});
            this.printerSenseCom.Location = new System.Drawing.Point(74, 52);
            this.printerSenseCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.printerSenseCom.Name = "printerSenseCom";
            this.printerSenseCom.Size = new System.Drawing.Size(206, 24);
            this.printerSenseCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printerSenseCom.TabIndex = 18;
        }
    }
}
