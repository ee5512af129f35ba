namespace PELLABEX.Template.Forms
{
    partial class FrmLossReason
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            PELLABEX.Component.ThreeDRenderer threeDRenderer1 = new PELLABEX.Component.ThreeDRenderer();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.cmbLossReason = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.txtRemark = new PELLABEX.Component.TextBoxEx2(this.components);
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.fullKeyboardControl2 = new PELLABEX.Component.FullKeyboardControl();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.btnSave);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.touchLabelX2);
            this.panelMain.Controls.Add(this.cmbLossReason);
            this.panelMain.Controls.Add(this.txtRemark);
            this.panelMain.Controls.Add(this.touchLabelX1);
            this.panelMain.Controls.Add(this.fullKeyboardControl2);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(623, 472);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 83;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(3, 130);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX2.Size = new System.Drawing.Size(112, 29);
            this.touchLabelX2.TabIndex = 575;
            this.touchLabelX2.Tag = "";
            this.touchLabelX2.Text = "报损原因：";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbLossReason
            // 
            this.cmbLossReason.DisplayMember = "Text";
            this.cmbLossReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLossReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLossReason.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbLossReason.ForeColor = System.Drawing.Color.Black;
            this.cmbLossReason.FormattingEnabled = true;
            this.cmbLossReason.ItemHeight = 24;
            this.cmbLossReason.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbLossReason.Location = new System.Drawing.Point(121, 130);
            this.cmbLossReason.Name = "cmbLossReason";
            this.cmbLossReason.Size = new System.Drawing.Size(266, 30);
            this.cmbLossReason.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLossReason.TabIndex = 574;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "2";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "3";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BackgroundColor = System.Drawing.Color.Empty;
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.CheckValidation = false;
            this.txtRemark.DisabledBackColor = System.Drawing.Color.White;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.txtRemark.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.IsCarshier = false;
            this.txtRemark.IsShortcutEnable = false;
            this.txtRemark.Location = new System.Drawing.Point(121, 74);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.owner = null;
            this.txtRemark.PreventEnterBeep = true;
            this.txtRemark.Size = new System.Drawing.Size(266, 44);
            this.txtRemark.TabIndex = 573;
            this.txtRemark.TextForeColor = System.Drawing.Color.Empty;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(9, 72);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX1.Size = new System.Drawing.Size(106, 46);
            this.touchLabelX1.TabIndex = 572;
            this.touchLabelX1.Tag = "";
            this.touchLabelX1.Text = "备注：";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // fullKeyboardControl2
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
            this.fullKeyboardControl2.ColorTable = virtualKeyboardColorTable1;
            this.fullKeyboardControl2.DefaultFont = new System.Drawing.Font("Segoe UI", 22F);
            this.fullKeyboardControl2.DefaultFont2 = new System.Drawing.Font("Segoe UI", 15F);
            this.fullKeyboardControl2.IsCaps = true;
            this.fullKeyboardControl2.IsTopBarVisible = false;
            this.fullKeyboardControl2.Location = new System.Drawing.Point(3, 165);
            this.fullKeyboardControl2.Name = "fullKeyboardControl2";
            threeDRenderer1.ColorTable = virtualKeyboardColorTable1;
            threeDRenderer1.DefaultFont = new System.Drawing.Font("Segoe UI", 22F);
            threeDRenderer1.DefaultFont2 = new System.Drawing.Font("Segoe UI", 15F);
            threeDRenderer1.Radius = 0;
            this.fullKeyboardControl2.Renderer = threeDRenderer1;
            this.fullKeyboardControl2.Size = new System.Drawing.Size(617, 254);
            this.fullKeyboardControl2.TabIndex = 291;
            this.fullKeyboardControl2.Text = "fullKeyboardControl2";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(623, 66);
            this.newTopControl1.TabIndex = 143;
            this.newTopControl1.Title = "报损原因";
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
            this.btnSave.Location = new System.Drawing.Point(347, 422);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(123, 41);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 582;
            this.btnSave.Text = "保存  (Enter)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(487, 422);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(123, 41);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.btnCancel.Style.BorderWidth = 2;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 583;
            this.btnCancel.Text = "取消  (Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmLossReason
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(623, 472);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "FrmLossReason";
            this.Text = "FrmLossReason";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.newTopControl newTopControl1;
        private PELLABEX.Component.FullKeyboardControl fullKeyboardControl2;
        private PELLABEX.Component.TextBoxEx2 txtRemark;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLossReason;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private PELLABEX.Component.TouchButtonX btnSave;
        private PELLABEX.Component.TouchButtonX btnCancel;
    }
}
