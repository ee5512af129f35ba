/*
 * Shows a paged report of purchase gift detail lines, filtered by date range, store, supplier,
 * category, brand, ticket number, barcode, product name and sub-number. The constructor and OnLoad
 * wire every filter so that a change, an Enter press or the search button calls DoQuery, with page
 * 1 for filter changes and the pager's page for paging. DoQuery captures the filter values,
 * fetches on a background task and then fills the grid and pager through UIControlSafeInvoke. The
 * isSearch flag is the only shared state and stops overlapping fetches. The price column is shown
 * or hidden once at load, depending on the worker's price permission.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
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
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 采购赠送管理明细报表
    /// </summary>
    public partial class ReportPurchaseGiftDetailControl : AbstractTabItem
    {
        /// <summary>
        /// Set while a fetch is running; DoQuery returns at once while it is true, so clicks during
        /// a fetch are dropped rather than queued.
        /// </summary>
        private bool isSearch; // 是否正在搜索
        public ReportPurchaseGiftDetailControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps the row-separator drawing subscribed
            // exactly once from this constructor.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtName.CommandKeyDown += OnTxtValueCommandKeyDown;

            // The custom button on each text box toggles the on-screen keyboard for that box.
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtName.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();

            // Colours are applied once here and again on every theme-change message, so the filter
            // panel and grid follow the current theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }


        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid);
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data binding and the permission lookup are skipped in the designer.
            if (DesignMode)
            {
                return;
            }
            ComboxExBindUtils.BindCategoryDataSource(treeCategory);
            // Each list is bound with a leading "all" entity as its first choice, and a selection
            // change reruns the query from page 1.
            ComboxExBindUtils.BindListSource<ProductBrand>(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.PRODUCT_BRAND,
                CmbEx = cmbBrand,
                Entity = new ProductBrand
                {
                    Name = "全部品牌",
                },
                SelectIndexChanged = OnSelectedIndexChanged,
            });

            ComboxExBindUtils.BindListSource<StoreInfo>(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.STORE,
                CmbEx = cmbStore,
                Entity = new StoreInfo
                {
                    Name = "全部门店",
                },
                SelectIndexChanged = OnSelectedIndexChanged

            }, true);
            
            ComboxExBindUtils.BindListSource<Supplier>(new ComboxListParamer<Supplier>
            {
                CacheEnum = DataCacheEnum.SUPPLIER,
                CmbEx = cmbSupplier,
                Entity = new Supplier
                {
                    Name = "全部供应商",
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            // The category tree is wired separately because its binding call takes no change
            // handler.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;


            var primaryGrid = reportGrid.PrimaryGrid;
            // The "price" column name must match the Name given to the price column in
            // InitializeComponent, or this lookup fails.
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
                primaryGrid.Columns["price"].Visible = true;
            else
                primaryGrid.Columns["price"].Visible = false;
        }
        /// <summary>
        /// 在每行底部绘制虚线分隔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                // The line runs from the left edge of the first visible cell to the right edge of
                // the last. It sits below the last cell's content by the post-detail row height;
                // for example, with a bottom of 30 and a height of 5 it is drawn at y = 35.
                Rectangle firstCellRect = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastCellRect = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray)
                {
                    DashStyle = DashStyle.Dot
                };
                e.Graphics.DrawLine(pen, new Point(firstCellRect.Left, (lastCellRect.Bottom + gridRow.EffectivePostDetailRowHeight)),
                   new Point(lastCellRect.Right, (lastCellRect.Bottom + gridRow.EffectivePostDetailRowHeight)));
                // The pen is created per row render, so it is disposed here after each line is
                // drawn.
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // A new search always restarts at page 1 but keeps the current page size, which the
            // last successful response may have changed.
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }
            var primaryGrid = reportGrid.PrimaryGrid;
            try
            {
                string productNo = this.txtBarCode.Text.Trim();
                string productName = this.txtName.Text.Trim();
                string ticketNo = this.txtTicketNo.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();
                // A null SelectedValue, such as from a non-string "all" entry, passes null for
                // that filter.
                string brandId = cmbBrand.SelectedValue as string;

                // Stays null when no node is selected or the node's Tag is not a ProductCategory,
                // so no category filter is sent.
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    ProductCategory category = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }
                string storeId = cmbStore.SelectedValue as string;
                string supplierId = cmbSupplier.SelectedValue as string;
                // Only the date part is sent; the time of day in Start and End is dropped.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");

                // isSearch is set before the task starts. The finally clears it once the fetch
                // ends, before the results are shown.
                isSearch = true;
                // The filter values are read into locals above on the calling thread; the task
                // only uses those copies.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // The result tuple gives a success flag, two message parts for failures,
                        // and the paged data.
                        return PurchaseUtils.Instance
                            .PurchaseGiftDetail(ticketNo, categoryId, brandId, productNo, productName, subNo, storeId, supplierId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Clearing the flag when the fetch ends, even on an exception, lets the
                        // next search run and avoids a stuck flag.
                        isSearch = false;
                    }
                }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>>> res) =>
                {
                    CloseToastNotify(this);
                    // A faulted fetch is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询采购赠送明细列表异常");
                        // A control closed during the fetch is not touched; the method just
                        // returns.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            primaryGrid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购赠送明细列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var response = res.Result;

                    // On success the pager is set from the server's page count, page number, total
                    // and page size, not from the values that were requested.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // The list is passed to SettingDecimalSeparator before it is bound to
                            // the grid.
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            primaryGrid.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            primaryGrid.DataSource = null;
                            // A server-side failure shows the two message parts as "<Item2>Item3"
                            // and clears the grid.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised before or while starting the task land here; fetch
                // failures are handled in the continuation.
                primaryGrid.DataSource = null;
                LOGGER.Error(ex, "查询采购赠送明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购赠送明细列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The object argument is ignored; page and size come from the pager's current state.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any filter selection change counts as a new search from page 1.
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 条码回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored; Enter runs a fresh search from page 1.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }


        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txtEdit = sender as TextBoxX;
            if (txtEdit == null)
            {
                return;
            }

            // An open keyboard form is found by its form name and reused, so one keyboard serves
            // every text box; a new one is made only when none is open.
            FullKeyboardInputForm keyboardControl = (FullKeyboardInputForm)Application.OpenForms[nameof(FullKeyboardInputForm)];
            if (keyboardControl == null)
            {
                keyboardControl = new FullKeyboardInputForm();
            }

            //如果显示了
            if (keyboardControl.VisibleStatus)
            {
                //隐藏
                keyboardControl.CloseFullKeyboard();
            }
            else
            {
                //显示
                Action<string> fullKeyboardCompletedCallback = (string args) =>
                {
                    // The completed text replaces the whole content of the box that opened the
                    // keyboard.
                    txtEdit.Text = args;
                };
                keyboardControl.ShowFullKeyboard(this, txtEdit, fullKeyboardCompletedCallback, txtEdit.Text);
            }
        }
    }
}
