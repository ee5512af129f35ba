namespace PELLABEX.Component.Forms
{
    partial class AuthDialogForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new DoubleBufferPanelX();
            this.panelKeyword = new DoubleBufferPanelX();
            this.txtWorkerNo = new TextBoxEx2(this.components);
            this.tableLayoutPanel = new DoubleBufferedTableLayoutPanel();
            this.touchLabelX1 = new TouchLabelX();
            this.btnAccept = new TouchButtonX();
            this.touchButtonX4 = new TouchButtonX();
            this.touchButtonX15 = new TouchButtonX();
            this.touchButtonX16 = new TouchButtonX();
            this.touchButtonX17 = new TouchButtonX();
            this.touchButtonX18 = new TouchButtonX();
            this.touchButtonX19 = new TouchButtonX();
            this.touchButtonX20 = new TouchButtonX();
            this.touchButtonX21 = new TouchButtonX();
            this.touchButtonX22 = new TouchButtonX();
            this.touchButtonX23 = new TouchButtonX();
            this.touchButtonX24 = new TouchButtonX();
            this.touchButtonX25 = new TouchButtonX();
            this.panelInput = new DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.txtPasswd = new NumericTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.newTopControl1 = new newTopControl();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.panelKeyword.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelKeyword);
            this.panelMain.Controls.Add(this.tableLayoutPanel);
            this.panelMain.Controls.Add(this.panelInput);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.Controls.Add(this.lblInfo);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(404, 599);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 51;
            // 
            // panelKeyword
            // 
            this.panelKeyword.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelKeyword.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelKeyword.Controls.Add(this.txtWorkerNo);
            this.panelKeyword.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelKeyword.Location = new System.Drawing.Point(106, 76);
            this.panelKeyword.Name = "panelKeyword";
            this.panelKeyword.Padding = new System.Windows.Forms.Padding(2, 2, 3, 1);
            this.panelKeyword.Size = new System.Drawing.Size(286, 54);
            this.panelKeyword.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelKeyword.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelKeyword.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelKeyword.Style.BorderColor.Color = System.Drawing.Color.FromArgb(137, 212, 216);
            this.panelKeyword.Style.CornerDiameter = 4;
            this.panelKeyword.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelKeyword.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelKeyword.Style.GradientAngle = 90;
            this.panelKeyword.TabIndex = 63;
            // 
            // txtWorkerNo
            // 
            this.txtWorkerNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWorkerNo.BackgroundColor = System.Drawing.Color.Empty;
            this.txtWorkerNo.Border.BackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Border.BackColor2 = System.Drawing.Color.White;
            this.txtWorkerNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkerNo.Border.BorderColor = System.Drawing.Color.White;
            this.txtWorkerNo.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtWorkerNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkerNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkerNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkerNo.Border.Class = "TextBoxBorder";
            this.txtWorkerNo.Border.CornerDiameter = 4;
            this.txtWorkerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtWorkerNo.Border.PaddingBottom = 10;
            this.txtWorkerNo.Border.PaddingLeft = 10;
            this.txtWorkerNo.Border.PaddingRight = 10;
            this.txtWorkerNo.Border.PaddingTop = 10;
            this.txtWorkerNo.CheckValidation = true;
            this.txtWorkerNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWorkerNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWorkerNo.ForeColor = System.Drawing.Color.Black;
            this.txtWorkerNo.IsCarshier = false;
            this.txtWorkerNo.IsShortcutEnable = true;
            this.txtWorkerNo.Location = new System.Drawing.Point(2, 2);
            this.txtWorkerNo.Name = "txtWorkerNo";
            this.txtWorkerNo.owner = null;
            this.txtWorkerNo.PreventEnterBeep = true;
            this.txtWorkerNo.Size = new System.Drawing.Size(281, 49);
            this.txtWorkerNo.TabIndex = 45;
            this.txtWorkerNo.TextForeColor = System.Drawing.Color.Empty;
            this.txtWorkerNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWorkerNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(173)))));
            this.txtWorkerNo.WatermarkText = "工号/授权码";
            this.txtWorkerNo.Enter += new System.EventHandler(this.OnInputEnterClick);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchLabelX1, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnAccept, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX15, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX16, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX17, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX18, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX19, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX20, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX21, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX22, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX23, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX24, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX25, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.DimGray;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 194);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(404, 366);
            this.tableLayoutPanel.TabIndex = 56;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.LightGray;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(303, 0);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.PaddingLeft = 30;
            this.touchLabelX1.Size = new System.Drawing.Size(101, 91);
            this.touchLabelX1.Symbol = " 57674";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX1.SymbolSize = 20F;
            this.touchLabelX1.TabIndex = 86;
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnBackTouchClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new System.Drawing.Point(303, 182);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.SetRowSpan(this.btnAccept, 2);
            this.btnAccept.Size = new System.Drawing.Size(101, 184);
            // 
            // 
            // 
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = ((float)(0F));
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "授权";
            this.btnAccept.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX4.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "3";
            this.touchButtonX4.Location = new System.Drawing.Point(202, 182);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX4.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = ((float)(0F));
            this.touchButtonX4.TabIndex = 10;
            this.touchButtonX4.Text = "3";
            this.touchButtonX4.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX15
            // 
            this.touchButtonX15.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX15.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX15.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX15.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX15.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX15.KeyCode = "2";
            this.touchButtonX15.Location = new System.Drawing.Point(101, 182);
            this.touchButtonX15.Lock = false;
            this.touchButtonX15.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX15.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX15.Name = "touchButtonX15";
            this.touchButtonX15.Notify = false;
            this.touchButtonX15.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX15.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX15.NotifyText = "99+";
            this.touchButtonX15.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX15.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX15.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX15.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX15.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX15.Style.CornerDiameter = 4;
            this.touchButtonX15.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX15.Style.GradientAngle = 90;
            this.touchButtonX15.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX15.SymbolSize = ((float)(0F));
            this.touchButtonX15.TabIndex = 9;
            this.touchButtonX15.Text = "2";
            this.touchButtonX15.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX16
            // 
            this.touchButtonX16.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX16.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX16.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX16.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX16.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX16.KeyCode = "1";
            this.touchButtonX16.Location = new System.Drawing.Point(0, 182);
            this.touchButtonX16.Lock = false;
            this.touchButtonX16.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX16.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX16.Name = "touchButtonX16";
            this.touchButtonX16.Notify = false;
            this.touchButtonX16.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX16.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX16.NotifyText = "99+";
            this.touchButtonX16.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX16.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX16.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX16.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX16.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX16.Style.CornerDiameter = 4;
            this.touchButtonX16.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX16.Style.GradientAngle = 90;
            this.touchButtonX16.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX16.SymbolSize = ((float)(0F));
            this.touchButtonX16.TabIndex = 8;
            this.touchButtonX16.Text = "1";
            this.touchButtonX16.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX17
            // 
            this.touchButtonX17.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX17.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX17.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX17.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX17.Font = new System.Drawing.Font("微软雅黑", 16.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX17.KeyCode = "cancel";
            this.touchButtonX17.Location = new System.Drawing.Point(303, 91);
            this.touchButtonX17.Lock = false;
            this.touchButtonX17.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX17.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX17.Name = "touchButtonX17";
            this.touchButtonX17.Notify = false;
            this.touchButtonX17.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX17.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX17.NotifyText = "99+";
            this.touchButtonX17.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX17.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX17.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX17.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX17.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX17.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX17.Style.CornerDiameter = 4;
            this.touchButtonX17.Style.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX17.Style.GradientAngle = 90;
            this.touchButtonX17.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX17.SymbolSize = ((float)(0F));
            this.touchButtonX17.TabIndex = 7;
            this.touchButtonX17.Text = "关闭";
            this.touchButtonX17.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX18
            // 
            this.touchButtonX18.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX18.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX18.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX18.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX18.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX18.KeyCode = "6";
            this.touchButtonX18.Location = new System.Drawing.Point(202, 91);
            this.touchButtonX18.Lock = false;
            this.touchButtonX18.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX18.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX18.Name = "touchButtonX18";
            this.touchButtonX18.Notify = false;
            this.touchButtonX18.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX18.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX18.NotifyText = "99+";
            this.touchButtonX18.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX18.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX18.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX18.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX18.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX18.Style.CornerDiameter = 4;
            this.touchButtonX18.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX18.Style.GradientAngle = 90;
            this.touchButtonX18.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX18.SymbolSize = ((float)(0F));
            this.touchButtonX18.TabIndex = 6;
            this.touchButtonX18.Text = "6";
            this.touchButtonX18.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX19
            // 
            this.touchButtonX19.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX19.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX19.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX19.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX19.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX19.KeyCode = "5";
            this.touchButtonX19.Location = new System.Drawing.Point(101, 91);
            this.touchButtonX19.Lock = false;
            this.touchButtonX19.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX19.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX19.Name = "touchButtonX19";
            this.touchButtonX19.Notify = false;
            this.touchButtonX19.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX19.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX19.NotifyText = "99+";
            this.touchButtonX19.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX19.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX19.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX19.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX19.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX19.Style.CornerDiameter = 4;
            this.touchButtonX19.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX19.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX19.Style.GradientAngle = 90;
            this.touchButtonX19.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX19.SymbolSize = ((float)(0F));
            this.touchButtonX19.TabIndex = 5;
            this.touchButtonX19.Text = "5";
            this.touchButtonX19.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX20
            // 
            this.touchButtonX20.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX20.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX20.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX20.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX20.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX20.KeyCode = "4";
            this.touchButtonX20.Location = new System.Drawing.Point(0, 91);
            this.touchButtonX20.Lock = false;
            this.touchButtonX20.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX20.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX20.Name = "touchButtonX20";
            this.touchButtonX20.Notify = false;
            this.touchButtonX20.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX20.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX20.NotifyText = "99+";
            this.touchButtonX20.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX20.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX20.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX20.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX20.Style.CornerDiameter = 4;
            this.touchButtonX20.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX20.Style.GradientAngle = 90;
            this.touchButtonX20.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX20.SymbolSize = ((float)(0F));
            this.touchButtonX20.TabIndex = 4;
            this.touchButtonX20.Text = "4";
            this.touchButtonX20.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX21
            // 
            this.touchButtonX21.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX21.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX21.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX21.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX21.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX21.KeyCode = "9";
            this.touchButtonX21.Location = new System.Drawing.Point(202, 0);
            this.touchButtonX21.Lock = false;
            this.touchButtonX21.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX21.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX21.Name = "touchButtonX21";
            this.touchButtonX21.Notify = false;
            this.touchButtonX21.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX21.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX21.NotifyText = "99+";
            this.touchButtonX21.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX21.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX21.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX21.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX21.Style.CornerDiameter = 4;
            this.touchButtonX21.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX21.Style.GradientAngle = 90;
            this.touchButtonX21.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX21.SymbolSize = ((float)(0F));
            this.touchButtonX21.TabIndex = 2;
            this.touchButtonX21.Text = "9";
            this.touchButtonX21.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX22
            // 
            this.touchButtonX22.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX22.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX22.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX22.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX22.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX22.KeyCode = "8";
            this.touchButtonX22.Location = new System.Drawing.Point(101, 0);
            this.touchButtonX22.Lock = false;
            this.touchButtonX22.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX22.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX22.Name = "touchButtonX22";
            this.touchButtonX22.Notify = false;
            this.touchButtonX22.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX22.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX22.NotifyText = "99+";
            this.touchButtonX22.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX22.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX22.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX22.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX22.Style.CornerDiameter = 4;
            this.touchButtonX22.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX22.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX22.Style.GradientAngle = 90;
            this.touchButtonX22.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX22.SymbolSize = ((float)(0F));
            this.touchButtonX22.TabIndex = 1;
            this.touchButtonX22.Text = "8";
            this.touchButtonX22.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX23
            // 
            this.touchButtonX23.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX23.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX23.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX23.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX23.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX23.KeyCode = "7";
            this.touchButtonX23.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX23.Lock = false;
            this.touchButtonX23.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX23.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX23.Name = "touchButtonX23";
            this.touchButtonX23.Notify = false;
            this.touchButtonX23.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX23.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX23.NotifyText = "99+";
            this.touchButtonX23.Size = new System.Drawing.Size(101, 91);
            // 
            // 
            // 
            this.touchButtonX23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX23.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX23.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX23.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX23.Style.CornerDiameter = 4;
            this.touchButtonX23.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX23.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX23.Style.GradientAngle = 90;
            this.touchButtonX23.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX23.SymbolSize = ((float)(0F));
            this.touchButtonX23.TabIndex = 0;
            this.touchButtonX23.Text = "7";
            this.touchButtonX23.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX24
            // 
            this.touchButtonX24.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX24.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX24.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX24.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX24.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX24.KeyCode = "clear";
            this.touchButtonX24.Location = new System.Drawing.Point(202, 273);
            this.touchButtonX24.Lock = false;
            this.touchButtonX24.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX24.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX24.Name = "touchButtonX24";
            this.touchButtonX24.Notify = false;
            this.touchButtonX24.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX24.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX24.NotifyText = "99+";
            this.touchButtonX24.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX24.Size = new System.Drawing.Size(101, 93);
            // 
            // 
            // 
            this.touchButtonX24.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX24.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX24.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX24.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX24.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX24.Style.CornerDiameter = 4;
            this.touchButtonX24.Style.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchButtonX24.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX24.Style.GradientAngle = 90;
            this.touchButtonX24.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX24.SymbolSize = ((float)(0F));
            this.touchButtonX24.TabIndex = 12;
            this.touchButtonX24.Tag = "";
            this.touchButtonX24.Text = "清空";
            this.touchButtonX24.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX25
            // 
            this.touchButtonX25.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX25.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX25.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX25, 2);
            this.touchButtonX25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX25.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX25.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX25.KeyCode = "0";
            this.touchButtonX25.Location = new System.Drawing.Point(0, 273);
            this.touchButtonX25.Lock = false;
            this.touchButtonX25.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX25.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX25.Name = "touchButtonX25";
            this.touchButtonX25.Notify = false;
            this.touchButtonX25.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX25.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX25.NotifyText = "99+";
            this.touchButtonX25.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX25.Size = new System.Drawing.Size(202, 93);
            // 
            // 
            // 
            this.touchButtonX25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX25.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX25.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX25.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX25.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX25.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX25.Style.CornerDiameter = 4;
            this.touchButtonX25.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX25.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX25.Style.GradientAngle = 90;
            this.touchButtonX25.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX25.SymbolSize = ((float)(0F));
            this.touchButtonX25.TabIndex = 85;
            this.touchButtonX25.Text = "0";
            this.touchButtonX25.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // panelInput
            // 
            this.panelInput.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInput.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInput.Controls.Add(this.doubleBufferPanelX1);
            this.panelInput.Controls.Add(this.labelX6);
            this.panelInput.Controls.Add(this.labelX5);
            this.panelInput.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 66);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(404, 128);
            this.panelInput.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInput.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelInput.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInput.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInput.Style.GradientAngle = 90;
            this.panelInput.TabIndex = 40;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.txtPasswd);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(106, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2, 2, 3, 1);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(286, 54);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(137, 212, 216);
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 67;
            // 
            // txtPasswd
            // 
            // 
            // 
            // 
            this.txtPasswd.AllowDecimalSeparator = false;
            this.txtPasswd.AllowNegativeSign = false;
            this.txtPasswd.AllowSpace = false;
            this.txtPasswd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPasswd.Border.BackColor = System.Drawing.Color.White;
            this.txtPasswd.Border.BackColor2 = System.Drawing.Color.White;
            this.txtPasswd.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPasswd.Border.BorderColor = System.Drawing.Color.White;
            this.txtPasswd.Border.BorderColor2 = System.Drawing.Color.White;
            this.txtPasswd.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPasswd.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPasswd.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPasswd.Border.Class = "TextBoxBorder";
            this.txtPasswd.Border.CornerDiameter = 4;
            this.txtPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPasswd.Border.PaddingBottom = 10;
            this.txtPasswd.Border.PaddingLeft = 10;
            this.txtPasswd.Border.PaddingRight = 10;
            this.txtPasswd.Border.PaddingTop = 10;
            this.txtPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPasswd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPasswd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPasswd.ForeColor = System.Drawing.Color.Black;
            this.txtPasswd.IsShortcutEnable = false;
            this.txtPasswd.Location = new System.Drawing.Point(2, 2);
            this.txtPasswd.MaxDecimalDigit = 2;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.Size = new System.Drawing.Size(281, 49);
            this.txtPasswd.TabIndex = 45;
            this.txtPasswd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPasswd.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(173)))));
            this.txtPasswd.WordWrap = false;
            this.txtPasswd.OnEnterClick += new NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 13.75F);
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX6.Location = new System.Drawing.Point(11, 74);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(89, 38);
            this.labelX6.Symbol = "\uF0F8";
            this.labelX6.TabIndex = 43;
            this.labelX6.Text = "密码:";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 13.75F);
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX5.Location = new System.Drawing.Point(11, 19);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(89, 38);
            this.labelX5.Symbol = "\uF007";
            this.labelX5.TabIndex = 42;
            this.labelX5.Text = "工号:";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(404, 66);
            this.newTopControl1.TabIndex = 55;
            this.newTopControl1.Title = "授权";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
            // 
            // 
            // 
            this.lblInfo.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
            this.lblInfo.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(246, 247, 249);
            this.lblInfo.BackgroundStyle.BorderTopColor = System.Drawing.Color.LightGray;
            this.lblInfo.BackgroundStyle.BorderTopWidth = 1;
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.lblInfo.Location = new System.Drawing.Point(0, 560);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(404, 39);
            this.lblInfo.Symbol = "\uF0A4";
            this.lblInfo.TabIndex = 36;
            this.lblInfo.Text = "请输入授权人的工号和密码...";
            // 
            // AuthDialogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(404, 599);
            this.Controls.Add(this.panelMain);
            this.Name = "AuthDialogForm";
            this.Text = "AuthDialogForm";
            this.Shown += new System.EventHandler(this.AuthDialogForm_Shown);
            this.panelMain.ResumeLayout(false);
            this.panelKeyword.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelInput.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        } 
        #endregion

        private DevComponents.DotNetBar.LabelX lblInfo;
        private DoubleBufferPanelX panelMain;
        private DoubleBufferPanelX panelInput;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private newTopControl newTopControl1;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel;
        private TouchLabelX touchLabelX1;
        private TouchButtonX btnAccept;
        private TouchButtonX touchButtonX4;
        private TouchButtonX touchButtonX15;
        private TouchButtonX touchButtonX16;
        private TouchButtonX touchButtonX17;
        private TouchButtonX touchButtonX18;
        private TouchButtonX touchButtonX19;
        private TouchButtonX touchButtonX20;
        private TouchButtonX touchButtonX21;
        private TouchButtonX touchButtonX22;
        private TouchButtonX touchButtonX23;
        private TouchButtonX touchButtonX24;
        private TouchButtonX touchButtonX25;
        private DoubleBufferPanelX panelKeyword;
        private TextBoxEx2 txtWorkerNo;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private NumericTextBox txtPasswd;
    }
}
