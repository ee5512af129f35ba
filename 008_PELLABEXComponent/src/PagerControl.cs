/*
 * Pager bar that shows the current page, page count, record count and rows per page, and raises
 * page-change events when the user navigates. Setting RecordCount, RowsPerPage or TotalPage runs
 * CalcPageValue, which recomputes the page count, returns to page 1 and refreshes the labels and
 * button states through UpdateAllValue. The four navigation buttons and the rows-per-page combo
 * box change CurrentPage or RowsPerPage and then raise both PageChange and PageChangeWithObject.
 * Colours come from the current theme and are reapplied whenever a THEME_CHANGE message arrives.
 */
using PELLABEX.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Component
{
    public partial class PagerControl : UserControl
    {
        private int lastPage;
        /// <summary>
        /// Starts at 0; the RowsPerPage getter then reports 5, but CalcPageValue does nothing until
        /// a positive value is stored here.
        /// </summary>
        private int rowsPerPage;
        private object dataSource;
        private int totalPage;
        private int currentPage;
        private int recordCount;

        public PagerControl()
        {
            this.InitializeComponent();

            SetTheme();

            // Subscribes to theme-change messages so SetTheme runs again when the theme switches.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// 设置主题样式
        /// </summary>
        private void SetTheme()
        { 
            // Removing before adding keeps repeated SetTheme calls from attaching the handler more
            // than once.
            this.BackColorChanged -= new EventHandler(PagerControl_BackColorChanged);
            this.BackColorChanged += new EventHandler(PagerControl_BackColorChanged);

            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮版, "back_color");

            this.bindingNavigator.BackColor = this.BackColor;

            this.bindingNavigatorMoveNextItem.BackColor = this.bindingNavigatorMoveLastItem.BackColor = bindingNavigatorMovePreviousItem.BackColor = this.bindingNavigatorMoveFirstItem.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮版, "btn_takeout_bottom_back_color");
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            SetTheme();
        }


        /// <summary>
        /// 添加resize事件，保证分页控件一直处于页面中间
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Centres the navigator horizontally, e.g. width 1013 and navigator 645 give x = (1013
            // - 645) / 2 = 184.
            bindingNavigator.Location = new Point((this.Width - bindingNavigator.Width) / 2, 0);
        }

        /// <summary>
        /// 初始化下拉列表框
        /// </summary>
        public void SetItemIndex()
        {
            // Selects the last entry, which fires SelectedIndexChanged and so sets RowsPerPage to
            // 100, or to 5000 once that entry has been added.
            this.ComboBoxRowsPerPage.SelectedIndex = this.ComboBoxRowsPerPage.Items.Count - 1;
        }

        /// <summary>
        /// 检查并纠正参数
        /// </summary>
        private void CalcPageValue()
        {
            if (rowsPerPage <= 0)
                return;

            // Ceiling division: 23 records at 10 per page gives 23 / 10 + 1 = 3 pages; 20 records
            // gives exactly 2; 0 records gives 0.
            if (recordCount % rowsPerPage == 0)
            {
                totalPage = recordCount / rowsPerPage;
            }
            else
            {
                totalPage = recordCount / rowsPerPage + 1;
            }

            // The CurrentPage setter refreshes only when the page actually changes, so
            // UpdateAllValue is also called directly below.
            this.CurrentPage = 1;

            UpdateAllValue();

            if (SelfPageSize)
            {
                // The combo box starts with 6 items, so the 5000 option is added once and later
                // calls skip it.
                if (this.ComboBoxRowsPerPage.Items.Count < 7)
                {
                    this.ComboBoxRowsPerPage.Items.Add(5000);
                }
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void UpdateAllValue()
        {
            this.bindingNavigatorMoveFirstItem.Enabled = true;
            this.bindingNavigatorMovePreviousItem.Enabled = true;
            this.bindingNavigatorMoveLastItem.Enabled = true;
            this.bindingNavigatorMoveNextItem.Enabled = true;

            if (this.CurrentPage <= 1)
            {
                this.bindingNavigatorMoveFirstItem.Enabled = false;
                this.bindingNavigatorMovePreviousItem.Enabled = false;
            }
            // With 0 pages and current page 1, both checks hold and all four buttons are disabled.
            if (this.CurrentPage >= this.TotalPage)
            {
                this.bindingNavigatorMoveLastItem.Enabled = false;
                this.bindingNavigatorMoveNextItem.Enabled = false;
            }

            this.lastPage = CurrentPage;

            this.lblCurrentPage.Text = this.CurrentPage.ToString();
            this.ComboBoxRowsPerPage.Text = this.RowsPerPage.ToString();
            this.lblCountRecord.Text = this.RecordCount.ToString();
            this.lblTotalPage.Text = this.TotalPage.ToString();
        }

        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            this.CurrentPage = 1;
            // Needed when CurrentPage already held this value, because the setter then returns
            // without refreshing.
            UpdateAllValue();

            this.OnPageChange();

            this.OnPageChange(this);
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            this.CurrentPage--;
            UpdateAllValue();

            this.OnPageChange();

            this.OnPageChange(this);
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            this.CurrentPage++;
            UpdateAllValue();

            this.OnPageChange();

            this.OnPageChange(this);
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            this.CurrentPage = this.TotalPage;
            UpdateAllValue();

            this.OnPageChange();

            this.OnPageChange(this);
        }

        private void ComboBoxRowsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Going through the property recomputes the page count and returns to page 1; both
            // events are raised even if the size did not change.
            this.RowsPerPage = Convert.ToInt32(this.ComboBoxRowsPerPage.SelectedItem.ToString());

            this.OnPageChange();

            this.OnPageChange(this);
        }

        void PagerControl_BackColorChanged(object sender, EventArgs e)
        {
            this.bindingNavigator.BackColor = this.BackColor;
        }

        #region 页面切换事件
        public event Action PageChange;

        /// <summary>
        /// 页面切换
        /// </summary>
        private void OnPageChange()
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null invocation.
            Action handler = this.PageChange;
            if (handler != null)
            {
                handler();
            }
        }

        public event Action<object> PageChangeWithObject;

        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="sender"></param>
        private void OnPageChange(PagerControl sender)
        {
            Action<object> handler = this.PageChangeWithObject;
            if (handler != null)
            {
                handler(sender);
            }

            #endregion
        }
    }
}
