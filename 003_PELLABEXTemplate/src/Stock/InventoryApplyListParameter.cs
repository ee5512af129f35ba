/*
 * Lists stock-count (inventory) applications in a paged grid, filtered by date range, warehouse,
 * status, scope and batch number. Every filter change, the search button, the pager and RefreshUi
 * funnel into DoQuery, which calls StockUtils on a background task and binds the result and paging
 * figures back on the UI thread. Add, edit and delete open the add/edit tab or call the delete
 * service for the active row, looked up by its hidden "id" cell in the bound list. Generating
 * variances works on the active row too, and only when its displayed status text is "盘点中". Filter
 * events are wired in OnLoad, not in the designer, so they only fire after the controls have their
 * starting values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Component;
using PELLABEX.Core;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 盘点单列表
    /// </summary>
    public partial class InventoryApplyListParameter : AbstractTabItem
    {
        /// <summary>
        /// Sets the title, hooks the back button, applies the current skin colours and subscribes
        /// to theme changes so the colours are re-applied whenever the theme switches.
        /// </summary>
        public InventoryApplyListParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "盘点申请列表";
            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Lets the base class style the control and grid, then gives the outer panel the ToolBar
        /// "back_color" and the filter panel the ToolBar "module_back_color" for the current theme;
        /// the designer colours are only a starting point.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, superGridControl1);
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "back_color");
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ToolBar, "module_back_color");
        }

        /// <summary>
        /// The rest of OnLoad touches the data cache and date defaults, so it is skipped in the
        /// designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }

            // The default window ends today at 23:59:59 and starts at midnight thirty days earlier
            // (endTime.Date minus 30 days), so it covers 31 calendar days including today.
            DateTime endTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime startTime = endTime.Date.AddDays(-30);
            dateRange.Start = startTime;
            dateRange.End = endTime;
            dateRange.RefereshTimeText();
            cmbStatus.DataSource = _status;
            cmbRange.DataSource = _range;

            // When the cache returns a list, an "all warehouses" entry is put at index 0 of the
            // list from ObjectUtils.Copy, not of the cached list itself; a null cache result
            // leaves the combo with no items.
            var dataSource = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse);
            if (dataSource != null)
            {
                dataSource = ObjectUtils.Copy(dataSource);
                var all = new Warehouse()
                {
                    No = string.Empty,
                    Name = "全部仓库",
                    Id = string.Empty
                };
                dataSource.Insert(0, all);
            }

            cmbWarehouse.DataSource = dataSource;
            cmbWarehouse.DisplayMember = "DisplayName";
            cmbWarehouse.ValueMember = "Id";

            // These handlers are attached only after the starting values above are set, so setting
            // them does not run a query; every later change reruns page 1.
            dateRange.ValueChanged += new DateRangePickerEventHandler(OnDateValueChanged);
            cmbStatus.SelectedValueChanged += new EventHandler(OnConfirmStatusSelectedValueChanged);
            cmbRange.SelectedValueChanged += new EventHandler(OnRefStatusSelectedValueChanged);
        }

        /// <summary>
        /// After the base handling, the store view menu item is shown inside the parent panel,
        /// which is expected to be a DoubleBufferPanelX.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.STORE_VIEW);
        }

        /// <summary>
        /// Always goes back to page 1 with the pager's current page size, so any refresh resets
        /// paging.
        /// </summary>
        public override void RefreshUi()
        {
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.RefreshUi();
        }

        /// <summary>
        /// Opens the shared add/edit tab in Add mode with no item.
        /// </summary>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var tabControlItem = CacheManager.ShowOtherItem<InventoryApplyAddParameter>(this, MainMenuItem.INVENTORY_APPLY_ADD, null);
            tabControlItem.RefreshUi(ADUQEnum.Add, null);
        }

        /// <summary>
        /// 查询按钮处理事件
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// grid_panel is captured before the try so the catch block and the continuation can clear
        /// it.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var grid_panel = superGridControl1.PrimaryGrid;

            try
            {
                var ticketNo = txtTicketNo.Text.Trim();
                var warehourseId = cmbWarehouse.SelectedValue as string;
                var status = cmbStatus.SelectedValue as string;

                // The status text is mapped to a service code; the order does not follow the combo
                // list, e.g. "审核完成" sends 2 and "差异生成" sends 3. "全部盘点状态" or no selection falls to
                // the default and sends -1.
                int confirmStatus = -1;

                switch (status)
                {
                    case "新建":
                        confirmStatus = 0;
                        break;
                    case "盘点中":
                        confirmStatus = 1;
                        break;
                    case "审核完成":
                        confirmStatus = 2;
                        break;
                    case "差异生成":
                        confirmStatus = 3;
                        break;
                    default:
                        confirmStatus = -1;
                        break;
                }

                var rangeStatus = cmbRange.SelectedValue as string;

                // Scope maps "全场".."品牌" to 1..4; the placeholder "请选择盘点范围" or no selection sends
                // -1.
                int refStatus = -1;

                switch (rangeStatus)
                {
                    case "全场":
                        refStatus = 1;
                        break;
                    case "单品":
                        refStatus = 2;
                        break;
                    case "品类":
                        refStatus = 3;
                        break;
                    case "品牌":
                        refStatus = 4;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }

                // Dates go to the service as "yyyy-MM-dd HH:mm:ss" strings, so the default end
                // becomes e.g. "... 23:59:59".
                var startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The service call runs off the UI thread. The continuation also runs off it, so
                // each UI update goes through UIControlSafeInvoke, after checking that the control
                // still exists and has a handle.
                Task.Factory
                    .StartNew(() =>
                    {
                        this.ShowToastNotify(this, "查询中");
                        return StockUtils.Instance.InventoryApplyLists(warehourseId, refStatus, null, ticketNo, pageNum, pageSize, confirmStatus, startDate, endDate);
                    })
                    .ContinueWith(res =>
                    {
                        // A faulted task is logged, the grid is cleared and an alert is shown.
                        if (res.IsFaulted)
                        {
                            this.LOGGER.Error(res.Exception, "查询盘点单列表异常");
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }

                            this.UIControlSafeInvoke(() =>
                            {
                                grid_panel.DataSource = null;
                                NewFailDialogForm.ShowAlert(this, "操作失败", "查询盘点单列表异常");
                            });
                            return;
                        }

                        var response = res.Result;

                        // On success the grid takes ListData, and the pager takes its page count,
                        // page number, total and page size from the response, so the server's page
                        // size overrides RowsPerPage.
                        if (response.Item1)
                        {
                            var data = response.Item4;

                            this.ShowToastNotify(this, "查询成功");

                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }

                            this.UIControlSafeInvoke(() =>
                            {
                                grid_panel.DataSource = data.ListData;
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

                            // A rejected response clears the grid and shows Item2 in angle
                            // brackets followed by Item3, e.g. "<code>message".
                            this.UIControlSafeInvoke(() =>
                            {
                                grid_panel.DataSource = null;
                                NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                            });
                        }
                    });
            }
            catch (Exception ex)
            {
                grid_panel.DataSource = null;
                LOGGER.Error(ex, "查询盘点单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询盘点单列表异常");
            }
        }

        /// <summary>
        /// The pager's CurrentPage is read as the requested page; the event argument itself is not
        /// used.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var nextPage = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(nextPage, pageSize);
        }

        /// <summary>
        /// Forwards to the edit handler with null event args, which it does not read.
        /// </summary>
        private void OnCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            OnEditTouchClick(sender, null);
        }

        /// <summary>
        /// Looks up the active row's hidden "id" in the bound list and opens the add/edit tab in
        /// Query mode with that item. If the grid is not bound to a List&lt;InventoryApplyLists&gt;
        /// or no item matches, nothing happens and no message is shown.
        /// </summary>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var grid_panel = superGridControl1.PrimaryGrid;
            var grid_active_row = grid_panel.ActiveRow as GridRow;

            if (grid_active_row != null)
            {
                var dataSource = grid_panel.DataSource as List<InventoryApplyLists>;
                if (dataSource != null)
                {
                    var id = grid_active_row.Cells["id"].Value as string;
                    var item = dataSource.FirstOrDefault(x => x.Id.Equals(id));
                    if (item != null)
                    {
                        var tabControlItem = CacheManager.ShowOtherItem<InventoryApplyAddParameter>(this, MainMenuItem.INVENTORY_APPLY_ADD, null);
                        tabControlItem.RefreshUi(ADUQEnum.Query, item);
                    }
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        /// <summary>
        /// Each filter change handler reruns the query from page 1 through RefreshUi.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.RefreshUi();
        }

        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }

        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }

        /// <summary>
        /// Only items with Status 0, which DoQuery maps from "新建", can be deleted. The delete
        /// service call runs synchronously on the UI thread after confirmation, and success reloads
        /// page 1.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var grid_panel = superGridControl1.PrimaryGrid;
            var grid_active_row = grid_panel.ActiveRow as GridRow;

            if (grid_active_row != null)
            {
                var dataSource = grid_panel.DataSource as List<InventoryApplyLists>;
                if (dataSource != null)
                {
                    var id = grid_active_row.Cells["id"].Value as string;
                    var no = grid_active_row.Cells["no"].Value as string;
                    var item = dataSource.FirstOrDefault(x => x.Id.Equals(id));
                    if (item != null)
                    {
                        if (item.Status != 0)
                        {
                            this.ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }

                        bool comfirm = DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除盘点单<{0}>?", no));
                        if (comfirm)
                        {
                            var response = StockUtils.Instance.InventoryApplyDelete(id);

                            if (response.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>删除成功!", no));
                                this.RefreshUi();
                            }
                            else
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                            }
                        }
                    }
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要删除的单据");
            }
        }

        /// <summary>
        /// Reuses an already open keyboard form found by name, or creates one. A second click while
        /// it is visible closes it. Otherwise the typed text is written back into txtTicketNo
        /// through the callback.
        /// </summary>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            var keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (keyboardForm == null)
            {
                keyboardForm = new FullKeyboardInputForm();
            }

            if (keyboardForm.VisibleStatus)
            {
                keyboardForm.CloseFullKeyboard();
            }
            else
            {
                Action<string> action = args =>
                {
                    txtTicketNo.Text = args;
                };

                keyboardForm.ShowFullKeyboard(this, txtTicketNo, action, txtTicketNo.Text);
            }
        }

        /// <summary>
        /// 生成盘点差异
        /// </summary>
        private void btnGenerDiff_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (superGridControl1.PrimaryGrid.DataSource == null)
            {
                this.ShowToastNotify(this, "请选择操作数据");
                return;
            }

            if (superGridControl1.PrimaryGrid.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请选择操作数据");
                return;
            }

            var id = TryConvertUtil.ToLong((superGridControl1.PrimaryGrid.ActiveRow as GridRow).Cells["id"].Value, 0L);
            var status = ((GridRow)superGridControl1.PrimaryGrid.ActiveRow)?.Cells["status"].Value?.ToString();

            if (string.IsNullOrWhiteSpace(status))
            {
                this.ShowToastNotify(this, "只能生成状态为“盘点中”的单据");
                return;
            }

            if (!status.Equals("盘点中"))
            {
                this.ShowToastNotify(this, "只能生成状态为“盘点中”的单据");
                return;
            }

            // The toast is shown with 10000 as its extra argument while the variance service runs
            // in the background. The continuation closes it first, even if the control is already
            // disposed.
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "生成中...", 10000);
                return StockUtils.Instance.InventoryUpdateVarianceAudit(id);
            }).ContinueWith(res =>
            {
                this.CloseToastNotify(this);
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                // Failures are logged and shown as a toast. On success only Item3 of the response
                // is shown; the grid is not re-queried here, so the row keeps its old status until
                // the next query.
                if (res.IsFaulted)
                {
                    this.LOGGER.Error(res.Exception, "生成盘点差异处理单异常");
                    this.ShowToastNotify(this, "生成盘点差异处理单异常");
                    return;
                }

                var response = res.Result;
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                this.ShowToastNotify(this, response.Item3);
            });
        }

        private void btnGenerDiff_Click(object sender, EventArgs e)
        {

        }
    }
}
