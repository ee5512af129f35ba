/*
 * Implements the purchase receipt list screen. OnLoad sets a 31-day date range, fills the filter
 * combo boxes and then subscribes to their change events. Every query goes through DoQuery: it
 * reads the filters, calls PurchaseReceiptUtils.TicketList, turns numeric status codes into
 * display text, binds the page to the grid and copies the server's paging figures into the pager.
 * Add, edit, delete and audit all find the ticket behind the active grid row by matching its
 * hidden "id" cell against the grid's DataSource list. On success they reload the grid through
 * RefreshUi.
 */
namespace PELLABEX.Template.Stock
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using PELLABEX.Entity.AdjustPrice;
    using PELLABEX.Template.Tabs;

    /// <summary>
    /// 采购入库单
    /// </summary>
    public partial class PurchaseReceiptParameter : AbstractTabItem
    {
        #region
        /// <summary>
        /// Bound as the DataSource of cmbConfirmStatus in OnLoad. DoQuery switches on these exact
        /// strings: "未审核" maps to Unaudited, "已审核" maps to Audited, and any other text, including
        /// the first entry, sends -1. Changing the wording here without changing the switch would
        /// make every choice fall through to -1.
        /// </summary>
        private string[] _status = new string[] { "全部审核状态", "未审核", "已审核" };
        #endregion

        #region 构造

        public PurchaseReceiptParameter()
        {
            // Must run first, because every statement after it uses controls the designer code
            // creates.
            this.InitializeComponent();

            this.reportTopControl1.Title = "采购入库单";

            // Clicking back in the top bar runs BackToTouchClick below, which returns to the stock
            // menu.
            this.reportTopControl1.BackToClick += this.BackToTouchClick;

            // Applies the current theme colours at once, replacing the fixed colours set in the
            // designer code.
            this.RenderingBackColor();

            // Subscribes to the theme-change message so the screen is recoloured whenever the
            // theme changes while it exists.
            PELLABEX.Common.EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }
        #endregion

        #region ThemeChange
        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            // Re-reads the skin colours for the newly selected theme.
            this.RenderingBackColor();
        }
        #endregion

        #region 设置布局背景颜色
        public void RenderingBackColor()
        {
            // The base class styles the grid. Only the two panels are coloured here.
            base.RenderingBackColor(this, null, null, superGridControl1);

            // panelMain takes "back_color" from Group_1 of the current theme for its canvas and
            // both gradient colours.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "back_color");


            // panelFilter uses "module_back_color" instead, so the filter strip stands apart from
            // the surrounding background.
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Group_1, "module_back_color");
        }
        #endregion

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Stops here in the designer, so no network or cache calls run at design time.
            if (this.DesignMode)
            {
                return;
            }

            // The end of the range is today at 23:59:59, so tickets from later today are still
            // included.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            // now.Date drops the time, so the start is midnight 30 days earlier. For day D the
            // range runs from D minus 30 at 00:00:00 to D at 23:59:59, which covers 31 calendar
            // days.
            DateTime start = now.Date.AddDays(-30);

            this.dateRange.Start = start;

            this.dateRange.End = now;

            // Redraws the picker's text after Start and End are set in code.
            this.dateRange.RefereshTimeText();

            // The status list is bound before the SelectedValueChanged handlers are attached
            // below. As a result, the binding does not trigger RefreshUi during load.
            this.cmbConfirmStatus.DataSource = this._status;

            // 采购入库单供应商
            ComboxExBindUtils.BindListSourceByPurchaseReceiptSupplier(
                  new ComboxListParamer<Supplier>()
                  {
                      CacheEnum = DataCacheEnum.PurchaseReceiptSupplier,
                      CmbEx = this.cmbSupplier,
                      Entity = new Supplier() { Name = "全部供应商" },
                      SelectIndexChanged = this.OnSelectedIndexChanged
                  }
            );

            // 采购人员
            ComboxExBindUtils.BindListSource<Worker>(
                  new ComboxListParamer<Worker>()
                  {
                      CacheEnum = DataCacheEnum.AllWorker,
                      CmbEx = this.cmbPurchase,
                      Entity = new Worker() { Name = "全部采购人员" },
                      SelectIndexChanged = this.OnSelectedIndexChanged,
                      ValueMember = "No"
                  }
            );

            // The warehouse list is fetched only when online. Offline, cmbWarehouse has no
            // DataSource, its SelectedValue is null, and DoQuery sends null as the warehouse
            // filter.
            if (Global.Instance.Online)
            {
                this.GetWarehouseList();
            }

            // Change handlers are attached only after all data sources are set, so filling the
            // combos does not start queries. After this point, each filter change reloads the grid
            // through RefreshUi.
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cmbConfirmStatus.SelectedValueChanged += this.OnConfirmStatusSelectedValueChanged;
            this.cmbPurchase.SelectedValueChanged += this.OnRefStatusSelectedValueChanged;
            this.cmbSupplier.SelectedValueChanged += this.OnRefStatusSelectedValueChanged;

            this.cmbWarehouse.SelectedValueChanged += this.OnRefStatusSelectedValueChanged;
        }

        /// <summary>
        /// 获取仓库列表
        /// </summary>
        private void GetWarehouseList()
        {
            // Item1 is the success flag and Item3 holds the returned list.
            var res = PurchaseReceiptUtils.GetPurchaseWarehouseList();
            // The list is bound only when the call succeeded, the combo has not been bound yet and
            // the list is non-empty. A second call therefore leaves an existing binding alone, and
            // a failed or empty result leaves the combo unbound.
            if (res.Item1 && this.cmbWarehouse.DataSource == null && res.Item3.ListData != null && res.Item3.ListData.Count > 0)
            {
                // 添加一个全部仓库的选项
                res.Item3.ListData.Insert(0, new PELLABEX.Entity.Warehouse() { Id = "", Name = "全部仓库" });

                this.cmbWarehouse.DataSource = res.Item3.ListData;
                this.cmbWarehouse.DisplayMember = "Name";
                // With ValueMember set to "Id", SelectedValue is the warehouse Id string, which
                // DoQuery reads as the warehouse filter.
                this.cmbWarehouse.ValueMember = "Id";
            }
        }

        /// <summary>
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs a fresh search from page 1, the same as pressing the search button.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base back handling, shows the stock menu inside the parent panel. The
            // parent must be a DoubleBufferPanelX for this cast to yield a panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.StockMenu);
        }

        #endregion

        #region RefreshUi

        /// <summary>
        /// 刷新UI
        /// </summary>
        public override void RefreshUi()
        {
            // Reloads the page the pager currently shows. The search button uses DoQuery with page
            // 1 instead.
            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;

            // 检查当前"采购入库单列表"是否显示单据金额
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                gridPanel.Columns["totalAmount"].Visible = true;
            }
            else
            {
                gridPanel.Columns["totalAmount"].Visible = false;
            }

            // Re-enables the audit button, which OnConfirmTouchClick disables while it runs.
            this.btnAudit.Enabled = true;

            // Current page and page size come from the pager. If a filter changes while on page 3,
            // page 3 is requested with the new filters.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            this.DoQuery(pageNum, pageSize);
        }

        public override void Reload(object args = null)
        {
            // Runs the base reload first and then re-queries with the current pager position.
            base.Reload(args);

            this.RefreshUi();
        }

        #endregion

        #region 新增

        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Opens the shared add/edit screen in ADD mode with no ticket.
            CacheManager.ShowOtherItem<PurchaseReceiptAddParameter>(this, MainMenuItem.PurchaseReceiptAdd, null).RefreshUi(ADUQEnum.ADD, null);
        }
        #endregion

        #region 查询
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Keeps the current page size but always restarts at page 1.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // 如果页面已经释放，则取消网络请求
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;

            try
            {
                // 检查当前"采购入库单列表"是否显示单据金额
                if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
                {
                    gridPanel.Columns["totalAmount"].Visible = true;
                }
                else
                {
                    gridPanel.Columns["totalAmount"].Visible = false;
                }

                // 根据输入条件获取采购入库单列表
                string ticketNo = this.txtTicketNo.Text.Trim();

                // The confirm-status combo is bound to plain strings, so SelectedValue is the
                // displayed text itself.
                string confirmStatus = this.cmbConfirmStatus.SelectedValue as string;
                int status = -1;
                switch (confirmStatus)
                {
                    case "未审核":
                        status = (int)DoodStatusEnum.Unaudited;
                        break;
                    case "已审核":
                        status = (int)DoodStatusEnum.Audited;
                        break;
                    default:
                        status = -1;
                        break;
                }

                // Each `as string` yields null when nothing is selected or the value is not a
                // string, and that null is passed to TicketList as is.
                string cmbSupplier = this.cmbSupplier.SelectedValue as string;

                // cmbPurchase's ValueMember is "No", so this is the worker's No value, not the
                // worker's name.
                string cmbPurchase = this.cmbPurchase.SelectedValue as string;

                string cmbWarehouse = this.cmbWarehouse.SelectedValue as string;

                try
                {
                    // Both bounds are sent as text with seconds, for example "… 00:00:00" for
                    // Start and "… 23:59:59" for End.
                    string startTime = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                    string endTime = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                    Tuple<bool, string, PELLABEX.Common.Transport.BasePagerResponseData<PurchaseReceiptTicketResponse>> getTicketListResult =
                        PurchaseReceiptUtils.TicketList(Global.Instance.Authc.StoreId, ticketNo, cmbPurchase, cmbSupplier, cmbWarehouse, status, pageNum, pageSize, startTime, endTime);

                    // Item1 is the success flag, Item2 the message shown on failure, and Item3 the
                    // paged result.
                    if (getTicketListResult.Item1)
                    {
                        var tickets = getTicketListResult.Item3.ListData;

                        // When ListData is null, both the grid and the pager keep their previous
                        // contents.
                        if (tickets != null)
                        {
                            foreach (var ticket in tickets)
                            {
                                // Fills StatusCn, which the audit-status grid column displays. A
                                // code matching no case leaves the text unchanged.
                                switch (ticket.Status)
                                {
                                    case (int)DoodStatusEnum.Unaudited:
                                        ticket.StatusCn = "未审核";
                                        break;
                                    case (int)DoodStatusEnum.Audited:
                                        ticket.StatusCn = "已审核";
                                        break;
                                }

                                // SettleStatus is converted with a default of -1, so a missing or
                                // non-numeric value matches no case and SettleStatusCn stays
                                // unchanged.
                                switch (TryConvertUtil.ToInt(ticket.SettleStatus, -1))
                                {
                                    case (int)SettleStatusEnum.Unsettled:
                                        ticket.SettleStatusCn = "未结算";
                                        break;
                                    case (int)SettleStatusEnum.Partsettle:
                                        ticket.SettleStatusCn = "部分结算";
                                        break;
                                    case (int)SettleStatusEnum.Settled:
                                        ticket.SettleStatusCn = "已结算";
                                        break;
                                }

                                // Fills TicketStatusCn, the return-status text shown in the
                                // ticket-status column.
                                switch (ticket.TicketStatus)
                                {
                                    case (int)TicketStatusEnum.Unreturn:
                                        ticket.TicketStatusCn = "未退货";
                                        break;
                                    case (int)TicketStatusEnum.Partreturn:
                                        ticket.TicketStatusCn = "部分退货";
                                        break;
                                    case (int)TicketStatusEnum.AllReturn:
                                        ticket.TicketStatusCn = "全部退货";
                                        break;
                                }
                            }


                            this.superGridControl1.PrimaryGrid.DataSource = tickets;

                            // The pager is synced from the server's figures, so a page number or
                            // size returned by the server replaces what was requested.
                            this.pagerControl1.TotalPage = getTicketListResult.Item3.PageCount;
                            this.pagerControl1.CurrentPage = getTicketListResult.Item3.PageNumber;
                            this.pagerControl1.RecordCount = getTicketListResult.Item3.TotalCount;
                            this.pagerControl1.RowsPerPage = getTicketListResult.Item3.PageSize;
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, getTicketListResult.Item2);
                    }
                }
                catch (System.Exception err)
                {
                    // A failure inside the request shows a toast and logs the error. The grid
                    // keeps its old rows.
                    base.ShowToastNotify(this, "查询采购入库单异常");
                    base.LOGGER.Error(err, "查询采购入库单异常");
                }
            }
            catch (System.Exception ex)
            {
                // Any other failure, such as reading the filters or a missing "totalAmount"
                // column, clears the grid and shows a failure dialog.
                gridPanel.DataSource = null;
                base.LOGGER.Error(ex, "查询采购入库单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询采购入库单列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reloads with the pager's CurrentPage and RowsPerPage as RefreshUi reads them.
            this.RefreshUi();
        }
        #endregion

        #region 打开修改

        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Asks for view mode. OpenPurchaseReceiptEdit switches this to update mode when the
            // ticket is still unaudited.
            OpenPurchaseReceiptEdit(ADUQEnum.QUERY);
        }

        /// <summary>
        /// Modes resolve as follows: UPDATE on a non-unaudited ticket is refused with a toast; any
        /// request on an unaudited ticket becomes UPDATE; QUERY on any other ticket stays QUERY. If
        /// the active row's Id is not in the DataSource list, nothing happens.
        /// </summary>
        private void OpenPurchaseReceiptEdit(ADUQEnum aduqEnum= ADUQEnum.QUERY)
        {
            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;

            GridRow activeRow = gridPanel.ActiveRow as GridRow;

            if (activeRow != null)
            {
                List<PurchaseReceiptTicketResponse> tickets = gridPanel.DataSource as List<PurchaseReceiptTicketResponse>;

                if (tickets != null)
                {
                    // The Id is read from the hidden "id" column and then matched against the
                    // bound list to get the full ticket object.
                    string ticketId = activeRow.Cells["id"].Value as string;

                    PurchaseReceiptTicketResponse selectedTicket = tickets.Find(t => t.Id == ticketId);

                    if (selectedTicket != null)
                    {
                        if (selectedTicket.Status != (int)DoodStatusEnum.Unaudited && aduqEnum == ADUQEnum.UPDATE)
                        {
                            base.ShowToastNotify(this, "只有未审核状态的单据才可以修改");
                            return;
                        }

                        if (selectedTicket.Status == (int)DoodStatusEnum.Unaudited)
                        {
                            aduqEnum = ADUQEnum.UPDATE;
                        }
                        // Opens the shared add/edit screen and passes the selected response object
                        // with the resolved mode.
                        CacheManager.ShowOtherItem<PurchaseReceiptAddParameter>(this, MainMenuItem.PurchaseReceiptEdit, null).RefreshUi(aduqEnum, selectedTicket);
                    }
                }
            }
            else
            {
                // The prompt uses the requested mode's Name(), so it names the action the user
                // tried to perform.
                base.ShowToastNotify(this, string.Format("请选择要{0}的单据",aduqEnum.Name()));
            }

        }

        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Requests update mode, which is refused for tickets that are not unaudited.
            OpenPurchaseReceiptEdit(ADUQEnum.UPDATE);
        }

        #endregion


        #region 日期选择变化事件
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.RefreshUi();
        }
        #endregion

        #region 供应商变化
        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }
        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }
        #endregion

        #region 删除


        /// <summary>
        /// Deletes only the active row's ticket, not checked rows. Only unaudited tickets may be
        /// deleted, and only after the user confirms.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;

            GridRow activeRow = gridPanel.ActiveRow as GridRow;

            if (activeRow != null)
            {
                List<PurchaseReceiptTicketResponse> tickets = gridPanel.DataSource as List<PurchaseReceiptTicketResponse>;

                if (tickets != null)
                {
                    string ticketId = activeRow.Cells["id"].Value as string;

                    PurchaseReceiptTicketResponse selectedTicket = tickets.Find(t => t.Id == ticketId);

                    if (selectedTicket != null)
                    {
                        if (selectedTicket.Status != (int)DoodStatusEnum.Unaudited)
                        {
                            base.ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }

                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除选中的采购入库单<{0}>?", selectedTicket.Sn)))
                        {
                            // The string Id is converted to long and sent as a one-element list.
                            Tuple<bool, string, PELLABEX.Common.Transport.BaseResponse> deleteTicketResult = PurchaseReceiptUtils.TicketDelete(new List<long>() { TryConvertUtil.ToLong(selectedTicket.Id) });
                            if (deleteTicketResult.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>删除成功!", selectedTicket.Sn));
                                // After a successful delete, the list is reloaded on the current
                                // page.
                                RefreshUi();
                            }
                            else
                            {
                                // On failure the alert shows Item2 in angle brackets followed by
                                // Item3.
                                NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", deleteTicketResult.Item2, deleteTicketResult.Item3));
                            }
                        }
                    }
                }
            }
            else
            {
                base.ShowToastNotify(this, "请选择要删除的单据");
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// Collects every checked grid row into a map of id to sn; a duplicate id is kept once.
        /// Returns false with a toast when nothing is checked, or when any checked ticket found in
        /// the bound list is not unaudited. The opera text completes both prompts.
        /// </summary>
        private Tuple<bool, Dictionary<string, object>> Check(string opera)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;
            foreach (GridElement element in gridPanel.Rows)
            {
                GridRow item = element as GridRow;

                //判断是否选中
                if (item != null && item.Checked)
                {
                    // ToString on the cell values requires both the "id" and "sn" cells of a
                    // checked row to be non-null.
                    var id = item.Cells["id"].Value.ToString();
                    var sn = item.Cells["sn"].Value.ToString();
                    if (!dic.ContainsKey(id))
                    {
                        dic.Add(id, sn);
                    }
                }
            }

            if (dic.Count == 0)
            {
                base.ShowToastNotify(this, "请选择要" + opera + "的单据");
                return new Tuple<bool, Dictionary<string, object>>(false, null);
            }

            // 判断审核的单据 是不是 都在数据集合 为 未审核

            List<PurchaseReceiptTicketResponse> tickets = gridPanel.DataSource as List<PurchaseReceiptTicketResponse>;

            if (tickets != null)
            {
                foreach (var item in dic)
                {
                    PurchaseReceiptTicketResponse selectedTicket = tickets.Find(t => t.Id == item.Key);

                    // A checked id missing from the bound list is not checked for status and stays
                    // in the returned map.
                    if (selectedTicket != null)
                    {
                        if (selectedTicket.Status != (int)DoodStatusEnum.Unaudited)
                        {
                            base.ShowToastNotify(this, "只有未审核状态的单据才可以" + opera);
                            return new Tuple<bool, Dictionary<string, object>>(false, null);
                        }
                    }
                }
            }

            return new Tuple<bool, Dictionary<string, object>>(true, dic);
        }

        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Disabling the button for the duration of the handler stops a second tap from sending
            // another audit request.
            this.btnAudit.Enabled = false;
            try
            {
                GridPanel gridPanel = this.superGridControl1.PrimaryGrid;

                GridRow activeRow = gridPanel.ActiveRow as GridRow;

                if (activeRow != null)
                {
                    List<PurchaseReceiptTicketResponse> tickets = gridPanel.DataSource as List<PurchaseReceiptTicketResponse>;

                    if (tickets != null)
                    {
                        string ticketId = activeRow.Cells["id"].Value as string;

                        PurchaseReceiptTicketResponse selectedTicket = tickets.Find(t => t.Id == ticketId);

                        if (selectedTicket != null)
                        {
                            if (selectedTicket.Status != (int)DoodStatusEnum.Unaudited)
                            {
                                base.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                                // This early return still runs the finally block, so the button is
                                // re-enabled.
                                return;
                            }

                            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核选中的采购入库单<{0}>?", selectedTicket.Sn)))
                            {
                                // Audits only the active row's ticket, sending its Id as a
                                // one-element list of long.
                                Tuple<bool, string, PELLABEX.Common.Transport.BaseResponse> auditTicketResult = PurchaseReceiptUtils.TicketAudit(new List<long>() { TryConvertUtil.ToLong(selectedTicket.Id) });
                                if (auditTicketResult.Item1)
                                {
                                    NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>审核成功!", selectedTicket.Sn));
                                    RefreshUi();
                                }
                                else
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", auditTicketResult.Item2, auditTicketResult.Item3));
                                }
                            }
                        }
                    }
                }
                else
                {
                    base.ShowToastNotify(this, "请选择要审核的单据");
                }
            }
            finally
            {
                // Runs on every exit path, including exceptions, so the button never stays
                // disabled.
                this.btnAudit.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 单据编号键盘输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses an already open keyboard form found by its name, and creates one only when
            // none is open.
            FullKeyboardInputForm showFrm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (showFrm == null)
            {
                showFrm = new FullKeyboardInputForm();
            }

            // Acts as a toggle: a second tap on the text box button closes a keyboard that is
            // already showing.
            if (showFrm.VisibleStatus)
            {
                showFrm.CloseFullKeyboard();
            }
            else
            {
                // The callback writes the typed text back into the ticket-number box.
                Action<string> ac = (args) =>
                 {
                     this.txtTicketNo.Text = args;
                 };

                // The box's current text is passed as the starting input.
                showFrm.ShowFullKeyboard(this, this.txtTicketNo, ac, this.txtTicketNo.Text);
            }
        }
    }
}
