namespace PELLABEX.Component
{
    partial class DateRangePicker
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
            this.doubleBufferTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            this.txtEnd = new PELLABEX.Component.NormalTextBox();
            this.datePickerEx1 = new PELLABEX.Component.DateTimePickerEx();
            this.datePickerEx2 = new PELLABEX.Component.DateTimePickerEx();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.txtStart = new PELLABEX.Component.NormalTextBox();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferTableLayoutPanel1.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferTableLayoutPanel1
            // 
            this.doubleBufferTableLayoutPanel1.ColumnCount = 3;
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.txtEnd, 2, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.datePickerEx1, 0, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.datePickerEx2, 2, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.touchLabelX1, 1, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.txtStart, 0, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.doubleBufferPanelX1, 0, 2);
            this.doubleBufferTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferTableLayoutPanel1.Name = "doubleBufferTableLayoutPanel1";
            this.doubleBufferTableLayoutPanel1.RowCount = 3;
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.doubleBufferTableLayoutPanel1.Size = new System.Drawing.Size(530, 330);
            this.doubleBufferTableLayoutPanel1.TabIndex = 4;
            // 
            // txtEnd
            // 
            this.txtEnd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtEnd.Border.Class = "TextBoxBorder";
            this.txtEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEnd.ButtonCustom2.Symbol = "";
            this.txtEnd.ButtonCustom2.Visible = true;
            this.txtEnd.DisabledBackColor = System.Drawing.Color.White;
            this.txtEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEnd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnd.ForeColor = System.Drawing.Color.DimGray;
            this.txtEnd.Keyboard = PELLABEX.Entity.KeyboardType.全键盘;
            this.txtEnd.Location = new System.Drawing.Point(273, 3);
            this.txtEnd.MaxLength = 20;
            this.txtEnd.Multiline = true;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.PreventEnterBeep = true;
            this.txtEnd.ReadOnly = true;
            this.txtEnd.Size = new System.Drawing.Size(254, 29);
            this.txtEnd.TabIndex = 4;
            this.txtEnd.Text = "2018-04-01 12:59:59";
            // 
            // datePickerEx1
            // 
            this.datePickerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePickerEx1.Location = new System.Drawing.Point(0, 35);
            this.datePickerEx1.Margin = new System.Windows.Forms.Padding(0);
            this.datePickerEx1.Name = "datePickerEx1";
            this.datePickerEx1.Size = new System.Drawing.Size(260, 260);
            this.datePickerEx1.TabIndex = 0;
            // 
            // datePickerEx2
            // 
            this.datePickerEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePickerEx2.Location = new System.Drawing.Point(270, 35);
            this.datePickerEx2.Margin = new System.Windows.Forms.Padding(0);
            this.datePickerEx2.Name = "datePickerEx2";
            this.datePickerEx2.Size = new System.Drawing.Size(260, 260);
            this.datePickerEx2.TabIndex = 1;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX1.Location = new System.Drawing.Point(260, 0);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(10, 35);
            this.touchLabelX1.TabIndex = 2;
            this.touchLabelX1.Text = "-";
            // 
            // txtStart
            // 
            this.txtStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtStart.Border.Class = "TextBoxBorder";
            this.txtStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStart.ButtonCustom2.Symbol = "";
            this.txtStart.ButtonCustom2.Visible = true;
            this.txtStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.ForeColor = System.Drawing.Color.DimGray;
            this.txtStart.Keyboard = PELLABEX.Entity.KeyboardType.全键盘;
            this.txtStart.Location = new System.Drawing.Point(3, 3);
            this.txtStart.MaxLength = 20;
            this.txtStart.Multiline = true;
            this.txtStart.Name = "txtStart";
            this.txtStart.PreventEnterBeep = true;
            this.txtStart.ReadOnly = true;
            this.txtStart.Size = new System.Drawing.Size(254, 29);
            this.txtStart.TabIndex = 3;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferTableLayoutPanel1.SetColumnSpan(this.doubleBufferPanelX1, 3);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 295);
            this.doubleBufferPanelX1.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(530, 35);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Green;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX1.Style.BorderWidth = 2;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 5;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.DarkOliveGreen;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.OliveDrab;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(450, 2);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(80, 33);
            // 
            // 
            // 
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.DarkOliveGreen;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.DarkOliveGreen;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "确定";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // DateRangePicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferTableLayoutPanel1);
            this.Name = "DateRangePicker";
            this.Size = new System.Drawing.Size(530, 330);
            this.doubleBufferTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferedTableLayoutPanel doubleBufferTableLayoutPanel1;
        private DateTimePickerEx datePickerEx1;
        private DateTimePickerEx datePickerEx2;
        private TouchLabelX touchLabelX1;
        private NormalTextBox txtEnd;
        private NormalTextBox txtStart;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchButtonX touchButtonX1;
    }
}
