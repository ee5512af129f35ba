/*
 * Shows a paged report of sales records filtered by store, supplier, brand, category, barcode, sub
 * number, name, date range and two radio groups, and fetches it from
 * PurchaseUtils.Instance.LYSalesQuery on a background task. Filter changes, Enter in a text box,
 * radio or date changes and the query button all go through OnQueryTouchClick, which restarts at
 * page 1. Pager page changes go straight to DoQuery with the pager's current page. The isSearch
 * flag is shared between the UI thread and the task, and DoQuery ignores calls while a query is
 * running. Results are written back to the grid and pager through UIControlSafeInvoke.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Common.Transport;

namespace PELLABEX.Template.Report.Purchase
{
    public partial class ReportSaleLYControl : AbstractTabItem
    {

        /// <summary>
        /// Defines the <see cref="logger" />.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Defines the isSearch.
        /// </summary>
        private bool isSearch;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSaleLYControl"/> class.
        /// </summary>
        public ReportSaleLYControl() {
            InitializeComponent();

            // Handlers are attached here rather than in InitializeComponent. Because every filter
            // control leads to DoQuery, any edit to the filters runs a new query.
            reportTopControl1.Title = "联营销售查询";
            reportTopControl1.BackToClick += BackToTouchClick;

            btnQuery.TouchClick += OnQueryTouchClick;

            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing the handler before adding it keeps it attached only once, even if this code
            // runs again.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtName.CommandKeyDown += OnTxtValueCommandKeyDown;

            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtName.ButtonCustomClick += OnTxtKeyBoardClick;
            // Theme images are applied once at construction and again on each THEME_CHANGE message
            // received below.
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Returning in design mode keeps the designer from reading the data caches and binding
            // lists.
            if (this.DesignMode) return;

            // Each combo is bound from its cache entry along with a named entity and
            // OnSelectedIndexChanged, so picking an entry triggers a page-1 query. The store
            // binding passes an extra true argument that the other bindings do not.
            cmbSupplier.BindListSource<Supplier>(new ComboxListParamer<Supplier> {
                CacheEnum = DataCacheEnum.SUPPLIER,
                CmbEx = this.cmbSupplier,
                Entity = new Supplier { Name = "全部供应商" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            cmbStore.BindListSource<StoreInfo>(new ComboxListParamer<StoreInfo> {
                CacheEnum = DataCacheEnum.STORE,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);
            treeCategory.BindCategoryDataSource();
            cmbBrand.BindListSource<ProductBrand>(new ComboxListParamer<ProductBrand> {
                CacheEnum = DataCacheEnum.BRAND,
                CmbEx = this.cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            // This is subscribed after BindCategoryDataSource, so selection changes raised
            // synchronously during binding do not reach the handler.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// The ThemeChangeEventNotify.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="args">The args<see cref="MsgEventArgs"/>.</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) {
            RenderingBackColor();
        }

        /// <summary>
        /// The RenderingBackColor.
        /// </summary>
        public void RenderingBackColor() {
            // Only the check boxes inside the two radio panels are themed here. The three-argument
            // overload below handles the filter panel and the grid.
            foreach (var item in this.doubleBufferPanelX1.Controls) {
                SetTheme(item);
            }
            foreach (var item in this.doubleBufferPanelX2.Controls) {
                SetTheme(item);
            }
            RenderingBackColor(this, panelFilter,reportGrid);
        }

        /// <summary>
        /// The SetTheme.
        /// </summary>
        /// <param name="item">The item<see cref="object"/>.</param>
        private void SetTheme(object item) {
            if (item is CheckBoxX chk) {
                // The -= before += matters because this runs on every theme change. Without it
                // each change would add another handler, and one click would start several
                // queries.
                chk.CheckedChanged -= CheckBox_CheckedChanged;
                chk.CheckedChanged += CheckBox_CheckedChanged;
                // Only the checked image depends on the theme. The unchecked image keeps the value
                // set by the designer.
                chk.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Second ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
            }
        }

        /// <summary>
        /// The CheckBox_CheckedChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e) {
            // A query starts whenever a radio box changes state. If several boxes change in quick
            // succession, the isSearch check in DoQuery drops the calls that arrive while a query
            // is already running.
            OnQueryTouchClick(sender, null);
        }


        /// <summary>
        /// The OnReportGridPostRenderRow.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="GridPostRenderRowEventArgs"/>.</param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e) {
            //在显示内部单元格之后显示完的内容
            GridRow grwItem = e.GridRow as GridRow;
            // The grid's own GridLines are set to None, so this draws the row separator itself. It
            // is a dotted dark-gray line from the left edge of the first visible cell to the right
            // edge of the last one, lowered by EffectivePostDetailRowHeight.
            if (grwItem != null) {
                Rectangle rFirst = grwItem.FirstVisibleCell.ContentBounds;
                Rectangle start = grwItem.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rFirst.Left, start.Bottom + grwItem.EffectivePostDetailRowHeight),
                    new Point(start.Right, start.Bottom + grwItem.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// The OnQueryTouchClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="TouchButtonXEventArgs"/>.</param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e) {
            // The value passed as the page size is RowsPerPage, which starts at 15. The page
            // number is always 1, so a changed filter never leaves the user on a stale later page.
            int currentPage = pagerControl1.RowsPerPage;
            DoQuery(1, currentPage);
        }

        /// <summary>
        /// The DoQuery.
        /// </summary>
        /// <param name="pageNum">The pageNum<see cref="int"/>.</param>
        /// <param name="pageSize">The pageSize<see cref="int"/>.</param>
        private void DoQuery(int pageNum, int pageSize) {
            // While a query is in flight, later calls are ignored rather than queued. A page
            // change made during that time has no effect until the running query finishes.
            if (isSearch) return;
            var panel = reportGrid.PrimaryGrid;
            try {
                // All filter values are read here on the UI thread and captured by the lambda. The
                // background task must not read the controls itself.
                string storeId = cmbStore.SelectedValue as string;
                string supplierId = cmbSupplier.SelectedValue as string;
                string productNo = this.txtBarCode.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();
                string productName = this.txtName.Text.Trim();
                //销售类型
                string salesType = chkSalesAll.Checked ? "" : chkSales.Checked ? "0" : "1";
                string salesSign = chkSalesSignAll.Checked ? "" : chkSalesSignRetail.Checked ? "0" : "1";
                //查询时间
                var startDate = dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = dateRange.End.ToString("yyyy-MM-dd");
                string brandId = cmbBrand.SelectedValue as string;
                string categoryId = null;
                // categoryId stays null when no node is selected or when the node's Tag is not a
                // ProductCategory.
                if (treeCategory.SelectedNode != null) {
                    var productCategory = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (productCategory != null) {
                        categoryId = productCategory.Id;
                    }
                }

                // The busy flag is set before the task and cleared in finally, so it resets even
                // when the service call throws.
                this.isSearch = true;
                Task.Factory.StartNew(() => {
                    this.ShowToastNotify(this, "查询中", 1000 * 10);
                    try {
                        var response = PurchaseUtils.Instance.LYSalesQuery(storeId, productNo, subNo, productName, salesType, salesSign, supplierId, brandId, categoryId, startDate, endDate, pageNum, pageSize);
                        return response;
                    } finally {
                        this.isSearch = false;
                    }
                }).ContinueWith(res => {
                    // The continuation runs off the UI thread. Because of that, each branch checks
                    // IsDisposed and IsHandleCreated before invoking, and invoking on a closed tab
                    // would throw.
                    this.CloseToastNotify(this);
                    // A faulted task is logged. The toast is already closed; the grid is cleared
                    // and an alert is shown.
                    if (res.IsFaulted) {
                        LOGGER.Error(res.Exception, "查询联营销售查询列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() => {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询联营销售查询列表异常");
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    // The response is a tuple. Item1 is the success flag, Item2 and Item3 form the
                    // error text shown as "<Item2>Item3", and Item4 holds the page data.
                    if (response.Item1) {
                        //操作成功
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() => {
                            if (data.ListData != null && data.ListData.Count > 0) {
                                data.ListData.ForEach(x => {
                                  // The numeric string fields are rewritten in place as
                                  // two-decimal N2 text. For example, a quantity of 1234.5 is
                                  // shown as 1,234.50 under a culture that uses comma grouping.
                                  // This happens before binding, so the grid shows the formatted
                                  // strings.
                                  x.Quantity =  string.Format("{0:N2}", x.Quantity.GetDecimal());
                                  x.Price =  string.Format("{0:N2}", x.Price.GetDecimal());
                                  x.Amount =  string.Format("{0:N2}", x.Amount.GetDecimal());
                                  x.DeductionAmount =  string.Format("{0:N2}", x.DeductionAmount.GetDecimal());
                                });
                            }
                            panel.DataSource = data.ListData;
                            // The pager is taken from the server's values rather than the
                            // requested ones, so the server decides the final page number and page
                            // size.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    } else {
                        //操作失败
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() => {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                });
            } catch (Exception ex) {
                // This catch covers only failures before the task starts, such as reading the
                // filters. Failures inside the task are handled in the IsFaulted branch.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询联营销售查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询联营销售查询列表异常");
            }
        }


        /// <summary>
        /// The OnQueryPageChangeWithObject.
        /// </summary>
        /// <param name="obj">The obj<see cref="object"/>.</param>
        private void OnQueryPageChangeWithObject(object obj) {
            // The pager has already moved when this fires, so its CurrentPage and RowsPerPage are
            // the page to fetch.
            int currentPage = pagerControl1.CurrentPage;
            int currentPage1 = pagerControl1.RowsPerPage;
            DoQuery(currentPage, currentPage1);
        }

        /// <summary>
        /// The BackToTouchClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        public override void BackToTouchClick(object sender, EventArgs e) {
            base.BackToTouchClick(sender, e);
            // The parent is passed with "as", so it is null when the parent is not a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.LIANYING_SALES, false);
        }

        /// <summary>
        /// The OnSelectedIndexChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void OnSelectedIndexChanged(object sender, EventArgs e) {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// The OnDateValueChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DateRangePickerEventArgs"/>.</param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e) {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// The OnTxtValueCommandKeyDown.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="KeyEventArgs"/>.</param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// The OnTxtKeyBoardClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e) {
            if (sender is TextBoxX txt) {
                // An existing keyboard form is found by name among the open forms, and a new one
                // is created only when none is open. This way all three text boxes share one
                // instance.
                var fullKeyboard = (FullKeyboardInputForm)System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"];
                fullKeyboard = fullKeyboard ?? new FullKeyboardInputForm();
                // The button works as a toggle: a click while the keyboard is visible closes it
                // and does nothing else.
                if (fullKeyboard.VisibleStatus) {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }
                Action<string> OnWhenSelectedDelegate = delegate(string args) {
                    txt.Text = args;
                };
                // The keyboard opens with the box's current text. The callback writes the chosen
                // text back into the same box, but it does not start a query; that still needs
                // Enter or the query button.
                fullKeyboard.ShowFullKeyboard(this, txt, OnWhenSelectedDelegate, txt.Text);
            }
        }
    }
}
