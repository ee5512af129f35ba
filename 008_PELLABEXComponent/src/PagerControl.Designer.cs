using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PELLABEX.Component
{
    partial class PagerControl
    {
        private IContainer components = null;

        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblCurrentPage;
        private ToolStripLabel toolStripLabel5;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox ComboBoxRowsPerPage;
        private ToolStripLabel toolStripLabel6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel8;
        private ToolStripLabel toolStripLabel7;
        private ToolStripLabel lblCountRecord;
        private ToolStripLabel toolStripLabel9;
        private ToolStripLabel lblTotalPage;
        private BindingSource bindingSource;
        private BindingNavigator bindingNavigator;
        private ToolStripLabel toolStripLabel1;

        private Font _foreFont = new Font("微软雅黑", 18);


        /// <summary>
        /// 每页记录数
        /// </summary>
        public int RowsPerPage
        {
            get
            {
                if (rowsPerPage <= 0)
                {
                    return 5;
                }
                else
                {
                    return rowsPerPage;
                }
            }
            set
            {
                if (rowsPerPage == value)
                    return;

                rowsPerPage = value;
                this.ComboBoxRowsPerPage.Text = rowsPerPage.ToString();
                //更新当前页面
                CalcPageValue();
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value)
                    return;

                dataSource = value;
                this.ComboBoxRowsPerPage.ComboBox.DataSource = this.DataSource;
            }
        }
        /// <summary>
        /// 总共页码
        /// </summary>
        public int TotalPage
        {
            get { return totalPage; }
            set
            {
                if (totalPage == value)
                    return;

                totalPage = value;

                CalcPageValue();
            }
        }

        /// <summary>
        /// 当前第几页
        /// </summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                if (currentPage == value)
                    return;
                currentPage = value;
                //刷新界面
                UpdateAllValue();
            }
        }

        /// <summary>
        /// 共有记录
        /// </summary>
        public int RecordCount
        {
            get { return recordCount; }
            set
            {
                if (recordCount == value)
                    return;

                recordCount = value;

                CalcPageValue();
            }
        }


        /// <summary>
        /// 设置
        /// </summary>
        [System.ComponentModel.Browsable(false)]    //不在窗体属性中显示
        public Font ForeFont
        {
            get
            {
                return _foreFont;
            }
            set
            {
                _foreFont = value;

                this.bindingNavigatorMoveFirstItem.Font = _foreFont;
                this.bindingNavigatorMoveLastItem.Font = _foreFont;
                this.bindingNavigatorMoveNextItem.Font = _foreFont;
                this.bindingNavigatorMovePreviousItem.Font = _foreFont;
                this.toolStripLabel1.Font = _foreFont;
                this.toolStripLabel3.Font = _foreFont;
                this.toolStripLabel4.Font = _foreFont;
                this.toolStripLabel5.Font = _foreFont;
                this.toolStripLabel6.Font = _foreFont;
                this.toolStripLabel7.Font = _foreFont;
                this.toolStripLabel8.Font = _foreFont;
                this.toolStripLabel9.Font = _foreFont;
                this.lblCountRecord.Font = _foreFont;
                this.lblCurrentPage.Font = _foreFont;
                this.lblTotalPage.Font = _foreFont;
            }
        }

        public bool SelfPageSize { get; set; }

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
            components = new Container();
            bindingNavigator = new BindingNavigator(components);
            bindingNavigatorSeparator = new ToolStripSeparator();
            toolStripLabel3 = new ToolStripLabel();
            lblCurrentPage = new ToolStripLabel();
            toolStripLabel5 = new ToolStripLabel();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            toolStripLabel4 = new ToolStripLabel();
            ComboBoxRowsPerPage = new ToolStripComboBox();
            toolStripLabel6 = new ToolStripLabel();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripLabel8 = new ToolStripLabel();
            toolStripLabel7 = new ToolStripLabel();
            lblCountRecord = new ToolStripLabel();
            toolStripLabel9 = new ToolStripLabel();
            lblTotalPage = new ToolStripLabel();
            toolStripLabel1 = new ToolStripLabel();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorMoveNextItem = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingSource = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)bindingNavigator).BeginInit();
            bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // bindingNavigator
            // 
            bindingNavigator.AddNewItem = null;
            bindingNavigator.CanOverflow = false;
            bindingNavigator.CountItem = null;
            bindingNavigator.DeleteItem = null;
            bindingNavigator.Dock = DockStyle.None;
            bindingNavigator.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            bindingNavigator.GripMargin = new Padding(0);
            bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            bindingNavigator.Items.AddRange(new ToolStripItem[] { bindingNavigatorMoveFirstItem, bindingNavigatorMovePreviousItem, bindingNavigatorSeparator, toolStripLabel3, lblCurrentPage, toolStripLabel5, bindingNavigatorSeparator1, bindingNavigatorMoveNextItem, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, toolStripLabel4, ComboBoxRowsPerPage, toolStripLabel6, toolStripSeparator1, toolStripLabel8, toolStripLabel7, lblCountRecord, toolStripLabel9, lblTotalPage, toolStripLabel1 });
            bindingNavigator.LayoutStyle = ToolStripLayoutStyle.Flow;
            bindingNavigator.Location = new Point(107, 0);
            bindingNavigator.MoveFirstItem = bindingNavigatorMoveFirstItem;
            bindingNavigator.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavigator.MoveNextItem = bindingNavigatorMoveNextItem;
            bindingNavigator.MovePreviousItem = bindingNavigatorMovePreviousItem;
            bindingNavigator.Name = "bindingNavigator";
            bindingNavigator.PositionItem = null;
            bindingNavigator.RenderMode = ToolStripRenderMode.Professional;
            bindingNavigator.Size = new Size(645, 37);
            bindingNavigator.TabIndex = 1;
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.AutoSize = false;
            bindingNavigatorSeparator.Margin = new Padding(0, 4, 0, 0);
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new Size(6, 30);
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Font = new Font("微软雅黑", 14F);
            toolStripLabel3.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel3.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(31, 25);
            toolStripLabel3.Text = "第";
            // 
            // lblCurrentPage
            // 
            lblCurrentPage.Font = new Font("微软雅黑", 14F);
            lblCurrentPage.ForeColor = Color.FromArgb(88, 89, 91);
            lblCurrentPage.Margin = new Padding(0, 4, 0, 2);
            lblCurrentPage.Name = "lblCurrentPage";
            lblCurrentPage.Size = new Size(35, 25);
            lblCurrentPage.Text = "{0}";
            // 
            // toolStripLabel5
            // 
            toolStripLabel5.Font = new Font("微软雅黑", 14F);
            toolStripLabel5.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel5.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel5.Name = "toolStripLabel5";
            toolStripLabel5.Size = new Size(31, 25);
            toolStripLabel5.Text = "页";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.AutoSize = false;
            bindingNavigatorSeparator1.Margin = new Padding(0, 4, 0, 0);
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new Size(6, 30);
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.AutoSize = false;
            bindingNavigatorSeparator2.Margin = new Padding(0, 4, 0, 0);
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new Size(6, 30);
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.BackColor = Color.FromArgb(239, 244, 247);
            toolStripLabel4.Font = new Font("微软雅黑", 14F);
            toolStripLabel4.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel4.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new Size(50, 25);
            toolStripLabel4.Text = "每页";
            // 
            // ComboBoxRowsPerPage
            // 
            ComboBoxRowsPerPage.Alignment = ToolStripItemAlignment.Right;
            ComboBoxRowsPerPage.AutoSize = false;
            ComboBoxRowsPerPage.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxRowsPerPage.DropDownWidth = 40;
            ComboBoxRowsPerPage.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ComboBoxRowsPerPage.Items.AddRange(new object[] { "5", "10", "15", "30", "50", "100" });
            ComboBoxRowsPerPage.Margin = new Padding(0, 1, 0, 2);
            ComboBoxRowsPerPage.Name = "ComboBoxRowsPerPage";
            ComboBoxRowsPerPage.Size = new Size(68, 33);
            this.ComboBoxRowsPerPage.SelectedIndexChanged += new System.EventHandler(this.ComboBoxRowsPerPage_SelectedIndexChanged);
            // 
            // toolStripLabel6
            // 
            toolStripLabel6.Font = new Font("微软雅黑", 14F);
            toolStripLabel6.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel6.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel6.Name = "toolStripLabel6";
            toolStripLabel6.Size = new Size(31, 25);
            toolStripLabel6.Text = "条";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AutoSize = false;
            toolStripSeparator1.Margin = new Padding(0, 4, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 30);
            // 
            // toolStripLabel8
            // 
            toolStripLabel8.Font = new Font("微软雅黑", 14F);
            toolStripLabel8.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel8.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel8.Name = "toolStripLabel8";
            toolStripLabel8.Size = new Size(31, 25);
            toolStripLabel8.Text = "共";
            // 
            // toolStripLabel7
            // 
            toolStripLabel7.Name = "toolStripLabel7";
            toolStripLabel7.Size = new Size(0, 0);
            // 
            // lblCountRecord
            // 
            lblCountRecord.Font = new Font("微软雅黑", 14F);
            lblCountRecord.ForeColor = Color.FromArgb(88, 89, 91);
            lblCountRecord.Margin = new Padding(0, 4, 0, 2);
            lblCountRecord.Name = "lblCountRecord";
            lblCountRecord.Size = new Size(35, 25);
            lblCountRecord.Text = "{1}";
            // 
            // toolStripLabel9
            // 
            toolStripLabel9.Font = new Font("微软雅黑", 14F);
            toolStripLabel9.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel9.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel9.Name = "toolStripLabel9";
            toolStripLabel9.Size = new Size(31, 25);
            toolStripLabel9.Text = "条";
            // 
            // lblTotalPage
            // 
            lblTotalPage.Font = new Font("微软雅黑", 14F);
            lblTotalPage.ForeColor = Color.FromArgb(88, 89, 91);
            lblTotalPage.Margin = new Padding(0, 4, 0, 2);
            lblTotalPage.Name = "lblTotalPage";
            lblTotalPage.Size = new Size(35, 25);
            lblTotalPage.Text = "{2}";
            lblTotalPage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("微软雅黑", 14F);
            toolStripLabel1.ForeColor = Color.FromArgb(88, 89, 91);
            toolStripLabel1.Margin = new Padding(0, 4, 0, 2);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(31, 25);
            toolStripLabel1.Text = "页";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            bindingNavigatorMoveFirstItem.AutoSize = false;
            bindingNavigatorMoveFirstItem.BackColor = Color.FromArgb(246, 229, 200);
            bindingNavigatorMoveFirstItem.BackgroundImageLayout = ImageLayout.Center;
            bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveFirstItem.Font = new Font("微软雅黑", 15F);
            bindingNavigatorMoveFirstItem.Image = Properties.Resources.第一页;
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveFirstItem.Size = new Size(40, 34);
            bindingNavigatorMoveFirstItem.Tag = "首页";
            bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.bindingNavigatorMoveFirstItem_Click);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            bindingNavigatorMovePreviousItem.AutoSize = false;
            bindingNavigatorMovePreviousItem.BackColor = Color.White;
            bindingNavigatorMovePreviousItem.BackgroundImageLayout = ImageLayout.Center;
            bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMovePreviousItem.Image = Properties.Resources.left;
            bindingNavigatorMovePreviousItem.Margin = new Padding(10, 1, 0, 2);
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMovePreviousItem.Size = new Size(40, 34);
            bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.bindingNavigatorMovePreviousItem_Click);
            // 
            // bindingNavigatorMoveNextItem
            // 
            bindingNavigatorMoveNextItem.AutoSize = false;
            bindingNavigatorMoveNextItem.BackColor = Color.White;
            bindingNavigatorMoveNextItem.BackgroundImage = Properties.Resources.right;
            bindingNavigatorMoveNextItem.BackgroundImageLayout = ImageLayout.Center;
            bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveNextItem.Image = Properties.Resources.right;
            bindingNavigatorMoveNextItem.Margin = new Padding(0, 1, 10, 2);
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveNextItem.Size = new Size(40, 34);
            bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.AutoSize = false;
            bindingNavigatorMoveLastItem.BackColor = Color.White;
            bindingNavigatorMoveLastItem.BackgroundImage = Properties.Resources.最后一页;
            bindingNavigatorMoveLastItem.BackgroundImageLayout = ImageLayout.Center;
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = Properties.Resources.最后一页;
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(40, 34);
            bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
            // 
            // PagerControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(249, 238, 216);
            Controls.Add(bindingNavigator);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Margin = new Padding(3, 4, 3, 4);
            Name = "PagerControl";
            Size = new Size(1013, 35);
            ((System.ComponentModel.ISupportInitialize)bindingNavigator).EndInit();
            bindingNavigator.ResumeLayout(false);
            bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
