namespace PELLABEX.Template.Settings
{
    partial class CloudBakControl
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
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnCreate = new PELLABEX.Component.TouchButtonX();
            this.txtBakFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.DarkRed;
            this.btnDelete.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(546, 16);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(116, 37);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.DarkRed;
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 227;
            this.btnDelete.Text = "删除";
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnCreate.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnCreate.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCreate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreate.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCreate.KeyCode = "";
            this.btnCreate.Location = new System.Drawing.Point(408, 16);
            this.btnCreate.Lock = false;
            this.btnCreate.LockSize = new System.Drawing.Size(26, 26);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Notify = false;
            this.btnCreate.NotifyColor = System.Drawing.Color.Red;
            this.btnCreate.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCreate.NotifyText = "99+";
            this.btnCreate.Size = new System.Drawing.Size(116, 37);
            this.btnCreate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCreate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnCreate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnCreate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCreate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnCreate.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCreate.Style.GradientAngle = 90;
            this.btnCreate.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCreate.SymbolSize = 0F;
            this.btnCreate.TabIndex = 226;
            this.btnCreate.Text = "备份";
            // 
            // txtBakFileName
            // 
            this.txtBakFileName.BackColor = System.Drawing.Color.White;
            this.txtBakFileName.Border.Class = "TextBoxBorder";
            this.txtBakFileName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBakFileName.ButtonCustom.Symbol = "\uF11C";
            this.txtBakFileName.ButtonCustom.Visible = true;
            this.txtBakFileName.DisabledBackColor = System.Drawing.Color.White;
            this.txtBakFileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBakFileName.ForeColor = System.Drawing.Color.Black;
            this.txtBakFileName.Location = new System.Drawing.Point(17, 19);
            this.txtBakFileName.MaxLength = 128;
            this.txtBakFileName.Name = "txtBakFileName";
            this.txtBakFileName.PreventEnterBeep = true;
            this.txtBakFileName.Size = new System.Drawing.Size(369, 29);
            this.txtBakFileName.TabIndex = 212;
            this.txtBakFileName.WatermarkText = "请输入新备份的名称，不输入则默认生成";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.superGridControl1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 68);
            this.doubleBufferPanelX2.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(844, 580);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 6;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Left = System.Drawing.Color.Transparent;
            borderColor1.Right = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern1;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(5, 0);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 28;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(839, 580);
            this.superGridControl1.TabIndex = 12;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "AliasName";
            this.gridColumn1.HeaderText = "文件名";
            this.gridColumn1.Name = "fileName";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "KeyCode";
            this.gridColumn2.HeaderText = "创建时间";
            this.gridColumn2.Name = "createDate";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 530);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(844, 118);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 6;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(8, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(833, 67);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Text = "注：最多只能备份5条；超过5条时，覆盖最早的备份。\r\n备份设置包括：基础设置、收银设置、打印设置、商品类别显示设置、热卖商品设置";
            this.touchLabelX1.WordWrap = true;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnDelete);
            this.doubleBufferPanelX1.Controls.Add(this.btnCreate);
            this.doubleBufferPanelX1.Controls.Add(this.txtBakFileName);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(844, 67);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 19;
            // 
            // CloudBakControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Name = "CloudBakControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBakFileName;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private PELLABEX.Component.TouchButtonX btnCreate;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
    }
}
