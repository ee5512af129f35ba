/*
 * Shows a paged summary of sales quantity, sales amount and points per product, filtered by a date
 * range, checked stores, a category node, a brand, a barcode and a sub-number. A date or brand
 * change, Enter in either text box and the search button all start again at page 1, while the
 * pager asks for its current page; every path funnels into DoQuery. DoQuery reads the filters on
 * the calling thread and runs the service call on a background task guarded by isSearch. A
 * continuation then passes the results to the grid and pager through UIControlSafeInvoke. Each
 * rendered row also gets a dotted divider drawn beneath it.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// 商品积分汇总
    /// </summary>
    public partial class VipProductPointSummary : AbstractTabItem
    {
        /// <summary>
        /// 是否在搜索中
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// 商品积分汇总界面构造函数
        /// </summary>
        public VipProductPointSummary()
        {
            InitializeComponent();
            RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the method returns before binding the store list and attaching
            // handlers, so no query can fire there.
            if (this.DesignMode)
            {
                return;
            }
            // Because handlers are attached only on load, values set during InitializeComponent
            // raise no queries.
            ControlExtendUtils.BindMultipleComboxList(ctvStore);
            this.txtProductNo.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtProductNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cmbBrand.SelectedIndexChanged += this.OnSelectedIndexChanged;
            this.btnQuery.TouchClick += this.OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
        }

        #region 事件方法

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Requests page 1 with the pager's current page size, so a new filter never keeps the
            // old page number.
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // OnQueryTouchClick does not use its event args, so null is passed.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询、翻页事件
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The page number comes from the pager itself, which the previous result set from
            // data.PageNumber.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = this.reportGrid.PrimaryGrid;

            try
            {
                // Only the day is sent; the yyyy-MM-dd format drops the time of day.
                string startTime = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endTime = this.dateRange.End.ToString("yyyy-MM-dd");
                // categoryId stays null unless a node is selected and its Tag is a
                // ProductCategory.
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    ProductCategory val = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (val != null)
                    {
                        categoryId = val.Id;
                    }
                }
                string storeId = ControlExtendUtils.GetComboxCheckList(this.ctvStore);
                // brandId is null when the selected value is not a string, for example when
                // nothing is selected.
                string brandId = this.cmbBrand.SelectedValue as string;
                string productNo = this.txtProductNo.Text;
                string subNo = this.txtSubNo.Text;

                // The filters are read first, but a request made while another is running is
                // dropped silently.
                if (isSearch) return;

                this.isSearch = true;
                // Exceptions thrown before the task starts land in the catch below; exceptions
                // inside the task surface as res.IsFaulted in the continuation.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // The tuple carries a success flag, an int code, a string message and the
                        // paged data. A result of another type makes the cast throw, which faults
                        // the task.
                        return (Tuple<bool, int, string, BasePagerResponseData<object>>)PELLABEX.Core.Utils.MemberUtils.Instance.PointProductSummary(storeId, categoryId, brandId, productNo,subNo, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        // The flag is cleared as soon as the service call returns or throws,
                        // before the continuation updates the grid.
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    this.CloseToastNotify(this);
                    // A faulted query is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询商品积分汇总列表异常");
                        // UI work runs only while the control is undisposed and has a handle;
                        // otherwise the error is only logged.
                        if (this.IsDisposed == false && this.IsHandleCreated == true)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询商品积分汇总列表异常", MessageBoxButtons.OK, null, null);
                            }, true, true);
                        }
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed == false && this.IsHandleCreated == true)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // The pager adopts the server's paging values: a reply of page 3
                                // of 7 with 15 rows per page replaces the local settings.
                                panel.DataSource = data.ListData;
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
                                this.pagerControl1.RowsPerPage = data.PageSize;
                            }, true, true);
                        }
                    }
                    else
                    {
                        if (this.IsDisposed == false && this.IsHandleCreated == true)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                // The code and message form the alert text: code 500 with message
                                // "x" gives "<500>x".
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK, null, null);
                            }, true, true);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // The flag is reset here in case it was already set when the exception occurred.
                this.isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询商品积分汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品积分汇总列表异常", MessageBoxButtons.OK, null, null);
            }
        }

        /// <summary>
        /// 日期改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a query; other keys pass through.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        //点击弹出键盘
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txtObj = sender as TextBox;
            if (txtObj != null)
            {
                // An open form named FullKeyboardInputForm is reused, otherwise a new one is
                // created, so both text boxes share one keyboard.
                var form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm ?? new FullKeyboardInputForm();

                // A click while the keyboard is visible closes it instead of reopening it.
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's text back into the box that opened it,
                // replacing its content.
                Action<string> actionParams = x =>
                {
                    txtObj.Text = x;
                };

                form.ShowFullKeyboard(this, txtObj, actionParams, txtObj.Text);
            }
        }
        #endregion

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow info = e.GridRow as GridRow;
            if (info == null) return;
            Rectangle firstCell = info.FirstVisibleCell.ContentBounds;
            Rectangle lastCell = info.LastVisibleCell.ContentBounds;
            Pen pen = new Pen(Color.DarkGray);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // The line runs from the left of the first visible cell to the right of the last, at
            // the last cell's content bottom plus the detail row height; with bottom 120 and
            // height 0 it is drawn at y 120.
            e.Graphics.DrawLine(pen, new Point(firstCell.Left, (lastCell.Bottom + info.EffectivePostDetailRowHeight)), new Point(lastCell.Right, (lastCell.Bottom + info.EffectivePostDetailRowHeight)));
            // A new pen is created and disposed for every row render.
            pen.Dispose();
        }
    }
}
