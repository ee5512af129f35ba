namespace PELLABEX.Template.Forms
{
    partial class ProductCreateNewForm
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
            this.components = new System.ComponentModel.Container();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtSpecName = new PELLABEX.Component.TextBoxEx2(this.components);
            this.touchLabelX14 = new PELLABEX.Component.TouchLabelX();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.txtProductArea = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtInitStock = new PELLABEX.Component.NumericTextBox();
            this.touchLabelX5 = new PELLABEX.Component.TouchLabelX();
            this.txtValidDays = new PELLABEX.Component.NumericTextBox();
            this.touchLabelX13 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX12 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX11 = new PELLABEX.Component.TouchLabelX();
            this.txtGoodsPrice = new PELLABEX.Component.NumericTextBox();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.txtVipPrice = new PELLABEX.Component.NumericTextBox();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.cbxStockFlag = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX7 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cbxWeightWay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.cbxSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPrice = new PELLABEX.Component.NumericTextBox();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.txtBarcode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.txtName = new PELLABEX.Component.TextBoxEx2(this.components);
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnNew = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.doubleBufferPanelX2);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(636, 480);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 322;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.txtSpecName);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX14);
            this.doubleBufferPanelX1.Controls.Add(this.listBox1);
            this.doubleBufferPanelX1.Controls.Add(this.txtProductArea);
            this.doubleBufferPanelX1.Controls.Add(this.txtInitStock);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX5);
            this.doubleBufferPanelX1.Controls.Add(this.txtValidDays);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX13);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX12);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX11);
            this.doubleBufferPanelX1.Controls.Add(this.txtGoodsPrice);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX3);
            this.doubleBufferPanelX1.Controls.Add(this.txtVipPrice);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX1.Controls.Add(this.cbxStockFlag);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX7);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX1.Controls.Add(this.treeCategory);
            this.doubleBufferPanelX1.Controls.Add(this.cbxWeightWay);
            this.doubleBufferPanelX1.Controls.Add(this.cbxSupplier);
            this.doubleBufferPanelX1.Controls.Add(this.cbxUnit);
            this.doubleBufferPanelX1.Controls.Add(this.txtPrice);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX4);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX1.Controls.Add(this.txtBarcode);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX9);
            this.doubleBufferPanelX1.Controls.Add(this.txtName);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX8);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 66);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(636, 345);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 286;
            this.doubleBufferPanelX1.Click += new System.EventHandler(this.doubleBufferPanelX1_Click);
            // 
            // txtSpecName
            // 
            this.txtSpecName.BackColor = System.Drawing.Color.White;
            this.txtSpecName.Border.Class = "TextBoxBorder";
            this.txtSpecName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpecName.ButtonCustom.Symbol = "\uF11C";
            this.txtSpecName.ButtonCustom.Visible = true;
            this.txtSpecName.CheckValidation = false;
            this.txtSpecName.DisabledBackColor = System.Drawing.Color.White;
            this.txtSpecName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSpecName.ForeColor = System.Drawing.Color.Black;
            this.txtSpecName.Location = new System.Drawing.Point(135, 302);
            this.txtSpecName.MaxLength = 64;
            this.txtSpecName.Name = "txtSpecName";
            this.txtSpecName.owner = null;
            this.txtSpecName.PreventEnterBeep = true;
            this.txtSpecName.Size = new System.Drawing.Size(170, 29);
            this.txtSpecName.TabIndex = 610;
            this.txtSpecName.WatermarkText = "请输入规格名称";
            // 
            // touchLabelX14
            // 
            this.touchLabelX14.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX14.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX14.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX14.KeyCode = "";
            this.touchLabelX14.Location = new System.Drawing.Point(45, 299);
            this.touchLabelX14.Name = "touchLabelX14";
            this.touchLabelX14.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX14.Size = new System.Drawing.Size(78, 35);
            this.touchLabelX14.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX14.SymbolSize = 15F;
            this.touchLabelX14.TabIndex = 611;
            this.touchLabelX14.Tag = "";
            this.touchLabelX14.Text = "规格：";
            this.touchLabelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(646, 204);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(169, 84);
            this.listBox1.TabIndex = 609;
            this.listBox1.Visible = false;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            this.listBox1.Leave += new System.EventHandler(this.listBox1_Leave);
            this.listBox1.MouseLeave += new System.EventHandler(this.listBox1_MouseLeave);
            // 
            // txtProductArea
            // 
            this.txtProductArea.BackColor = System.Drawing.Color.White;
            this.txtProductArea.Border.Class = "TextBoxBorder";
            this.txtProductArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductArea.ButtonCustom.Symbol = "\uF11C";
            this.txtProductArea.ButtonCustom.Visible = true;
            this.txtProductArea.CheckValidation = false;
            this.txtProductArea.DisabledBackColor = System.Drawing.Color.White;
            this.txtProductArea.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductArea.ForeColor = System.Drawing.Color.Black;
            this.txtProductArea.Location = new System.Drawing.Point(135, 259);
            this.txtProductArea.Name = "txtProductArea";
            this.txtProductArea.owner = null;
            this.txtProductArea.PreventEnterBeep = true;
            this.txtProductArea.Size = new System.Drawing.Size(170, 29);
            this.txtProductArea.TabIndex = 607;
            // 
            // txtInitStock
            // 
            this.txtInitStock.AllowDecimalSeparator = true;
            this.txtInitStock.AllowNegativeSign = false;
            this.txtInitStock.AllowSpace = false;
            this.txtInitStock.BackColor = System.Drawing.Color.White;
            this.txtInitStock.Border.Class = "TextBoxBorder";
            this.txtInitStock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInitStock.ButtonCustom.Symbol = "\uF11C";
            this.txtInitStock.ButtonCustom.Visible = true;
            this.txtInitStock.DisabledBackColor = System.Drawing.Color.White;
            this.txtInitStock.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtInitStock.ForeColor = System.Drawing.Color.Black;
            this.txtInitStock.Location = new System.Drawing.Point(452, 169);
            this.txtInitStock.MaxDecimalDigit = 2;
            this.txtInitStock.MaxLength = 8;
            this.txtInitStock.Name = "txtInitStock";
            this.txtInitStock.PreventEnterBeep = true;
            this.txtInitStock.Size = new System.Drawing.Size(170, 29);
            this.txtInitStock.TabIndex = 605;
            this.txtInitStock.WatermarkText = "请输入初始库存";
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(356, 166);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX5.Size = new System.Drawing.Size(94, 35);
            this.touchLabelX5.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX5.SymbolSize = 15F;
            this.touchLabelX5.TabIndex = 606;
            this.touchLabelX5.Tag = "";
            this.touchLabelX5.Text = "初始库存：";
            // 
            // txtValidDays
            // 
            this.txtValidDays.AllowDecimalSeparator = true;
            this.txtValidDays.AllowNegativeSign = false;
            this.txtValidDays.AllowSpace = false;
            this.txtValidDays.BackColor = System.Drawing.Color.White;
            this.txtValidDays.Border.Class = "TextBoxBorder";
            this.txtValidDays.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtValidDays.ButtonCustom.Symbol = "\uF11C";
            this.txtValidDays.ButtonCustom.Visible = true;
            this.txtValidDays.DisabledBackColor = System.Drawing.Color.White;
            this.txtValidDays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtValidDays.ForeColor = System.Drawing.Color.Black;
            this.txtValidDays.Location = new System.Drawing.Point(453, 259);
            this.txtValidDays.MaxDecimalDigit = 2;
            this.txtValidDays.MaxLength = 8;
            this.txtValidDays.Name = "txtValidDays";
            this.txtValidDays.PreventEnterBeep = true;
            this.txtValidDays.Size = new System.Drawing.Size(144, 29);
            this.txtValidDays.TabIndex = 6;
            this.txtValidDays.Text = "0";
            // 
            // touchLabelX13
            // 
            this.touchLabelX13.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX13.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX13.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX13.KeyCode = "";
            this.touchLabelX13.Location = new System.Drawing.Point(601, 256);
            this.touchLabelX13.Name = "touchLabelX13";
            this.touchLabelX13.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX13.Size = new System.Drawing.Size(39, 35);
            this.touchLabelX13.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX13.SymbolSize = 15F;
            this.touchLabelX13.TabIndex = 604;
            this.touchLabelX13.Tag = "";
            this.touchLabelX13.Text = "天";
            // 
            // touchLabelX12
            // 
            this.touchLabelX12.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(371, 256);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX12.Size = new System.Drawing.Size(74, 35);
            this.touchLabelX12.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX12.SymbolSize = 15F;
            this.touchLabelX12.TabIndex = 604;
            this.touchLabelX12.Tag = "";
            this.touchLabelX12.Text = "保质期：";
            // 
            // touchLabelX11
            // 
            this.touchLabelX11.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX11.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX11.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX11.KeyCode = "";
            this.touchLabelX11.Location = new System.Drawing.Point(75, 256);
            this.touchLabelX11.Name = "touchLabelX11";
            this.touchLabelX11.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX11.Size = new System.Drawing.Size(60, 35);
            this.touchLabelX11.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX11.SymbolSize = 15F;
            this.touchLabelX11.TabIndex = 604;
            this.touchLabelX11.Tag = "";
            this.touchLabelX11.Text = "产地：";
            // 
            // txtGoodsPrice
            // 
            this.txtGoodsPrice.AllowDecimalSeparator = true;
            this.txtGoodsPrice.AllowNegativeSign = false;
            this.txtGoodsPrice.AllowSpace = false;
            this.txtGoodsPrice.BackColor = System.Drawing.Color.White;
            this.txtGoodsPrice.Border.Class = "TextBoxBorder";
            this.txtGoodsPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsPrice.ButtonCustom.Symbol = "\uF11C";
            this.txtGoodsPrice.ButtonCustom.Visible = true;
            this.txtGoodsPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtGoodsPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGoodsPrice.ForeColor = System.Drawing.Color.Black;
            this.txtGoodsPrice.Location = new System.Drawing.Point(452, 122);
            this.txtGoodsPrice.MaxDecimalDigit = 4;
            this.txtGoodsPrice.MaxLength = 8;
            this.txtGoodsPrice.Name = "txtGoodsPrice";
            this.txtGoodsPrice.PreventEnterBeep = true;
            this.txtGoodsPrice.Size = new System.Drawing.Size(170, 29);
            this.txtGoodsPrice.TabIndex = 6;
            this.txtGoodsPrice.WatermarkText = "请输入进货价";
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(371, 119);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX3.Size = new System.Drawing.Size(75, 35);
            this.touchLabelX3.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX3.SymbolSize = 15F;
            this.touchLabelX3.TabIndex = 604;
            this.touchLabelX3.Tag = "";
            this.touchLabelX3.Text = "进货价：";
            // 
            // txtVipPrice
            // 
            this.txtVipPrice.AllowDecimalSeparator = true;
            this.txtVipPrice.AllowNegativeSign = false;
            this.txtVipPrice.AllowSpace = false;
            this.txtVipPrice.BackColor = System.Drawing.Color.White;
            this.txtVipPrice.Border.Class = "TextBoxBorder";
            this.txtVipPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVipPrice.ButtonCustom.Symbol = "\uF11C";
            this.txtVipPrice.ButtonCustom.Visible = true;
            this.txtVipPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtVipPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipPrice.ForeColor = System.Drawing.Color.Black;
            this.txtVipPrice.Location = new System.Drawing.Point(135, 169);
            this.txtVipPrice.MaxDecimalDigit = 2;
            this.txtVipPrice.MaxLength = 8;
            this.txtVipPrice.Name = "txtVipPrice";
            this.txtVipPrice.PreventEnterBeep = true;
            this.txtVipPrice.Size = new System.Drawing.Size(170, 29);
            this.txtVipPrice.TabIndex = 7;
            this.txtVipPrice.WatermarkText = "请输入会员价";
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(60, 166);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX2.Size = new System.Drawing.Size(75, 35);
            this.touchLabelX2.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX2.SymbolSize = 15F;
            this.touchLabelX2.TabIndex = 602;
            this.touchLabelX2.Tag = "";
            this.touchLabelX2.Text = "会员价：";
            // 
            // cbxStockFlag
            // 
            this.cbxStockFlag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxStockFlag.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxStockFlag.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxStockFlag.Checked = true;
            this.cbxStockFlag.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxStockFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxStockFlag.CheckValue = "Y";
            this.cbxStockFlag.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxStockFlag.Location = new System.Drawing.Point(351, 306);
            this.cbxStockFlag.Name = "cbxStockFlag";
            this.cbxStockFlag.Size = new System.Drawing.Size(209, 23);
            this.cbxStockFlag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxStockFlag.TabIndex = 8;
            this.cbxStockFlag.Text = "是否管理库存";
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(351, 211);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX10.Size = new System.Drawing.Size(94, 35);
            this.touchLabelX10.Symbol = "*";
            this.touchLabelX10.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX10.SymbolSize = 15F;
            this.touchLabelX10.TabIndex = 594;
            this.touchLabelX10.Tag = "";
            this.touchLabelX10.Text = "供应商：";
            // 
            // touchLabelX7
            // 
            this.touchLabelX7.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new System.Drawing.Point(28, 211);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX7.Size = new System.Drawing.Size(107, 35);
            this.touchLabelX7.Symbol = "*";
            this.touchLabelX7.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX7.SymbolSize = 15F;
            this.touchLabelX7.TabIndex = 594;
            this.touchLabelX7.Tag = "";
            this.touchLabelX7.Text = "计价方式：";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(28, 73);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX1.Size = new System.Drawing.Size(107, 35);
            this.touchLabelX1.Symbol = "*";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX1.SymbolSize = 15F;
            this.touchLabelX1.TabIndex = 594;
            this.touchLabelX1.Tag = "";
            this.touchLabelX1.Text = "商品类别：";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 400;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(135, 76);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(170, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 3;
            this.treeCategory.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.WatermarkText = "选择品类";
            // 
            // cbxWeightWay
            // 
            this.cbxWeightWay.DisplayMember = "Text";
            this.cbxWeightWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWeightWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWeightWay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWeightWay.ForeColor = System.Drawing.Color.Black;
            this.cbxWeightWay.FormattingEnabled = true;
            this.cbxWeightWay.ItemHeight = 24;
            this.cbxWeightWay.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cbxWeightWay.Location = new System.Drawing.Point(135, 214);
            this.cbxWeightWay.Name = "cbxWeightWay";
            this.cbxWeightWay.Size = new System.Drawing.Size(170, 30);
            this.cbxWeightWay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWeightWay.TabIndex = 4;
            this.cbxWeightWay.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxWeightWay.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWeightWay.WatermarkText = "选择计价方式";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "普通";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "计重";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "计数";
            // 
            // cbxSupplier
            // 
            this.cbxSupplier.DisplayMember = "Text";
            this.cbxSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSupplier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSupplier.ForeColor = System.Drawing.Color.Black;
            this.cbxSupplier.FormattingEnabled = true;
            this.cbxSupplier.ItemHeight = 24;
            this.cbxSupplier.Location = new System.Drawing.Point(452, 215);
            this.cbxSupplier.Name = "cbxSupplier";
            this.cbxSupplier.Size = new System.Drawing.Size(170, 30);
            this.cbxSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSupplier.TabIndex = 4;
            this.cbxSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxSupplier.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSupplier.WatermarkText = "选择供应商";
            this.cbxSupplier.SelectedIndexChanged += new System.EventHandler(this.cbxSupplier_SelectedIndexChanged);
            this.cbxSupplier.TextChanged += new System.EventHandler(this.cbxSupplier_TextChanged);
            this.cbxSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSupplier_KeyDown);
            // 
            // cbxUnit
            // 
            this.cbxUnit.DisplayMember = "Text";
            this.cbxUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxUnit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxUnit.ForeColor = System.Drawing.Color.Black;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.ItemHeight = 24;
            this.cbxUnit.Location = new System.Drawing.Point(452, 75);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(170, 30);
            this.cbxUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxUnit.TabIndex = 4;
            this.cbxUnit.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxUnit.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxUnit.WatermarkText = "选择单位";
            this.cbxUnit.SelectedIndexChanged += new System.EventHandler(this.cbxUnit_SelectedIndexChanged);
            this.cbxUnit.TextChanged += new System.EventHandler(this.cbxUnit_TextChanged);
            this.cbxUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxUnit_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowDecimalSeparator = true;
            this.txtPrice.AllowNegativeSign = false;
            this.txtPrice.AllowSpace = false;
            this.txtPrice.BackColor = System.Drawing.Color.White;
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.ButtonCustom.Symbol = "\uF11C";
            this.txtPrice.ButtonCustom.Visible = true;
            this.txtPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPrice.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.Location = new System.Drawing.Point(135, 122);
            this.txtPrice.MaxDecimalDigit = 2;
            this.txtPrice.MaxLength = 8;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.PreventEnterBeep = true;
            this.txtPrice.Size = new System.Drawing.Size(170, 29);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.WatermarkText = "请输入零售价";
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(41, 119);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX4.Size = new System.Drawing.Size(94, 35);
            this.touchLabelX4.Symbol = "*";
            this.touchLabelX4.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX4.SymbolSize = 15F;
            this.touchLabelX4.TabIndex = 577;
            this.touchLabelX4.Tag = "";
            this.touchLabelX4.Text = "零售价：";
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(336, 73);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX6.Size = new System.Drawing.Size(110, 35);
            this.touchLabelX6.Symbol = "*";
            this.touchLabelX6.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX6.SymbolSize = 15F;
            this.touchLabelX6.TabIndex = 574;
            this.touchLabelX6.Tag = "";
            this.touchLabelX6.Text = "商品单位：";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Border.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Border.Class = "TextBoxBorder";
            this.txtBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarcode.ButtonCustom.Visible = true;
            this.txtBarcode.CheckValidation = false;
            this.txtBarcode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarcode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarcode.ForeColor = System.Drawing.Color.Black;
            this.txtBarcode.Location = new System.Drawing.Point(135, 29);
            this.txtBarcode.MaxLength = 32;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.owner = null;
            this.txtBarcode.PreventEnterBeep = true;
            this.txtBarcode.Size = new System.Drawing.Size(170, 29);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.WatermarkText = "请输入商品条码";
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(28, 22);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX9.Size = new System.Drawing.Size(107, 42);
            this.touchLabelX9.Symbol = "*";
            this.touchLabelX9.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX9.SymbolSize = 15F;
            this.touchLabelX9.TabIndex = 572;
            this.touchLabelX9.Tag = "";
            this.touchLabelX9.Text = "商品条码：";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ButtonCustom.Symbol = "\uF11C";
            this.txtName.ButtonCustom.Visible = true;
            this.txtName.CheckValidation = false;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(452, 29);
            this.txtName.MaxLength = 64;
            this.txtName.Name = "txtName";
            this.txtName.owner = null;
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(170, 29);
            this.txtName.TabIndex = 2;
            this.txtName.WatermarkText = "请输入商品名称";
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(336, 26);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX8.Size = new System.Drawing.Size(110, 35);
            this.touchLabelX8.Symbol = "*";
            this.touchLabelX8.SymbolColor = System.Drawing.Color.Red;
            this.touchLabelX8.SymbolSize = 15F;
            this.touchLabelX8.TabIndex = 570;
            this.touchLabelX8.Tag = "";
            this.touchLabelX8.Text = "商品名称：";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.btnNew);
            this.doubleBufferPanelX2.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX2.Controls.Add(this.btnSave);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 411);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(636, 69);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 589;
            // 
            // btnNew
            // 
            this.btnNew.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNew.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNew.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnNew.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnNew.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNew.KeyCode = "";
            this.btnNew.Location = new System.Drawing.Point(223, 15);
            this.btnNew.Lock = false;
            this.btnNew.LockSize = new System.Drawing.Size(26, 26);
            this.btnNew.Name = "btnNew";
            this.btnNew.Notify = false;
            this.btnNew.NotifyColor = System.Drawing.Color.Red;
            this.btnNew.NotifySize = new System.Drawing.Size(30, 16);
            this.btnNew.NotifyText = "99+";
            this.btnNew.Size = new System.Drawing.Size(191, 42);
            this.btnNew.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnNew.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNew.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNew.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnNew.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNew.Style.BorderWidth = 2;
            this.btnNew.Style.CornerDiameter = 4;
            this.btnNew.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnNew.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNew.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnNew.Style.GradientAngle = 90;
            this.btnNew.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnNew.SymbolSize = 0F;
            this.btnNew.TabIndex = 182;
            this.btnNew.Text = "保存并新增(Ctrl+S)";
            this.btnNew.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.touchButtonX1_TouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(433, 15);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(170, 42);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderWidth = 2;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 306;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.BackColor2 = System.Drawing.Color.LightGray;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(34, 15);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(170, 42);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 178;
            this.btnSave.Text = "保存(Enter)";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(636, 66);
            this.newTopControl1.TabIndex = 285;
            this.newTopControl1.Title = "新建商品档案";
            // 
            // ProductCreateNewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(636, 480);
            this.Controls.Add(this.panelMain);
            this.Name = "ProductCreateNewForm";
            this.Text = "EditModuleForm";
            this.panelMain.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.newTopControl newTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TextBoxEx2 txtBarcode;
        private PELLABEX.Component.TouchLabelX touchLabelX9;
        private PELLABEX.Component.TextBoxEx2 txtName;
        private PELLABEX.Component.TouchLabelX touchLabelX8;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.NumericTextBox txtPrice;
        private PELLABEX.Component.TouchLabelX touchLabelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxUnit;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxStockFlag;
        private PELLABEX.Component.NumericTextBox txtVipPrice;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnSave;
        private PELLABEX.Component.NumericTextBox txtGoodsPrice;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private PELLABEX.Component.TouchButtonX btnNew;
        private PELLABEX.Component.NumericTextBox txtInitStock;
        private PELLABEX.Component.TouchLabelX touchLabelX5;
        private PELLABEX.Component.NumericTextBox txtValidDays;
        private PELLABEX.Component.TouchLabelX touchLabelX12;
        private PELLABEX.Component.TouchLabelX touchLabelX11;
        private PELLABEX.Component.TouchLabelX touchLabelX10;
        private PELLABEX.Component.TouchLabelX touchLabelX7;
        private PELLABEX.Component.TextBoxEx2 txtProductArea;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWeightWay;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSupplier;
        private PELLABEX.Component.TouchLabelX touchLabelX13;
        private System.Windows.Forms.ListBox listBox1;
        private PELLABEX.Component.TextBoxEx2 txtSpecName;
        private PELLABEX.Component.TouchLabelX touchLabelX14;
    }
}
