/*
 * Shows a paged, filterable list of goods-request tickets and lets the user add, edit, delete and
 * audit them. Filters (date range, ticket number, audit status and shipping status) are read from
 * the controls in DoQuery, which calls the stock service on a background task and then writes the
 * grid and pager through UIControlSafeInvoke. RefreshUi re-runs the query for the current page and
 * is the common refresh path: filter changes, pager changes, Reload and successful delete or audit
 * all go through it. _askType, set by Reload, chooses the title, whether the dispatch-store box is
 * shown, the dispatch type sent to the service, and the mode passed to the add/edit screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Tabs;
using System.Threading.Tasks;

namespace PELLABEX.Template.Stock
{
    public class AskGoodsListParameter : AbstractTabItem
    {
        /// <summary>
        /// Chosen by Reload from its argument. It selects the "DD" or "DY" dispatch type in DoQuery
        /// and is passed on to AskGoodsAddParameter on add and edit.
        /// </summary>
        private AskGoodsTypeEnum _askType;

        /// <summary>
        /// Designer container; disposed in Dispose only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX panelFilter;
        private DatePickerEx dateRange;
        private TouchButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRefStatus;
        private TouchButtonX btnQuery;
        private TouchButtonX btnUpdate;
        private TouchButtonX btnDelete;
        private TouchButtonX btnAudit;
        /// <summary>
        /// Its column Names ("id", "no", "totalAmount") are the keys the handlers below use to read
        /// cells and toggle visibility, so renaming a column in InitializeComponent breaks those
        /// lookups.
        /// </summary>
        private SuperGridControl superGridControl1;
        /// <summary>
        /// Holds the current page and page size that RefreshUi reads. DoQuery overwrites its state
        /// with the values from the service response.
        /// </summary>
        private PagerControl pagerControl1;
        private GridColumn gridColumn27;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConfirmStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDispatchStore;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;

        /// <summary>
        /// Builds the controls, hooks the title bar's back button, paints the current theme, and
        /// subscribes to THEME_CHANGE so the colors are repainted each time the theme changes.
        /// </summary>
        public AskGoodsListParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "要货单";
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            //换肤
            RenderingBackColor();
        }

        /// <summary>
        /// Gives panelMain the "back_color" entry and panelFilter the "module_back_color" entry of
        /// the MENU group for the active theme. Each panel gets the same color on its canvas and on
        /// both gradient stops, so it is filled with one solid color. The base overload is handed
        /// the grid to style as well.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, superGridControl1);
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color"); ;
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color"); ;
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "module_back_color"); ;
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "module_back_color"); ;
        }

        /// <summary>
        /// The designer guard stops the cache and service lookups from running when the control is
        /// opened in the Visual Studio designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // The range covers the last 30 days plus today. The end is today at 23:59:59, and the
            // start is midnight 30 days before, because now.Date drops the time before
            // AddDays(-30).
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime start = now.Date.AddDays(-30);
            this.dateRange.Start = start; //开始日期
            this.dateRange.End = now; //结束日期
            this.dateRange.RefereshTimeText();
            //审核状态
            this.cmbConfirmStatus.DataSource = _status;
            //发货状态
            this.cmbRefStatus.DataSource = _refStatus;
            //发货门店
            List<StoreInfo> storeList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORES);
            if (storeList != null)
            {
                // The list that is filtered and shown is the one returned by ObjectUtils.Copy; the
                // list read from DataCacheManager is not edited directly.
                storeList = ObjectUtils.Copy(storeList);
                // Drops the logged-in store and any store with code "0000", then puts an "all
                // stores" entry with an empty Id at index 0 so it is the first choice.
                storeList.RemoveAll(x => x.Id == Global.Instance.Authc.StoreId || x.Code == "0000");
                StoreInfo storeInfo = new StoreInfo();
                storeInfo.Code = string.Empty;
                storeInfo.Name = "全部门店";
                storeInfo.Id = string.Empty;
                storeList.Insert(0, storeInfo);
            }
            this.cmbDispatchStore.DataSource = storeList;
            this.cmbDispatchStore.DisplayMember = "DisplayName";
            this.cmbDispatchStore.ValueMember = "Id";
            // These handlers are attached only after the combo boxes have their DataSource set, so
            // filling the lists during load does not start a query for each box.
            dateRange.ValueChanged += OnDateValueChanged;
            this.cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
            this.cmbRefStatus.SelectedValueChanged += OnRefStatusSelectedValueChanged;
        }

        /// <summary>
        /// The text of these entries is what DoQuery's switch statements match against. Any change
        /// to the wording must be made in both places, or the filter falls through to -1 (no
        /// filter).
        /// </summary>
        private string[] _status = new string[] { "全部审核状态", "未审核", "已审核" };
        private string[] _refStatus = new string[] { "全部发货状态", "待处理", "部分发货", "全部发货", "终止" };

        /// <summary>
        /// After the base handling, shows the stock-management business menu in the parent panel,
        /// which must be a DoubleBufferPanelX for the cast to succeed.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, Core.MainMenuItem.STOCK_MANAGE);
        }

        /// <summary>
        /// Shows or hides the amount column depending on the worker's "postprice" select
        /// permission, re-enables the audit button, and queries the page the pager is on. Filter
        /// changes therefore keep the current page number instead of going back to page 1.
        /// </summary>
        public override void RefreshUi()
        {
            GridPanel panel = superGridControl1.PrimaryGrid;
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                panel.Columns["totalAmount"].Visible = true;
            }
            else
            {
                panel.Columns["totalAmount"].Visible = false;
            }
            this.btnAudit.Enabled = true;
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// With null args the last _askType is kept. Otherwise the argument's string form is parsed
        /// into the enum. In every case the title and dispatch-store visibility are reset and the
        /// list is reloaded.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            if (args != null)
            {
                string str = args.ToString();
                AskGoodsTypeEnum askType = AskGoodsTypeEnum.top;
                Enum.TryParse<AskGoodsTypeEnum>(str, out askType);
                _askType = askType;
            }
            if (_askType == AskGoodsTypeEnum.top)
            {
                reportTopControl1.Title = "要货单";
                this.cmbDispatchStore.Visible = false;
            }
            else
            {
                reportTopControl1.Title = "店间直调申请单";
                this.cmbDispatchStore.Visible = true;
            }
            RefreshUi();
        }

        /// <summary>
        /// Opens the shared AskGoodsAddParameter screen in Add mode for the current _askType, with
        /// no ticket.
        /// </summary>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CacheManager.ShowOtherItem<AskGoodsAddParameter>(this, Core.MainMenuItem.AskGoodsAddParameter).RefreshUi(ADUQEnum.Add, _askType, null);
        }

        /// <summary>
        /// An explicit search always starts at page 1 and keeps the pager's page size.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// All filter values are read on the UI thread before the task starts. The lambda only
        /// captures those plain values, never the controls themselves.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = superGridControl1.PrimaryGrid;
            try
            {
                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                {
                    panel.Columns["totalAmount"].Visible = true;
                }
                else
                {
                    panel.Columns["totalAmount"].Visible = false;
                }
                string ticketNo = this.txtTicketNo.Text.Trim();
                string confirmStatusStr = this.cmbConfirmStatus.SelectedValue as string;
                // -1 means "no filter". It is used for the "all" entries and for a null selection.
                // For example, "未审核" gives 0 and "已审核" gives 1.
                int confirmStatus = -1;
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
                string refStatusStr = this.cmbRefStatus.SelectedValue as string;
                // Shipping status maps to 1 to 4 in list order after the "all" entry. For example,
                // "部分发货" gives 2, and "全部发货部" or any unmatched text gives -1.
                int refStatus = -1;
                switch (refStatusStr)
                {
                    case "待处理":
                        refStatus = 1;
                        break;

                    case "部分发货":
                        refStatus = 2;
                        break;

                    case "全部发货":
                        refStatus = 3;
                        break;

                    case "终止":
                        refStatus = 4;
                        break;

                    default:
                        refStatus = -1;
                        break;
                }
                // Both ends are sent as "yyyy-MM-dd HH:mm:ss" strings, so the end keeps its
                // 23:59:59 time-of-day.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                // The service call runs on a worker task. The continuation can run off the UI
                // thread, which is why every grid and pager change below goes through
                // UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);

                    // The "dy" ask type sends "DD". Every other ask type sends "DY".
                    string dispatchType = "DY";
                    if (_askType == AskGoodsTypeEnum.dy)
                    {
                        dispatchType = "DD";
                    }

                    // The returned tuple's Item1 is tested for success. Item4 carries the page of
                    // results on success, and Item2 and Item3 fill the failure message.
                    return StockUtils.Instance.DispatchAskgoodsTicketLists(null, Global.Instance.Store.Id, dispatchType, null, ticketNo, pageNum, pageSize, confirmStatus, refStatus, startDate, endDate);
                }).ContinueWith((res) =>
                {
                    CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and a dialog is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询要货单列表异常");
                        // The screen may have been closed while the request was running. Invoking
                        // on a disposed control, or on one with no handle, would throw, so the
                        // result is dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询要货单列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // An unsuccessful response clears the grid and shows the service's code and
                    // message as "<code>message".
                    if (response.Item1)
                    {
                        PELLABEX.Common.Transport.BasePagerResponseData<DispatchAskgoodsTicketLists> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            // The pager takes the page count, number, record count and size from
                            // the server's response. Whatever page the server actually returned
                            // becomes the one RefreshUi asks for next.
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
                            NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only errors raised before the task starts reach this catch, such as a failing
                // column lookup. Errors inside the task are handled in the faulted branch above.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询要货单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询要货单列表异常");
            }
        }

        /// <summary>
        /// Wired to the pager's PageChangeWithObject in InitializeComponent. It reloads using the
        /// pager's new current page.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            RefreshUi();
        }

        /// <summary>
        /// A double-click on a row behaves like the edit button.
        /// </summary>
        private void OnCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            OnEditTouchClick(sender, null);
        }

        /// <summary>
        /// Looks up the selected row's "id" cell in the bound list. A ticket still in noChecked
        /// status opens in Edit mode, and any other status opens read-only in Detail mode. If the
        /// grid has no list bound or the id is not found, nothing happens.
        /// </summary>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel panel = superGridControl1.PrimaryGrid;
            GridRow row = panel.ActiveRow as GridRow;
            if (row != null)
            {
                List<DispatchAskgoodsTicketLists> list = panel.DataSource as List<DispatchAskgoodsTicketLists>;
                if (list != null)
                {
                    string id = row.Cells["id"].Value as String;
                    DispatchAskgoodsTicketLists obj = list.FirstOrDefault(x => x.Id.Equals(id));
                    if (obj != null)
                    {
                        AskGoodsAddParameter askGoodsAddParameter = CacheManager.ShowOtherItem<AskGoodsAddParameter>(this, Core.MainMenuItem.AskGoodsAddParameter);
                        if (obj.Status != (int)AskGoodsStatusEnum.noChecked)
                        {
                            askGoodsAddParameter.RefreshUi(ADUQEnum.Detail, _askType, obj);
                        }
                        else
                        {
                            askGoodsAddParameter.RefreshUi(ADUQEnum.Edit, _askType, obj);
                        }
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        /// <summary>
        /// Any filter change reloads the current page at once, without pressing search.
        /// </summary>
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
        /// Only tickets in noChecked status can be deleted, and only after the user confirms. The
        /// service call runs on the UI thread. On success the current page is reloaded; on failure
        /// the service's code and message are shown.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel panel = superGridControl1.PrimaryGrid;
            GridRow row = panel.ActiveRow as GridRow;
            if (row != null)
            {
                List<DispatchAskgoodsTicketLists> list = panel.DataSource as List<DispatchAskgoodsTicketLists>;
                if (list != null)
                {
                    string id = row.Cells["id"].Value as String;
                    string no = row.Cells["no"].Value as String;
                    DispatchAskgoodsTicketLists obj = list.FirstOrDefault(x => x.Id.Equals(id));
                    if (obj != null)
                    {
                        if (obj.Status != (int)AskGoodsStatusEnum.noChecked)
                        {
                            ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }
                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除要货单<{0}>?", no)))
                        {
                            Tuple<bool, int, string> ret = StockUtils.Instance.DispatchAskgoodsTicketDelete(id);
                            if (ret.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>删除成功!", no));
                                RefreshUi();
                            }
                            else
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", ret.Item2, ret.Item3));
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
        /// The audit button stays disabled for the whole handler. The finally block re-enables it
        /// on every exit path, including the early return for a ticket that is already audited.
        /// </summary>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnAudit.Enabled = false;
            try
            {
                string opStr = "审核";
                GridPanel panel = superGridControl1.PrimaryGrid;
                GridRow row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    List<DispatchAskgoodsTicketLists> list = panel.DataSource as List<DispatchAskgoodsTicketLists>;
                    if (list != null)
                    {
                        string id = row.Cells["id"].Value as String;
                        string no = row.Cells["no"].Value as String;
                        DispatchAskgoodsTicketLists obj = list.FirstOrDefault(x => x.Id.Equals(id));
                        if (obj != null)
                        {
                            if (obj.Status != (int)AskGoodsStatusEnum.noChecked)
                            {
                                ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要" + opStr + "要货单<{0}>?", no)))
                            {
                                // Auditing moves the ticket from noChecked to onChecked through
                                // the same update call. RefreshUi then reloads the page so the new
                                // status appears.
                                Tuple<bool, int, string> ret = StockUtils.Instance.DispatchAskgoodsTicketUpdate(id, (int)AskGoodsStatusEnum.onChecked);
                                if (ret.Item1)
                                {
                                    NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>" + opStr + "成功!", no));
                                    RefreshUi();
                                }
                                else
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", ret.Item2, ret.Item3));
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, "请选择要" + opStr + "的单据");
                }
            }
            finally
            {
                this.btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard. An open instance is found by name in
        /// Application.OpenForms and reused. If it is already visible it is closed; otherwise it is
        /// shown for txtTicketNo and its callback writes the typed text back into the box.
        /// </summary>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboardInputForm == null)
            {
                fullKeyboardInputForm = new FullKeyboardInputForm();
            }

            if (fullKeyboardInputForm.VisibleStatus)
            {
                fullKeyboardInputForm.CloseFullKeyboard();
            }
            else
            {
                Action<String> keyboardEventHandler = (args) =>
                {
                    this.txtTicketNo.Text = args;
                };
                fullKeyboardInputForm.ShowFullKeyboard(this, this.txtTicketNo, keyboardEventHandler, this.txtTicketNo.Text);
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: reportTopControl1 is docked top, pagerControl1 bottom, and panelMain
        /// fills the rest with the filter panel above the grid. This also wires the button, grid
        /// double-click, keyboard-button and pager events to the handlers above. Grid columns bind
        /// by DataPropertyName to DispatchAskgoodsTicketLists properties, and the id column is
        /// hidden. The pager starts at page 1 with 15 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor7 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbDispatchStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbConfirmStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnUpdate = new PELLABEX.Component.TouchButtonX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cmbRefStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 650);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(10, 148);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background1;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderColor = borderColor1;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            borderColor2.Bottom = System.Drawing.Color.Black;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderColor = borderColor2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background4;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.BorderHighlightColor = System.Drawing.Color.Transparent;
            background5.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background5;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.BorderHighlightColor = System.Drawing.Color.Silver;
            background6.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background6;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor3;
            borderColor4.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.BorderColor = borderColor4;
            background7.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background7;
            borderColor5.Right = System.Drawing.Color.Transparent;
            borderColor5.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor5;
            background8.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background8;
            borderColor6.Bottom = System.Drawing.Color.Transparent;
            borderColor6.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor6;
            background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.Background = background9;
            borderColor7.Top = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.BorderColor = borderColor7;
            background10.Color1 = System.Drawing.Color.Transparent;
            background10.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background10;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background11.Color1 = System.Drawing.Color.Transparent;
            background11.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background11;
            background12.Color1 = System.Drawing.Color.Transparent;
            background12.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background12;
            background13.Color1 = System.Drawing.Color.Transparent;
            background13.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background13;
            background14.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background14;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(942, 492);
            this.superGridControl1.TabIndex = 19;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.OnCellDoubleClick);
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "Id";
            this.gridColumn27.HeaderText = "单据ID";
            this.gridColumn27.Name = "id";
            this.gridColumn27.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "No";
            this.gridColumn15.HeaderText = "单号";
            this.gridColumn15.Name = "no";
            this.gridColumn15.Width = 240;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "StatusStr";
            this.gridColumn16.HeaderText = "单据状态";
            this.gridColumn16.Name = "status";
            // 
            // gridColumn17
            // 
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn17.DataPropertyName = "RefStatusStr";
            this.gridColumn17.HeaderText = "发货状态";
            this.gridColumn17.Name = "refStatus";
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.DataPropertyName = "StoreName";
            this.gridColumn18.HeaderText = "要货门店";
            this.gridColumn18.Name = "storeName";
            this.gridColumn18.Width = 180;
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "TotalAmount";
            this.gridColumn19.HeaderText = "单据金额";
            this.gridColumn19.Name = "totalAmount";
            // 
            // gridColumn20
            // 
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn20.DataPropertyName = "DispatchStoreName";
            this.gridColumn20.HeaderText = "发货门店";
            this.gridColumn20.Name = "dispatchStoreName";
            this.gridColumn20.Width = 180;
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.DataPropertyName = "EffectiveDate";
            this.gridColumn21.HeaderText = "有效期";
            this.gridColumn21.Name = "effectiveDate";
            this.gridColumn21.Width = 160;
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "SetMan";
            this.gridColumn22.HeaderText = "制单人";
            this.gridColumn22.Name = "setMan";
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.DataPropertyName = "SetDate";
            this.gridColumn23.HeaderText = "制单时间";
            this.gridColumn23.Name = "setDate";
            this.gridColumn23.Width = 160;
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "CheckMan";
            this.gridColumn24.HeaderText = "审核人";
            this.gridColumn24.Name = "checkMan";
            // 
            // gridColumn25
            // 
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.DataPropertyName = "CheckDate";
            this.gridColumn25.HeaderText = "审核时间";
            this.gridColumn25.Name = "checkDate";
            this.gridColumn25.Width = 160;
            // 
            // gridColumn26
            // 
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn26.DataPropertyName = "Description";
            this.gridColumn26.HeaderText = "备注描述";
            this.gridColumn26.Name = "description";
            this.gridColumn26.Width = 160;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbDispatchStore);
            this.panelFilter.Controls.Add(this.cmbConfirmStatus);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnUpdate);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cmbRefStatus);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 138);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            // 
            // cmbDispatchStore
            // 
            this.cmbDispatchStore.DisplayMember = "Text";
            this.cmbDispatchStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDispatchStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispatchStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDispatchStore.ForeColor = System.Drawing.Color.Black;
            this.cmbDispatchStore.FormattingEnabled = true;
            this.cmbDispatchStore.ItemHeight = 24;
            this.cmbDispatchStore.Location = new System.Drawing.Point(680, 3);
            this.cmbDispatchStore.Name = "cmbDispatchStore";
            this.cmbDispatchStore.Size = new System.Drawing.Size(160, 30);
            this.cmbDispatchStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDispatchStore.TabIndex = 84;
            this.cmbDispatchStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbDispatchStore.WatermarkText = "发货门店";
            // 
            // cmbConfirmStatus
            // 
            this.cmbConfirmStatus.DisplayMember = "Text";
            this.cmbConfirmStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConfirmStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConfirmStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbConfirmStatus.FormattingEnabled = true;
            this.cmbConfirmStatus.ItemHeight = 24;
            this.cmbConfirmStatus.Location = new System.Drawing.Point(491, 3);
            this.cmbConfirmStatus.Name = "cmbConfirmStatus";
            this.cmbConfirmStatus.Size = new System.Drawing.Size(181, 30);
            this.cmbConfirmStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbConfirmStatus.TabIndex = 68;
            this.cmbConfirmStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbConfirmStatus.WatermarkText = "审核状态";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(0, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(268, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "单据编号";
            this.txtTicketNo.ButtonCustomClick += new System.EventHandler(this.OnTicketNoKeyBoardClick);
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(572, 88);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.BorderWidth = 2;
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 36;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(418, 88);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.BorderWidth = 2;
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.KeyCode = "";
            this.btnUpdate.Location = new System.Drawing.Point(264, 88);
            this.btnUpdate.Lock = false;
            this.btnUpdate.LockSize = new System.Drawing.Size(26, 26);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Notify = false;
            this.btnUpdate.NotifyColor = System.Drawing.Color.Red;
            this.btnUpdate.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUpdate.NotifyText = "99+";
            this.btnUpdate.Size = new System.Drawing.Size(100, 40);
            this.btnUpdate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUpdate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnUpdate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BorderWidth = 2;
            this.btnUpdate.Style.CornerDiameter = 4;
            this.btnUpdate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnUpdate.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUpdate.Style.GradientAngle = 90;
            this.btnUpdate.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUpdate.SymbolSize = 0F;
            this.btnUpdate.TabIndex = 28;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(726, 88);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(100, 40);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // cmbRefStatus
            // 
            this.cmbRefStatus.DisplayMember = "Text";
            this.cmbRefStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRefStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbRefStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbRefStatus.FormattingEnabled = true;
            this.cmbRefStatus.ItemHeight = 24;
            this.cmbRefStatus.Location = new System.Drawing.Point(282, 39);
            this.cmbRefStatus.Name = "cmbRefStatus";
            this.cmbRefStatus.Size = new System.Drawing.Size(183, 30);
            this.cmbRefStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRefStatus.TabIndex = 17;
            this.cmbRefStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbRefStatus.WatermarkText = "发货状态";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(110, 88);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "新增";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAddTouchClick);
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 4);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(484, 29);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 41;
            this.reportTopControl1.Title = "";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 23;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // AskGoodsListParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AskGoodsListParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
