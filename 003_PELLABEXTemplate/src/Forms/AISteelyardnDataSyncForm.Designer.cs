namespace PELLABEX.Template.Forms
{
    partial class AISteelyardnDataSyncForm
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
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbStoreList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnReplace = new PELLABEX.Component.TouchButtonX();
            this.btnUpload = new PELLABEX.Component.TouchButtonX();
            this.gridControl2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.StoreName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.PosNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.StudyData = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.lblProgress = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            this.newTopControl1.Size = new System.Drawing.Size(516, 55);
            this.newTopControl1.TabIndex = 302;
            this.newTopControl1.Title = "同步学习数据";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelX1.Location = new System.Drawing.Point(7, 339);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(499, 33);
            this.labelX1.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX1.SymbolSize = 12F;
            this.labelX1.TabIndex = 303;
            this.labelX1.Text = "注：1、选中一台POS，可以使用选中的学习数据来同步数据到本机\r\n       2、一个门店限制最多上传5条数据，超过5条覆盖最早的数据。";
            // 
            // cmbStoreList
            // 
            this.cmbStoreList.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.cmbStoreList.DisplayMember = "Text";
            this.cmbStoreList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStoreList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStoreList.ForeColor = System.Drawing.Color.Black;
            this.cmbStoreList.FormattingEnabled = true;
            this.cmbStoreList.ItemHeight = 24;
            this.cmbStoreList.Location = new System.Drawing.Point(7, 68);
            this.cmbStoreList.Name = "cmbStoreList";
            this.cmbStoreList.Size = new System.Drawing.Size(190, 30);
            this.cmbStoreList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStoreList.TabIndex = 304;
            this.cmbStoreList.SelectedIndexChanged += new System.EventHandler(this.cmbStoreList_SelectedIndexChanged);
            // 
            // btnReplace
            // 
            this.btnReplace.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReplace.BackColor2 = System.Drawing.Color.Tan;
            this.btnReplace.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReplace.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReplace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReplace.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReplace.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReplace.KeyCode = "";
            this.btnReplace.Location = new System.Drawing.Point(394, 66);
            this.btnReplace.Lock = false;
            this.btnReplace.LockSize = new System.Drawing.Size(26, 26);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Notify = false;
            this.btnReplace.NotifyColor = System.Drawing.Color.Red;
            this.btnReplace.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReplace.NotifyText = "99+";
            this.btnReplace.Size = new System.Drawing.Size(111, 35);
            this.btnReplace.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReplace.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReplace.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReplace.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnReplace.Style.BorderWidth = 0;
            this.btnReplace.Style.CornerDiameter = 4;
            this.btnReplace.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnReplace.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReplace.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReplace.Style.GradientAngle = 90;
            this.btnReplace.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReplace.SymbolSize = 0F;
            this.btnReplace.TabIndex = 312;
            this.btnReplace.Tag = "";
            this.btnReplace.Text = "同步学习数据";
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUpload.BackColor2 = System.Drawing.Color.Tan;
            this.btnUpload.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUpload.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnUpload.KeyCode = "";
            this.btnUpload.Location = new System.Drawing.Point(222, 66);
            this.btnUpload.Lock = false;
            this.btnUpload.LockSize = new System.Drawing.Size(26, 26);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Notify = false;
            this.btnUpload.NotifyColor = System.Drawing.Color.Red;
            this.btnUpload.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUpload.NotifyText = "99+";
            this.btnUpload.Size = new System.Drawing.Size(147, 35);
            this.btnUpload.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUpload.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUpload.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUpload.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnUpload.Style.BorderWidth = 0;
            this.btnUpload.Style.CornerDiameter = 4;
            this.btnUpload.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnUpload.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnUpload.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUpload.Style.GradientAngle = 90;
            this.btnUpload.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUpload.SymbolSize = 0F;
            this.btnUpload.TabIndex = 316;
            this.btnUpload.Tag = "";
            this.btnUpload.Text = "上传本机学习数据";
            // 
            // gridControl2
            // 
            this.gridControl2.BackColor = System.Drawing.Color.White;
            this.gridControl2.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl2.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.gridControl2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl2.ForeColor = System.Drawing.Color.Black;
            this.gridControl2.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.gridControl2.Location = new System.Drawing.Point(7, 110);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl2.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl2.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
            this.gridControl2.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(15, 15);
            this.gridControl2.PrimaryGrid.Columns.Add(this.StoreName);
            this.gridControl2.PrimaryGrid.Columns.Add(this.PosNo);
            this.gridControl2.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl2.PrimaryGrid.Columns.Add(this.StudyData);
            this.gridControl2.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl2.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl2.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl2.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridControl2.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridControl2.PrimaryGrid.MultiSelect = false;
            this.gridControl2.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
            this.gridControl2.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
            this.gridControl2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl2.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl2.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl2.ShowCustomFilterHelp = false;
            this.gridControl2.Size = new System.Drawing.Size(503, 217);
            this.gridControl2.TabIndex = 317;
            // 
            // StoreName
            // 
            this.StoreName.AllowEdit = false;
            this.StoreName.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.StoreName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.StoreName.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.StoreName.DataPropertyName = "StoreName";
            this.StoreName.DefaultNewRowCellValue = "";
            this.StoreName.HeaderText = "门店";
            this.StoreName.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.StoreName.Name = "StoreName";
            this.StoreName.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.StoreName.Width = 80;
            // 
            // PosNo
            // 
            this.PosNo.AllowEdit = false;
            this.PosNo.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.PosNo.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.PosNo.DataPropertyName = "PosNo";
            this.PosNo.HeaderText = "POS编号";
            this.PosNo.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.PosNo.Name = "PosNo";
            this.PosNo.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.PosNo.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "CreateDate";
            this.gridColumn2.HeaderText = "上传时间";
            this.gridColumn2.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.Name = "CreateDate";
            // 
            // StudyData
            // 
            this.StudyData.DataPropertyName = "StudyData";
            this.StudyData.Name = "StudyData";
            this.StudyData.Visible = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Name";
            this.gridColumn1.Name = "Name";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "Id";
            this.gridColumn3.Name = "Id";
            this.gridColumn3.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.White;
            this.lblProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProgress.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblProgress.Location = new System.Drawing.Point(12, 290);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(498, 37);
            this.lblProgress.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.lblProgress.SymbolSize = 12F;
            this.lblProgress.TabIndex = 324;
            this.lblProgress.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblProgress.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelX2.ForeColor = System.Drawing.Color.Brown;
            this.labelX2.Location = new System.Drawing.Point(34, 376);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(434, 17);
            this.labelX2.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.labelX2.SymbolSize = 12F;
            this.labelX2.TabIndex = 331;
            this.labelX2.Text = "3、上传完成后,根据文件大小后台需要一些处理时间";
            // 
            // AISteelyardnDataSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 401);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.cmbStoreList);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.newTopControl1);
            this.Name = "AISteelyardnDataSyncForm";
            this.Text = "AISteelyardnCameraSettingForm";
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.newTopControl newTopControl1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStoreList;
        private PELLABEX.Component.TouchButtonX btnReplace;
        private PELLABEX.Component.TouchButtonX btnUpload;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn StoreName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn PosNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn StudyData;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.LabelX lblProgress;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
