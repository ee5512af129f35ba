/*
 * Shows purchase receipt detail lines in a paged report grid, filtered by date range, category,
 * brand, store, supplier and four text fields. The query button, any combo selection, a date
 * change and Enter in a text box each call DoQuery for page 1; the pager's page change calls
 * DoQuery for its current page. DoQuery reads the filters on the UI thread and calls PurchaseUtils
 * on a background task. A continuation then marshals the result into the grid and pager. A shared
 * isSearch flag drops new queries while one is running, and OnLoad hides the price and amount
 * columns when the worker lacks price permission.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportPurchaseReceiptDetailControl : AbstractTabItem
    {
        public ReportPurchaseReceiptDetailControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding keeps the handler from being attached twice, so each row gets
            // a single dotted line.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtName.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtName.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();
            // Theme changes re-run RenderingBackColor, so the filter panel and grid follow the new
            // theme after construction.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }


        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, no cache data or permissions are loaded; only the layout from
            // InitializeComponent is shown.
            if (DesignMode)
            {
                return;
            }
            //绑定列表数据源
            ComboxExBindUtils.BindCategoryDataSource(treeCategory);
            // Each bound combo passes OnSelectedIndexChanged, so changing brand, store or supplier
            // starts a new page-1 query.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>
            {
                CmbEx = cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                CacheEnum = DataCacheEnum.ProductBrand,
                SelectIndexChanged = OnSelectedIndexChanged
            });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CmbEx = cmbStore,
                Entity = new StoreInfo { Name = "全部门店" },
                CacheEnum = DataCacheEnum.LoginStoreInfo,
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>
            {
                CmbEx = cmbSupplier,
                Entity = new Supplier { Name = "全部供应商" },
                CacheEnum = DataCacheEnum.Supplier,
                SelectIndexChanged = OnSelectedIndexChanged
            });
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            var gridPanel = reportGrid.PrimaryGrid;
            //价格权限控制
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                // The keys "price" and "amount" are the column Name values set in the designer;
                // renaming a column there breaks this lookup.
                gridPanel.Columns["price"].Visible = true;
                gridPanel.Columns["amount"].Visible = true;
            }
            else
            {
                gridPanel.Columns["price"].Visible = false;
                gridPanel.Columns["amount"].Visible = false;
            }
        }

        void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is DevComponents.DotNetBar.SuperGrid.GridRow gridRow)
            {
                // The line runs from the left edge of the first visible cell to the right edge of
                // the last visible cell. It is drawn at that cell's bottom plus the post-detail
                // row height.
                Rectangle lastRowBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle firstRowBounds = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(lastRowBounds.Left, firstRowBounds.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(firstRowBounds.Right, firstRowBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new query always restarts at page 1 but keeps the pager's current page size.
            var rowsPerPage = pagerControl1.RowsPerPage;
            DoQuery(1, rowsPerPage);
        }

        /// <summary>
        /// isSearch blocks overlapping requests. A call made while a query runs is dropped, not
        /// queued. The flag is cleared in the worker's finally, before the continuation updates the
        /// grid.
        /// </summary>
        private bool isSearch = false;
        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }
            var gridPanel = reportGrid.PrimaryGrid;
            try
            {
                // All filter values are read here, on the UI thread, because the background task
                // must not touch controls. A combo whose SelectedValue is not a string yields null
                // for that filter.
                var barCode = txtBarCode.Text.Trim();
                var name = txtName.Text.Trim();
                var ticket = txtTicketNo.Text.Trim();
                var subNo = txtSubNo.Text.Trim();
                var brandId = cmbBrand.SelectedValue as string;
                string categoryId = null;
                if (treeCategory.SelectedNode != null)
                {
                    if (treeCategory.SelectedNode.Tag is ProductCategory productCategory)
                    {
                        categoryId = productCategory.Id;
                    }
                }
                var storeId = cmbStore.SelectedValue as string;
                var supplierId = cmbSupplier.SelectedValue as string;
                // Dates are sent as day-only yyyy-MM-dd strings, so any time part of Start and End
                // is dropped.
                var startDate = dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = dateRange.End.ToString("yyyy-MM-dd");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The toast gets a 10000 timeout so it outlasts a slow call; the continuation
                    // closes it in every branch.
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // From its use below, Item1 is the success flag and Item4 is the paged
                        // data. Item2 and Item3 are shown together in the failure alert.
                        return PurchaseUtils.Instance.PurchaseReceiptDetail(ticket, categoryId, brandId, barCode, name, subNo, storeId, supplierId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>>> res) =>
                {
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        // A faulted task is logged, the grid is cleared and an alert is shown.
                        LOGGER.Error(res.Exception, "查询采购入库明细列表异常");
                        // The control may have been closed while the request ran; invoking on a
                        // disposed control or one without a handle would throw.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购入库明细列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var response = res.Result;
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
                            //去掉多余的小数字 0.00
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            gridPanel.DataSource = data.ListData;
                            // The pager takes page count, number, total and size from the server
                            // response rather than from the request. A server-adjusted page size
                            // therefore replaces the local one.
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
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers failures before or while starting the task. The flag is
                // reset here because the worker's finally may never run.
                isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询采购入库明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购入库明细列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved CurrentPage when this fires, so it is read back as the
            // page to fetch.
            var pageNum = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing null args is harmless because OnQueryTouchClick ignores its arguments.
            OnQueryTouchClick(sender, null);
        }
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX txtBoard)
            {
                // The open keyboard form is found by its Form.Name, so one instance is reused
                // across text boxes. A new one is created only when none is open.
                var form = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }
                // The keyboard button toggles: if the keyboard is showing, this click only closes
                // it.
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                    return;
                }
                // Each keystroke callback replaces the whole text of the box that opened the
                // keyboard. The box's current text is passed in as the starting value.
                Action<string> onTextChanged = (string args) =>
                {
                    txtBoard.Text = args;
                };
                form.ShowFullKeyboard(this, txtBoard, onTextChanged, txtBoard.Text);
            }
        }
    }
}
