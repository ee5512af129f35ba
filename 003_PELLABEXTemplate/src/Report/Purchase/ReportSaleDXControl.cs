/*
 * Shows a paged, filterable list of sales records in a grid. DoQuery reads the store, supplier,
 * brand and category pickers, the three text boxes, two radio groups and the date range, then
 * calls PurchaseUtils.Instance.DXSalesQuery on a background task and binds the result on the UI
 * thread, along with paging data for pagerControl1. Almost every filter change (a picker
 * selection, a radio check, a date change, Enter in a text box) re-runs the query from page 1
 * through OnQueryTouchClick, while paging keeps the pager's current page. The isSearch flag drops
 * any new query that starts while another service call is still running. Theme-change messages
 * re-run RenderingBackColor, which also re-attaches the radio handlers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NLog;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Report.Purchase;
using PELLABEX.Template.Tabs;
using PELLABEX.Common;
using System.Threading.Tasks;

namespace PELLABEX.Template.Report.Purchase
{
    /// <summary> 采购--代销销售查询 </summary>
    public partial class ReportSaleDXControl : AbstractTabItem
    {
        #region 字段和构造方法

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public ReportSaleDXControl()
        {
            InitializeComponent();

            this.reportTopControl1.Title = "代销销售查询";

            this.reportTopControl1.BackToClick += BackToTouchClick;

            btnQuery.TouchClick += OnQueryTouchClick;

            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps exactly one subscription, so each row's
            // separator line is drawn once.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtName.CommandKeyDown += OnTxtValueCommandKeyDown;

            this.txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtName.ButtonCustomClick += OnTxtKeyBoardClick;

            // Called once here for the initial theme, then again on every THEME_CHANGE message
            // received through MsgEvent.
            RenderingBackColor();//主题变化
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Walks only the direct children of the two radio panels; the labels in them are skipped
        /// by the CheckBoxX cast. Handlers are removed and re-added because this method runs on
        /// every theme change, and adding alone would stack duplicate query triggers.
        /// </summary>
        public void RenderingBackColor()
        {
            foreach (var item in this.doubleBufferPanelX1.Controls)
            {
                CheckBoxX con = item as CheckBoxX;
                if (con != null)
                {
                    con.CheckedChanged -= CheckBox_CheckedChanged;
                    con.CheckedChanged += CheckBox_CheckedChanged;
                    // Only the checked image follows the theme (the White theme gets its own
                    // resource); the unchecked image keeps its designer value.
                    con.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.White ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }

            foreach (var item in this.doubleBufferPanelX2.Controls)
            {
                CheckBoxX con = item as CheckBoxX;
                if (con != null)
                {
                    con.CheckedChanged -= CheckBox_CheckedChanged;
                    con.CheckedChanged += CheckBox_CheckedChanged;
                    con.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.White ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }
            // Hands the control, the filter panel and the grid to the inherited three-argument
            // overload for the remaining theme colouring.
            RenderingBackColor(this, this.panelFilter, reportGrid);
        }

        /// <summary>
        /// Any checked-state change in either radio group re-queries from page 1 with the new
        /// selection.
        /// </summary>
        void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returning in design mode keeps the designer from binding against data caches.
            if (this.DesignMode) { return; }

            // Each list is bound from its cache with a leading placeholder entity; choosing a
            // different item re-runs the query through OnSelectedIndexChanged.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>() { CacheEnum = DataCacheEnum.供应商列表, CmbEx = this.cmbSupplier, Entity = new Supplier() { Name = "全部供应商" }, SelectIndexChanged = OnSelectedIndexChanged });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>() { CacheEnum = DataCacheEnum.门店列表, CmbEx = this.cmbStore, Entity = new StoreInfo() { Name = "全部门店" }, SelectIndexChanged = OnSelectedIndexChanged }, true);

            PELLABEX.Common.Utils.ComboxExBindUtils.BindCategoryDataSource(this.treeCategory);
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>() { CacheEnum = DataCacheEnum.商品品牌列表, CmbEx = this.cmbBrand, Entity = new ProductBrand() { Name = "全部品牌" }, SelectIndexChanged = OnSelectedIndexChanged });

            // The category tree handler is attached after BindCategoryDataSource, so selection
            // changes made while filling the tree do not start a query.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>绘制虚线分割三明治分割线</summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted line under each row, from the left edge of the first visible cell to
            // the right edge of the last. The line sits at the last cell's bottom plus
            // EffectivePostDetailRowHeight, so it also falls below any post-detail area. A new pen
            // is created and disposed for each row.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle rec = row.FirstVisibleCell.ContentBounds, rec2 = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rec.Left, rec2.Bottom + row.EffectivePostDetailRowHeight), new Point(rec2.Right, rec2.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 but keeps the page size the pager currently
            // holds.
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// True from just before the task starts until the service call returns or throws; while it
        /// is set, DoQuery returns at once and the request is dropped, not queued.
        /// </summary>
        bool isSearch = false;

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            var panel = reportGrid.PrimaryGrid;

            try
            {
                // The 'as string' cast yields null when the selected value is not a string, so
                // that filter is sent as null.
                string storeId = cmbStore.SelectedValue as string;
                string supplierId = cmbSupplier.SelectedValue as string;
                string productNo = txtBarCode.Text.Trim();
                string subNo = txtSubNo.Text.Trim();
                string productName = txtName.Text.Trim();
                // Three-way mapping: 'All' checked sends "", otherwise chkSales checked sends "0",
                // otherwise "1". For example, checking chkSalesRefund sends "1". salesSign on the
                // next line follows the same pattern with its retail box.
                string salesType = chkSalesAll.Checked ? "" : chkSales.Checked ? "0" : "1";
                string salesSign = chkSalesSignAll.Checked ? "" : chkSalesSignRetail.Checked ? "0" : "1";
                // Only the date part is sent; both ends are formatted yyyy-MM-dd with the time
                // dropped.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                string brandId = cmbBrand.SelectedValue as string;
                string categoryId = null;

                // categoryId stays null when no node is selected or the node's Tag is not a
                // ProductCategory.
                if (treeCategory.SelectedNode != null)
                {
                    ProductCategory category = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }

                // The flag is set before the task starts, and the task's finally clears it as soon
                // as DXSalesQuery returns or throws. So a new query can begin while this
                // continuation is still binding results.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return PurchaseUtils.Instance.DXSalesQuery(storeId, productNo, subNo, productName, salesType, salesSign, supplierId, brandId, categoryId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // The 'querying' toast is closed first on every path, including faults.
                    CloseToastNotify(this);

                    // On a fault the error is logged, the grid is cleared and the user sees a dialog.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询代销销售查询列表异常");
                        // The control may have been closed while the call ran; marshaling onto a
                        // disposed control or one without a handle is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询代销销售查询列表异常");
                        });
                        return;
                    }

                    var response = res.Result;

                    // The response is a tuple: Item1 is the success flag, Item4 is the page data,
                    // and Item2 and Item3 form the failure message.
                    if (response.Item1)
                    {
                        var data = response.Item4;

                        ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null && data.ListData.Count > 0)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    // Numeric strings are rewritten in place with two decimals and
                                    // group separators before binding. For example, "1234.5"
                                    // becomes "1,234.50" under a culture that groups with commas.
                                    x.Quantity = string.Format("{0:N2}", StringUtils.GetDecimal(x.Quantity));
                                    x.Price = string.Format("{0:N2}", StringUtils.GetDecimal(x.Price));
                                    x.Amount = string.Format("{0:N2}", StringUtils.GetDecimal(x.Amount));
                                    x.CostPrice = string.Format("{0:N2}", StringUtils.GetDecimal(x.CostPrice));
                                    x.CostAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.CostAmount));
                                });
                            }

                            // The pager takes every value from the server response, so RowsPerPage
                            // follows whatever page size the server reports.
                            panel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // The alert reads "<Item2>Item3"; for example, Item2 "E01" with Item3
                            // "no data" shows "<E01>no data".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only when reading the filters or starting the task throws synchronously,
                // so the guard flag must be reset here or every later query would be dropped.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(ex, "查询代销销售查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", string.Format("查询代销销售查询列表异常"));
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Unlike a new search, a page change re-queries with the pager's current page and page
            // size.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // After the base handling, this shows the main-menu item MainMenuItem.采购单查询 inside the
            // parent panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.采购单查询, false);
        }

        /// <summary>下拉框数据项选择的时候</summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>日期条件补给的时候</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>输入框按键确认</summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>文本输入弹出键盘</summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX con = sender as TextBoxX;
            if (con != null)
            {
                // An already open keyboard form is reused, found by its form name; otherwise a new
                // one is created.
                var form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;

                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }

                // The button toggles the keyboard: if it is already visible, it is closed and
                // nothing is shown for this box.
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's result into the text box that raised the
                // click; ShowFullKeyboard is given the box's current text.
                Action<string> action = (args) =>
                {
                    con.Text = args;
                };

                form.ShowFullKeyboard(this, con, action, con.Text);
            }
        }
    }
}
