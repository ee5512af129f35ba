/*
 * Lists wholesale outbound tickets in a paged grid, filtered by a date range, status drop-downs,
 * lookup drop-downs and a keyword, and lets the user add, edit, view, delete, audit and
 * batch-print them. Every filter event, page change and action result ends in DoQuery, which turns
 * the filter controls into a WholesaleOrderParam, calls the server and binds the returned page to
 * the grid and pager. The first successful response also fills the lookup drop-downs and copies
 * the lookup lists into the shared model, which the add/edit page receives. Two flags control
 * querying: _isExit stops all queries after the user leaves the tab, and _isFirst makes the first
 * query after Reload cover a fixed 30-day window. Edit, delete and audit all find the active row's
 * record by its id in the grid's data source and act only on tickets whose status is 0.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    public partial class WholesaleTicketParameter : AbstractTabItem
    {

        /// <summary>
        /// Set when the user leaves the tab and cleared by Reload; while true, DoQuery returns at
        /// once, so the filter resets done in BackToTouchClick don't fire server queries.
        /// </summary>
        private bool _isExit = false;
        /// <summary>
        /// Set by Reload and cleared by the next DoQuery that gets past the disposed and exit
        /// checks; for that one query the date range control is ignored in favour of a 30-day
        /// window ending tonight.
        /// </summary>
        private bool _isFirst = false;

        /// <summary>
        /// Shared with the add/edit page on every open; DoQuery fills its lookup lists from a deep
        /// clone of the response's OtherData, so the page gets lists separate from the ones bound
        /// to the drop-downs.
        /// </summary>
        private WholesaleSellDetailModel model = new WholesaleSellDetailModel();

        public WholesaleTicketParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "批发出库单";
            // Leaving the tab runs the override below, which resets every filter before handing
            // control back to the main menu.
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Re-applies the skin colours whenever a theme change message arrives, so the tab
            // follows the active theme without a reload.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Reads the main and filter panel colours from the skin config for the current theme; the
        /// main panel uses "back_color" and the filter strip uses "module_back_color".
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, superGridControl1);
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.帮助_帮助, "module_back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, data sources and event wiring would run against design-time
            // controls, so setup stops here.
            if (DesignMode)
                return;
            // Builds today's range: d is 23:59:59 today and t is 00:00:00 today, so the default
            // filter covers exactly the current day.
            DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime t = d.Date;
            dateRange.Start = t;
            dateRange.End = d;
            dateRange.DayTitle = NewQueryRangeType.今天.ToString();
            dateRange.RefereshTimeText();
            // 状态
            cmbConfirmStatus.DataSource = new string[] { "全部审核状态", "未审核", "已审核" };
            //结算状态
            cmbBalance.DataSource = new string[] { "全部结算状态", "已结算", "部分结算", "未结算" };
            //打印状态
            cmbPrint.DataSource = new string[] { "全部打印状态", "未打印", "已打印" };

            // Handlers are attached only after the static data sources are assigned, so binding
            // those lists doesn't trigger a query on load.
            dateRange.ValueChanged += new DateRangePickerEventHandler(OnDateValueChanged);
            cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
            cmbBalance.SelectedValueChanged += OnRefStatusSelectedValueChanged;
            cmbPrint.SelectedValueChanged += OnRefStatusSelectedValueChanged;

        }


        /// <summary>
        /// Handler attached in DoQuery to the server-filled drop-downs; any selection change reruns
        /// the search from page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// Sets _isExit before resetting the drop-downs and keyword, so any query their change
        /// events trigger returns early; each combo is reset only if it already has items, because
        /// the server-filled ones may still be empty.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            this._isExit = true;
            if (this.cmbConfirmStatus.Items.Count > 0)
            {
                this.cmbConfirmStatus.SelectedIndex = 0;
            }
            if (this.cmbBalance.Items.Count > 0)
            {
                this.cmbBalance.SelectedIndex = 0;
            }
            if (this.cmbPrint.Items.Count > 0)
            {
                this.cmbPrint.SelectedIndex = 0;
            }
            if (this.cmbDeliverys.Items.Count > 0)
            {
                this.cmbDeliverys.SelectedIndex = 0;
            }
            if (this.cmbCustomer.Items.Count > 0)
            {
                this.cmbCustomer.SelectedIndex = 0;
            }
            if (this.cmbBusiness.Items.Count > 0)
            {
                this.cmbBusiness.SelectedIndex = 0;
            }
            if (this.cmbConfirm.Items.Count > 0)
            {
                this.cmbConfirm.SelectedIndex = 0;
            }
            if (this.cmbSales.Items.Count > 0)
            {
                this.cmbSales.SelectedIndex = 0;
            }
            if (this.cmbSetman.Items.Count > 0)
            {
                this.cmbSetman.SelectedIndex = 0;
            }
            this.txtTicketNo.Text = "";
            // Same today-only range as OnLoad, so the tab opens with the default day filter the
            // next time it is shown.
            DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime t = d.Date;
            dateRange.Start = t;
            dateRange.End = d;
            dateRange.DayTitle = NewQueryRangeType.今天.ToString();
            dateRange.RefereshTimeText();
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.批发销售);
        }
        /// <summary>
        /// Re-enables the audit button and reloads the page the pager is currently on with its
        /// current page size, so refreshes after delete, audit or page change keep the user's
        /// position.
        /// </summary>
        public override void RefreshUi()
        {
            var panel = superGridControl1.PrimaryGrid;
            btnAudit.Enabled = true;
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        /// <summary>
        /// Clears the exit flag so queries run again and arms the 30-day first query before
        /// refreshing.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this._isExit = false;
            this._isFirst = true;
            RefreshUi();
        }
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Opens the add page in add mode with no ticket and the shared model, whose lookup
            // lists come from the last query that filled them.
            CacheManager.ShowOtherItem<WholesaleAddParameter>(this, MainMenuItem.批发出库).RefreshUi(ADUQEnum.添加, null, model);
        }
        /// <summary>
        /// A new search always starts at page 1, unlike RefreshUi and the Enter key, which keep the
        /// current page.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        private void DoQuery(int pageNum, int pageSize)
        {
            // A query can be triggered by events after the tab is closed; without a handle, the
            // later Invoke-based UI updates can't run.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            if (this._isExit)
            {
                return;
            }
            DateTime? fromDate = null, toDate = null;
            // On the first query after Reload, fromDate is 23:59:59 today and toDate is 00:00:00
            // thirty days earlier; e.g. on 10 June these are 10 June 23:59:59 and 11 May 00:00:00.
            if (this._isFirst)
            {
                fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                toDate = fromDate.Value.Date.AddDays(-30);
                this._isFirst = false;
            }
            // Without a connection no request is sent and the grid keeps its previous contents.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            // Kept outside the try so the outer catch can clear the grid's data source.
            var panel = superGridControl1.PrimaryGrid;
            try
            {
                //审核状态
                string conformValue = cmbConfirmStatus.SelectedValue as string;
                // Maps the audit status drop-down to the request code: 未审核 gives 0, 已审核 gives 1,
                // and the all option or no selection gives -1, which the request uses as no
                // filter.
                int confrimStatus = -1;
                switch (conformValue)
                {
                    case "未审核":
                        confrimStatus = 0;
                        break;
                    case "已审核":
                        confrimStatus = 1;
                        break;
                    default:
                        confrimStatus = -1;
                        break;
                }

                //结算状态
                string refConformValue = cmbBalance.SelectedValue as string;
                // Settlement codes: 未结算 0, 部分结算 1, 已结算 2; any other text, including the all
                // option, leaves -1.
                int refCconfrimStatus = -1;
                switch (refConformValue)
                {
                    case "未结算":
                        refCconfrimStatus = 0;
                        break;
                    case "部分结算":
                        refCconfrimStatus = 1;
                        break;
                    case "已结算":
                        refCconfrimStatus = 2;
                        break;
                }

                //打印状态
                string printConformValue = cmbPrint.SelectedValue as string;
                // Print codes: 未打印 0, 已打印 1; anything else leaves -1.
                int printCconfrimStatus = -1;
                switch (printConformValue)
                {
                    case "未打印":
                        printCconfrimStatus = 0;
                        break;
                    case "已打印":
                        printCconfrimStatus = 1;
                        break;
                }

                try
                {
                    string sDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                    string eDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                    // fromDate holds the end and toDate the start of the 30-day window, so they
                    // are swapped into eDate and sDate here.
                    if (fromDate.HasValue)
                    {
                        sDate = toDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        eDate = fromDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // The stores combo binds on Id and the customer combo on id; their placeholder
                    // rows have no id set, and the second argument passed to ToLong (-1 for
                    // stores, 0 for customers) is the value used when the selection does not
                    // convert.
                    long storeId = TryConvertUtil.ToLong(cmbSales.SelectedValue, -1);
                    string setMan = cmbSetman.SelectedValue as string;
                    string salesman = cmbBusiness.SelectedValue as string;
                    string deliver = cmbDeliverys.SelectedValue as string;
                    string strKeyWord = txtTicketNo.Text.Trim();
                    string confrimUser = cmbConfirm.SelectedValue as string;
                    long customerId = TryConvertUtil.ToLong(cmbCustomer.SelectedValue, 0);
                    // Result tuple: Item1 is success, Item2 the error message shown on failure,
                    // Item3 the paged response holding list data, lookup data and paging counts.
                    var result = WholesableUtils.WholesaleSellLists(new WholesaleOrderParam
                    {
                        balanceStatus = refCconfrimStatus,
                        customerIds = new List<long> { customerId },
                        endDate = eDate,
                        keyword = strKeyWord,
                        no = "",
                        orderId = -1,
                        confirmUser = confrimUser,
                        deliverWorker = deliver,
                        printNum = printCconfrimStatus,
                        pageNumber = pageNum,
                        pageSize = pageSize,
                        salesmans = new List<string> { salesman },
                        sellStatus = -1,
                        startDate = sDate,
                        setMan = setMan,
                        status = confrimStatus,
                        storeId = storeId,
                        warehouseId = -1,
                        workerId = TryConvertUtil.ToLong(Global.Instance.Worker.Id, -1)
                    });
                    if (result.Item1)
                    {
                        var response = result.Item3;
                        if (response != null)
                        {
                            var other = response.OtherData;
                            // Lookup drop-downs are filled only while the customer combo has no
                            // data source, so in practice this happens on the first response that
                            // carries customers.
                            if (other != null && cmbCustomer.DataSource == null)
                            {
                                if (other.WholesaleCustomers != null && other.WholesaleCustomers.Count > 0)
                                {
                                    for (int i = 0; i < other.WholesaleCustomers.Count; i++)
                                    {
                                        var dd = other.WholesaleCustomers[i];
                                        // Customer display text joins code, name and rem with
                                        // hyphens, e.g. code C01 and name Li with rem North gives
                                        // "C01-Li-North".
                                        other.WholesaleCustomers[i].displayName = dd.code + "-" + dd.name + "-" + dd.rem; 
                                    }
                                    // A placeholder at index 0 lets index 0 mean "all";
                                    // BackToTouchClick resets each combo to that index.
                                    other.WholesaleCustomers.Insert(0, new CustomerInfo
                                    {
                                        displayName = "全部批发客户"
                                    });

                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbCustomer.DataSource = other.WholesaleCustomers;
                                        cmbCustomer.DisplayMember = "displayName";
                                        cmbCustomer.ValueMember = "id";
                                        cmbCustomer.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);
                                }
                                if (other.StoreList != null && other.StoreList.Count > 0)
                                {
                                    other.StoreList.Insert(0, new StoreInfo
                                    {
                                        Name = "全部销售门店"
                                    });

                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbSales.DataSource = other.StoreList;
                                        cmbSales.DisplayMember = "Name";
                                        cmbSales.ValueMember = "Id";
                                        cmbSales.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);
                                }
                                if (other.WholesaleWorkers != null && other.WholesaleWorkers.Count > 0)
                                {
                                    other.WholesaleWorkers.Insert(0, new Worker
                                    {
                                        Name = "全部业务员"
                                    });

                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbBusiness.DataSource = other.WholesaleWorkers;
                                        cmbBusiness.DisplayMember = "Name";
                                        cmbBusiness.ValueMember = "No";
                                        cmbBusiness.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);
                                }
                                // Warehouses get a placeholder but bind to no drop-down here; they
                                // reach the add/edit page only through the model.
                                if (other.Warehouses != null && other.Warehouses.Count > 0)
                                {
                                    other.Warehouses.Insert(0, new Warehouse
                                    {
                                        Name = "全部出货仓库"
                                    });

                                }
                                // The approver combo needs its own list: cloning AllWorkers before
                                // the 制单人 placeholder is inserted keeps the two combos from
                                // sharing one list and one placeholder row.
                                List<Worker> copyWorkers = new List<Worker>();
                                if (other.AllWorkers != null && other.AllWorkers.Count > 0)
                                {
                                    copyWorkers = ObjectUtils.DeepCloneByEmit(other.AllWorkers);
                                    other.AllWorkers.Insert(0, new Worker
                                    {
                                        Name = "全部制单人"
                                    });
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbSetman.DataSource = other.AllWorkers;
                                        cmbSetman.DisplayMember = "Name";
                                        cmbSetman.ValueMember = "No";
                                        cmbSetman.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);

                                }
                                if (copyWorkers != null && copyWorkers.Count > 0)
                                {
                                    copyWorkers.Insert(0, new Worker
                                    {
                                        Name = "全部审核人"
                                    });
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbConfirm.DataSource = copyWorkers;
                                        cmbConfirm.DisplayMember = "Name";
                                        cmbConfirm.ValueMember = "No";
                                        cmbConfirm.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);
                                }
                                if (other.DeliverWorkers != null && other.DeliverWorkers.Count > 0)
                                {
                                    other.DeliverWorkers.Insert(0, new Worker
                                    {
                                        Name = "全部配送员"
                                    });
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        cmbDeliverys.DataSource = other.DeliverWorkers;
                                        cmbDeliverys.DisplayMember = "Name";
                                        cmbDeliverys.ValueMember = "No";
                                        cmbDeliverys.SelectedIndexChanged += OnSelectedIndexChanged;
                                    }, true, true);

                                }

                                // Cloned after the placeholders are inserted, so the model's lists
                                // also start with the "all" rows, but are separate objects from
                                // those bound to the combos.
                                var cloneData = ObjectUtils.DeepCloneByEmit(other);

                                model.StoreList = cloneData.StoreList;
                                model.WholesaleWorkers = cloneData.WholesaleWorkers;
                                model.DeliverWorkers = cloneData.DeliverWorkers;
                                model.Customers = cloneData.WholesaleCustomers;
                                model.Warehouses = cloneData.Warehouses;
                                model.WholesaleSetting = cloneData.WholesaleSetting;
                            }

                            // Delivery dates are cut to the date part for display, e.g.
                            // "2024-03-05 14:20:00" shows as "2024-03-05"; empty values are left
                            // as they are.
                            if (response.ListData != null && response.ListData.Count > 0)
                            {
                                for (int i = 0; i < response.ListData.Count; i++)
                                {
                                    var dd = response.ListData[i];
                                    if (!string.IsNullOrWhiteSpace(dd.deliverDate))
                                    {
                                        dd.deliverDate = TryConvertUtil.ToDateTime(dd.deliverDate).ToString("yyyy-MM-dd");
                                    }
                                }

                            }

                            superGridControl1.PrimaryGrid.DataSource = response.ListData;
                            // The pager is set from the server's counts, including its page size,
                            // so later RefreshUi calls use whatever page size the server returned.
                            pagerControl1.TotalPage = result.Item3.PageCount;
                            pagerControl1.CurrentPage = result.Item3.PageNumber;
                            pagerControl1.RecordCount = result.Item3.TotalCount;
                            pagerControl1.RowsPerPage = result.Item3.PageSize;
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, result.Item2);
                    }
                }
                catch (System.Exception e)
                {
                    // Errors while building the request, calling the server or binding show a
                    // toast and are logged; the grid keeps its previous data.
                    this.ShowToastNotify(this, "查询批发出库单异常");
                    LOGGER.Error(e, "查询批发出库单异常");
                }
            }
            catch (System.Exception e)
            {
                // Outer failures clear the grid and show an error dialog instead of a toast.
                panel.DataSource = null;
                LOGGER.Error(e, "查询批发出库单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询批发出库单列表异常");
            }
        }
        /// <summary>
        /// Fired by the pager after a page change; RefreshUi reads the pager's CurrentPage, so the
        /// new page is loaded.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            RefreshUi();
        }


        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Double-click asks for view mode, but OpenPurchaseReceiptEdit switches to edit mode
            // when the ticket is still unaudited.
            OpenPurchaseReceiptEdit(ADUQEnum.查看);
        }

        /// <summary>
        /// Resolves the active row to its WholesaleListResponse by matching the hidden id column
        /// against the grid's data source, then opens the add/edit page with that ticket and the
        /// shared model. Only status 0 tickets can be opened for editing; a status 0 ticket always
        /// opens in edit mode whatever mode was requested. If the row's id isn't found in the data
        /// source nothing happens.
        /// </summary>
        private void OpenPurchaseReceiptEdit(ADUQEnum aduqEnum = ADUQEnum.查看)
        {
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            var panel = superGridControl1.PrimaryGrid;
            GridRow selectedRow = panel.ActiveRow as GridRow;
            if (selectedRow != null)
            {
                var response = panel.DataSource as List<WholesaleListResponse>;
                if (response != null)
                {
                    string id = selectedRow.Cells["id"].Value as string;
                    var ad = response.Find(c => c.id == id);
                    if (ad != null)
                    {
                        if (ad.status != 0 && aduqEnum == ADUQEnum.修改)
                        {
                            this.ShowToastNotify(this, "只有未审核状态的单据才可以修改");
                            return;
                        }
                        if (ad.status == 0)
                        {
                            aduqEnum = ADUQEnum.修改;
                        }

                        CacheManager.ShowOtherItem<WholesaleAddParameter>(this, MainMenuItem.销售出库修改).RefreshUi(aduqEnum, ad, model);
                    }
                }
            }
            else
            {
                // The toast names the requested mode, e.g. 请选择要修改的单据 when the edit button is
                // pressed with no row selected.
                this.ShowToastNotify(this, $"请选择要{aduqEnum.Name()}的单据");
            }
        }

        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            OpenPurchaseReceiptEdit(ADUQEnum.修改);
        }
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
        /// Deletes the active row's ticket after a confirmation dialog; only status 0 tickets can
        /// be deleted, and a successful delete reloads the current page.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            var panel = superGridControl1.PrimaryGrid;
            GridRow selectedRow = panel.ActiveRow as GridRow;
            if (selectedRow != null)
            {
                var response = panel.DataSource as List<WholesaleListResponse>;
                if (response != null)
                {
                    string id = selectedRow.Cells["id"].Value as string;
                    var ad = response.Find(c => c.id == id);
                    if (ad != null)
                    {
                        if (ad.status != 0)
                        {
                            this.ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                            return;
                        }
                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除选中的批发出库单<{0}>?", ad.no)))
                        {
                            var result = WholesableUtils.WholesaleSellDelete(new WholesaleCustomerDetailParam
                            {
                                orderId = id,
                                workerNo = Global.Instance.Worker.No
                            });

                            if (result.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", $"单据<{ad.no}>删除成功!");
                                RefreshUi();
                            }
                            else
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", result.Item2);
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
        /// Audits the active row's ticket after confirmation; the button stays disabled while this
        /// runs so a second tap can't start another audit, and the finally block re-enables it on
        /// every exit path, including the early returns.
        /// </summary>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            btnAudit.Enabled = false;
            try
            {
                var panel = superGridControl1.PrimaryGrid;
                // Checked separately so an empty selection gets its own message before the cast
                // below.
                if (panel.ActiveRow == null)
                {
                    this.ShowToastNotify(this, "请选择要审核的单据");
                    return;
                }
                GridRow selectedRow = panel.ActiveRow as GridRow;
                if (selectedRow != null)
                {
                    var response = panel.DataSource as List<WholesaleListResponse>;
                    if (response != null)
                    {
                        string id = selectedRow.Cells["id"].Value as string;
                        var ad = response.Find(c => c.id == id);
                        if (ad != null)
                        {
                            if (ad.status != 0)
                            {
                                this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核选中的批发出库单<{0}>?", ad.no)))
                            {
                                var result = WholesableUtils.WholesaleSellAudit(new WholesaleCustomerDetailParam
                                {
                                    orderId = id,
                                    workerNo = Global.Instance.Worker.No
                                });
                                if (result.Item1)
                                {
                                    NewDialogForm.ShowAlert(this, "操作成功", $"单据<{ad.no}>审核成功!");
                                    RefreshUi();
                                }
                                else
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作失败", result.Item2);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses an already open on-screen keyboard found by form name; the same button
            // toggles it, closing it if visible and otherwise opening it on the ticket box with
            // its current text.
            FullKeyboardInputForm fullKeyboardInput = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboardInput == null)
                fullKeyboardInput = new FullKeyboardInputForm();
            if (fullKeyboardInput.VisibleStatus)
            {
                fullKeyboardInput.CloseFullKeyboard();
            }
            else
            {
                // Callback that copies the keyboard's result back into the keyword box; it doesn't
                // run a query.
                Action<string> action = delegate (string args)
                {
                    txtTicketNo.Text = args;
                };
                fullKeyboardInput.ShowFullKeyboard(this, txtTicketNo, action, this.txtTicketNo.Text);
            }
        }

        /// <summary>
        /// Collects the id of every row whose check cell is true into a comma-joined string with a
        /// trailing comma, e.g. ids A1 and B2 give "A1,B2,", and hands it to the template selection
        /// page shown in a half-opacity overlay. Errors are only logged.
        /// </summary>
        private void btnBatchPrint_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                if (!Global.Instance.Online)
                {
                    this.ShowToastNotify(this, "请检查网络");
                    return;
                }

                var panel = superGridControl1.PrimaryGrid;
                string selectId = "";
                foreach (var row in panel.Rows)
                {
                    GridRow selectedRow = row as GridRow;
                    if (selectedRow != null)
                    {
                        if (TryConvertUtil.ToBool(selectedRow.Cells["check"].Value))
                        {
                            string id = selectedRow.Cells["id"].Value as string;
                            selectId += id + ",";
                        }
                    }
                }
                // The id string is empty only when no row is checked, so this stops printing with
                // nothing selected.
                if (string.IsNullOrWhiteSpace(selectId))
                {
                    this.ShowToastNotify(this, "请选择要打印的单据");
                    return;
                }
                var templateSelctPage = (TemplateSelectPageForm)Application.OpenForms["TemplateSelectPageForm"];
                if (templateSelctPage == null)
                    templateSelctPage = new TemplateSelectPageForm();
                // The overlay needs a callback; nothing runs when it fires.
                Action<TransparentEventArgs> executeAction = delegate (TransparentEventArgs args)
                {
                };
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), templateSelctPage, 0.5, executeAction);
                // The page receives the ids after it is shown by the overlay.
                templateSelctPage.RefreshUi(selectId);
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex.Message);
            }
        }

        private void panelFilter_Click(object sender, EventArgs e)
        {

        }

        private void txtTicketNo_Enter(object sender, EventArgs e)
        {
        }

        private void txtTicketNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter reruns the query on the current page with the current page size, unlike the search
        /// button, which returns to page 1.
        /// </summary>
        private void txtTicketNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int pageNum = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
                DoQuery(pageNum, pageSize);
            }
        }

        /// <summary>
        /// The grid has editing turned off, so a click on the check column flips the cell value
        /// here by hand; clicks on any other column don't change selection.
        /// </summary>
        private void superGridControl1_CellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.GridCell.GridColumn.Name == "check")
            {
                bool select = TryConvertUtil.ToBool(e.GridCell.GridRow["check"].Value);
                e.GridCell.GridRow["check"].Value = !select;
            }
        }

        /// <summary>
        /// Marks every row as checked; a second press doesn't clear them.
        /// </summary>
        private void touchButtonX1_Click(object sender, EventArgs e)
        {
            var panel = superGridControl1.PrimaryGrid;
            if (panel.Rows.Count > 0)
            { 
                foreach (GridElement row in panel.Rows)
                {
                    GridRow selectedRow = row as GridRow;
                    if (selectedRow != null)
                    {
                        selectedRow.Cells["check"].Value = true;
                    }
                }
            }
        }
    }
}
