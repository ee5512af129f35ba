namespace PELLABEX.Template.Settings
{
    partial class AIIndentifyControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.pnlYoo = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelStudyData = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnUnbind = new PELLABEX.Component.TouchButtonX();
            this.btnSyncStudyData = new PELLABEX.Component.TouchButtonX();
            this.btnClearStudyData = new PELLABEX.Component.TouchButtonX();
            this.cbxWeight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelSource = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkAIShowAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAIShowVoice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnDownPic = new PELLABEX.Component.TouchButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbAISource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbNumberOutputs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCdKey = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnActive = new PELLABEX.Component.TouchButtonX();
            this.btnAIRangle = new PELLABEX.Component.TouchButtonX();
            this.btnDownSdk = new PELLABEX.Component.TouchButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbAIType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.pnlContainer.SuspendLayout();
            this.pnlYoo.SuspendLayout();
            this.panelStudyData.SuspendLayout();
            this.panelSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(144, 18);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(204, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 84;
            this.cbxEnable.Text = "启用AI识别";
            this.cbxEnable.CheckedChanged += new System.EventHandler(this.cbxEnable_CheckedChanged);
            // 
            // pnlContainer
            // 
            this.pnlContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContainer.Controls.Add(this.pnlYoo);
            this.pnlContainer.Controls.Add(this.btnDownSdk);
            this.pnlContainer.Controls.Add(this.labelX2);
            this.pnlContainer.Controls.Add(this.cmbAIType);
            this.pnlContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlContainer.Location = new System.Drawing.Point(144, 67);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(642, 530);
            this.pnlContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.pnlContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContainer.Style.GradientAngle = 90;
            this.pnlContainer.TabIndex = 83;
            // 
            // pnlYoo
            // 
            this.pnlYoo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlYoo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlYoo.Controls.Add(this.panelStudyData);
            this.pnlYoo.Controls.Add(this.cbxWeight);
            this.pnlYoo.Controls.Add(this.labelX7);
            this.pnlYoo.Controls.Add(this.panelSource);
            this.pnlYoo.Controls.Add(this.cmbNumberOutputs);
            this.pnlYoo.Controls.Add(this.labelX6);
            this.pnlYoo.Controls.Add(this.txtCdKey);
            this.pnlYoo.Controls.Add(this.labelX3);
            this.pnlYoo.Controls.Add(this.labelX1);
            this.pnlYoo.Controls.Add(this.btnActive);
            this.pnlYoo.Controls.Add(this.btnAIRangle);
            this.pnlYoo.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlYoo.Location = new System.Drawing.Point(3, 64);
            this.pnlYoo.Name = "pnlYoo";
            this.pnlYoo.Size = new System.Drawing.Size(540, 462);
            this.pnlYoo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlYoo.Style.BackColor1.Alpha = ((byte)(0));
            this.pnlYoo.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlYoo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlYoo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlYoo.Style.GradientAngle = 90;
            this.pnlYoo.TabIndex = 91;
            // 
            // panelStudyData
            // 
            this.panelStudyData.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStudyData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStudyData.Controls.Add(this.btnUnbind);
            this.panelStudyData.Controls.Add(this.btnSyncStudyData);
            this.panelStudyData.Controls.Add(this.btnClearStudyData);
            this.panelStudyData.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelStudyData.Location = new System.Drawing.Point(0, 343);
            this.panelStudyData.Name = "panelStudyData";
            this.panelStudyData.Size = new System.Drawing.Size(528, 84);
            this.panelStudyData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStudyData.Style.BackColor1.Alpha = ((byte)(0));
            this.panelStudyData.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelStudyData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStudyData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStudyData.Style.GradientAngle = 90;
            this.panelStudyData.TabIndex = 111;
            // 
            // btnUnbind
            // 
            this.btnUnbind.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUnbind.BackColor2 = System.Drawing.Color.Tan;
            this.btnUnbind.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUnbind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnbind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnbind.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUnbind.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUnbind.KeyCode = "";
            this.btnUnbind.Location = new System.Drawing.Point(130, 41);
            this.btnUnbind.Lock = false;
            this.btnUnbind.LockSize = new System.Drawing.Size(26, 26);
            this.btnUnbind.Name = "btnUnbind";
            this.btnUnbind.Notify = false;
            this.btnUnbind.NotifyColor = System.Drawing.Color.Red;
            this.btnUnbind.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUnbind.NotifyText = "99+";
            this.btnUnbind.Size = new System.Drawing.Size(124, 34);
            this.btnUnbind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUnbind.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUnbind.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUnbind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnUnbind.Style.BorderWidth = 0;
            this.btnUnbind.Style.CornerDiameter = 4;
            this.btnUnbind.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnUnbind.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUnbind.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUnbind.Style.GradientAngle = 90;
            this.btnUnbind.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUnbind.SymbolSize = 0F;
            this.btnUnbind.TabIndex = 74;
            this.btnUnbind.Tag = "解绑";
            this.btnUnbind.Text = "解绑";
            this.btnUnbind.Visible = false;
            this.btnUnbind.Click += new System.EventHandler(this.touchButtonX1_Click);
            // 
            // btnSyncStudyData
            // 
            this.btnSyncStudyData.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSyncStudyData.BackColor2 = System.Drawing.Color.Tan;
            this.btnSyncStudyData.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSyncStudyData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSyncStudyData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSyncStudyData.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSyncStudyData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSyncStudyData.KeyCode = "";
            this.btnSyncStudyData.Location = new System.Drawing.Point(264, 5);
            this.btnSyncStudyData.Lock = false;
            this.btnSyncStudyData.LockSize = new System.Drawing.Size(26, 26);
            this.btnSyncStudyData.Name = "btnSyncStudyData";
            this.btnSyncStudyData.Notify = false;
            this.btnSyncStudyData.NotifyColor = System.Drawing.Color.Red;
            this.btnSyncStudyData.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSyncStudyData.NotifyText = "99+";
            this.btnSyncStudyData.Size = new System.Drawing.Size(124, 30);
            this.btnSyncStudyData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSyncStudyData.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSyncStudyData.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSyncStudyData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnSyncStudyData.Style.BorderWidth = 0;
            this.btnSyncStudyData.Style.CornerDiameter = 4;
            this.btnSyncStudyData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSyncStudyData.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSyncStudyData.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSyncStudyData.Style.GradientAngle = 90;
            this.btnSyncStudyData.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSyncStudyData.SymbolSize = 0F;
            this.btnSyncStudyData.TabIndex = 74;
            this.btnSyncStudyData.Text = "同步学习数据";
            // 
            // btnClearStudyData
            // 
            this.btnClearStudyData.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnClearStudyData.BackColor2 = System.Drawing.Color.Tan;
            this.btnClearStudyData.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnClearStudyData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearStudyData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearStudyData.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnClearStudyData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearStudyData.KeyCode = "";
            this.btnClearStudyData.Location = new System.Drawing.Point(130, 5);
            this.btnClearStudyData.Lock = false;
            this.btnClearStudyData.LockSize = new System.Drawing.Size(26, 26);
            this.btnClearStudyData.Name = "btnClearStudyData";
            this.btnClearStudyData.Notify = false;
            this.btnClearStudyData.NotifyColor = System.Drawing.Color.Red;
            this.btnClearStudyData.NotifySize = new System.Drawing.Size(30, 16);
            this.btnClearStudyData.NotifyText = "99+";
            this.btnClearStudyData.Size = new System.Drawing.Size(124, 30);
            this.btnClearStudyData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnClearStudyData.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnClearStudyData.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnClearStudyData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnClearStudyData.Style.BorderWidth = 0;
            this.btnClearStudyData.Style.CornerDiameter = 4;
            this.btnClearStudyData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnClearStudyData.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearStudyData.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnClearStudyData.Style.GradientAngle = 90;
            this.btnClearStudyData.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClearStudyData.SymbolSize = 0F;
            this.btnClearStudyData.TabIndex = 70;
            this.btnClearStudyData.Text = "清除学习数据";
            this.btnClearStudyData.Click += new System.EventHandler(this.btnClearStudyData_Click);
            // 
            // cbxWeight
            // 
            this.cbxWeight.DisplayMember = "Text";
            this.cbxWeight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWeight.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cbxWeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWeight.ForeColor = System.Drawing.Color.Black;
            this.cbxWeight.FormattingEnabled = true;
            this.cbxWeight.ItemHeight = 24;
            this.cbxWeight.Location = new System.Drawing.Point(130, 162);
            this.cbxWeight.Name = "cbxWeight";
            this.cbxWeight.Size = new System.Drawing.Size(258, 30);
            this.cbxWeight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWeight.TabIndex = 121;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(1, 166);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(126, 23);
            this.labelX7.TabIndex = 120;
            this.labelX7.Text = "最小识别重量(g)：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelSource
            // 
            this.panelSource.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSource.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSource.Controls.Add(this.chkAIShowAmount);
            this.panelSource.Controls.Add(this.chkAIShowVoice);
            this.panelSource.Controls.Add(this.btnDownPic);
            this.panelSource.Controls.Add(this.labelX5);
            this.panelSource.Controls.Add(this.cmbAISource);
            this.panelSource.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSource.Location = new System.Drawing.Point(0, 212);
            this.panelSource.Name = "panelSource";
            this.panelSource.Size = new System.Drawing.Size(528, 125);
            this.panelSource.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSource.Style.BackColor1.Alpha = ((byte)(0));
            this.panelSource.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelSource.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSource.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSource.Style.GradientAngle = 90;
            this.panelSource.TabIndex = 107;
            // 
            // chkAIShowAmount
            // 
            this.chkAIShowAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAIShowAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkAIShowAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkAIShowAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkAIShowAmount.FocusCuesEnabled = false;
            this.chkAIShowAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAIShowAmount.Location = new System.Drawing.Point(130, 52);
            this.chkAIShowAmount.Name = "chkAIShowAmount";
            this.chkAIShowAmount.Size = new System.Drawing.Size(258, 23);
            this.chkAIShowAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAIShowAmount.TabIndex = 85;
            this.chkAIShowAmount.Text = "识别结果显示小计金额";
            // 
            // chkAIShowVoice
            // 
            this.chkAIShowVoice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAIShowVoice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkAIShowVoice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkAIShowVoice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkAIShowVoice.FocusCuesEnabled = false;
            this.chkAIShowVoice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAIShowVoice.Location = new System.Drawing.Point(130, 90);
            this.chkAIShowVoice.Name = "chkAIShowVoice";
            this.chkAIShowVoice.Size = new System.Drawing.Size(258, 23);
            this.chkAIShowVoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAIShowVoice.TabIndex = 86;
            this.chkAIShowVoice.Text = "点击识别结果，语音播报品名";
            // 
            // btnDownPic
            // 
            this.btnDownPic.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownPic.BackColor2 = System.Drawing.Color.Tan;
            this.btnDownPic.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDownPic.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownPic.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDownPic.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDownPic.KeyCode = "";
            this.btnDownPic.Location = new System.Drawing.Point(405, 4);
            this.btnDownPic.Lock = false;
            this.btnDownPic.LockSize = new System.Drawing.Size(26, 26);
            this.btnDownPic.Name = "btnDownPic";
            this.btnDownPic.Notify = false;
            this.btnDownPic.NotifyColor = System.Drawing.Color.Red;
            this.btnDownPic.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDownPic.NotifyText = "99+";
            this.btnDownPic.Size = new System.Drawing.Size(108, 30);
            this.btnDownPic.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDownPic.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownPic.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownPic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnDownPic.Style.BorderWidth = 0;
            this.btnDownPic.Style.CornerDiameter = 4;
            this.btnDownPic.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDownPic.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDownPic.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDownPic.Style.GradientAngle = 90;
            this.btnDownPic.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDownPic.SymbolSize = 0F;
            this.btnDownPic.TabIndex = 74;
            this.btnDownPic.Text = "下载图片";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(47, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 23);
            this.labelX5.TabIndex = 101;
            this.labelX5.Text = "AI图片：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbAISource
            // 
            this.cmbAISource.DisplayMember = "Text";
            this.cmbAISource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAISource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAISource.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbAISource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbAISource.ForeColor = System.Drawing.Color.Black;
            this.cmbAISource.FormattingEnabled = true;
            this.cmbAISource.ItemHeight = 24;
            this.cmbAISource.Location = new System.Drawing.Point(130, 4);
            this.cmbAISource.Name = "cmbAISource";
            this.cmbAISource.Size = new System.Drawing.Size(258, 30);
            this.cmbAISource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAISource.TabIndex = 102;
            // 
            // cmbNumberOutputs
            // 
            this.cmbNumberOutputs.DisplayMember = "Text";
            this.cmbNumberOutputs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNumberOutputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberOutputs.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbNumberOutputs.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbNumberOutputs.ForeColor = System.Drawing.Color.Black;
            this.cmbNumberOutputs.FormattingEnabled = true;
            this.cmbNumberOutputs.ItemHeight = 24;
            this.cmbNumberOutputs.Location = new System.Drawing.Point(130, 111);
            this.cmbNumberOutputs.Name = "cmbNumberOutputs";
            this.cmbNumberOutputs.Size = new System.Drawing.Size(258, 30);
            this.cmbNumberOutputs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNumberOutputs.TabIndex = 111;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(6, 114);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(121, 23);
            this.labelX6.TabIndex = 110;
            this.labelX6.Text = "识别输出个数：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCdKey
            // 
            this.txtCdKey.BackColor = System.Drawing.Color.White;
            this.txtCdKey.BackgroundColor = System.Drawing.Color.Empty;
            this.txtCdKey.Border.Class = "TextBoxBorder";
            this.txtCdKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCdKey.ButtonCustom.Symbol = "\uF11C";
            this.txtCdKey.ButtonCustom.Visible = true;
            this.txtCdKey.CheckValidation = false;
            this.txtCdKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtCdKey.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCdKey.ForeColor = System.Drawing.Color.Black;
            this.txtCdKey.IsCarshier = false;
            this.txtCdKey.IsShortcutEnable = true;
            this.txtCdKey.Location = new System.Drawing.Point(130, 8);
            this.txtCdKey.Name = "txtCdKey";
            this.txtCdKey.owner = null;
            this.txtCdKey.PreventEnterBeep = true;
            this.txtCdKey.Size = new System.Drawing.Size(258, 29);
            this.txtCdKey.TabIndex = 80;
            this.txtCdKey.TextForeColor = System.Drawing.Color.Empty;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(19, 63);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(108, 23);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "秤盘标定：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(19, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "激活码：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnActive
            // 
            this.btnActive.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnActive.BackColor2 = System.Drawing.Color.Tan;
            this.btnActive.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnActive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActive.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnActive.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnActive.KeyCode = "";
            this.btnActive.Location = new System.Drawing.Point(405, 7);
            this.btnActive.Lock = false;
            this.btnActive.LockSize = new System.Drawing.Size(26, 26);
            this.btnActive.Name = "btnActive";
            this.btnActive.Notify = false;
            this.btnActive.NotifyColor = System.Drawing.Color.Red;
            this.btnActive.NotifySize = new System.Drawing.Size(30, 16);
            this.btnActive.NotifyText = "99+";
            this.btnActive.Size = new System.Drawing.Size(108, 30);
            this.btnActive.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnActive.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnActive.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnActive.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnActive.Style.BorderWidth = 0;
            this.btnActive.Style.CornerDiameter = 4;
            this.btnActive.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnActive.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnActive.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnActive.Style.GradientAngle = 90;
            this.btnActive.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnActive.SymbolSize = 0F;
            this.btnActive.TabIndex = 70;
            this.btnActive.Text = "激活";
            this.btnActive.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnActive_TouchClick);
            // 
            // btnAIRangle
            // 
            this.btnAIRangle.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAIRangle.BackColor2 = System.Drawing.Color.Tan;
            this.btnAIRangle.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAIRangle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAIRangle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAIRangle.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAIRangle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAIRangle.KeyCode = "";
            this.btnAIRangle.Location = new System.Drawing.Point(130, 59);
            this.btnAIRangle.Lock = false;
            this.btnAIRangle.LockSize = new System.Drawing.Size(26, 26);
            this.btnAIRangle.Name = "btnAIRangle";
            this.btnAIRangle.Notify = false;
            this.btnAIRangle.NotifyColor = System.Drawing.Color.Red;
            this.btnAIRangle.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAIRangle.NotifyText = "99+";
            this.btnAIRangle.Size = new System.Drawing.Size(124, 30);
            this.btnAIRangle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAIRangle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAIRangle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnAIRangle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAIRangle.Style.BorderWidth = 0;
            this.btnAIRangle.Style.CornerDiameter = 4;
            this.btnAIRangle.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAIRangle.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAIRangle.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAIRangle.Style.GradientAngle = 90;
            this.btnAIRangle.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAIRangle.SymbolSize = 0F;
            this.btnAIRangle.TabIndex = 70;
            this.btnAIRangle.Text = "开始秤盘标定";
            this.btnAIRangle.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnAIRangle_TouchClick);
            // 
            // btnDownSdk
            // 
            this.btnDownSdk.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownSdk.BackColor2 = System.Drawing.Color.Tan;
            this.btnDownSdk.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDownSdk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownSdk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownSdk.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDownSdk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDownSdk.KeyCode = "";
            this.btnDownSdk.Location = new System.Drawing.Point(408, 19);
            this.btnDownSdk.Lock = false;
            this.btnDownSdk.LockSize = new System.Drawing.Size(26, 26);
            this.btnDownSdk.Name = "btnDownSdk";
            this.btnDownSdk.Notify = false;
            this.btnDownSdk.NotifyColor = System.Drawing.Color.Red;
            this.btnDownSdk.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDownSdk.NotifyText = "99+";
            this.btnDownSdk.Size = new System.Drawing.Size(108, 30);
            this.btnDownSdk.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDownSdk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownSdk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDownSdk.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnDownSdk.Style.BorderWidth = 0;
            this.btnDownSdk.Style.CornerDiameter = 4;
            this.btnDownSdk.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDownSdk.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDownSdk.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDownSdk.Style.GradientAngle = 90;
            this.btnDownSdk.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDownSdk.SymbolSize = 0F;
            this.btnDownSdk.TabIndex = 70;
            this.btnDownSdk.Tag = "下载SDK";
            this.btnDownSdk.Text = "下载SDK";
            this.btnDownSdk.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnDownSdk_TouchClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(23, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(108, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "AI算法：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbAIType
            // 
            this.cmbAIType.DisplayMember = "Text";
            this.cmbAIType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAIType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAIType.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbAIType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbAIType.ForeColor = System.Drawing.Color.Black;
            this.cmbAIType.FormattingEnabled = true;
            this.cmbAIType.ItemHeight = 24;
            this.cmbAIType.Location = new System.Drawing.Point(133, 19);
            this.cmbAIType.Name = "cmbAIType";
            this.cmbAIType.Size = new System.Drawing.Size(258, 30);
            this.cmbAIType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAIType.TabIndex = 8;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.FontBold = true;
            this.labelX4.Location = new System.Drawing.Point(14, 16);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(145, 28);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "AI识别";
            // 
            // AIIndentifyControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.labelX4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AIIndentifyControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.pnlContainer.ResumeLayout(false);
            this.pnlYoo.ResumeLayout(false);
            this.panelStudyData.ResumeLayout(false);
            this.panelSource.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAIType;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.TouchButtonX btnAIRangle;
        private PELLABEX.Component.TouchButtonX btnActive;
        private PELLABEX.Component.TouchButtonX btnDownSdk;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.DoubleBufferPanelX pnlContainer;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private PELLABEX.Component.TextBoxEx2 txtCdKey;
        private PELLABEX.Component.DoubleBufferPanelX pnlYoo;
        private PELLABEX.Component.TouchButtonX btnClearStudyData;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAISource;
        private PELLABEX.Component.DoubleBufferPanelX panelSource;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNumberOutputs;
        private PELLABEX.Component.TouchButtonX btnDownPic;
        private PELLABEX.Component.TouchButtonX btnSyncStudyData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWeight;
        private DevComponents.DotNetBar.LabelX labelX7;
        private PELLABEX.Component.DoubleBufferPanelX panelStudyData;
        private PELLABEX.Component.TouchButtonX btnUnbind;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAIShowAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAIShowVoice;
    }
}
