using DevComponents.DotNetBar;
namespace PELLABEX.Component
{
    partial class ProductAdjustPriceControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.panelTop = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtVipPrice = new PELLABEX.Component.NumericTextBox();
            this.txtPrice = new PELLABEX.Component.NumericTextBox();
            this.txtBarcode = new PELLABEX.Component.NormalTextBox();
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.txtSubNo = new PELLABEX.Component.NormalTextBox();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.txtOldVipPrice = new PELLABEX.Component.NormalTextBox();
            this.txtName = new PELLABEX.Component.NormalTextBox();
            this.txtUnit = new PELLABEX.Component.NormalTextBox();
            this.txtSpec = new PELLABEX.Component.NormalTextBox();
            this.txtOldPrice = new PELLABEX.Component.NormalTextBox();
            this.txtSearch = new PELLABEX.Component.NormalTextBox();
            this.btnSearch = new PELLABEX.Component.TouchButtonX();
            this.touchLabelX5 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX7 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnSelect = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.fullKeyboardControl1 = new PELLABEX.Component.FullKeyboardControl();
            this.panelTop.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.txtVipPrice);
            this.panelTop.Controls.Add(this.txtPrice);
            this.panelTop.Controls.Add(this.txtBarcode);
            this.panelTop.Controls.Add(this.touchLabelX9);
            this.panelTop.Controls.Add(this.txtSubNo);
            this.panelTop.Controls.Add(this.touchLabelX3);
            this.panelTop.Controls.Add(this.txtOldVipPrice);
            this.panelTop.Controls.Add(this.txtName);
            this.panelTop.Controls.Add(this.txtUnit);
            this.panelTop.Controls.Add(this.txtSpec);
            this.panelTop.Controls.Add(this.txtOldPrice);
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.touchLabelX5);
            this.panelTop.Controls.Add(this.touchLabelX4);
            this.panelTop.Controls.Add(this.touchLabelX2);
            this.panelTop.Controls.Add(this.touchLabelX1);
            this.panelTop.Controls.Add(this.touchLabelX7);
            this.panelTop.Controls.Add(this.touchLabelX6);
            this.panelTop.Controls.Add(this.touchLabelX10);
            this.panelTop.Controls.Add(this.touchLabelX8);
            this.panelTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(10);
            this.panelTop.Size = new System.Drawing.Size(756, 267);
            // 
            // 
            // 
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.Color = System.Drawing.Color.AliceBlue;
            this.panelTop.Style.CornerDiameter = 4;
            this.panelTop.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 288;
            // 
            // txtVipPrice
            // 
            this.txtVipPrice.AllowDecimalSeparator = true;
            this.txtVipPrice.AllowNegativeSign = false;
            this.txtVipPrice.AllowSpace = false;
            this.txtVipPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtVipPrice.Border.Class = "TextBoxBorder";
            this.txtVipPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVipPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtVipPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipPrice.ForeColor = System.Drawing.Color.Black;
            this.txtVipPrice.Location = new System.Drawing.Point(494, 216);
            this.txtVipPrice.MaxDecimalDigit = 2;
            this.txtVipPrice.MaxLength = 8;
            this.txtVipPrice.Name = "txtVipPrice";
            this.txtVipPrice.PreventEnterBeep = true;
            this.txtVipPrice.Size = new System.Drawing.Size(143, 29);
            this.txtVipPrice.TabIndex = 113;
            this.txtVipPrice.WatermarkText = "请输入会员价";
            // 
            // txtPrice
            // 
            this.txtPrice.AllowDecimalSeparator = true;
            this.txtPrice.AllowNegativeSign = false;
            this.txtPrice.AllowSpace = false;
            this.txtPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPrice.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.Location = new System.Drawing.Point(494, 166);
            this.txtPrice.MaxDecimalDigit = 2;
            this.txtPrice.MaxLength = 8;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.PreventEnterBeep = true;
            this.txtPrice.Size = new System.Drawing.Size(143, 29);
            this.txtPrice.TabIndex = 112;
            this.txtPrice.WatermarkText = "请输入零售价";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBarcode.Border.Class = "TextBoxBorder";
            this.txtBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarcode.Enabled = false;
            this.txtBarcode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarcode.ForeColor = System.Drawing.Color.Black;
            this.txtBarcode.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtBarcode.Location = new System.Drawing.Point(115, 69);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.PreventEnterBeep = true;
            this.txtBarcode.Size = new System.Drawing.Size(246, 29);
            this.txtBarcode.TabIndex = 569;
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(13, 59);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX9.Size = new System.Drawing.Size(96, 42);
            this.touchLabelX9.TabIndex = 568;
            this.touchLabelX9.Tag = "";
            this.touchLabelX9.Text = "商品条码：";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubNo.Enabled = false;
            this.txtSubNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubNo.ForeColor = System.Drawing.Color.Black;
            this.txtSubNo.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtSubNo.Location = new System.Drawing.Point(515, 69);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(212, 29);
            this.txtSubNo.TabIndex = 567;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(398, 59);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX3.Size = new System.Drawing.Size(111, 42);
            this.touchLabelX3.TabIndex = 566;
            this.touchLabelX3.Tag = "";
            this.touchLabelX3.Text = "商品自编码：";
            // 
            // txtOldVipPrice
            // 
            this.txtOldVipPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtOldVipPrice.Border.Class = "TextBoxBorder";
            this.txtOldVipPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldVipPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtOldVipPrice.Enabled = false;
            this.txtOldVipPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOldVipPrice.ForeColor = System.Drawing.Color.Black;
            this.txtOldVipPrice.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtOldVipPrice.Location = new System.Drawing.Point(177, 216);
            this.txtOldVipPrice.Name = "txtOldVipPrice";
            this.txtOldVipPrice.PreventEnterBeep = true;
            this.txtOldVipPrice.Size = new System.Drawing.Size(120, 29);
            this.txtOldVipPrice.TabIndex = 562;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtName.Location = new System.Drawing.Point(115, 115);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(224, 29);
            this.txtName.TabIndex = 561;
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtUnit.Border.Class = "TextBoxBorder";
            this.txtUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.DisabledBackColor = System.Drawing.Color.White;
            this.txtUnit.Enabled = false;
            this.txtUnit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtUnit.ForeColor = System.Drawing.Color.Black;
            this.txtUnit.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtUnit.Location = new System.Drawing.Point(429, 115);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PreventEnterBeep = true;
            this.txtUnit.Size = new System.Drawing.Size(100, 29);
            this.txtUnit.TabIndex = 560;
            // 
            // txtSpec
            // 
            this.txtSpec.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSpec.Border.Class = "TextBoxBorder";
            this.txtSpec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpec.DisabledBackColor = System.Drawing.Color.White;
            this.txtSpec.Enabled = false;
            this.txtSpec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSpec.ForeColor = System.Drawing.Color.Black;
            this.txtSpec.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtSpec.Location = new System.Drawing.Point(627, 115);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.PreventEnterBeep = true;
            this.txtSpec.Size = new System.Drawing.Size(100, 29);
            this.txtSpec.TabIndex = 559;
            // 
            // txtOldPrice
            // 
            this.txtOldPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtOldPrice.Border.Class = "TextBoxBorder";
            this.txtOldPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtOldPrice.Enabled = false;
            this.txtOldPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOldPrice.ForeColor = System.Drawing.Color.Black;
            this.txtOldPrice.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtOldPrice.Location = new System.Drawing.Point(177, 166);
            this.txtOldPrice.Name = "txtOldPrice";
            this.txtOldPrice.PreventEnterBeep = true;
            this.txtOldPrice.Size = new System.Drawing.Size(120, 29);
            this.txtOldPrice.TabIndex = 558;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Keyboard = PELLABEX.Entity.KeyboardType.QWERTY;
            this.txtSearch.Location = new System.Drawing.Point(115, 23);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PreventEnterBeep = true;
            this.txtSearch.Size = new System.Drawing.Size(347, 29);
            this.txtSearch.TabIndex = 111;
            this.txtSearch.WatermarkText = "请输入商品条码、自编码、助记码、名称";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor1 = System.Drawing.Color.CornflowerBlue;
            this.btnSearch.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.KeyCode = "";
            this.btnSearch.Location = new System.Drawing.Point(538, 13);
            this.btnSearch.Lock = false;
            this.btnSearch.LockSize = new System.Drawing.Size(26, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Notify = false;
            this.btnSearch.NotifyColor = System.Drawing.Color.Red;
            this.btnSearch.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSearch.NotifyText = "99+";
            this.btnSearch.Size = new System.Drawing.Size(123, 42);
            // 
            // 
            // 
            this.btnSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSearch.Style.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.btnSearch.Style.BackColor2.Color = System.Drawing.Color.CornflowerBlue;
            this.btnSearch.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.BorderWidth = 2;
            this.btnSearch.Style.CornerDiameter = 4;
            this.btnSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSearch.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSearch.Style.GradientAngle = 90;
            this.btnSearch.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSearch.SymbolSize = 0F;
            this.btnSearch.TabIndex = 365;
            this.btnSearch.Text = "搜索（Enter）";
            this.btnSearch.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.SearchProductTouchClick);
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX5.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(390, 210);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX5.Size = new System.Drawing.Size(98, 35);
            this.touchLabelX5.TabIndex = 357;
            this.touchLabelX5.Tag = "";
            this.touchLabelX5.Text = "新会员价：";
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(390, 160);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX4.Size = new System.Drawing.Size(98, 35);
            this.touchLabelX4.TabIndex = 356;
            this.touchLabelX4.Tag = "";
            this.touchLabelX4.Text = "新零售价：";
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(57, 160);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX2.Size = new System.Drawing.Size(98, 35);
            this.touchLabelX2.TabIndex = 355;
            this.touchLabelX2.Tag = "";
            this.touchLabelX2.Text = "原零售价：";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(57, 210);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX1.Size = new System.Drawing.Size(98, 35);
            this.touchLabelX1.TabIndex = 354;
            this.touchLabelX1.Tag = "";
            this.touchLabelX1.Text = "原会员价：";
            // 
            // touchLabelX7
            // 
            this.touchLabelX7.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX7.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new System.Drawing.Point(559, 109);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX7.Size = new System.Drawing.Size(62, 35);
            this.touchLabelX7.TabIndex = 341;
            this.touchLabelX7.Tag = "";
            this.touchLabelX7.Text = "规格：";
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(360, 109);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX6.Size = new System.Drawing.Size(63, 35);
            this.touchLabelX6.TabIndex = 340;
            this.touchLabelX6.Tag = "";
            this.touchLabelX6.Text = "单位：";
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(13, 13);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX10.Size = new System.Drawing.Size(96, 42);
            this.touchLabelX10.TabIndex = 255;
            this.touchLabelX10.Tag = "";
            this.touchLabelX10.Text = "搜索商品：";
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchLabelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(13, 109);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX8.Size = new System.Drawing.Size(96, 35);
            this.touchLabelX8.TabIndex = 253;
            this.touchLabelX8.Tag = "";
            this.touchLabelX8.Text = "商品名称：";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.btnSelect);
            this.doubleBufferPanelX1.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX1.Controls.Add(this.btnSave);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 531);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(756, 53);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.WorkspaceBackground;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 362;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor1 = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.BackColor2 = System.Drawing.Color.MediumPurple;
            this.btnSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSelect.KeyCode = "";
            this.btnSelect.Location = new System.Drawing.Point(12, 7);
            this.btnSelect.Lock = false;
            this.btnSelect.LockSize = new System.Drawing.Size(26, 26);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Notify = false;
            this.btnSelect.NotifyColor = System.Drawing.Color.Red;
            this.btnSelect.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSelect.NotifyText = "99+";
            this.btnSelect.Size = new System.Drawing.Size(125, 42);
            // 
            // 
            // 
            this.btnSelect.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSelect.Style.BackColor1.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.Style.BackColor2.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnSelect.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.WorkspaceBackground;
            this.btnSelect.Style.CornerDiameter = 2;
            this.btnSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSelect.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnSelect.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSelect.Style.GradientAngle = 90;
            this.btnSelect.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSelect.SymbolSize = 0F;
            this.btnSelect.TabIndex = 566;
            this.btnSelect.Text = "选择商品";
            this.btnSelect.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(619, 7);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(125, 42);
            // 
            // 
            // 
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
            this.btnCancel.Text = "取消";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.BackColor2 = System.Drawing.Color.LightGray;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(465, 7);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(125, 42);
            // 
            // 
            // 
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
            this.btnSave.Text = "保存";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonSaveClick);
            // 
            // 
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.Black;
            this.fullKeyboardControl1.ColorTable = virtualKeyboardColorTable1;
            this.fullKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullKeyboardControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fullKeyboardControl1.IsTopBarVisible = false;
            this.fullKeyboardControl1.Location = new System.Drawing.Point(0, 267);
            this.fullKeyboardControl1.Name = "fullKeyboardControl1";
            // 
            // 
            // 
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.fullKeyboardControl1.Renderer = flatStyleRenderer1;
            this.fullKeyboardControl1.Size = new System.Drawing.Size(756, 264);
            this.fullKeyboardControl1.TabIndex = 366;
            this.fullKeyboardControl1.Text = "fullKeyboardControl1";
            // 
            // ProductAdjustPriceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.fullKeyboardControl1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "ProductAdjustPriceControl";
            this.Size = new System.Drawing.Size(756, 584);
            this.panelTop.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelTop;
        private PELLABEX.Component.NormalTextBox txtBarcode;
        private PELLABEX.Component.TouchLabelX touchLabelX9;
        private PELLABEX.Component.NormalTextBox txtSubNo;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private PELLABEX.Component.NormalTextBox txtOldVipPrice;
        private PELLABEX.Component.NormalTextBox txtName;
        private PELLABEX.Component.NormalTextBox txtUnit;
        private PELLABEX.Component.NormalTextBox txtSpec;
        private PELLABEX.Component.NormalTextBox txtOldPrice;
        private PELLABEX.Component.NormalTextBox txtSearch;
        private PELLABEX.Component.TouchButtonX btnSearch;
        private PELLABEX.Component.TouchLabelX touchLabelX5;
        private PELLABEX.Component.TouchLabelX touchLabelX4;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX7;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.TouchLabelX touchLabelX10;
        private PELLABEX.Component.TouchLabelX touchLabelX8;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchButtonX btnSelect;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnSave;
        private NumericTextBox txtVipPrice;
        private NumericTextBox txtPrice;
        private FullKeyboardControl fullKeyboardControl1;
    }
}
