/*
 * Shows a paged list of return request tickets and runs the actions on the selected one. Reload
 * picks the ticket type from its argument, sets the title and calls RefreshUi. Every later refresh
 * goes through DoQuery, which reads all filter controls, queries a server page on a background
 * task and then binds the result to the grid and the pager on the UI thread. Row actions find the
 * active row's hidden "id" cell in the bound List<DispatchReturnTicketLists>. A Status of 0 is
 * required for delete and confirm and selects edit mode, and a Status of 1 is required for a
 * manual print. _ticketType and the pager's CurrentPage/RowsPerPage are the state shared between
 * these calls.
 */
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    public partial class DispatchReturnTicketListParameter : AbstractTabItem
    {
        /// <summary>
        /// 状态
        /// </summary>
        private string[] _status = { "全部审核状态", "未审核", "已审核", "已终止" };
        /// <summary>
        /// 状态
        /// </summary>
        private string[] _checkStatus = { "全部审批状态", "待审核", "驳回", "同意", "作废" };
        /// <summary>
        /// 配送单类型
        /// </summary>
        private DispatchTicketTypeEnum _ticketType = DispatchTicketTypeEnum.TX;
        /// <summary>
        /// Sets a default title, wires the back button and applies theme colours before subscribing
        /// to theme changes. Reload replaces this title with a type-specific one, so this text only
        /// shows until the first Reload.
        /// </summary>
        public DispatchReturnTicketListParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "退货申请单";
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            //监听主题更改事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        /// <summary>
        /// Runs when a THEME_CHANGE message arrives and re-applies the colours for the theme that
        /// is now current in Global.Instance.Theme.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// The base overload styles the control and the grid. The two panels are then coloured
        /// here, panelMain with the theme's "back_color" and panelFilter with "module_back_color".
        /// Both gradient stops get the same colour, so each panel is drawn as a flat fill.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, superGridControl1);
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "module_back_color");
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the caches, Global and the filter lists are not touched.
            if (DesignMode)
                return;

            // The default range ends at 23:59:59 today and starts at midnight 30 days earlier, so
            // the first query covers 31 calendar days including today.
            DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime start = end.Date.AddDays(-30);
            dateRange.Start = start;
            dateRange.End = end;
            dateRange.RefereshTimeText();

            //单据审核状态
            cmbConfirmStatus.DataSource = _status;
            //单据审批状态
            cmbCheckStatus.DataSource = _checkStatus;
            //单据收货门店,退货门店
            var dispatchStores = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.DispatchStore);
            // If the cache returns null, the combo is bound to null with no "all" entry, and
            // SelectedValue later reads as null in DoQuery.
            if (dispatchStores != null)
            {
                dispatchStores = dispatchStores.Copy();
                //删除总部门店
                dispatchStores = dispatchStores.FindAll(x => x.Code != "0000");
                // A placeholder with an empty Id is put at index 0 after the store with Code
                // "0000" has been filtered out. Because ValueMember is "Id", choosing it makes
                // SelectedValue an empty string, and that empty string is sent as the store
                // filter.
                StoreInfo dispatch_store = new StoreInfo();
                dispatch_store.Code = string.Empty;
                dispatch_store.Name = "全部收货门店";
                dispatch_store.Id = string.Empty;
                dispatchStores.Insert(0, dispatch_store);
            }
            // DisplayMember here replaces the designer's "Text" with "DisplayName", a StoreInfo
            // property not set in this method. The placeholder's Name is therefore shown only if
            // DisplayName derives from it.
            cmbDispatchStore.DataSource = dispatchStores;
            cmbDispatchStore.DisplayMember = "DisplayName";
            cmbDispatchStore.ValueMember = "Id";

            // The same cache key is read a second time, so both combos offer the same stores. Each
            // list is built separately so that each gets its own placeholder text.
            var returnStores = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.DispatchStore);
            if (returnStores != null)
            {
                returnStores = returnStores.Copy();
                //删除总部门店
                returnStores = returnStores.FindAll(x => x.Code != "0000");
                StoreInfo dispatch_store = new StoreInfo();
                dispatch_store.Code = string.Empty;
                dispatch_store.Name = "全部退货门店";
                dispatch_store.Id = string.Empty;
                returnStores.Insert(0, dispatch_store);
            }
            cmbReturnStore.DataSource = returnStores;
            cmbReturnStore.DisplayMember = "DisplayName";
            cmbReturnStore.ValueMember = "Id";

            //如果是总部 则不显示新增、修改、删除和审核按钮
            if (Global.Instance.Authc.StoreNo == "0000")
            {
                // These four are the add, edit, delete and confirm buttons, hidden when the
                // logged-in store number equals the code filtered out of the store lists. The
                // search and print buttons stay visible either way.
                touchButtonX1.Visible = false;
                touchButtonX3.Visible = false;
                touchButtonX4.Visible = false;
                touchButtonX5.Visible = false;
            }
            else
            {
                touchButtonX1.Visible = true;
                touchButtonX3.Visible = true;
                touchButtonX4.Visible = true;
                touchButtonX5.Visible = true;
            }

            // Handlers are attached only after the dates and data sources are set, so that setup
            // does not trigger queries. These changes re-query the pager's current page rather
            // than page 1. The store combos and ticket number have no handler and apply on the
            // next query.
            dateRange.ValueChanged += OnDateValueChanged;
            cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
            cmbCheckStatus.SelectedValueChanged += OnRefStatusSelectedValueChanged;
        }
        /// <summary>
        /// After the base handling, this shows the dispatch ticket list menu in the parent panel,
        /// cast as DoubleBufferPanelX.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            var menu = CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.DispatchTicketList);
        }
        /// <summary>
        /// Hides or shows the amount column by price permission, then reloads the page the pager is
        /// on. This is the common path for filter changes, paging and post-action refreshes.
        /// </summary>
        public override void RefreshUi()
        {
            var grid = superGridControl1.PrimaryGrid;
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                grid.Columns["totalAmount"].Visible = true;
            }
            else
            {
                grid.Columns["totalAmount"].Visible = false;
            }
            // These values come from the last successful response, because DoQuery writes the
            // server's paging back into the pager.
            var page = pagerControl1.CurrentPage;
            var rows = pagerControl1.RowsPerPage;
            DoQuery(page, rows);
        }
        /// <summary>
        /// The argument, if any, is parsed as the ticket type. A null argument keeps the previous
        /// _ticketType, which starts as TX.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            if (args != null)
            {
                var arg = args.ToString();
                DispatchTicketTypeEnum type = DispatchTicketTypeEnum.TX;
                // When parsing fails, Enum.TryParse leaves type at the enum's default value, which
                // is not necessarily the TX set on the line above.
                Enum.TryParse(arg, out type);
                _ticketType = type;
            }
            // TX hides the receiving-store filter and ZD shows it. Any other type keeps whatever
            // title and visibility the control already had.
            switch (_ticketType)
            {
                case DispatchTicketTypeEnum.TX:
                    //总部申请
                    reportTopControl1.Title = "商品调回总部申请";
                    cmbDispatchStore.Visible = false;
                    break;
                case DispatchTicketTypeEnum.ZD:
                    reportTopControl1.Title = "店间直调退货申请";
                    cmbDispatchStore.Visible = true;
                    break;
            }
            // Makes sure the confirm button is usable again whenever the page is re-entered.
            touchButtonX5.Enabled = true;
            RefreshUi();
        }
        /// <summary>
        /// 新增按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Opens the add page in mode A with the current ticket type and no ticket.
            CacheManager.ShowOtherItem<DispatchReturnTicketAddParameter>(this, MainMenuItem.DispatchReturnRefTicketAdd).RefreshUi(ADUQEnum.A, _ticketType, null);
        }
        /// <summary>
        /// 查询按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // An explicit search always starts again from page 1 with the current page size.
            var rows = pagerControl1.RowsPerPage;
            DoQuery(1, rows);
        }
        /// <summary>
        /// Reads every filter on the UI thread, then runs the query on a task. The filter values
        /// are captured in locals first because the task must not read controls.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var grid = superGridControl1.PrimaryGrid;
            try
            {
                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                {
                    grid.Columns["totalAmount"].Visible = true;
                }
                else
                {
                    grid.Columns["totalAmount"].Visible = false;
                }
                // 单据编号
                var ticketNo = txtTicketNo.Text.Trim();
                //审核状态
                var confirmStatusStr = cmbConfirmStatus.SelectedValue as string;
                // cmbConfirmStatus is bound to a plain string array without a ValueMember, so
                // SelectedValue is the text itself. For example, "已审核" gives 1, while index 0 or a
                // null selection gives -1. No text maps to 2.
                int confirmStatus = -1;
                switch (confirmStatusStr)
                {
                    case "未审核":
                        confirmStatus = 0;
                        break;
                    case "已审核":
                        confirmStatus = 1;
                        break;
                    case "已终止":
                        confirmStatus = 3;
                        break;
                    default:
                        confirmStatus = -1;
                        break;
                }
                //审批状态
                var refStatusStr = cmbCheckStatus.SelectedValue as string;
                // Same text-to-code mapping for approval status: the four named states give 0 to
                // 3, and the first "all" entry or a null selection gives -1.
                int refStatus = -1;
                switch (refStatusStr)
                {
                    case "待审核":
                        refStatus = 0;
                        break;
                    case "驳回":
                        refStatus = 1;
                        break;
                    case "同意":
                        refStatus = 2;
                        break;
                    case "作废":
                        refStatus = 3;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }
                // The list ticket type is translated to the return type's Name(). TX is the
                // fallback for any value not covered.
                var type = DispatchReturnTypeEnum.TX.Name();
                switch (_ticketType)
                {
                    case DispatchTicketTypeEnum.TX:
                        type = DispatchReturnTypeEnum.TX.Name();
                        break;
                    case DispatchTicketTypeEnum.ZD:
                        type = DispatchReturnTypeEnum.ZD.Name();
                        break;
                }
                // Both bounds are sent as second-precision strings, so the default end of 23:59:59
                // includes the whole last day.
                var startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                // An empty string means the "all" placeholder. A null means the combo has no data
                // source or no selection.
                var dispatchStoreId = cmbDispatchStore.SelectedValue as string;
                var returnStoreId = cmbReturnStore.SelectedValue as string;
                // The server call runs on a pool thread. The continuation below also runs off the
                // UI thread, which is why every control update is marshalled through
                // UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    // This toast call is made from the worker thread, not the UI thread.
                    ShowToastNotify(this, "查询中");
                    return StockUtils.Instance.DispatchReturnTicketLists(dispatchStoreId, returnStoreId, type, null, ticketNo, null, pageNum, pageSize, confirmStatus, refStatus, startDate, endDate);
                }).ContinueWith(res =>
                {
                    // A faulted query is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        // The error is logged first, and UI work is skipped if the control has
                        // been disposed or has no handle by the time the query finishes.
                        LOGGER.Error(res.Exception, "查询退货申请单列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询退货申请单列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // Item1 is the success flag, and Item4 holds the page with ListData and the
                    // paging counts. On failure, Item2 and Item3 are shown as "<Item2>Item3".
                    if (response.Item1)
                    {
                        var resPage = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager is overwritten with the server's paging. A later RefreshUi
                            // therefore re-queries the page number and size the server reported,
                            // not the ones that were requested.
                            grid.DataSource = resPage.ListData;
                            pagerControl1.TotalPage = resPage.PageCount;
                            pagerControl1.CurrentPage = resPage.PageNumber;
                            pagerControl1.RecordCount = resPage.TotalCount;
                            pagerControl1.RowsPerPage = resPage.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only sees exceptions thrown on the UI thread before the task starts,
                // for example from the column lookup. Query failures are handled in the
                // continuation.
                grid.DataSource = null;
                LOGGER.Error(ex, "查询退货申请单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询退货申请单列表异常");
            }
        }
        /// <summary>
        /// RefreshUi reads the page and size from pagerControl1 itself.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            RefreshUi();
        }
        /// <summary>
        /// A double-click goes through the same path as the edit button. OnEditTouchClick never
        /// reads its event args, so passing null is fine.
        /// </summary>
        private void OnCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            OnEditTouchClick(sender, null);
        }
        /// <summary>
        /// 编辑按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The ticket is matched by the hidden "id" column against the bound list. If the grid
            // is unbound or the id is not found, nothing happens and no message is shown.
            var grid = superGridControl1.PrimaryGrid;
            var row = grid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (row != null)
            {
                var datasource = grid.DataSource as List<DispatchReturnTicketLists>;
                if (datasource != null)
                {
                    var id = row.Cells["id"].Value as string;
                    var taget = datasource.FirstOrDefault(x => x.Id.Equals(id));
                    if (taget != null)
                    {
                        var page = CacheManager.ShowOtherItem<DispatchReturnTicketAddParameter>(this, MainMenuItem.DispatchReturnRefTicketAdd);
                        // A ticket that is no longer unconfirmed (Status other than 0) opens in
                        // mode Q. Only Status 0 opens in mode U.
                        if (taget.Status != 0)
                        {
                            page.RefreshUi(ADUQEnum.Q, _ticketType, taget);
                            return;
                        }
                        page.RefreshUi(ADUQEnum.U, _ticketType, taget);
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要编辑的单据");
            }
        }
        /// <summary>
        /// 日期修改回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            RefreshUi();
        }
        /// <summary>
        /// 单据状态修改回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }
        /// <summary>
        /// 单据审核状态修改回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }
        /// <summary>
        /// 删除按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Uses the same row lookup as edit. "no" is read only to be shown in the confirmation
            // and result messages.
            var grid = superGridControl1.PrimaryGrid;
            var row = grid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (row != null)
            {
                var datasource = grid.DataSource as List<DispatchReturnTicketLists>;
                if (datasource != null)
                {
                    var id = row.Cells["id"].Value as string;
                    var no = row.Cells["no"].Value as string;
                    var taget = datasource.FirstOrDefault(x => x.Id.Equals(id));
                    if (taget != null)
                    {
                        //检查状态 只有未审核的单据可以允许删除
                        if (taget.Status != 0)
                        {
                            ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }
                        if (DialogForm.ShowConfirm(this, "操作提示", $"确认要删除退货申请单<{no}>?"))
                        {
                            // The delete call runs on the UI thread and blocks it until the server
                            // answers. The list is reloaded only on success.
                            var response = StockUtils.Instance.DispatchReturnTicketDelete(id);
                            if (response.Item1)
                            {
                                DialogForm.ShowAlert(this, "操作提示", $"单据<{no}>删除成功!");
                                RefreshUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                            }
                        }
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要删除的单据");
            }
        }
        /// <summary>
        /// 审核按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The button is disabled for the whole operation. The finally block re-enables it on
            // every path, including the early returns.
            touchButtonX5.Enabled = false;
            try
            {
                var text = "审核退货";
                var grid = superGridControl1.PrimaryGrid;
                var row = grid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
                if (row != null)
                {
                    var datasource = grid.DataSource as List<DispatchReturnTicketLists>;
                    if (datasource != null)
                    {
                        var id = row.Cells["id"].Value as string;
                        var no = row.Cells["no"].Value as string;
                        var taget = datasource.FirstOrDefault(x => x.Id.Equals(id));
                        if (taget != null)
                        {
                            //检查状态 只有未审核的单据可以允许审核
                            if (taget.Status != 0)
                            {
                                ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提示", $"确认要{text}<{no}>?"))
                            {
                                // Sets the ticket's status to 1, the same code that DoQuery sends
                                // for the "已审核" filter.
                                var response = StockUtils.Instance.DispatchReturnTicketUpdate(id, 1);
                                if (response.Item1)
                                {
                                    // Printing happens before RefreshUi, while the confirmed row
                                    // is still active. The bound entry was loaded before the
                                    // update and still reads as unconfirmed, and the null args
                                    // make OnPrintTouchClick skip its Status check.
                                    OnPrintTouchClick(this, null);
                                    DialogForm.ShowAlert(this, "操作提示", $"单据<{no}>{text}成功!");
                                    RefreshUi();
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, $"请选择要{text}的单据");
                }
            }
            finally
            {
                touchButtonX5.Enabled = true;
            }
        }
        /// <summary>
        /// 打印按钮回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus moves to the print button before any work starts.
            btnPrint.Focus();
            try
            {
                var grid = superGridControl1.PrimaryGrid;
                var row = grid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
                if (row != null)
                {
                    var datasource = grid.DataSource as List<DispatchReturnTicketLists>;
                    if (datasource != null)
                    {
                        var id = row.Cells["id"].Value as string;
                        var no = row.Cells["no"].Value as string;
                        var dispatchOrder = datasource.FirstOrDefault(x => x.Id.Equals(id));
                        if (dispatchOrder != null)
                        {
                            // Only a click on the print button passes args. Calls made after
                            // confirming pass null and skip the status check.
                            if (e != null)
                            {
                                if (dispatchOrder.Status != 1)
                                {
                                    ShowToastNotify(this, "单据未审核，不能打印");
                                    return;
                                }
                            }
                            // Only the first page of detail lines is fetched, with up to 500
                            // lines. Lines beyond that are left out of the printout.
                            var response = StockUtils.Instance.DispatchReturnTicketDetail(id, 1, 500);
                            if (response.Item1)
                            {
                                var resPage = response.Item4;
                                if (resPage != null)
                                {
                                    var priceAuth = Global.Instance.WorkerPriceAuth("postprice", "select", "price");
                                    var datas = resPage.ListData;
                                    if (datas != null && datas.Count > 0)
                                    {
                                        // Without price permission, each line's price and amount
                                        // and the total amount print as "--". Each line's quantity
                                        // is rounded and carries its unit, while the total
                                        // quantity is a raw sum without a unit.
                                        var printData = new DispatchTicketDataSource
                                        {
                                            ProductLoop = datas.Select(x => new ReturnProductData
                                            {
                                                ProductName = x.ProductName,
                                                Amount = priceAuth ? x.Amount.ToString() : "--",
                                                DispatchQuantity = $"{x.Quantity.ToRound()}{x.UnitName}",
                                                Price = priceAuth ? x.Price.ToString() : "--"
                                            }).ToList(),
                                            SumAmount = priceAuth ? datas.Sum(x => x.Amount).ToString() : "--",
                                            SumDispatchQuantity = datas.Sum(x => x.Quantity).ToString()
                                        };
                                        // Printing runs on a task that is never awaited. Its
                                        // exceptions do not reach the catch below, and the method
                                        // returns before printing ends.
                                        Task.Factory.StartNew(() => PrintHelper.PrintDispatchTicket(PrintTicketEnum.DISPATCH_RETURN_TICKET, new DispatchTicketLists
                                        {
                                            StoreName = dispatchOrder.StoreName,
                                            CheckDate = dispatchOrder.CheckDate,
                                            SetDate = dispatchOrder.SetDate,
                                            No = dispatchOrder.No,
                                            AskGoodsTicketNo = dispatchOrder.ReceiveTicketNo
                                        }, printData, this._ticketType.Name()));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, "请选择要打印的单据");
                }
            }
            catch (Exception ex)
            {
                // Failures while preparing the print are only logged, at Info level, and no
                // message is shown to the user.
                LOGGER.Info(ex, "打印小票发生异常");
            }
        }
        /// <summary>
        /// 单据编号键盘回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // An open keyboard form with this name is reused, otherwise a new one is created. A
            // second click on the text box button closes the keyboard again.
            var keyboardForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm ?? new FullKeyboardInputForm();
            if (keyboardForm.VisibleStatus)
            {
                keyboardForm.CloseFullKeyboard();
            }
            else
            {
                Action<string> callBack = (args) =>
                {
                    txtTicketNo.Text = args;
                };
                // The keyboard starts from the current text, and the callback writes the entered
                // text back into txtTicketNo. It takes effect on the next query.
                keyboardForm.ShowFullKeyboard(this, txtTicketNo, callBack, txtTicketNo.Text);
            }
        }
    }
}
