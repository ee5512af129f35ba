namespace PELLABEX.Template.Tabs
{
    partial class MalingParameter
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
            this.cbxManual = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.chkIgnoreFen = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSingleDontMI = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSingleMI = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkShowMaling = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelOrderMaling = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxPayAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxDontMl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxMl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.panelMaunalMaling = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelTab = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnMauanlMaling = new DevComponents.DotNetBar.PanelEx();
            this.btnOrderMaling = new DevComponents.DotNetBar.PanelEx();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.panelOrderMaling.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.panelMaunalMaling.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxManual
            // 
            this.cbxManual.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxManual.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxManual.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxManual.FocusCuesEnabled = false;
            this.cbxManual.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxManual.Location = new System.Drawing.Point(360, 74);
            this.cbxManual.Name = "cbxManual";
            this.cbxManual.Size = new System.Drawing.Size(96, 23);
            this.cbxManual.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxManual.TabIndex = 69;
            this.cbxManual.Text = "手工抹零";
            this.cbxManual.CheckedChanged += new System.EventHandler(this.OnEnableMalingCheckedChanged);
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.line1);
            this.doubleBufferPanelX3.Controls.Add(this.chkIgnoreFen);
            this.doubleBufferPanelX3.Controls.Add(this.cbxSingleDontMI);
            this.doubleBufferPanelX3.Controls.Add(this.cbxSingleMI);
            this.doubleBufferPanelX3.Controls.Add(this.labelX24);
            this.doubleBufferPanelX3.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(11, 435);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(765, 396);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 59;
            this.doubleBufferPanelX3.Click += new System.EventHandler(this.doubleBufferPanelX3_Click);
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.Gainsboro;
            this.line1.Location = new System.Drawing.Point(3, 12);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(762, 1);
            this.line1.TabIndex = 165;
            this.line1.Visible = false;
            // 
            // chkIgnoreFen
            // 
            this.chkIgnoreFen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIgnoreFen.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkIgnoreFen.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkIgnoreFen.FocusCuesEnabled = false;
            this.chkIgnoreFen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIgnoreFen.Location = new System.Drawing.Point(340, 27);
            this.chkIgnoreFen.Name = "chkIgnoreFen";
            this.chkIgnoreFen.Size = new System.Drawing.Size(401, 23);
            this.chkIgnoreFen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIgnoreFen.TabIndex = 25;
            this.chkIgnoreFen.Tag = "";
            this.chkIgnoreFen.Text = "默认四舍五入到分(如果不勾选，则自动抹零分以下金额)";
            // 
            // cbxSingleDontMI
            // 
            this.cbxSingleDontMI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSingleDontMI.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxSingleDontMI.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxSingleDontMI.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxSingleDontMI.FocusCuesEnabled = false;
            this.cbxSingleDontMI.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSingleDontMI.Location = new System.Drawing.Point(233, 27);
            this.cbxSingleDontMI.Name = "cbxSingleDontMI";
            this.cbxSingleDontMI.Size = new System.Drawing.Size(96, 23);
            this.cbxSingleDontMI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSingleDontMI.TabIndex = 20;
            this.cbxSingleDontMI.Text = "不抹零";
            this.cbxSingleDontMI.CheckedChanged += new System.EventHandler(this.OnEnableMalingCheckedChanged);
            // 
            // cbxSingleMI
            // 
            this.cbxSingleMI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSingleMI.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxSingleMI.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxSingleMI.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxSingleMI.FocusCuesEnabled = false;
            this.cbxSingleMI.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSingleMI.Location = new System.Drawing.Point(147, 27);
            this.cbxSingleMI.Name = "cbxSingleMI";
            this.cbxSingleMI.Size = new System.Drawing.Size(67, 23);
            this.cbxSingleMI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSingleMI.TabIndex = 19;
            this.cbxSingleMI.Text = "抹零";
            this.cbxSingleMI.CheckedChanged += new System.EventHandler(this.OnEnableMalingCheckedChanged);
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.FontBold = true;
            this.labelX24.Location = new System.Drawing.Point(4, 27);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(134, 23);
            this.labelX24.TabIndex = 18;
            this.labelX24.Text = "单品抹零设置：";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.chkShowMaling);
            this.doubleBufferPanelX2.Controls.Add(this.labelX13);
            this.doubleBufferPanelX2.Controls.Add(this.labelX14);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX12);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX13);
            this.doubleBufferPanelX2.Controls.Add(this.labelX15);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX14);
            this.doubleBufferPanelX2.Controls.Add(this.labelX16);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX15);
            this.doubleBufferPanelX2.Controls.Add(this.labelX17);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX16);
            this.doubleBufferPanelX2.Controls.Add(this.labelX18);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX17);
            this.doubleBufferPanelX2.Controls.Add(this.labelX19);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX18);
            this.doubleBufferPanelX2.Controls.Add(this.labelX20);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX19);
            this.doubleBufferPanelX2.Controls.Add(this.labelX21);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX20);
            this.doubleBufferPanelX2.Controls.Add(this.labelX22);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX21);
            this.doubleBufferPanelX2.Controls.Add(this.labelX23);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX22);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(4, 56);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(750, 306);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 21;
            // 
            // chkShowMaling
            // 
            this.chkShowMaling.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowMaling.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkShowMaling.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkShowMaling.Checked = true;
            this.chkShowMaling.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkShowMaling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMaling.CheckValue = "Y";
            this.chkShowMaling.FocusCuesEnabled = false;
            this.chkShowMaling.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkShowMaling.Location = new System.Drawing.Point(2, 265);
            this.chkShowMaling.Name = "chkShowMaling";
            this.chkShowMaling.Size = new System.Drawing.Size(614, 28);
            this.chkShowMaling.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowMaling.TabIndex = 56;
            this.chkShowMaling.Tag = "cart_show_single_maling";
            this.chkShowMaling.Text = "购物车显示单品抹零";
            this.chkShowMaling.Visible = false;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX13.Location = new System.Drawing.Point(198, 170);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(120, 23);
            this.labelX13.TabIndex = 29;
            this.labelX13.Text = "例：18.80->19.00";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX14.Location = new System.Drawing.Point(19, 170);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(120, 23);
            this.labelX14.TabIndex = 28;
            this.labelX14.Text = "例：18.80->18.50";
            // 
            // checkBoxX12
            // 
            this.checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX12.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX12.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX12.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX12.FocusCuesEnabled = false;
            this.checkBoxX12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX12.Location = new System.Drawing.Point(182, 140);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX12.TabIndex = 26;
            this.checkBoxX12.Tag = "向上抹零到5角";
            this.checkBoxX12.Text = "向上抹零到5角";
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX13.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX13.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX13.FocusCuesEnabled = false;
            this.checkBoxX13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX13.Location = new System.Drawing.Point(3, 140);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 25;
            this.checkBoxX13.Tag = "向下抹零到5角";
            this.checkBoxX13.Text = "向下抹零到5角";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX15.Location = new System.Drawing.Point(198, 236);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(135, 23);
            this.labelX15.TabIndex = 24;
            this.labelX15.Text = "例：118.80->100.00";
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX14.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX14.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX14.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX14.FocusCuesEnabled = false;
            this.checkBoxX14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX14.Location = new System.Drawing.Point(182, 206);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(151, 23);
            this.checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX14.TabIndex = 23;
            this.checkBoxX14.Tag = "向下抹零到100元";
            this.checkBoxX14.Text = "向下抹零到100元";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX16.Location = new System.Drawing.Point(19, 236);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(120, 23);
            this.labelX16.TabIndex = 22;
            this.labelX16.Text = "例：18.80->10.00";
            // 
            // checkBoxX15
            // 
            this.checkBoxX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX15.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX15.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX15.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX15.FocusCuesEnabled = false;
            this.checkBoxX15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX15.Location = new System.Drawing.Point(3, 206);
            this.checkBoxX15.Name = "checkBoxX15";
            this.checkBoxX15.Size = new System.Drawing.Size(143, 23);
            this.checkBoxX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX15.TabIndex = 21;
            this.checkBoxX15.Tag = "向下抹零到10元";
            this.checkBoxX15.Text = "向下抹零到10元";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX17.Location = new System.Drawing.Point(381, 170);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(120, 23);
            this.labelX17.TabIndex = 20;
            this.labelX17.Text = "例：18.80->15.00";
            // 
            // checkBoxX16
            // 
            this.checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX16.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX16.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX16.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX16.FocusCuesEnabled = false;
            this.checkBoxX16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX16.Location = new System.Drawing.Point(365, 140);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX16.TabIndex = 19;
            this.checkBoxX16.Tag = "向下抹零到5元";
            this.checkBoxX16.Text = "向下抹零到5元";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX18.Location = new System.Drawing.Point(381, 104);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(120, 23);
            this.labelX18.TabIndex = 18;
            this.labelX18.Text = "例：18.12->18.20";
            // 
            // checkBoxX17
            // 
            this.checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX17.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX17.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX17.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX17.FocusCuesEnabled = false;
            this.checkBoxX17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX17.Location = new System.Drawing.Point(365, 74);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX17.TabIndex = 17;
            this.checkBoxX17.Tag = "向上抹零到角";
            this.checkBoxX17.Text = "向上抹零到角";
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX19.Location = new System.Drawing.Point(198, 104);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(120, 23);
            this.labelX19.TabIndex = 16;
            this.labelX19.Text = "例：18.12->18.10";
            // 
            // checkBoxX18
            // 
            this.checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX18.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX18.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX18.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX18.FocusCuesEnabled = false;
            this.checkBoxX18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX18.Location = new System.Drawing.Point(182, 74);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX18.TabIndex = 15;
            this.checkBoxX18.Tag = "向下抹零到角";
            this.checkBoxX18.Text = "向下抹零到角";
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX20.Location = new System.Drawing.Point(19, 104);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(120, 23);
            this.labelX20.TabIndex = 14;
            this.labelX20.Text = "例：18.18->18.20";
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX19.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX19.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX19.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX19.FocusCuesEnabled = false;
            this.checkBoxX19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX19.Location = new System.Drawing.Point(3, 74);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX19.TabIndex = 13;
            this.checkBoxX19.Tag = "四舍五入到角";
            this.checkBoxX19.Text = "四舍五入到角";
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX21.Location = new System.Drawing.Point(381, 42);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(120, 23);
            this.labelX21.TabIndex = 12;
            this.labelX21.Text = "例：18.10->19.00";
            // 
            // checkBoxX20
            // 
            this.checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX20.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX20.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX20.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX20.FocusCuesEnabled = false;
            this.checkBoxX20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX20.Location = new System.Drawing.Point(365, 12);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX20.TabIndex = 11;
            this.checkBoxX20.Tag = "向上抹零到元";
            this.checkBoxX20.Text = "向上抹零到元";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX22.Location = new System.Drawing.Point(198, 42);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(120, 23);
            this.labelX22.TabIndex = 10;
            this.labelX22.Text = "例：18.80->18.00";
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX21.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX21.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX21.FocusCuesEnabled = false;
            this.checkBoxX21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX21.Location = new System.Drawing.Point(182, 12);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX21.TabIndex = 9;
            this.checkBoxX21.Tag = "向下抹零到元";
            this.checkBoxX21.Text = "向下抹零到元";
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX23.Location = new System.Drawing.Point(19, 42);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(120, 23);
            this.labelX23.TabIndex = 8;
            this.labelX23.Text = "例：18.10->18.00";
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX22.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX22.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX22.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX22.FocusCuesEnabled = false;
            this.checkBoxX22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX22.Location = new System.Drawing.Point(3, 12);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX22.TabIndex = 7;
            this.checkBoxX22.Tag = "四舍五入到元";
            this.checkBoxX22.Text = "四舍五入到元";
            // 
            // panelOrderMaling
            // 
            this.panelOrderMaling.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrderMaling.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOrderMaling.Controls.Add(this.cbxPayAmount);
            this.panelOrderMaling.Controls.Add(this.labelX12);
            this.panelOrderMaling.Controls.Add(this.labelX11);
            this.panelOrderMaling.Controls.Add(this.checkBoxX2);
            this.panelOrderMaling.Controls.Add(this.checkBoxX1);
            this.panelOrderMaling.Controls.Add(this.labelX10);
            this.panelOrderMaling.Controls.Add(this.checkBoxX11);
            this.panelOrderMaling.Controls.Add(this.labelX9);
            this.panelOrderMaling.Controls.Add(this.checkBoxX10);
            this.panelOrderMaling.Controls.Add(this.labelX8);
            this.panelOrderMaling.Controls.Add(this.checkBoxX9);
            this.panelOrderMaling.Controls.Add(this.labelX7);
            this.panelOrderMaling.Controls.Add(this.checkBoxX8);
            this.panelOrderMaling.Controls.Add(this.labelX6);
            this.panelOrderMaling.Controls.Add(this.checkBoxX7);
            this.panelOrderMaling.Controls.Add(this.labelX5);
            this.panelOrderMaling.Controls.Add(this.checkBoxX6);
            this.panelOrderMaling.Controls.Add(this.labelX4);
            this.panelOrderMaling.Controls.Add(this.checkBoxX5);
            this.panelOrderMaling.Controls.Add(this.labelX3);
            this.panelOrderMaling.Controls.Add(this.checkBoxX4);
            this.panelOrderMaling.Controls.Add(this.labelX2);
            this.panelOrderMaling.Controls.Add(this.checkBoxX3);
            this.panelOrderMaling.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOrderMaling.Location = new System.Drawing.Point(5, 42);
            this.panelOrderMaling.Name = "panelOrderMaling";
            this.panelOrderMaling.Size = new System.Drawing.Size(756, 275);
            this.panelOrderMaling.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrderMaling.Style.BackColor1.Alpha = ((byte)(0));
            this.panelOrderMaling.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelOrderMaling.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrderMaling.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrderMaling.Style.GradientAngle = 90;
            this.panelOrderMaling.TabIndex = 8;
            this.panelOrderMaling.Visible = false;
            // 
            // cbxPayAmount
            // 
            this.cbxPayAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPayAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxPayAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxPayAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxPayAmount.FocusCuesEnabled = false;
            this.cbxPayAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPayAmount.Location = new System.Drawing.Point(2, 242);
            this.cbxPayAmount.Name = "cbxPayAmount";
            this.cbxPayAmount.Size = new System.Drawing.Size(632, 24);
            this.cbxPayAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPayAmount.TabIndex = 55;
            this.cbxPayAmount.Tag = "pay_real_amount_except_cash";
            this.cbxPayAmount.Text = "结账时，以下支付方式为实款实收：微信、支付宝、储值卡、银行卡、扫码付、积分付款";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX12.Location = new System.Drawing.Point(198, 142);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(120, 23);
            this.labelX12.TabIndex = 29;
            this.labelX12.Text = "例：18.80->19.00";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX11.Location = new System.Drawing.Point(19, 142);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(120, 23);
            this.labelX11.TabIndex = 28;
            this.labelX11.Text = "例：18.80->18.50";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX2.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.FocusCuesEnabled = false;
            this.checkBoxX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX2.Location = new System.Drawing.Point(182, 117);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 26;
            this.checkBoxX2.Tag = "向上抹零到5角";
            this.checkBoxX2.Text = "向上抹零到5角";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX1.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.FocusCuesEnabled = false;
            this.checkBoxX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX1.Location = new System.Drawing.Point(3, 117);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 25;
            this.checkBoxX1.Tag = "向下抹零到5角";
            this.checkBoxX1.Text = "向下抹零到5角";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX10.Location = new System.Drawing.Point(198, 201);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(135, 23);
            this.labelX10.TabIndex = 24;
            this.labelX10.Text = "例：118.80->100.00";
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX11.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX11.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX11.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX11.FocusCuesEnabled = false;
            this.checkBoxX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX11.Location = new System.Drawing.Point(182, 176);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(151, 23);
            this.checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX11.TabIndex = 23;
            this.checkBoxX11.Tag = "向下抹零到100元";
            this.checkBoxX11.Text = "向下抹零到100元";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX9.Location = new System.Drawing.Point(19, 201);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(120, 23);
            this.labelX9.TabIndex = 22;
            this.labelX9.Text = "例：18.80->10.00";
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX10.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX10.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX10.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX10.FocusCuesEnabled = false;
            this.checkBoxX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX10.Location = new System.Drawing.Point(3, 176);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(143, 23);
            this.checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX10.TabIndex = 21;
            this.checkBoxX10.Tag = "向下抹零到10元";
            this.checkBoxX10.Text = "向下抹零到10元";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX8.Location = new System.Drawing.Point(381, 142);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(120, 23);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "例：18.80->15.00";
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX9.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX9.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX9.FocusCuesEnabled = false;
            this.checkBoxX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX9.Location = new System.Drawing.Point(365, 117);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 19;
            this.checkBoxX9.Tag = "向下抹零到5元";
            this.checkBoxX9.Text = "向下抹零到5元";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX7.Location = new System.Drawing.Point(381, 86);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(120, 23);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "例：18.12->18.20";
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX8.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX8.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX8.FocusCuesEnabled = false;
            this.checkBoxX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX8.Location = new System.Drawing.Point(365, 61);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX8.TabIndex = 17;
            this.checkBoxX8.Tag = "向上抹零到角";
            this.checkBoxX8.Text = "向上抹零到角";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX6.Location = new System.Drawing.Point(198, 86);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(120, 23);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "例：18.12->18.10";
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX7.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX7.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX7.FocusCuesEnabled = false;
            this.checkBoxX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX7.Location = new System.Drawing.Point(182, 61);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 15;
            this.checkBoxX7.Tag = "向下抹零到角";
            this.checkBoxX7.Text = "向下抹零到角";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX5.Location = new System.Drawing.Point(19, 86);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 23);
            this.labelX5.TabIndex = 14;
            this.labelX5.Text = "例：18.18->18.20";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX6.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX6.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX6.FocusCuesEnabled = false;
            this.checkBoxX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX6.Location = new System.Drawing.Point(3, 61);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 13;
            this.checkBoxX6.Tag = "四舍五入到角";
            this.checkBoxX6.Text = "四舍五入到角";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX4.Location = new System.Drawing.Point(381, 31);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(120, 23);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "例：18.10->19.00";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX5.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX5.FocusCuesEnabled = false;
            this.checkBoxX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX5.Location = new System.Drawing.Point(365, 6);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 11;
            this.checkBoxX5.Tag = "向上抹零到元";
            this.checkBoxX5.Text = "向上抹零到元";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX3.Location = new System.Drawing.Point(198, 31);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(120, 23);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "例：18.80->18.00";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX4.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX4.FocusCuesEnabled = false;
            this.checkBoxX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX4.Location = new System.Drawing.Point(182, 6);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 9;
            this.checkBoxX4.Tag = "向下抹零到元";
            this.checkBoxX4.Text = "向下抹零到元";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX2.Location = new System.Drawing.Point(19, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "例：18.10->18.00";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.checkBoxX3.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX3.FocusCuesEnabled = false;
            this.checkBoxX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX3.Location = new System.Drawing.Point(3, 6);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 7;
            this.checkBoxX3.Tag = "四舍五入到元";
            this.checkBoxX3.Text = "四舍五入到元";
            // 
            // cbxDontMl
            // 
            this.cbxDontMl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxDontMl.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxDontMl.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxDontMl.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxDontMl.FocusCuesEnabled = false;
            this.cbxDontMl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxDontMl.Location = new System.Drawing.Point(251, 74);
            this.cbxDontMl.Name = "cbxDontMl";
            this.cbxDontMl.Size = new System.Drawing.Size(96, 23);
            this.cbxDontMl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxDontMl.TabIndex = 7;
            this.cbxDontMl.Text = "不抹零";
            this.cbxDontMl.CheckedChanged += new System.EventHandler(this.OnEnableMalingCheckedChanged);
            // 
            // cbxMl
            // 
            this.cbxMl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxMl.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxMl.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxMl.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxMl.FocusCuesEnabled = false;
            this.cbxMl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMl.Location = new System.Drawing.Point(161, 74);
            this.cbxMl.Name = "cbxMl";
            this.cbxMl.Size = new System.Drawing.Size(77, 23);
            this.cbxMl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxMl.TabIndex = 6;
            this.cbxMl.Text = "抹零";
            this.cbxMl.CheckedChanged += new System.EventHandler(this.OnEnableMalingCheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(14, 74);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(134, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "整单抹零设置：";
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(827, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 786);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(1007, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "抹零参数配置";
            // 
            // labelX36
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX36.Location = new System.Drawing.Point(11, 240);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(588, 24);
            this.labelX36.TabIndex = 30;
            this.labelX36.Text = "注：最多只能添加3个手工快速抹零方式到结账界面";
            // 
            // checkBoxX35
            // 
            this.checkBoxX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX35.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX35.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX35.FocusCuesEnabled = false;
            this.checkBoxX35.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX35.Location = new System.Drawing.Point(3, 8);
            this.checkBoxX35.Name = "checkBoxX35";
            this.checkBoxX35.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX35.TabIndex = 7;
            this.checkBoxX35.Tag = "四舍五入到元";
            this.checkBoxX35.Text = "四舍五入到元";
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX35.Location = new System.Drawing.Point(19, 34);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(120, 23);
            this.labelX35.TabIndex = 8;
            this.labelX35.Text = "例：18.10->18.00";
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX34.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX34.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX34.FocusCuesEnabled = false;
            this.checkBoxX34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX34.Location = new System.Drawing.Point(182, 8);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX34.TabIndex = 9;
            this.checkBoxX34.Tag = "向下抹零到元";
            this.checkBoxX34.Text = "向下抹零到元";
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX34.Location = new System.Drawing.Point(198, 34);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(120, 23);
            this.labelX34.TabIndex = 10;
            this.labelX34.Text = "例：18.80->18.00";
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX33.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX33.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX33.FocusCuesEnabled = false;
            this.checkBoxX33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX33.Location = new System.Drawing.Point(365, 8);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX33.TabIndex = 11;
            this.checkBoxX33.Tag = "向上抹零到元";
            this.checkBoxX33.Text = "向上抹零到元";
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX33.Location = new System.Drawing.Point(381, 34);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(120, 23);
            this.labelX33.TabIndex = 12;
            this.labelX33.Text = "例：18.10->19.00";
            // 
            // checkBoxX32
            // 
            this.checkBoxX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX32.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX32.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX32.FocusCuesEnabled = false;
            this.checkBoxX32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX32.Location = new System.Drawing.Point(3, 64);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX32.TabIndex = 13;
            this.checkBoxX32.Tag = "四舍五入到角";
            this.checkBoxX32.Text = "四舍五入到角";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX32.Location = new System.Drawing.Point(19, 90);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(120, 23);
            this.labelX32.TabIndex = 14;
            this.labelX32.Text = "例：18.18->18.20";
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX31.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX31.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX31.FocusCuesEnabled = false;
            this.checkBoxX31.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX31.Location = new System.Drawing.Point(182, 64);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX31.TabIndex = 15;
            this.checkBoxX31.Tag = "向下抹零到角";
            this.checkBoxX31.Text = "向下抹零到角";
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX31.Location = new System.Drawing.Point(198, 90);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(120, 23);
            this.labelX31.TabIndex = 16;
            this.labelX31.Text = "例：18.12->18.10";
            // 
            // checkBoxX30
            // 
            this.checkBoxX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX30.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX30.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX30.FocusCuesEnabled = false;
            this.checkBoxX30.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX30.Location = new System.Drawing.Point(365, 64);
            this.checkBoxX30.Name = "checkBoxX30";
            this.checkBoxX30.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX30.TabIndex = 17;
            this.checkBoxX30.Tag = "向上抹零到角";
            this.checkBoxX30.Text = "向上抹零到角";
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX30.Location = new System.Drawing.Point(381, 90);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(120, 23);
            this.labelX30.TabIndex = 18;
            this.labelX30.Text = "例：18.12->18.20";
            // 
            // checkBoxX29
            // 
            this.checkBoxX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX29.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX29.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX29.FocusCuesEnabled = false;
            this.checkBoxX29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX29.Location = new System.Drawing.Point(365, 121);
            this.checkBoxX29.Name = "checkBoxX29";
            this.checkBoxX29.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX29.TabIndex = 19;
            this.checkBoxX29.Tag = "向下抹零到5元";
            this.checkBoxX29.Text = "向下抹零到5元";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX29.Location = new System.Drawing.Point(381, 147);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(120, 23);
            this.labelX29.TabIndex = 20;
            this.labelX29.Text = "例：18.80->15.00";
            // 
            // checkBoxX28
            // 
            this.checkBoxX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX28.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX28.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX28.FocusCuesEnabled = false;
            this.checkBoxX28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX28.Location = new System.Drawing.Point(3, 177);
            this.checkBoxX28.Name = "checkBoxX28";
            this.checkBoxX28.Size = new System.Drawing.Size(143, 23);
            this.checkBoxX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX28.TabIndex = 21;
            this.checkBoxX28.Tag = "向下抹零到10元";
            this.checkBoxX28.Text = "向下抹零到10元";
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX28.Location = new System.Drawing.Point(19, 203);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(120, 23);
            this.labelX28.TabIndex = 22;
            this.labelX28.Text = "例：18.80->10.00";
            // 
            // checkBoxX27
            // 
            this.checkBoxX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX27.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX27.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX27.FocusCuesEnabled = false;
            this.checkBoxX27.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX27.Location = new System.Drawing.Point(182, 177);
            this.checkBoxX27.Name = "checkBoxX27";
            this.checkBoxX27.Size = new System.Drawing.Size(151, 23);
            this.checkBoxX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX27.TabIndex = 23;
            this.checkBoxX27.Tag = "向下抹零到100元";
            this.checkBoxX27.Text = "向下抹零到100元";
            // 
            // labelX27
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX27.Location = new System.Drawing.Point(198, 203);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(135, 23);
            this.labelX27.TabIndex = 24;
            this.labelX27.Text = "例：118.80->100.00";
            // 
            // checkBoxX26
            // 
            this.checkBoxX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX26.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX26.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX26.FocusCuesEnabled = false;
            this.checkBoxX26.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX26.Location = new System.Drawing.Point(3, 121);
            this.checkBoxX26.Name = "checkBoxX26";
            this.checkBoxX26.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX26.TabIndex = 25;
            this.checkBoxX26.Tag = "向下抹零到5角";
            this.checkBoxX26.Text = "向下抹零到5角";
            // 
            // checkBoxX25
            // 
            this.checkBoxX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX25.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX25.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX25.FocusCuesEnabled = false;
            this.checkBoxX25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX25.Location = new System.Drawing.Point(182, 121);
            this.checkBoxX25.Name = "checkBoxX25";
            this.checkBoxX25.Size = new System.Drawing.Size(136, 23);
            this.checkBoxX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX25.TabIndex = 26;
            this.checkBoxX25.Tag = "向上抹零到5角";
            this.checkBoxX25.Text = "向上抹零到5角";
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX26.Location = new System.Drawing.Point(19, 147);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(120, 23);
            this.labelX26.TabIndex = 28;
            this.labelX26.Text = "例：18.80->18.50";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX25.Location = new System.Drawing.Point(198, 147);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(120, 23);
            this.labelX25.TabIndex = 29;
            this.labelX25.Text = "例：18.80->19.00";
            // 
            // panelMaunalMaling
            // 
            this.panelMaunalMaling.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMaunalMaling.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMaunalMaling.Controls.Add(this.labelX36);
            this.panelMaunalMaling.Controls.Add(this.labelX25);
            this.panelMaunalMaling.Controls.Add(this.labelX26);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX25);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX26);
            this.panelMaunalMaling.Controls.Add(this.labelX27);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX27);
            this.panelMaunalMaling.Controls.Add(this.labelX28);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX28);
            this.panelMaunalMaling.Controls.Add(this.labelX29);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX29);
            this.panelMaunalMaling.Controls.Add(this.labelX30);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX30);
            this.panelMaunalMaling.Controls.Add(this.labelX31);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX31);
            this.panelMaunalMaling.Controls.Add(this.labelX32);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX32);
            this.panelMaunalMaling.Controls.Add(this.labelX33);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX33);
            this.panelMaunalMaling.Controls.Add(this.labelX34);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX34);
            this.panelMaunalMaling.Controls.Add(this.labelX35);
            this.panelMaunalMaling.Controls.Add(this.checkBoxX35);
            this.panelMaunalMaling.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMaunalMaling.Location = new System.Drawing.Point(5, 42);
            this.panelMaunalMaling.Name = "panelMaunalMaling";
            this.panelMaunalMaling.Size = new System.Drawing.Size(756, 275);
            this.panelMaunalMaling.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMaunalMaling.Style.BackColor1.Alpha = ((byte)(0));
            this.panelMaunalMaling.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelMaunalMaling.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMaunalMaling.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMaunalMaling.Style.GradientAngle = 90;
            this.panelMaunalMaling.TabIndex = 12;
            this.panelMaunalMaling.Visible = false;
            // 
            // panelTab
            // 
            this.panelTab.CanvasColor = System.Drawing.Color.WhiteSmoke;
            this.panelTab.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTab.Controls.Add(this.panelEx1);
            this.panelTab.Controls.Add(this.panelOrderMaling);
            this.panelTab.Controls.Add(this.panelMaunalMaling);
            this.panelTab.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTab.Location = new System.Drawing.Point(14, 105);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(765, 320);
            this.panelTab.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTab.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelTab.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelTab.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTab.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTab.Style.GradientAngle = 90;
            this.panelTab.TabIndex = 155;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Gainsboro;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnMauanlMaling);
            this.panelEx1.Controls.Add(this.btnOrderMaling);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(762, 41);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 187;
            // 
            // btnMauanlMaling
            // 
            this.btnMauanlMaling.CanvasColor = System.Drawing.Color.WhiteSmoke;
            this.btnMauanlMaling.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMauanlMaling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMauanlMaling.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnMauanlMaling.Location = new System.Drawing.Point(123, 3);
            this.btnMauanlMaling.Name = "btnMauanlMaling";
            this.btnMauanlMaling.Size = new System.Drawing.Size(110, 32);
            this.btnMauanlMaling.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMauanlMaling.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.btnMauanlMaling.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btnMauanlMaling.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnMauanlMaling.Style.BorderColor.Color = System.Drawing.Color.WhiteSmoke;
            this.btnMauanlMaling.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.btnMauanlMaling.Style.BorderWidth = 3;
            this.btnMauanlMaling.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnMauanlMaling.Style.GradientAngle = 90;
            this.btnMauanlMaling.TabIndex = 28;
            this.btnMauanlMaling.Text = "手工抹零规则";
            this.btnMauanlMaling.Click += new System.EventHandler(this.btnMauanlMaling_Click);
            // 
            // btnOrderMaling
            // 
            this.btnOrderMaling.CanvasColor = System.Drawing.Color.WhiteSmoke;
            this.btnOrderMaling.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOrderMaling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderMaling.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnOrderMaling.Location = new System.Drawing.Point(3, 3);
            this.btnOrderMaling.Name = "btnOrderMaling";
            this.btnOrderMaling.Size = new System.Drawing.Size(105, 32);
            this.btnOrderMaling.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnOrderMaling.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.btnOrderMaling.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btnOrderMaling.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnOrderMaling.Style.BorderColor.Color = System.Drawing.SystemColors.Control;
            this.btnOrderMaling.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.btnOrderMaling.Style.BorderWidth = 3;
            this.btnOrderMaling.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnOrderMaling.Style.GradientAngle = 90;
            this.btnOrderMaling.StyleMouseDown.BorderColor.Color = System.Drawing.SystemColors.Control;
            this.btnOrderMaling.TabIndex = 27;
            this.btnOrderMaling.Text = "整单抹零规则";
            this.btnOrderMaling.Click += new System.EventHandler(this.btnOrderMaling_Click);
            // 
            // MalingParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panelTab);
            this.Controls.Add(this.cbxManual);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.cbxDontMl);
            this.Controls.Add(this.cbxMl);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MalingParameter";
            this.Size = new System.Drawing.Size(1007, 834);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.panelOrderMaling.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.panelMaunalMaling.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxMl;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxDontMl;
        private PELLABEX.Component.DoubleBufferPanelX panelOrderMaling;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxPayAmount;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSingleDontMI;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSingleMI;
        private DevComponents.DotNetBar.LabelX labelX24;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowMaling;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxManual;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIgnoreFen;
        private DevComponents.DotNetBar.LabelX labelX36;
        private PELLABEX.Component.DoubleBufferPanelX panelMaunalMaling;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX29;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX33;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX35;
        private DevComponents.DotNetBar.PanelEx panelTab;
        private DevComponents.DotNetBar.PanelEx btnMauanlMaling;
        private DevComponents.DotNetBar.PanelEx btnOrderMaling;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.Line line1;
    }
}
