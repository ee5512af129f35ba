namespace PELLABEX.Template.Tabs
{
    partial class HotKeyParameter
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
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor7 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern7 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor8 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern8 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.superGridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.superGridControl3 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superGridControl4 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.touchButtonX2);
            this.rightPanel.Controls.Add(this.touchButtonX1);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 715);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.DarkRed;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(33, 203);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(116, 37);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 21;
            this.touchButtonX2.Tag = "other";
            this.touchButtonX2.Text = "还原默认";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonResetTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(33, 123);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(116, 37);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 7;
            this.touchButtonX1.Text = "一键清除";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonClearTouchClick);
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
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "热键配置";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(45, 72);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(93, 28);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "收银界面：";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Left = System.Drawing.Color.Transparent;
            borderColor1.Right = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern1;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "<SUPERGRID-LICENSE-KEY>";
            this.superGridControl1.Location = new System.Drawing.Point(165, 72);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 28;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(593, 145);
            this.superGridControl1.TabIndex = 11;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.PostRenderRow += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(this.OnGrid1PostRenderRow);
            this.superGridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "AliasName";
            this.gridColumn1.HeaderText = "功能说明";
            this.gridColumn1.Name = "aliasName";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "KeyCode";
            this.gridColumn2.HeaderText = "热键";
            this.gridColumn2.Name = "keyCode";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.HeaderText = " ";
            this.gridColumn5.Name = "clear";
            this.gridColumn5.NullString = "ceshi";
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.HeaderText = " ";
            this.gridColumn6.Name = "reset";
            this.gridColumn6.Width = 80;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.FontBold = true;
            this.labelX2.Location = new System.Drawing.Point(14, 237);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(124, 28);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "收银结账界面：";
            // 
            // superGridControl2
            // 
            this.superGridControl2.BackColor = System.Drawing.Color.White;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            borderColor3.Left = System.Drawing.Color.Transparent;
            borderColor3.Right = System.Drawing.Color.Transparent;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.superGridControl2.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor3;
            borderPattern3.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern3.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern3.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern3.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl2.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern3;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl2.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl2.ForeColor = System.Drawing.Color.Black;
            this.superGridControl2.LicenseKey = "<SUPERGRID-LICENSE-KEY>";
            this.superGridControl2.Location = new System.Drawing.Point(165, 237);
            this.superGridControl2.Name = "superGridControl2";
            this.superGridControl2.PrimaryGrid.AllowEdit = false;
            this.superGridControl2.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl2.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl2.PrimaryGrid.DefaultRowHeight = 28;
            this.superGridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor4.Bottom = System.Drawing.Color.Transparent;
            borderColor4.Left = System.Drawing.Color.Transparent;
            borderColor4.Right = System.Drawing.Color.Transparent;
            borderColor4.Top = System.Drawing.Color.Transparent;
            this.superGridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor4;
            borderPattern4.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern4.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern4.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern4.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern4;
            this.superGridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl2.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl2.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl2.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl2.PrimaryGrid.MultiSelect = false;
            this.superGridControl2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.superGridControl2.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl2.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl2.Size = new System.Drawing.Size(593, 145);
            this.superGridControl2.TabIndex = 20;
            this.superGridControl2.Text = "superGridControl2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "AliasName";
            this.gridColumn3.HeaderText = "功能说明";
            this.gridColumn3.Name = "aliasName";
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "KeyCode";
            this.gridColumn4.HeaderText = "热键";
            this.gridColumn4.Name = "keyCode";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.HeaderText = " ";
            this.gridColumn7.Name = "clear";
            this.gridColumn7.NullString = "ceshi";
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.HeaderText = " ";
            this.gridColumn8.Name = "reset";
            this.gridColumn8.Width = 80;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.FontBold = true;
            this.labelX3.Location = new System.Drawing.Point(69, 567);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(69, 28);
            this.labelX3.TabIndex = 24;
            this.labelX3.Text = "通用：";
            // 
            // superGridControl3
            // 
            this.superGridControl3.BackColor = System.Drawing.Color.White;
            borderColor5.Bottom = System.Drawing.Color.Transparent;
            borderColor5.Left = System.Drawing.Color.Transparent;
            borderColor5.Right = System.Drawing.Color.Transparent;
            borderColor5.Top = System.Drawing.Color.Transparent;
            this.superGridControl3.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor5;
            borderPattern5.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern5.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern5.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern5.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl3.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern5;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl3.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl3.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl3.ForeColor = System.Drawing.Color.Black;
            this.superGridControl3.LicenseKey = "<SUPERGRID-LICENSE-KEY>";
            this.superGridControl3.Location = new System.Drawing.Point(165, 567);
            this.superGridControl3.Name = "superGridControl3";
            this.superGridControl3.PrimaryGrid.AllowEdit = false;
            this.superGridControl3.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl3.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl3.PrimaryGrid.DefaultRowHeight = 28;
            this.superGridControl3.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor6.Bottom = System.Drawing.Color.Transparent;
            borderColor6.Left = System.Drawing.Color.Transparent;
            borderColor6.Right = System.Drawing.Color.Transparent;
            borderColor6.Top = System.Drawing.Color.Transparent;
            this.superGridControl3.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor6;
            borderPattern6.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern6.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern6.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern6.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl3.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern6;
            this.superGridControl3.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl3.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl3.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl3.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl3.PrimaryGrid.MultiSelect = false;
            this.superGridControl3.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.superGridControl3.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl3.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl3.Size = new System.Drawing.Size(593, 145);
            this.superGridControl3.TabIndex = 25;
            this.superGridControl3.Text = "superGridControl3";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "AliasName";
            this.gridColumn9.HeaderText = "功能说明";
            this.gridColumn9.Name = "aliasName";
            this.gridColumn9.Width = 200;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn10.DataPropertyName = "KeyCode";
            this.gridColumn10.HeaderText = "热键";
            this.gridColumn10.Name = "keyCode";
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.HeaderText = " ";
            this.gridColumn11.Name = "clear";
            this.gridColumn11.NullString = "ceshi";
            this.gridColumn11.Width = 60;
            // 
            // gridColumn12
            // 
            this.gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn12.HeaderText = " ";
            this.gridColumn12.Name = "reset";
            this.gridColumn12.Width = 80;
            // 
            // superGridControl4
            // 
            this.superGridControl4.BackColor = System.Drawing.Color.White;
            borderColor7.Bottom = System.Drawing.Color.Transparent;
            borderColor7.Left = System.Drawing.Color.Transparent;
            borderColor7.Right = System.Drawing.Color.Transparent;
            borderColor7.Top = System.Drawing.Color.Transparent;
            this.superGridControl4.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor7;
            borderPattern7.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern7.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern7.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern7.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl4.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern7;
            this.superGridControl4.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl4.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl4.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl4.ForeColor = System.Drawing.Color.Black;
            this.superGridControl4.LicenseKey = "<SUPERGRID-LICENSE-KEY>";
            this.superGridControl4.Location = new System.Drawing.Point(165, 402);
            this.superGridControl4.Name = "superGridControl4";
            this.superGridControl4.PrimaryGrid.AllowEdit = false;
            this.superGridControl4.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl4.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl4.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl4.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl4.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl4.PrimaryGrid.DefaultRowHeight = 28;
            this.superGridControl4.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor8.Bottom = System.Drawing.Color.Transparent;
            borderColor8.Left = System.Drawing.Color.Transparent;
            borderColor8.Right = System.Drawing.Color.Transparent;
            borderColor8.Top = System.Drawing.Color.Transparent;
            this.superGridControl4.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor8;
            borderPattern8.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern8.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern8.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern8.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl4.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern8;
            this.superGridControl4.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl4.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl4.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl4.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl4.PrimaryGrid.MultiSelect = false;
            this.superGridControl4.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.RowWithCellHighlight;
            this.superGridControl4.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl4.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl4.Size = new System.Drawing.Size(593, 145);
            this.superGridControl4.TabIndex = 29;
            this.superGridControl4.Text = "superGridControl4";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AllowEdit = false;
            this.gridColumn13.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn13.DataPropertyName = "AliasName";
            this.gridColumn13.HeaderText = "功能说明";
            this.gridColumn13.Name = "aliasName";
            this.gridColumn13.Width = 200;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AllowEdit = false;
            this.gridColumn14.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn14.DataPropertyName = "KeyCode";
            this.gridColumn14.HeaderText = "热键";
            this.gridColumn14.Name = "keyCode";
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.HeaderText = " ";
            this.gridColumn15.Name = "clear";
            this.gridColumn15.NullString = "ceshi";
            this.gridColumn15.Width = 60;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.HeaderText = " ";
            this.gridColumn16.Name = "reset";
            this.gridColumn16.Width = 80;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.FontBold = true;
            this.labelX4.Location = new System.Drawing.Point(69, 402);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(69, 28);
            this.labelX4.TabIndex = 30;
            this.labelX4.Text = "会员：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelX5.Location = new System.Drawing.Point(165, 714);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(593, 42);
            this.labelX5.TabIndex = 34;
            this.labelX5.Text = "提示:为防止热键冲突,建议用组合键设置通用模块热键\r\n例如Ctrl+A Shift+B Alt+C";
            // 
            // HotKeyParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.superGridControl4);
            this.Controls.Add(this.superGridControl3);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.superGridControl2);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "HotKeyParameter";
            this.Size = new System.Drawing.Size(962, 763);
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private DevComponents.DotNetBar.LabelX labelX5;
    }
}
