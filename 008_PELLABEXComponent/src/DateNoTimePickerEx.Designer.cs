namespace PELLABEX.Component
{
    partial class DateNoTimePickerEx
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.dgvDates = new System.Windows.Forms.DataGridView();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.topPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTitle = new TouchLabelX();
            this.touchLabelX5 = new TouchLabelX();
            this.touchLabelX4 = new TouchLabelX();
            this.touchLabelX2 = new TouchLabelX();
            this.touchLabelX1 = new TouchLabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDates)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mainPanel.Controls.Add(this.dgvDates);
            this.mainPanel.Controls.Add(this.labelX2);
            this.mainPanel.Controls.Add(this.topPanel);
            this.mainPanel.Controls.Add(this.labelX4);
            this.mainPanel.Controls.Add(this.labelX1);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.mainPanel.Size = new System.Drawing.Size(300, 310);
            // 
            // 
            // 
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
            this.mainPanel.Style.CornerDiameter = 4;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 50;
            // 
            // dgvDates
            // 
            this.dgvDates.AllowUserToAddRows = false;
            this.dgvDates.AllowUserToDeleteRows = false;
            this.dgvDates.AllowUserToResizeColumns = false;
            this.dgvDates.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dgvDates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDates.BackgroundColor = System.Drawing.Color.White;
            this.dgvDates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDates.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDates.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(192)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDates.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDates.EnableHeadersVisualStyles = false;
            this.dgvDates.Location = new System.Drawing.Point(3, 63);
            this.dgvDates.MultiSelect = false;
            this.dgvDates.Name = "dgvDates";
            this.dgvDates.ReadOnly = true;
            this.dgvDates.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDates.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDates.RowHeadersVisible = false;
            this.dgvDates.RowHeadersWidth = 31;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDates.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDates.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDates.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvDates.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDates.Size = new System.Drawing.Size(294, 228);
            this.dgvDates.TabIndex = 1;
            this.dgvDates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClick);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Location = new System.Drawing.Point(3, 48);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(294, 15);
            this.labelX2.TabIndex = 3;
            // 
            // topPanel
            // 
            // 
            // 
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.topPanel.Controls.Add(this.lblTitle);
            this.topPanel.Controls.Add(this.touchLabelX5);
            this.topPanel.Controls.Add(this.touchLabelX4);
            this.topPanel.Controls.Add(this.touchLabelX2);
            this.topPanel.Controls.Add(this.touchLabelX1);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(3, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new System.Windows.Forms.Padding(1);
            this.topPanel.Size = new System.Drawing.Size(294, 45);
            // 
            // 
            // 
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.topPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.topPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 36;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.BackColor1 = System.Drawing.Color.White;
            this.lblTitle.BackColor2 = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lblTitle.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.KeyCode = "";
            this.lblTitle.Location = new System.Drawing.Point(78, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(149, 43);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Tag = "{0}年{1}月";
            this.lblTitle.Text = "2018年04月";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.TouchClick += new System.EventHandler(this.OnTodayTouchClick);
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = System.Drawing.Color.White;
            this.touchLabelX5.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX5.BackColor2 = System.Drawing.Color.White;
            // 
            // 
            // 
            this.touchLabelX5.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.touchLabelX5.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(227, 1);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.Size = new System.Drawing.Size(33, 43);
            this.touchLabelX5.Symbol = "\uF105";
            this.touchLabelX5.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX5.SymbolSize = 22F;
            this.touchLabelX5.TabIndex = 4;
            this.touchLabelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX5.TouchClick += new System.EventHandler(this.OnNextMonthTouchClick);
            this.touchLabelX5.TouchBeforeClick += new System.EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.White;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.White;
            // 
            // 
            // 
            this.touchLabelX4.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.touchLabelX4.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(260, 1);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new System.Drawing.Size(33, 43);
            this.touchLabelX4.Symbol = "\uF101";
            this.touchLabelX4.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX4.SymbolSize = 22F;
            this.touchLabelX4.TabIndex = 3;
            this.touchLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX4.TouchClick += new System.EventHandler(this.OnNextYearTouchClick);
            this.touchLabelX4.TouchBeforeClick += new System.EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.White;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.White;
            // 
            // 
            // 
            this.touchLabelX2.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.touchLabelX2.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(45, 1);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(33, 43);
            this.touchLabelX2.Symbol = "\uF104";
            this.touchLabelX2.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX2.SymbolSize = 22F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.TouchClick += new System.EventHandler(this.OnPrevMonthTouchClick);
            this.touchLabelX2.TouchBeforeClick += new System.EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.White;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.Gray;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(1, 1);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(44, 43);
            this.touchLabelX1.Symbol = "\uF100";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchLabelX1.SymbolSize = 22F;
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.TouchClick += new System.EventHandler(this.OnPrevYearTouchClick);
            this.touchLabelX1.TouchBeforeClick += new System.EventHandler(this.OnBeforeTouchClick);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX4.Location = new System.Drawing.Point(3, 291);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(294, 10);
            this.labelX4.TabIndex = 65;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX1.Location = new System.Drawing.Point(3, 301);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(294, 5);
            this.labelX1.TabIndex = 2;
            // 
            // DateNoTimePickerEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainPanel);
            this.Name = "DateTimePickerEx1";
            this.Size = new System.Drawing.Size(300, 310);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDates)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX labelX1;
        private DoubleBufferPanelX mainPanel;
        private System.Windows.Forms.DataGridView dgvDates;
        private DoubleBufferPanelX topPanel;
        private TouchLabelX lblTitle;
        private TouchLabelX touchLabelX5;
        private TouchLabelX touchLabelX4;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
    }
}
