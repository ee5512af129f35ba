/*
 * Lists dispatch tickets for one ticket type in a paged grid and lets the user search, add, edit,
 * delete, approve and print them. Reload sets the ticket type from its argument, shows or hides
 * the filter combo and action buttons for that type, and calls RefreshUi, which re-runs DoQuery on
 * the pager's current page. DoQuery reads the filter controls on the UI thread, fetches one page
 * on a background task, and writes the rows and pager totals back through UIControlSafeInvoke.
 * Edit, delete, approve and print all find the selected ticket by matching the grid's hidden id
 * cell against the list bound as the grid's DataSource, so they only work after a query has filled
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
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

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 发货单管理子界面
    /// </summary>
    public partial class DispatchTicketListParameter : AbstractTabItem
    {
        #region 字段

        /// <summary>
        /// 单据类型枚举
        /// </summary>
        private DispatchTicketTypeEnum _ticketType = DispatchTicketTypeEnum.StoreToStore;

        /// <summary>
        /// Each string is both the displayed item and the combo's SelectedValue; DoQuery maps them
        /// to numeric codes by exact text, so renaming an entry here needs the same change in
        /// DoQuery's switch.
        /// </summary>
        private string[] _status = { "全部审核状态", "未审核", "已审核" };
        /// <summary>
        /// Index 0 is the "all" entry; DoQuery maps it, like any unmatched text, to -1.
        /// </summary>
        private string[] _refStatus = { "全部收货状态", "未收货", "部分收货", "全部收货" };

        #endregion

        #region 构造
        /// <summary>
        /// Builds the view, sets a default title (Reload later replaces it per ticket type), hooks
        /// the back button and subscribes to theme changes.
        /// </summary>
        public DispatchTicketListParameter()
        {
            // Must run first, because every later line uses controls that the designer code
            // creates.
            InitializeComponent();
            reportTopControl1.Title = "发货单";
            // Sends the header's back action to the overridden BackToTouchClick, which returns to
            // the dispatch menu.
            reportTopControl1.BackToClick += BackToTouchClick;

            //换肤
            RenderingBackColor();
            //注册界面换肤通知事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        #endregion
        #region 方法
        /// <summary> 换肤通知
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            // Re-applies the current theme's colors whenever a THEME_CHANGE message arrives, so an
            // open view follows a skin switch without being rebuilt.
            RenderingBackColor();
        }
        /// <summary>
        /// 渲染背景
        /// </summary>
        public void RenderingBackColor()
        {
            //自定义控件的 处理
            RenderingBackColor(this, null, null, superGridControl1);
            // Colors come from the active theme, the LabelText group and a named key: the outer
            // panel uses "back_color" and the filter panel uses "module_back_color". This replaces
            // the fixed colors set in the designer.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "back_color");
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LabelText, "module_back_color");
        }
        #endregion
        #region 重写方法

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first; at design time the method stops here, so the designer
            // never touches the data cache or the date defaults.
            base.OnLoad(e);
            if (this.DesignMode) return;
            //初始化查询时间
            DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // The end is today at 23:59:59 and the start is 30 days before today at 00:00:00, so
            // the first query covers 31 calendar days, today included.
            DateTime start = end.Date.AddDays(-30);
            dateRange.Start = start;
            dateRange.End = end;
            //计算
            dateRange.RefereshTimeText();

            // These bindings are made before the change handlers are attached at the end of this
            // method, so binding does not fire SelectedValueChanged and start queries while the
            // view is still being set up.
            cmbConfirmStatus.DataSource = _status;
            cmbRefStatus.DataSource = _refStatus;

            // The store list comes from the shared data cache and can be null; in that case the
            // store combo is bound to null and has no items.
            List<StoreInfo> cacheStoreList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreData);

            if (cacheStoreList != null)
            {
                // The filtering below runs on the copy, and FindAll returns a new list, so the
                // "all stores" entry inserted later does not change the shared cache.
                cacheStoreList = cacheStoreList.Copy();
                //这里面不需要当前登录的门店
                cacheStoreList =
                    cacheStoreList.FindAll(x => x.Id != Global.Instance.Authc.StoreId && x.Code != "0000");

                // A blank entry with empty Id and Code is placed at index 0, so the combo's first
                // item is "all stores" rather than a real store.
                StoreInfo allStore = new StoreInfo();
                allStore.Code = string.Empty;
                allStore.Name = "全部门店";
                allStore.Id = string.Empty;
                cacheStoreList.Insert(0, allStore);
            }

            // DisplayMember is set to "DisplayName" here, replacing the "Text" that the designer
            // set, and the combo's value becomes the store Id.
            this.cmbDispatchStore.DataSource = cacheStoreList;
            this.cmbDispatchStore.DisplayMember = "DisplayName";
            this.cmbDispatchStore.ValueMember = "Id";

            // The change handlers are attached last; after this, every change to the date range or
            // a status combo calls RefreshUi, which queries again.
            dateRange.ValueChanged += OnDateValueChanged;
            cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
            cmbRefStatus.SelectedValueChanged += OnRefStatusSelectedValueChanged;
        }

        /// <summary>
        /// Runs the base back-navigation, then shows the main dispatch menu item inside the parent
        /// panel; Parent is cast with as, so a parent of another type passes null.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.Dispatch);
        }

        /// <summary>
        /// 刷新查询
        /// </summary>
        public override void RefreshUi()
        {
            // Shows or hides the amount column from the price permission check before the query is
            // sent; DoQuery repeats the same check.
            GridPanel gp = superGridControl1.PrimaryGrid;
            //审核参考价
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                gp.Columns["totalAmount"].Visible = true;
            }
            else
            {
                gp.Columns["totalAmount"].Visible = false;
            }
            // Keeps the pager's current page, so filter changes and pager moves reload that page;
            // only the search button goes back to page 1.
            int curPage = pagerControl1.CurrentPage;
            int rowsPerPage = pagerControl1.RowsPerPage;

            DoQuery(curPage, rowsPerPage);
        }
        /// <summary>
        /// Takes the ticket type from the string form of args, then sets up the controls and loads
        /// data for that type. A null args keeps the type already stored in _ticketType.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            if (args != null)
            {
                string ticketTypeStr = args.ToString();

                DispatchTicketTypeEnum ticketType = DispatchTicketTypeEnum.StoreToStore;
                Enum.TryParse(ticketTypeStr, out ticketType);

                _ticketType = ticketType;
            }

            // Store-to-store shows the store filter and all four action buttons;
            // store-to-head-office hides the store filter and the add, edit, delete and approve
            // buttons; return shows the store filter but hides those buttons. The search and print
            // buttons stay visible for every type.
            switch (_ticketType)
            {
                case DispatchTicketTypeEnum.StoreToStore:
                    //不可用控件的操作
                    reportTopControl1.Title = "店间直调发货单";
                    this.cmbDispatchStore.Visible = true;
                    this.touchButtonX1.Visible = true;
                    this.touchButtonX3.Visible = true;
                    this.touchButtonX4.Visible = true;
                    this.touchButtonX5.Visible = true;
                    break;
                case DispatchTicketTypeEnum.StoreToHeadOffice:
                    //不可用控件的操作
                    reportTopControl1.Title = "商品调回总部";
                    this.cmbDispatchStore.Visible = false;
                    this.touchButtonX1.Visible = false;
                    this.touchButtonX3.Visible = false;
                    this.touchButtonX4.Visible = false;
                    this.touchButtonX5.Visible = false;
                    break;
                case DispatchTicketTypeEnum.Return:
                    //不可用控件的操作
                    reportTopControl1.Title = "店间直调退货";
                    this.cmbDispatchStore.Visible = true;
                    this.touchButtonX1.Visible = false;
                    this.touchButtonX3.Visible = false;
                    this.touchButtonX4.Visible = false;
                    this.touchButtonX5.Visible = false;
                    break;
            }

            // Re-enables the approve button each time the view is reloaded.
            touchButtonX5.Enabled = true;

            // Each reload ends with a query on the pager's current page.
            RefreshUi();
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Opens the shared add/edit view and starts it in add mode for the current ticket
            // type.
            var dispatchItem = CacheManager.ShowOtherItem<DispatchTicketAddParameter>(this, MainMenuItem.DispatchAdd);
            dispatchItem.RefreshUi(ADUQEnum.Add, _ticketType);

        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1 and keeps the pager's current page size.
            int rowsPerPage = pagerControl1.RowsPerPage;
            DoQuery(1, rowsPerPage);
        }

        /// <summary>
        /// 请求查询服务
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Builds every query argument from the controls on the UI thread, then runs the
            // service call on a background task; the continuation hands its UI updates back
            // through UIControlSafeInvoke.
            GridPanel gp = superGridControl1.PrimaryGrid;
            try
            {
                //审核参考价
                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                {
                    gp.Columns["totalAmount"].Visible = true;
                }
                else
                {
                    gp.Columns["totalAmount"].Visible = false;
                }

                // Approval filter codes: "未审核" becomes 0, "已审核" becomes 1, and the "all" entry or
                // no selection becomes -1.
                int confirmStatus = -1;
                string confirmStatusStr = this.cmbConfirmStatus.SelectedValue as string;
                switch (confirmStatusStr)
                {
                    case "未审核":
                        confirmStatus = 0;
                        break;
                    case "已审核":
                        confirmStatus = 1;
                        break;
                    default:
                        confirmStatus = -1;
                        break;
                }
                // Receipt filter codes start at 1: "未收货" becomes 1, "部分收货" becomes 2, "全部收货"
                // becomes 3, and anything else, including the "all" entry, becomes -1.
                int refStatus = -1;
                string refStatusStr = this.cmbRefStatus.SelectedValue as string;
                switch (refStatusStr)
                {
                    case "未收货":
                        refStatus = 1;
                        break;
                    case "部分收货":
                        refStatus = 2;
                        break;
                    case "全部收货":
                        refStatus = 3;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }
                // The trimmed ticket number is copied to a local so the background task does not
                // read the text box off the UI thread.
                var ticketNo = this.txtTicketNo.Text.Trim();

                // Maps the ticket type to the dispatch type name sent to the service: StoreToStore
                // to Other, StoreToHeadOffice to Manual, Return to Return. Any other type keeps
                // Other.
                string curPoint = DispatchTypeEnum.Other.Name();
                switch (_ticketType)
                {
                    case DispatchTicketTypeEnum.StoreToStore:
                        curPoint = DispatchTypeEnum.Other.Name();
                        break;
                    case DispatchTicketTypeEnum.StoreToHeadOffice:
                        curPoint = DispatchTypeEnum.Manual.Name();
                        break;
                    case DispatchTicketTypeEnum.Return:
                        curPoint = DispatchTypeEnum.Return.Name();
                        break;
                    default:
                        break;
                }

                // Both range ends are sent as "yyyy-MM-dd HH:mm:ss" text. With the defaults from
                // OnLoad, the end carries 23:59:59, so tickets from the last day are included.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                // The call is made off the UI thread so the screen stays responsive while the
                // service answers. The query uses the logged-in store's Id, not the store combo's
                // value.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");
                    // The result tuple is read as: Item1 success flag, Item2 code, Item3 message,
                    // Item4 page data.
                    return StockUtils.Instance.DispatchTicketLists(null,
                        Global.Instance.Store.Id,
                        curPoint,
                        null,
                        ticketNo,
                        null,
                        pageNum,
                        pageSize,
                        confirmStatus,
                        refStatus,
                        startDate,
                        endDate);
                }).ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        // An exception thrown inside the task only surfaces here, because the
                        // outer catch covers only the code that runs before the task is started.
                        LOGGER.Error(res.Exception, "查询发货单列表异常");
                        // If the view was disposed or its handle never created, marshaling to the
                        // UI thread would fail, so the continuation stops after logging.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gp.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询发货单列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    // Reading Result is safe here because the faulted case has already returned.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;

                        // The success toast is shown before the disposed check, so it appears even
                        // if the grid can no longer be updated.
                        this.ShowToastNotify(this, "查询成功");
                        //界面隐藏了
                        if (this.IsDisposed || !this.IsHandleCreated) return;

                        //ui操作
                        this.UIControlSafeInvoke(() =>
                        {

                            // The pager takes its total pages, current page, record count and page
                            // size from the server's reply, so later RefreshUi calls use the page
                            // the server actually returned.
                            gp.DataSource = data.ListData;
                            pagerControl1.TotalPage = Convert.ToInt32(data.PageCount);
                            pagerControl1.CurrentPage = Convert.ToInt32(data.PageNumber);
                            pagerControl1.RecordCount = Convert.ToInt32(data.TotalCount);
                            pagerControl1.RowsPerPage = Convert.ToInt32(data.PageSize);
                        });
                    }
                    else
                    {
                        //界面隐藏了
                        if (this.IsDisposed || !this.IsHandleCreated) return;

                        //ui操作
                        this.UIControlSafeInvoke(() =>
                        {
                            // On a service failure the grid is emptied and the server's code and
                            // message are shown as "<code>message".
                            gp.DataSource = null;
                            DialogForm.ShowAlert(this,
                                "操作提示",
                                $"<{response.Item2}>{response.Item3}",
                                MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Handles only exceptions thrown before the task starts, for example when the
                // totalAmount column cannot be found; these run on the UI thread, so no marshaling
                // is needed.
                gp.DataSource = null;
                LOGGER.Error(ex, "查询发货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询发货单列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // RefreshUi reads pagerControl1.CurrentPage, so this reloads whatever page the pager
            // now reports.
            RefreshUi();
        }


        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // A double-click takes the same path as the edit button; passing null for the event
            // args does not matter because the edit handler never reads them.
            OnEditTouchClick(sender, null);
        }

        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Uses the active row, not the whole selection; the designer turns off multi-select,
            // so at most one ticket is affected.
            GridPanel gp = superGridControl1.PrimaryGrid;
            GridRow row = gp.ActiveRow as GridRow;
            if (row != null)
            {
                List<DispatchTicketLists> dispatchOrders = gp.DataSource as List<DispatchTicketLists>;
                if (dispatchOrders != null)
                {
                    // The hidden "id" column holds the ticket Id. If the grid is bound to
                    // something other than a List of DispatchTicketLists, or no item matches,
                    // nothing happens and no message is shown.
                    string departmentId = row.Cells["id"].Value as string;
                    var dispatchOrder = dispatchOrders.FirstOrDefault(x => x.Id.Equals(departmentId));
                    if (dispatchOrder != null)
                    {
                        // Opens the shared add/edit view; the mode passed next decides whether the
                        // ticket can be changed.
                        var ticketPopWindow = CacheManager.ShowOtherItem<DispatchTicketAddParameter>(this, MainMenuItem.DispatchAdd);


                        //已审核状态的单子查看状态
                        if (dispatchOrder.Status != 0)
                        {
                            // A ticket whose Status is not 0 opens read-only in query mode; only
                            // Status 0 opens in update mode.
                            ticketPopWindow.RefreshUi(ADUQEnum.Query, _ticketType, dispatchOrder);
                            return;
                        }
                        ticketPopWindow.RefreshUi(ADUQEnum.Update, _ticketType, dispatchOrder);

                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要编辑的单据");
            }
        }


        /// <summary>
        /// 发生时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // The date, receipt status and approval status handlers all call RefreshUi, so
            // changing a filter reloads the current page rather than going back to page 1.
            RefreshUi();
        }

        /// <summary>
        /// 收货状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }

        /// <summary>
        /// Deletes the selected ticket after a confirmation prompt. Only tickets with Status 0 can
        /// be deleted, and the delete call runs on the UI thread, so the screen waits for the
        /// service.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel gp = superGridControl1.PrimaryGrid;
            GridRow row = gp.ActiveRow as GridRow;
            if (row != null)
            {
                List<DispatchTicketLists> dispatchOrders = gp.DataSource as List<DispatchTicketLists>;
                if (dispatchOrders != null)
                {
                    // The Id and ticket number are read from the row's hidden "id" and visible
                    // "no" cells; the number is only used in the messages.
                    string departmentId = row.Cells["id"].Value as string;
                    string ticketNo = row.Cells["no"].Value as string;
                    var dispatchOrder = dispatchOrders.FirstOrDefault(x => x.Id.Equals(departmentId));
                    if (dispatchOrder != null)
                    {
                        if (dispatchOrder.Status != 0)
                        {
                            ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }
                        if (DialogForm.ShowConfirm(this, "操作提示", $"确认要删除发货单<{ticketNo}>?"))
                        {
                            // The tuple's Item1 is the success flag, and Item2 and Item3 make up
                            // the error text shown when the delete fails.
                            var dispatchRetuslt = StockUtils.Instance.DispatchTicketDelete(departmentId);
                            if (dispatchRetuslt.Item1)
                            {
                                //提示成功 刷新列表
                                DialogForm.ShowAlert(this, "操作提示",
                                    $"单据<{ticketNo}>删除成功!",
                                    MessageBoxButtons.OK);

                                // Reloads the current page so the deleted ticket disappears from
                                // the grid.
                                RefreshUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this,
                                    "操作提示",
                                    $"<{dispatchRetuslt.Item2}>{dispatchRetuslt.Item3}",
                                    MessageBoxButtons.OK);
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
        /// 审核按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The button is disabled for the whole handler so a second tap cannot approve the same
            // ticket twice; the finally block turns it back on on every exit path, including the
            // early returns.
            touchButtonX5.Enabled = false;
            try
            {
                // The action word is kept in one variable and inserted into every message of this
                // handler.
                string txt = "审核";
                GridPanel gp = superGridControl1.PrimaryGrid;
                GridRow row = gp.ActiveRow as GridRow;
                if (row != null)
                {
                    List<DispatchTicketLists> dispatchOrders = gp.DataSource as List<DispatchTicketLists>;
                    if (dispatchOrders != null)
                    {
                        string departmentId = row.Cells["id"].Value as string;
                        string ticketNo = row.Cells["no"].Value as string;
                        var dispatchOrder = dispatchOrders.FirstOrDefault(x => x.Id.Equals(departmentId));
                        if (dispatchOrder != null)
                        {
                            // Only tickets with Status 0 can be approved; for any other status a
                            // toast is shown and the handler returns.
                            if (dispatchOrder.Status != 0)
                            {
                                ShowToastNotify(this, $"只有未{txt}状态的单据才可以{txt}");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提示", $"确认要{txt}发货单<{ticketNo}>?"))
                            {
                                //审核中...
                                var dispatchRetuslt = StockUtils.Instance.DispatchTicketUpdate(departmentId, 1);
                                if (dispatchRetuslt.Item1)
                                {
                                    //执行打印
                                    OnPrintTouchClick(this, null);

                                    //提示成功 刷新列表
                                    DialogForm.ShowAlert(this, "操作提示",
                                        $"单据<{ticketNo}>{txt}成功!",
                                        MessageBoxButtons.OK);

                                    // The refresh comes after printing, because printing finds the
                                    // ticket in the list that is bound to the grid now.
                                    RefreshUi();
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this,
                                        "操作提示",
                                        $"<{dispatchRetuslt.Item2}>{dispatchRetuslt.Item3}",
                                        MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, $"请选择要{txt}的单据");
                }
            }
            finally
            {
                touchButtonX5.Enabled = true;
            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Moves focus to the print button before reading the grid.
            btnPrint.Focus();
            try
            {
                GridPanel gp = superGridControl1.PrimaryGrid;
                GridRow row = gp.ActiveRow as GridRow;
                if (row != null)
                {
                    List<DispatchTicketLists> dispatchOrders = gp.DataSource as List<DispatchTicketLists>;
                    if (dispatchOrders != null)
                    {
                        string id = row.Cells["id"].Value as string;
                        var dispatchOrder = dispatchOrders.FirstOrDefault(x => x.Id.Equals(id));
                        if (dispatchOrder != null)
                        {
                            // A tap on the print button (non-null e) prints only tickets with
                            // Status 1. A call with null e, as from approval, skips this check.
                            if (e != null && dispatchOrder.Status != 1)
                            {
                                ShowToastNotify(this, "单据未审核，不能打印");
                                return;
                            }

                            // Asks for page 1 with 500 rows, so a ticket with more than 500 lines
                            // prints only the first 500.
                            Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>> dispatchOrderDetails = StockUtils.Instance.DispatchTicketDetail(id, 1, 500);
                            if (dispatchOrderDetails.Item1)
                            {
                                // Without price permission, the price, line amount and total
                                // amount are printed as "--"; quantities are always printed.
                                bool priceAuth = Global.Instance.WorkerPriceAuth("postprice", "select", "price");

                                var dispatchOrderDetail = dispatchOrderDetails.Item4;
                                if (dispatchOrderDetail != null)
                                {
                                    var details = dispatchOrderDetail.ListData;
                                    // If the detail call fails or returns no lines, nothing is
                                    // printed and no message is shown.
                                    if (details != null && details.Count > 0)
                                    {
                                        // Each line's quantity is rounded to 2 decimals and
                                        // followed by its unit name, for example 3.456 with unit
                                        // "箱" prints as "3.46箱". The summed quantity is printed
                                        // unrounded and without a unit.
                                        DispatchTicketDataSource dataSource = new DispatchTicketDataSource()
                                        {
                                            ProductLoop = details.Select(x => new ReturnProductData
                                            {
                                                ProductName = x.ProductName,
                                                Amount = priceAuth ? x.Amount.ToString() : "--",
                                                DispatchQuantity = $"{x.DispatchQuantity.ToRound(2)}{x.UnitName}",
                                                Price = priceAuth ? x.Price.ToString() : "--"
                                            }).ToList(),
                                            SumAmount = priceAuth ? details.Sum(x => x.Amount).ToString() : "--",
                                            SumDispatchQuantity = details.Sum(x => x.DispatchQuantity).ToString(),
                                        };

                                        //使用任务处理，防止connect卡界面
                                        Task.Factory.StartNew(() =>
                                        {

                                            //打印
                                            PrintHelper.PrintDispatchTicket(PrintTicketEnum.Dispatch, dispatchOrder, dataSource, _ticketType.Name());
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Shown only when no row is active; the other early exits above show nothing.
                    ShowToastNotify(this, "请选择要打印的单据");
                }
            }
            catch (Exception ex)
            {
                // Catches errors while loading details and building the print data; an exception
                // inside the print task is raised on another thread and is not caught here.
                LOGGER.Info(ex, "打印小票发生异常");
            }
        }
        #endregion
        #region 键盘弹出事件
        /// <summary>
        /// 单据编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses the on-screen keyboard form if one is already open, found by its form name;
            // otherwise a new one is created.
            FullKeyboardInputForm fullkeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullkeyboard == null)
            {
                fullkeyboard = new FullKeyboardInputForm();
            }
            // A second tap on the text box's button closes a visible keyboard instead of opening
            // another one.
            if (fullkeyboard.VisibleStatus)
            {//存在，关闭
                fullkeyboard.CloseFullKeyboard();
                return;
            }
            // The keyboard reports its text through this callback, which replaces the whole text
            // box content.
            Action<string> getStrValue = new Action<string>(args =>
            {
                //输入类型回传
                this.txtTicketNo.Text = args;
            });
            // Opens the keyboard for the ticket number box, starting from the current text.
            fullkeyboard.ShowFullKeyboard(this, this.txtTicketNo, getStrValue, this.txtTicketNo.Text);
        }
        #endregion


    }
}
