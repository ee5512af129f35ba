/*
 * Lists dispatch-receive tickets in a paged grid and lets the user add, edit, delete or approve
 * them. Reload sets the ticket type from its argument and then calls RefreshUi, which reads the
 * pager's current page and size and hands them to DoQuery. DoQuery reads the filter controls on
 * the UI thread, fetches one page on a background task and marshals the result back into the grid
 * and pager. The edit, delete and approve handlers each find the selected ticket by matching the
 * hidden "id" cell against the grid's bound list. After a successful delete or approve they call
 * RefreshUi, so the list is reloaded at the same page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System.Collections.Generic;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity.Stock;
using System.Threading.Tasks;
using System.Linq;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    public partial class DispatchReceiveListParameter : AbstractTabItem
    {
        /// <summary>
        /// Starts at the enum's default value and is replaced only when Reload receives a non-null
        /// argument; DoQuery and the add/edit screens all read it.
        /// </summary>
        private DispatchReceiveTypeEnum _ticketType;

        /// <summary>
        /// These strings are the items of the approval-status combo, and DoQuery's switch matches
        /// the same literals, so a change here must be made there too.
        /// </summary>
        private string[] _status = new string[] { "全部审核状态", "未审核", "已审核" };

        private string[] _refStatus = new string[] { "全部发货状态", "待处理", "部分发货", "全部发货", "终止" };

        #region Constructor

        public DispatchReceiveListParameter()
        {
            InitializeComponent();

            // Reload sets the title again from the ticket type, so this value shows only until the
            // first Reload.
            reportTopControl1.Title = _ticketType.Name();

            reportTopControl1.BackToClick += BackToTouchClick;

            RenderingBackColor();

            // Re-applies the theme colours whenever a THEME_CHANGE message arrives.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Panel colours come from the current theme: the outer panel uses "back_color" and the
        /// filter strip uses "module_back_color".
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, superGridControl1);

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "module_back_color"); ;
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.FormTopBackcolor, "module_back_color"); ;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //  如果是设计模式，直接返回
            if (DesignMode)
                return;


            string[] status = this._status;

            // End is today at 23:59:59 and start is midnight 30 days earlier, so the default
            // window covers 31 calendar days counting today.
            DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            DateTime start = end.Date.AddDays(-30);

            this.dateRange.Start = start;
            this.dateRange.End = end;
            // Start and End are assigned directly here, so the picker is told to redraw its text.
            this.dateRange.RefereshTimeText();

            this.cmbConfirmStatus.DataSource = status;

            var bizList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE);
            //默认查询时 列表全部展示
            if (bizList != null)
            {
                // Filtering and the insert below act on the result of ObjectUtils.Copy, not on the
                // list returned from the cache.
                bizList = ObjectUtils.Copy(bizList);
                bizList = bizList.FindAll(delegate (StoreInfo x)
                {
                    // Leaves out the logged-in store and any store whose code is "0000".
                    return x.Id != Global.Instance.Authc.StoreId && x.Code != "0000";
                });
                // An "all stores" entry with an empty Id goes first, so picking it sends an empty
                // store id to the query. If the cache returns null, no entry is added and the
                // combo is bound to null.
                StoreInfo allBiz = new StoreInfo();
                allBiz.Code = string.Empty;
                allBiz.Name = "全部门店";
                allBiz.Id = string.Empty;
                bizList.Insert(0, allBiz);
            }
            this.cmbDispatchStore.DataSource = bizList;
            this.cmbDispatchStore.DisplayMember = "DisplayName";
            this.cmbDispatchStore.ValueMember = "Id";
            // Handlers are attached only after the dates and combo sources are set, so these first
            // assignments do not each start a query through them.
            this.dateRange.ValueChanged += OnDateValueChanged;
            this.cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
        }
        #endregion
        #region Override Methods

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent is cast with "as", so the menu is shown in the parent only when that parent
            // is a DoubleBufferPanelX; otherwise null is passed.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BUSINESS_ADMIN);
        }

        public override void RefreshUi()
        {
            // The pager has already moved CurrentPage when a page change arrives, so reading it
            // here reloads the page the user picked.
            int pageNum = pagerControl1.CurrentPage;

            int pageSize = pagerControl1.RowsPerPage;

            DoQuery(pageNum, pageSize);
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            if (args != null)
            {
                string value = args.ToString();
                DispatchReceiveTypeEnum _type = DispatchReceiveTypeEnum.DEPOT_DIRECT_RECEIVING;
                // The return value is ignored; when parsing fails, TryParse sets _type to the
                // enum's default value, replacing the initializer above.
                Enum.TryParse(value, out _type);
                _ticketType = _type;
            }
            if (_ticketType == DispatchReceiveTypeEnum.DEPOT_DIRECT_RECEIVING)
            {

                reportTopControl1.Title = "总部直配收货";
                // Direct receiving from the depot has no sending store to filter by, so the store
                // combo is hidden. For any other type it is shown.
                this.cmbDispatchStore.Visible = false;
            }
            else
            {

                reportTopControl1.Title = "店间直调收货单";

                this.cmbDispatchStore.Visible = true;
            }
            // Makes sure the approve button is usable each time the tab is reloaded.
            touchButtonX5.Enabled = true;
            RefreshUi();
        }

        #endregion

        #region Event Handlers

        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CacheManager.ShowOtherItem<DispatchReceiveAddParameter>(this, MainMenuItem.RECEIVING_SEND_WITHIN_SYSTEM_ADD).RefreshUi(ADUQEnum.ADD,this._ticketType,null);

        }
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;

            // A new search always starts at page 1 and keeps the current page size.
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = superGridControl1.PrimaryGrid;
            try
            {
                // All filter values are read here on the UI thread, before the background task
                // starts, because that task must not touch controls.
                string ticketNo = this.txtTicketNo.Text.Trim();

                string _confirmStatus = this.cmbConfirmStatus.SelectedValue as string;

                // For example, "未审核" gives 0 and "已审核" gives 1. "全部审核状态", a null selection or any
                // other text gives -1, which applies no approval filter.
                int confirmStatus = -1;
                switch (_confirmStatus)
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

                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // This is null when the combo has no data source; the "all stores" entry gives an
                // empty string.
                string selectedDispatchStoreId = this.cmbDispatchStore.SelectedValue as string;

                Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>>>(() =>
                {
                    ShowToastNotify(this, "查询中");
                    int value = -1;
                    // The ticket type is sent as a number: 0 for depot direct receiving and 1 for
                    // every other type.
                    if (_ticketType == DispatchReceiveTypeEnum.DEPOT_DIRECT_RECEIVING)
                    {
                        value = 0;
                    }
                    else
                    {
                        value = 1;
                    }
                    // The nulls and the -1 leave those extra filters unset; the result tuple
                    // carries success, an error code, a message and the page data.
                    return StockUtils.Instance.DispatchReceiveTicketLists(selectedDispatchStoreId,value,null, ticketNo,null,
                        pageNum, pageSize, confirmStatus,-1,
                        startDate, endDate);
                }).ContinueWith(res =>
                {
                    // A faulted task is only logged and reported. The dispose and handle checks
                    // come before every UI call because this continuation runs off the UI thread.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询入库单列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询入库单列表异常");
                        });
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        //  入库列表
                        BasePagerResponseData<DispatchReceiveTicketLists> data = response.Item4;
                        ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager takes page count, page number, total and page size from
                            // the server's reply, so the server's values override the ones
                            // requested.
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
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
                            // Failures show the server's code in angle brackets followed by its
                            // message.
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only errors raised while reading filters or starting the task reach this block;
                // failures inside the task are handled in the continuation above.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询入库单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询入库单列表异常");
            }
        }
        private void OnQueryPageChangeWithObject(object obj)
        {
            RefreshUi();
        }

        private void OnCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            // A double-click behaves like the edit button, using the grid's active row.
            OnEditTouchClick(sender, null);
        }

        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // 外部刷新操作项
            var panel = superGridControl1.PrimaryGrid;

            var row = panel.ActiveRow as GridRow;

            if (row != null)
            {
                var DataSource = panel.DataSource as List<DispatchReceiveTicketLists>;

                if (DataSource != null)
                {
                    // The Id is read from the hidden "id" column and then looked up in the bound
                    // list, so the grid's data source must be a List of
                    // DispatchReceiveTicketLists.
                    string id = row.Cells["id"].Value as string;

                    //  查找记录
                    DispatchReceiveTicketLists curr = DataSource.FirstOrDefault(x => x.Id.Equals(id));
                    if (curr != null)
                    {
                        var item = CacheManager.ShowOtherItem<DispatchReceiveAddParameter>(this, MainMenuItem.RECEIVING_SEND_WITHIN_SYSTEM_ADD);
                        // Only tickets with status 0 open in update mode; any other status opens
                        // the same screen in query mode.
                        if (curr.Status != 0)
                        {
                            item.RefreshUi(ADUQEnum.QUERY,this._ticketType, curr);
                            return;
                        }
                        item.RefreshUi(ADUQEnum.UPDATE,this._ticketType, curr);
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            RefreshUi();
        }

        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }



        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var panel = superGridControl1.PrimaryGrid;

            var row = panel.ActiveRow as GridRow;

            if (row != null)
            {
                var DataSource = panel.DataSource as List<DispatchReceiveTicketLists>;

                if (DataSource != null)
                {
                    string id = row.Cells["id"].Value as string;
                    string param = row.Cells["no"].Value as string;

                    //  查找记录
                    DispatchReceiveTicketLists curr = DataSource.FirstOrDefault(x => x.Id.Equals(id));
                    if (curr != null)
                    {
                        // Deleting is allowed only for status 0 tickets.
                        if (curr.Status != 0)
                        {
                            ShowToastNotify(this, "只有新建状态的单据才可以删除");
                            return;
                        }

                        bool bConfirm = DialogForm.ShowConfirm(this, "操作提示", String.Format("确认要删除配送验收单<{0}>?", param));
                        if (bConfirm)
                        {
                            // This call runs on the UI thread, unlike the background list query.
                            var response = StockUtils.Instance.DispatchReceiveTicketDelete(id);
                            if (response.Item1)
                            {
                                DialogForm.ShowAlert(this, "操作提示", String.Format("单据<{0}>删除成功!", param));
                                // On success the list reloads at the current page and size.
                                this.RefreshUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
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
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The button is disabled while one approval is handled, and the finally block turns it
            // back on after every path, including the early returns.
            touchButtonX5.Enabled = false;
            try
            {
                string param = "审核";
                // 外部刷新操作项
                var panel = superGridControl1.PrimaryGrid;

                var row = panel.ActiveRow as GridRow;

                if (row != null)
                {
                    var DataSource = panel.DataSource as List<DispatchReceiveTicketLists>;

                    if (DataSource != null)
                    {
                        string id = row.Cells["id"].Value as string;
                        string no = row.Cells["no"].Value as string;

                        //  查找记录
                        DispatchReceiveTicketLists curr = DataSource.FirstOrDefault(x => x.Id.Equals(id));
                        if (curr != null)
                        {
                            if (curr.Status != 0)
                            {
                                ShowToastNotify(this, "只有新建状态的单据才可以审核");
                                return;
                            }

                            // The ticket number in the prompt comes from the grid's "no" cell, not
                            // from the looked-up record.
                            bool bConfirm = DialogForm.ShowConfirm(this, "操作提示", String.Format("确认要" + param + "配送验收单<{0}>?", no));
                            if (bConfirm)
                            {
                                // Sends status 1, the same value DoQuery uses for the "已审核"
                                // filter, and reloads the list if the server accepts it.
                                var response = StockUtils.Instance.DispatchReceiveTicketUpdate(id, 1);
                                if (response.Item1)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", String.Format("单据<{0}>" + param + "成功!", no));
                                    this.RefreshUi();
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, "请选择要" + param + "的单据");
                }
            }
            finally
            {
                touchButtonX5.Enabled = true;
            }
        }

        /// <summary>
        /// 单据编码
        /// </summary>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // An on-screen keyboard that is already open is found by form name and reused;
            // otherwise a new one is created.
            FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboardInputForm == null)
                fullKeyboardInputForm = new FullKeyboardInputForm();
            // Clicking the text box button while the keyboard is visible closes it, so the button
            // works as a toggle.
            if (fullKeyboardInputForm.VisibleStatus)
            {
                fullKeyboardInputForm.CloseFullKeyboard();
                return;
            }

            Action<string> callback = args =>
            {
                this.txtTicketNo.Text = args;
            };
            // The keyboard starts from the box's current text, and the callback writes the typed
            // result back into the ticket-number box.
            fullKeyboardInputForm.ShowFullKeyboard(this, this.txtTicketNo, callback, this.txtTicketNo.Text);
        }
        #endregion
    }
}
