/*
 * Lists inventory check tickets in a paged grid, filtered by ticket text, confirm status,
 * warehouse and date range. DoQuery reads the filters and runs
 * StockUtils.Instance.InventoryCheckLists on a background task. The result is then marshalled back
 * to the grid and pager through UIControlSafeInvoke. RefreshUi re-runs the query for the pager's
 * current page and size; page changes, date or status changes and Reload all go through it, while
 * the search button restarts at page 1. Edit and delete act on the grid's active row and allow
 * changes only when Status is 0.
 */
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity.Inventory;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Template.Stock
{
    public partial class InventoryCheckListParameter : AbstractTabItem
    {
        /// <summary>
        /// Items for the confirm status combo. DoQuery maps the selected text back to a code, so
        /// these strings must match its switch cases: "新建" gives 0, "已审核" gives 1, and the first
        /// entry or anything else gives -1.
        /// </summary>
        private string[] _status = { "全部审核状态", "新建", "已审核"};

        public InventoryCheckListParameter()
        {
            // Must run before the lines below, which use reportTopControl1 and the panels it
            // creates.
            InitializeComponent();

            reportTopControl1.Title = "商品盘点单";
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Subscribes to theme change messages so the panel colours follow the skin while this
            // tab exists.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 接收事件通知(整个Pad的皮肤颜色发生变化了)
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="args">消息数据</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            // Hands the shared colouring of the tab and its grid to the inherited overload; the
            // two panels are then coloured from the skin below.
            RenderingBackColor(this, null, null, superGridControl1, false);
            // Canvas and both gradient stops get the same "back_color", so the panel draws as one
            // flat colour.
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "back_color");

            // The filter strip uses "module_back_color" instead, so it sets itself apart from the
            // main panel.
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_MENUITEM, "module_back_color");
        }
        #region 实现基类抽象方法
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, no cache data is loaded and no handlers are attached.
            if (DesignMode)
            {
                return;
            }

            // Default range: if today is day D, end is D at 23:59:59 and start is midnight of D
            // minus 30 days, so 31 calendar days are covered.
            var end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            var start = end.Date.AddDays(-30);
            dateRange.Start = start;
            dateRange.End = end;
            // Called once both bounds are set and before ValueChanged is wired below.
            dateRange.RefereshTimeText();

            cmbConfirmStatus.DataSource = _status;

            // Warehouses come from the shared data cache; ValueMember "Id" becomes the
            // SelectedValue that DoQuery sends as the warehouse filter.
            List<Warehouse> lWarehouse = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.WAREHOUSE);
            cmbWarehouse.DataSource = lWarehouse;
            cmbWarehouse.DisplayMember = "DisplayName";
            cmbWarehouse.ValueMember = "Id";

            // Handlers are attached only after the defaults and data sources above are set, so
            // filling the controls here does not start queries.
            dateRange.ValueChanged += OnDateValueChanged;
            cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // After the base handling, the parent panel is switched back to the inventory check
            // menu item.
            base.BackToTouchClick(sender, e);
            // 返回商品盘点菜单页
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.INVENTORY_CHECK_PARAMETER);
        }

        public override void RefreshUi()
        {
            // Uses the pager's current page and page size, so a filter change keeps the shown page
            // number rather than going back to 1.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            RefreshUi();
        }
        #endregion 实现基类抽象方法
        #region 控件事件方法
        /// <summary>
        /// 新增单据点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // ShowOtherItem returns the add screen, which is put in Add mode with no ticket data.
            InventoryCheckAddParameter inventory_check_add = CacheManager.ShowOtherItem<InventoryCheckAddParameter>(this, MainMenuItem.INVENTORY_CHECK_ADD);
            inventory_check_add.RefreshUi(ADUQEnum.Add, null);
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1, keeping the pager's page size.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Captured before the task starts so the continuation can reset the grid's DataSource.
            var dbGrid = this.superGridControl1.PrimaryGrid;

            try
            {
                // The same trimmed text is passed in two argument positions of the query call; the
                // box's watermark names both the ticket number and the check batch number.
                var ticketNo = this.txtTicketNo.Text.Trim();
                var status = this.cmbConfirmStatus.SelectedValue as string;
                // The default case also covers a null SelectedValue.
                int confirmStatus = -1;
                switch (status)
                {
                    case "新建":
                        confirmStatus = 0;
                        break;
                    case "已审核":
                        confirmStatus = 1;
                        break;
                    default:
                        confirmStatus = -1;
                        break;
                }
                // Null when no warehouse is selected or the Id is not a string.
                string warehourseId = cmbWarehouse.SelectedValue as string;
                // Both bounds are sent as text in the "yyyy-MM-dd HH:mm:ss" pattern.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The query runs on a thread-pool task. The tuple holds a success flag, an error
                // code, a message and the paged data.
                System.Threading.Tasks.Task.Factory.StartNew<Tuple<bool,int,string, BasePagerResponseData<InventoryCheckLists>>>(()=> { 
                // The toast may last up to 10000 ms; the continuation closes it as soon as the
                // call ends.
                ShowToastNotify(this, "查询中...", 10000);
                var tuple = StockUtils.Instance.InventoryCheckLists(warehourseId, -1, null,
                    ticketNo, null, ticketNo, pageNum, pageSize, confirmStatus, startDate, endDate);
                return tuple;
                }).ContinueWith(res =>
                {
                    CloseToastNotify(this);
                    // Reading res.Result on a faulted task would rethrow, so a faulted query is
                    // logged, the grid is cleared and an alert is shown here.
                    if (res.IsFaulted == true)
                    {
                        LOGGER.Error(res.Exception, "查询存货盘点单列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            dbGrid.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询存货盘点单列表异常");
                        });
                        return;
                    }
                    // Reached only when the task did not fault.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        // The tab may be closed while the query runs, so UI updates are skipped
                        // once the control is disposed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Pager fields are taken from the response, so the page number, page
                            // size and totals reflect what the server returned.
                            dbGrid.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        // Failure path: the same disposal guard applies before the grid is
                        // cleared.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            dbGrid.DataSource = null;
                            // The alert shows the code and message as "<code>message".
                            NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception excep)
            {
                // Only failures before the task starts land here, such as reading the filter
                // controls; errors inside the task reach the IsFaulted branch instead.
                dbGrid.DataSource = null;
                LOGGER.Error(excep, "查询存货盘点单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询存货盘点单列表异常");
                return;
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the new page, so RefreshUi queries that page.
            RefreshUi();
        }

        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Double-click reuses the edit path; the event args are not read there, so null is
            // passed.
            OnEditTouchClick(sender, null);
        }

        /// <summary>
        /// 修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var row = this.superGridControl1.PrimaryGrid.ActiveRow as GridRow;
            if (row != null)
            {
                // Rows whose data item is not an InventoryCheckLists are ignored without a
                // message.
                var data = row.DataItem as InventoryCheckLists;
                if (data != null)
                {
                    var inventory = CacheManager.ShowOtherItem<InventoryCheckAddParameter>(this, MainMenuItem.INVENTORY_CHECK_ADD);
                    // Status 0 opens the ticket for update; any other status shows a toast and
                    // opens it in Query mode.
                    if(data.Status == 0)
                    {
                        inventory.RefreshUi(ADUQEnum.Update, data);
                    }
                    else
                    {
                        ShowToastNotify(this, "已审核单据不允许修改");
                        inventory.RefreshUi(ADUQEnum.Query, data);
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        /// <summary>
        /// 日期修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            RefreshUi();
        }

        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }

        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }


        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var ds = this.superGridControl1.PrimaryGrid;
            var row = ds.ActiveRow as GridRow;
            if (row != null)
            {
                var data = row.DataItem as InventoryCheckLists;
                if (data != null)
                {
                    // Deletion is offered only for Status 0 tickets.
                    if (data.Status == 0)
                    {
                        string id = data.Id;
                        string no = data.No;

                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除存货盘点单<{0}>?", no)))
                        {
                            // The delete call runs on the UI thread and returns the same flag,
                            // code and message shape as the list query.
                            var response = StockUtils.Instance.InventoryCheckDelete(id);

                            if (response.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>删除成功!", no));
                                // On success the row is removed locally without re-querying, so
                                // the pager totals stay as they were until the next query.
                                ds.Rows.Remove(row);
                            }
                            else
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                            }

                        }
                    }
                    else
                    {
                        ShowToastNotify(this, "已审核单据不允许删除");
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要删除的单据");
            }
        }
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses an already open keyboard form found by name, or creates a new one.
            FullKeyboardInputForm fullKeyboardInput = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (null == fullKeyboardInput)
            {
                fullKeyboardInput = new FullKeyboardInputForm();
            }

            // The text box button toggles the keyboard: closes it if visible, otherwise opens it.
            if (fullKeyboardInput.VisibleStatus)
            {
                fullKeyboardInput.CloseFullKeyboard();
            }
            else
            {
                // The callback writes the typed text back into the ticket text box.
                Action<string> callback = (args) =>
                {
                    txtTicketNo.Text = args;
                };
                // The current box text is passed as the keyboard's starting value.
                fullKeyboardInput.ShowFullKeyboard(this, txtTicketNo, callback, txtTicketNo.Text);
            }
        }

        #endregion 控件事件方法
    }
}
