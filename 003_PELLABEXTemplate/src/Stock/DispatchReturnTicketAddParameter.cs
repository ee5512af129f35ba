/*
 * A tab page for creating, editing and viewing a stock return ticket of one of two kinds: HS,
 * whose only receiving store is the one with code "0000", or DJ, which goes to another ordinary
 * store. RefreshUi must be called first: it stores the mode, the ticket kind and the ticket
 * entity, then InitData resets every field and sets which controls show and which can be edited.
 * Detail lines reach the grid from one of three places: the server for a saved ticket, a quoted
 * receive ticket, or the product picker. Save, stop, audit, agree and reject send the grid and
 * header to StockUtils, and each success returns to the ticket list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;
using PELLABEX.Common.EventsManager;

using PELLABEX.Entity;
using PELLABEX.Entity.Stock;

using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Bean;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 总部调店间直调新增修改
    /// </summary>
    public partial class DispatchReturnTicketAddParameter : AbstractTabItem
	{
		/// <summary>
		/// Ticket number shown in the title and number label; cleared by InitData and then taken
		/// from _ticket in Edit and Query modes.
		/// </summary>
		private string _no;
        /// <summary>
        /// Number of the logged-in worker, set by InitData; save sends it as the ticket's creator
        /// only when there is no _ticket.
        /// </summary>
        private string _setMan;
        /// <summary>
        /// Entity given to RefreshUi; Edit and Query modes read from it without a null check, so it
        /// must be non-null for those modes.
        /// </summary>
        private DispatchReturnTicketLists _ticket = null;
		/// <summary>
		/// Id of the quoted receive ticket; set by OnQuoteClick or copied from _ticket, and sent on
		/// save as both the reference id and the receive ticket id.
		/// </summary>
		private string _refId;
        /// <summary>
        /// Reference type sent on save; it is "DR" once a receive ticket is quoted, or when an
        /// edited ticket has a receive ticket id, and null otherwise.
        /// </summary>
        private string _refType;

        /// <summary>
        /// Lines of the quoted receive ticket. While this is non-null, OnCellValueChanged caps each
        /// row's quantity at that line's received minus returned amount; InitData clears it.
        /// </summary>
        private List<DispatchReceiveTicketDetail> _receiveTicketDetail = null;
        /// <summary>
        /// Saved detail lines of the ticket being viewed; set only when LoadTicketDetail succeeds
        /// and is the only source for printing.
        /// </summary>
        private List<DispatchReturnTicketDetail> _dispatchReturnTicketDetail = null;
        /// <summary>
        /// Bumped by each InitData so a detail load that finishes after the page has been reset can
        /// see it is stale and drop its rows.
        /// </summary>
        private int _loadVersion = 0;

        /// <summary>
        /// Ticket type code sent on save; InitData overwrites it from the ticket kind (ZT for HS,
        /// DJ for DJ).
        /// </summary>
        private string _type = "ZT";
        /// <summary>
        /// Page mode; it decides which buttons show, whether fields are locked, and whether save
        /// calls the add or the edit service.
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.Query;
        /// <summary>
        /// Ticket kind; it picks the allowed receiving stores, the page titles and the name used in
        /// the confirm prompts and on printouts.
        /// </summary>
        private DispatchTicketTypeEnum _ticketType = DispatchTicketTypeEnum.HS;

        /// <summary>
        /// 初始化
        /// </summary>
        public DispatchReturnTicketAddParameter() : base()
        {
            // InitializeComponent builds the controls and wires their handlers, so it has to run
            // before the title, colours and events below touch those controls.
            InitializeComponent();

            // The title starts as the name of the default HS kind; InitData replaces it with a
            // mode-specific title after RefreshUi.
            this.reportTopControl1.Title = _ticketType.Name();
            this.reportTopControl1.BackToClick += BackToTouchClick;

            RenderingBackColor();
            // Colours are applied once here and again each time a theme-change message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);//主题色值改变事件监听
        }

        /// <summary>
        /// 主题变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Reapplies the panel colours for whatever theme is current when the message arrives.
            RenderingBackColor();//加载主题色值
        }

        /// <summary>
        /// 动态绘制颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // Passes the grid to the shared overload of the base class; the two panels are then
            // coloured here from the current theme's skin settings.
            RenderingBackColor(this, null, null, this.superGridControl1);

            // The outer panel uses the theme's general back colour; the filter panel below uses
            // the module back colour, so the header block stands out from the page.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.APP_General, "module_back_color");
        }

        /// <summary>
        /// Runs once the control loads; the warehouse list comes from the local cache and is bound
        /// with Id as the value, which save reads back through SelectedValue.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //仓库
            List<Warehouse> cacheWarehouseList = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse);
            this.cmbWarehouse.DataSource = cacheWarehouseList;
            this.cmbWarehouse.DisplayMember = "DisplayName";
            this.cmbWarehouse.ValueMember = "Id";

            // This adds a second CellValueChanged handler on top of OnCellValueChanged, which the
            // designer wired; this one only rounds edited quantities.
            this.superGridControl1.CellValueChanged += OnGridControlCellValueChanged;
        }
		
		/// <summary>
		/// Resets the page for the mode, ticket kind and ticket that RefreshUi stored. It clears
		/// rows and header state, fills the store list, puts every button and field back to its
		/// default, and then the mode switch hides, locks or fills what that mode needs. For Edit
		/// and Query it also starts the async detail load.
		/// </summary>
		private void InitData()
        {
            //表格
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            // Rows are cleared before anything else so nothing from a previous ticket survives;
            // saved rows come back later through LoadTicketDetail.
            grid.Rows.Clear();

            // Cost price and cost amount columns show only if the worker has the price-view
            // permission; sale price columns always show.
            var limitSelect = Global.Instance.WorkerPriceAuth("postprice", "select", "price");
            if (limitSelect)
            {
                grid.Columns["price"].Visible = true;
                grid.Columns["amount"].Visible = true;
            }
            else
            {
                grid.Columns["price"].Visible = false;
                grid.Columns["amount"].Visible = false;
            }

            //头部
            this.lblNo.Text = string.Empty;
            this.txtRefNo.Text = string.Empty;
            this.txtRefNo.Tag = null;
            _no = null;
            _refId = null;
            _refType = null;
            _receiveTicketDetail = null;
            _dispatchReturnTicketDetail = null;
            // Incrementing here makes any detail load still running for the previous ticket
            // discard its result.
            _loadVersion++;
            _setMan = Global.Instance.Worker.No;
            // The label's Tag holds a format string with one placeholder, and the worker's name
            // fills it.
            this.lblSetMan.Text = string.Format(this.lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);
            List<StoreInfo> cacheStoreList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreInfo);
            switch (_ticketType)
			{
				case DispatchTicketTypeEnum.HS:
					_type = DispatchReturnTypeEnum.ZT.Name();
                    this.labelX5.Visible = false;
                    // HS tickets may only go to the store whose code is "0000", so the store list
                    // gets just that one entry.
                    if (cacheStoreList != null && cacheStoreList.Exists(x => x.Code.Equals("0000")))//调入门店：总部
                    {
                        StoreInfo hq = cacheStoreList.FirstOrDefault(x => x.Code.Equals("0000"));
                        this.cmbStore.DataSource = new List<StoreInfo>() { hq };
                        this.cmbStore.DisplayMember = "DisplayName";
                        this.cmbStore.ValueMember = "Id";
                    }
                    else
                    {
                        // With no such store cached, the user is alerted and sent back to the
                        // list.
                        DialogForm.ShowAlert(this, "操作提示", "总部不存在，不能进行要货，请联系管理员");
                        BackToTouchClick(this, EventArgs.Empty);
                    }
					break;
                case DispatchTicketTypeEnum.DJ:
                    _type = DispatchReturnTypeEnum.DJ.Name();
                    if (cacheStoreList != null)
                    {
                        // DJ tickets may go to any cached store except the current store and the
                        // "0000" store.
                        List<StoreInfo> otherStoreList = cacheStoreList.FindAll(x => x.Id != Global.Instance.Authc.StoreId && x.Code != "0000");
                        this.cmbStore.DataSource = otherStoreList;
                        this.cmbStore.DisplayMember = "DisplayName";
                        this.cmbStore.ValueMember = "Id";
                    }
                    break;
            }

            //按钮
            this.labelStatus.Text = string.Empty;
            this.labelStatus.BackColor = Color.Transparent;
            this.labelStatus.ForeColor = Color.Red;
            this.btnSave.Visible = true;
            this.btnAudit.Visible = true;
            this.btnAudit.Enabled = true;
            this.btnPrint.Visible = false;
            this.btnChoose.Visible = true;
            this.btnDelete.Visible = true;
            this.btnDelete.Text = "删除";
            this.btnDelete.Tag = "删除";
            this.btnAgree.Visible = false;
            this.btnReject.Visible = false;

            //表头解锁
            this.cmbStore.Enabled = true;
            this.cmbWarehouse.Enabled = true;
            this.txtAddress.Enabled = true;
            this.txtDescription.Enabled = true;
            this.txtRefNo.Enabled = true;

            //表格解锁
            grid.Columns["quantity"].AllowEdit = true;
            grid.Columns["description"].AllowEdit = true;
            Color color = ColorTranslator.FromHtml("193,255,192");
            grid.Columns["quantity"].CellStyles.Default.Background.Color1 = color;
            grid.Columns["description"].CellStyles.Default.Background.Color1 = color;

            switch (_aduq)
			{
				case ADUQEnum.Add:
					{
						// Two line system settings: when returnRefeReceipt is "1", lines can only
						// come from a quoted receive ticket, so the product picker is hidden; when
						// returnUnModifyQuantity is also "1", the quoted quantities cannot be
						// edited.
						string enable = DataCacheManager.GetLineSystemSet("DISPATCH", "returnRefeReceipt");
						string limit = DataCacheManager.GetLineSystemSet("DISPATCH", "returnUnModifyQuantity");
						if (!string.IsNullOrEmpty(enable) && enable.Equals("1"))
						{
                            this.btnChoose.Visible = false;

                            if (!string.IsNullOrEmpty(limit) && limit.Equals("1"))
                            {
                                grid.Columns["quantity"].AllowEdit = false;   
                            }
						}
						
						// A new ticket has nothing to audit, agree or reject yet.
						this.btnAudit.Visible = false;
						this.btnAgree.Visible = false;
						this.btnReject.Visible = false;

                        //新增时，如果有默认仓库则选中
                        string warehouseId = Global.Instance.Store.WarehouseId;
                        // The store's default warehouse is preselected when it has one; otherwise
                        // the user has to choose one before saving.
                        if (warehouseId != null && warehouseId.Length > 0)
                        {
                            this.cmbWarehouse.SelectedValue = warehouseId;
                        }

                        switch (_ticketType)
                        {
                            case DispatchTicketTypeEnum.HS:
                                this.reportTopControl1.Title = "新建商品调回总部申请单";
                                break;
                            case DispatchTicketTypeEnum.DJ:
                                this.reportTopControl1.Title = "新建店间直调退货申请单";
                                break;
                        }
                        // The number label shows an empty number because the server assigns it on
                        // save.
                        this.lblNo.Text = string.Format(this.lblNo.Tag.ToString(), "");
                        this.txtDescription.Text = string.Empty;
					}
					break;
				case ADUQEnum.Edit:
					{
                        // Same setting checks as Add mode, so an edited ticket keeps the same
                        // limits on where its lines come from.
                        string enable = DataCacheManager.GetLineSystemSet("DISPATCH", "returnRefeReceipt");
                        string limit = DataCacheManager.GetLineSystemSet("DISPATCH", "returnUnModifyQuantity");
                        if (!string.IsNullOrEmpty(enable) && enable.Equals("1"))
                        {
                            this.btnChoose.Visible = false;

                            if (!string.IsNullOrEmpty(limit) && limit.Equals("1"))
                            {
                                grid.Columns["quantity"].AllowEdit = false;
                            }
                        }

                        // Audit stays visible in Edit mode, and this is the only mode in which the
                        // audit button shows.
                        this.btnAgree.Visible = false;
                        this.btnReject.Visible = false;

                        _no = _ticket.No;
                        switch (_ticketType)
                        {
                            case DispatchTicketTypeEnum.HS:
                                this.reportTopControl1.Title = string.Format("修改商品调回总部申请单[{0}]", _no);
                                break;
                            case DispatchTicketTypeEnum.DJ:
                                this.reportTopControl1.Title = string.Format("修改店间直调退货申请单[{0}]", _no);
                                break;
                        }
                        this.txtRefNo.Text = _ticket.ReceiveTicketNo;
                        _refId = _ticket.ReceiveTicketId;
                        // The reference type is set again only when the saved ticket has a receive
                        // ticket id; it does not matter otherwise, since save sends it only when
                        // the reference text box is not empty.
                        _refType = string.IsNullOrEmpty(_ticket.ReceiveTicketId) ? null : "DR";
                        // Setting the store selection in code also raises the store change
                        // handler, which refills the address from the selected store.
                        this.cmbStore.SelectedValue = _ticket.StoreId;
                        this.lblNo.Text = string.Format(this.lblNo.Tag.ToString(), _no);
                        this.txtDescription.Text = _ticket.Description;
                        // The status label here comes from Status (audited or not), while Query
                        // mode reads CheckStatus instead.
                        this.labelStatus.Text = _ticket.Status == (int)DispatchStatusEnum.Audit ? "已审核" : "待审核";//单据审核状态:1已审核、0待审核
						LoadTicketDetail(_ticket.Id);
					}
					break;
				case ADUQEnum.Query:
					{
                        // View mode: every editing button is hidden and only print shows; the
                        // approval buttons may come back below, depending on status.
                        this.btnSave.Visible = false;
                        this.btnAudit.Visible = false;
                        this.btnChoose.Visible = false;
                        this.btnDelete.Visible = false;
                        this.btnPrint.Visible = true;

                        // A stopped ticket shows only the stopped status, whatever its approval
                        // state is.
                        if (_ticket.Status == (int)DispatchStatusEnum.Stop)//门店终止
						{
							this.labelStatus.Text = "终止";
						}
						else//审核状态：0待审核、1驳回、2同意、3作废
						{
                            switch (_ticket.CheckStatus)
                            {
							    case (int)AuditEnum.NotAudited:
                                    // While approval is pending, a store whose number differs from
                                    // the ticket's StoreNo gets the delete button in its stop
                                    // form, and the store whose number matches gets agree and
                                    // reject.
                                    if (Global.Instance.Authc.StoreNo != _ticket.StoreNo)
                                    {
                                        this.btnDelete.Visible = true;
                                        this.btnDelete.Text = "终止";
                                        this.btnDelete.Tag = "终止";
                                    }
                                    else
                                    {
                                        this.btnAgree.Visible = true;
                                        this.btnReject.Visible = true;
                                    }
                                    this.labelStatus.Text = "待审批";
                                    break;
                                case (int)AuditEnum.Rejected:
                                    this.labelStatus.Text = "驳回";
                                    break;
                                case (int)AuditEnum.Agree:
                                    this.labelStatus.Text = "同意";
                                    break;
                                case (int)AuditEnum.Invalid:
                                    this.labelStatus.Text = "作废";
                                    break;
                            }
						}

                        //表头锁定
                        this.cmbStore.Enabled = false;
                        this.cmbWarehouse.Enabled = false;
                        this.txtAddress.Enabled = false;
                        this.txtDescription.Enabled = false;
                        this.txtRefNo.Enabled = false;

                        //表格锁定
                        grid.Columns["quantity"].AllowEdit = false;
                        grid.Columns["description"].AllowEdit = false;
                        grid.Columns["quantity"].CellStyles.Default.Background.Color1 = Color.White;
                        grid.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;

                        _no = _ticket.No;
                        switch (_ticketType)
                        {
                            case DispatchTicketTypeEnum.HS:
                                this.reportTopControl1.Title = string.Format("查看商品调回总部申请单[{0}]", _no);
                                break;
                            case DispatchTicketTypeEnum.DJ:
                                this.reportTopControl1.Title = string.Format("查看店间直调退货申请单[{0}]", _no);
                                break;
                        }
                        this.txtRefNo.Text = _ticket.ReceiveTicketNo;
                        _refId = _ticket.ReceiveTicketId;
                        this.cmbStore.SelectedValue = _ticket.StoreId;
                        this.lblNo.Text = string.Format(this.lblNo.Tag.ToString(), _no);
                        this.txtDescription.Text = _ticket.Description;
                        LoadTicketDetail(_ticket.Id);
					}
					break;
			}
		}
		
		/// <summary>
		/// Loads up to 500 detail lines (page 1, size 500) on a worker thread and fills the grid on
		/// the UI thread. A failed task is logged and alerted. An empty or null result leaves the grid as
		/// InitData cleared it and _dispatchReturnTicketDetail null, so printing then does nothing.
		/// </summary>
		private void LoadTicketDetail(string ticketId)
        {
            // The version is captured when the load starts; the UI callback compares it to the
            // current value and drops rows that belong to an earlier ticket.
            int version = _loadVersion;
            try
            {
                // The server call runs on a worker thread; the continuation also runs off the UI
                // thread, so every control access below goes through UIControlSafeInvoke.
                Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>>>(() =>
                {
                    Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>> res = StockUtils.Instance.DispatchReturnTicketDetail(ticketId, 1, 500);
                    return res;
                }).ContinueWith((result) =>
                {
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载退货申请单<{0}>明细异常", ticketId);
                        // The page may have been closed while the request ran, so nothing is
                        // marshalled to a disposed control or one without a handle.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", "加载退货申请单明细异常");
                        });
                        return;
                    }

                    Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>> res = result.Result;
                    if (res.Item1)
                    {
                        BasePagerResponseData<DispatchReturnTicketDetail> response = res.Item4;
                        if (response != null)
                        {
                            List<DispatchReturnTicketDetail> ListData = response.ListData;
                            if (ListData != null && ListData.Count > 0)
                            {
                                List<GridRow> rows = new List<GridRow>();
                                foreach (var item in ListData)
                                {
                                    decimal salePrice = item.SalePrice;
                                    string productUnitId = item.UnitId;
                                    string productUnitName = item.UnitName;
                                    string subNo = item.SubNo;
                                    // The sale amount is quantity times sale price rounded to two
                                    // places, for example 3 × 12.50 = 37.50. RefreshAllRow
                                    // computes it again after the rows are added.
                                    decimal amount = OrderUtils.ToRound(item.Quantity * salePrice, 2);//售价总金额
                                    // Values must follow the grid's column order: number, sub
                                    // number, name, spec, unit, quantity, price, amount, sale
                                    // price, sale amount, description, then the hidden product,
                                    // spec and unit ids and the two stock flags.
                                    GridRow r = new GridRow(new object[] {
                                        item.ProductNo, subNo, item.ProductName, item.SpecName, productUnitName, item.Quantity, item.Price, item.Amount, salePrice, amount, item.Description, item.ProductId, item.SpecId, productUnitId, item.StockFlag, item.BatchStockFlag });
                                    rows.Add(r);
                                }

                                if (this.IsDisposed || !this.IsHandleCreated) return;
                                this.UIControlSafeInvoke(() =>
                                {
                                    // A later InitData has reset the page for another ticket.
                                    if (version != _loadVersion) return;
                                    // Lines kept for printing are set only here, on the UI thread
                                    // and after the staleness check, so a stale response cannot
                                    // swap in another ticket's lines.
                                    _dispatchReturnTicketDetail = ListData;
                                    GridPanel grid = this.superGridControl1.PrimaryGrid;
                                    // Price column visibility is applied again when the rows
                                    // arrive, using the same permission check as InitData.
                                    var limitSelect = Global.Instance.WorkerPriceAuth("postprice", "select", "price");
                                    if (limitSelect)
                                    {
                                        grid.Columns["amount"].Visible = true;
                                        grid.Columns["price"].Visible = true;
                                    }
                                    else
                                    {
                                        grid.Columns["amount"].Visible = false;
                                        grid.Columns["price"].Visible = false;
                                    }

                                    grid.Rows.AddRange(rows);
                                    // Recomputes amount and sale amount for every row from its
                                    // quantity and prices.
                                    RefreshAllRow();
                                });
                            }
                        }
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // On a service failure the message shows the returned code in angle
                            // brackets followed by its text.
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers starting the task; errors inside the task are handled by
                // the continuation's IsFaulted branch.
                LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        #region 表格
        /// <summary>
        /// Rounds an edited quantity to three decimal places with OrderUtils.ToRound and writes the
        /// rounded value back to the cell, so stored quantities keep at most three decimals.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridRow row = e.GridCell.GridRow as GridRow;
            
            if (e.GridCell.GridColumn.Name == "quantity")
            {
                decimal quantity = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue.ToString()), 3);
                e.GridCell.Value = quantity;
            }
        }
		#endregion

        #region 只读状态

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="aduq"></param>
        /// <param name="askType"></param>
        /// <param name="entity"></param>
        public void RefreshUi(ADUQEnum aduq, DispatchTicketTypeEnum askType, DispatchReturnTicketLists entity)
        {
            // The three values are stored before InitData because it reads every one of them; Edit
            // and Query need a non-null entity.
            _aduq = aduq;
            _ticketType = askType;
            _ticket = entity;

            InitData();
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // After the base handling, the list page is shown and refreshed so it reflects any
            // save or status change made here.
            base.BackToTouchClick(sender, e);

            DispatchReturnTicketListParameter parameter = CacheManager.ShowOtherItem<DispatchReturnTicketListParameter>(this, MainMenuItem.TICKET_RT, null);
            parameter.RefreshUi();
        }
        #endregion

        #region 按钮

        /// <summary>
        /// 门店保存申请单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
		}

		/// <summary>
        /// 单据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus moves to the save button first, taking it away from the grid before the cells
            // are read.
            btnSave.Focus();

            GridPanel grid = this.superGridControl1.PrimaryGrid;

            // Checks run in order: at least one row, then a warehouse, then a receiving store; the
            // first one that fails shows a toast and stops the save.
            if (grid.Rows.Count == 0)
            {
                ShowToastNotify(this, "请添加商品");
                return;
            }

            // SelectedValue is read as a string, so a missing selection, or a value that is not a
            // string, counts as unselected.
            if (string.IsNullOrEmpty(this.cmbWarehouse.SelectedValue as string))
            {
                ShowToastNotify(this, "请选择退货仓库");
                return;
            }

            if (string.IsNullOrEmpty(this.cmbStore.SelectedValue as string))
            {
                ShowToastNotify(this, "请选择收货门店");
                return;
            }

            string ordNo = this.txtRefNo.Text.Trim();
            string refType = null;
            string refId = null;
            // The reference fields are sent only when the reference box has text, so a reference
            // id without a visible number is not sent as the reference.
            if (!string.IsNullOrEmpty(ordNo))
            {
                refType = _refType;//退货申请单-单据引用类型
                refId = _refId;
            }

            Dictionary<string, object> ticket = new Dictionary<string, object>();
            // An existing ticket is sent with its id and the current worker as applicant; a new
            // one is sent with the creator number captured by InitData.
            if (_ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["workerNo"] = Global.Instance.Worker.No;//申请人
            }
            else
            {
                ticket["setMan"] = _setMan;//制单人
            }
            ticket["type"] = _type;//退货申请单-单据类型
            ticket["refType"] = refType;//退货申请单-单据引用类型
            ticket["askGoodsTicketId"] = refId;//引用来源的ID
            ticket["storeId"] = this.cmbStore.SelectedValue;//退货申请单-收货门店
            ticket["dispatchStoreId"] = Global.Instance.Store.Id;//退货申请单-调出门店Id：申请人自己门店
            ticket["warehouseId"] = this.cmbWarehouse.SelectedValue;//退货申请单-退货仓库
            // The receive ticket id is sent from _refId directly, without the text check used for
            // the reference fields above.
            ticket["receiveTicketId"] = _refId;//退货申请单-关联单据ID
            ticket["receiveTicketNo"] = this.txtRefNo.Text;//退货申请单-关联单据编码
            ticket["address"] = this.txtAddress.Text;//退货申请单-收货地址
            ticket["description"] = this.txtDescription.Text;//退货申请单-备注

            List<Dictionary<string, object>> detailList = new List<Dictionary<string, object>>();
            ticket["detailList"] = detailList;
            // One dictionary per grid row, read by column name, so renaming a designer column
            // would break these lookups.
            foreach (GridRow gr in grid.Rows)
            {
                Dictionary<string, object> m = new Dictionary<string, object>();
                var cells = gr.Cells;
                m["productId"] = cells["productId"].Value;//退货申请单明细-商品ID
                m["productNo"] = cells["productNo"].Value;//退货申请单明细-商品编码
                m["productName"] = cells["productName"].Value;//退货申请单明细-商品名称
                m["specId"] = cells["specId"].Value;//退货申请单明细-商品规格ID
                m["specName"] = cells["specName"].Value;//退货申请单明细-商品规格名称
                m["unitId"] = cells["unitId"].Value;//退货申请单明细-商品单位Id
                m["unitName"] = cells["unitName"].Value;//退货申请单明细-商品单位名称
                m["quantity"] = cells["quantity"].Value;//退货申请单明细-数量
                m["price"] = cells["price"].Value;//退货申请单明细-单价
                m["salePrice"] = cells["salePrice"].Value;//退货申请单明细-售价
                m["amount"] = cells["amount"].Value;//退货申请单明细-金额
                m["stockFlag"] = cells["stockFlag"].Value;//退货申请单明细-负库存标识
                m["batchStockFlag"] = cells["batchStockFlag"].Value;//退货申请单明细-批次负库存开关
                m["description"] = cells["description"].Value;//退货申请单明细-备注
                detailList.Add(m);
            }

            // Edit mode calls the edit service and any other mode calls add; the choice is made
            // when the task runs, using _aduq.
            Task.Factory.StartNew<Tuple<bool, int, string, Dictionary<string, object>>>(() =>
            {
                ShowToastNotify(this, "正在保存...", 10000);

                if (_aduq == ADUQEnum.Edit)
                {
                    return StockUtils.Instance.DispatchReturnTicketEdit(ticket);
                }
                else
                {
                    return StockUtils.Instance.DispatchReturnTicketAdd(ticket);
                }
            }).ContinueWith((res) =>
            {
                // The progress toast is closed first so it never stays on screen, whichever branch
                // runs next.
                CloseToastNotify(this);

                // A faulted task is logged, the toast is already closed, and the user gets a
                // failure message.
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存退货申请单异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", "保存退货申请单异常，请重试");
                    });
                    return;
                }

                Tuple<bool, int, string, Dictionary<string, object>> response = res.Result;
                if (response.Item1)
                {
                    Dictionary<string, object> result = response.Item4;
                    if (result != null)
                    {
                        string ticketNo = string.Empty;
                        decimal totalAmount = default(decimal);
                        // Both result keys are optional: a missing ticket number shows as empty,
                        // and a missing total as zero.
                        if (result.ContainsKey("ticketNo"))
                        {
                            ticketNo = StringUtils.GetString(result["ticketNo"]);
                        }
                        if (result.ContainsKey("totalAmount"))
                        {
                            totalAmount = StringUtils.GetDecimal(result["totalAmount"]);
                        }

                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            StringBuilder content = new StringBuilder();
                            if (_aduq == ADUQEnum.Edit)
                            {
                                content.AppendLine("修改退货申请单成功！");
                            }
                            else
                            {
                                content.AppendLine("新增退货申请单成功！");
                            }
                            content.AppendLine("单号：" + ticketNo);
                            var limitSelect = Global.Instance.WorkerPriceAuth("postprice", "select", "price");
                            // The total amount is shown only to workers who may see prices,
                            // matching the hidden price columns.
                            if (limitSelect)
                            {
                                content.AppendLine("总金额：" + totalAmount.ToString());
                            }

                            DialogForm.ShowAlert(this, "操作提示", content.ToString());

                            //保存成功返回前一页并刷新数据
                            BackToTouchClick(sender, EventArgs.Empty);
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", "退货申请返回结果为空，请反馈管理员");
                        });
                    }
                }
                else
                {
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    });
                }
            });
        }

        /// <summary>
        /// 平级删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnDelete.Focus();

            GridPanel grid = this.superGridControl1.PrimaryGrid;

            // The button's Tag, set by InitData, decides the action: row removal for "删除" and
            // server-side stop for "终止"; any other tag does nothing.
            string tag = btnDelete.Tag as string;
            switch (tag)
            {
                case "删除":
                    {
                        // Only the active row is removed, and the grid is single-select; the
                        // removal is logged with the worker and the product.
                        if (grid.ActiveRow != null)
                        {
                            GridRow row = grid.ActiveRow as GridRow;
                            if (row != null)
                            {
                                LOGGER.Info(string.Format("收银员:{0}在退货申请中删除商品[{1}], 名称:{2}", Global.Instance.Worker.No, row.Cells["productId"].Value, row.Cells["productName"].Value));
                                grid.Rows.Remove(row);
                            }
                        }
                        else
                        {
                            ShowToastNotify(this, "请先选中操作数据");
                        }
                    }
                    break;
                case "终止":
                    {
                        #region 验证及提示

                        if (grid.Rows.Count == 0)
                        {
                            ShowToastNotify(this, "请添加退货商品");
                            return;
                        }

                        if (_ticket == null)
                        {
                            ShowToastNotify(this, "单据不存在");
                            return;
                        }

                        // Stopping needs the ticket's Status to be audited; pending, rejected or
                        // other statuses show a toast instead.
                        if (_ticket.Status != (int)DispatchReturnTicketStatusEnum.Audit)//已审核的单据才可以终止
                        {
                            ShowToastNotify(this, "只有已审核状态的单据才可以终止");
                            return;
                        }

                        string ticketId = _ticket.Id;
                        string no = _ticket.No;
                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要终止{0}<{1}>?", _ticketType.Name(), no)))
                        {
                            ShowToastNotify(this, "正在终止...", 10000);

                            // The stop call runs on the UI thread, so the page waits until the
                            // server answers.
                            Tuple<bool, int, string> res = StockUtils.Instance.DispatchReturnTicketStop(ticketId);
                            CloseToastNotify(this);
                            if (res.Item1)
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>终止成功!", no));
                                BackToTouchClick(sender, EventArgs.Empty);
                            }
                            else
                            {

                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                            }
                        }

                        #endregion
                    }
                    break;
                default:
                    break;
            }
		}
		
		/// <summary>
		/// Handles every cell change. When a receive ticket has been quoted, it first caps the
		/// row's quantity, then recomputes the row's amounts if the quantity column changed.
		/// </summary>
		private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            string text = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow as GridRow;

            //退货量不得高于本次收货量
            if (this._receiveTicketDetail != null)
            {
                var specId = row.Cells["specId"].Value;
                var quantity = row.Cells["quantity"].Value;
                // The cap is matched by spec id against the quoted lines; a row with no matching
                // line has no cap.
                DispatchReceiveTicketDetail entity = this._receiveTicketDetail.FirstOrDefault(x => x.SpecId == specId.ToString());
                // The cap is received minus already returned: received 10 and returned 4 allows 6,
                // so entering 8 shows a toast and resets the cell to 6.
                if (entity != null && StringUtils.GetDecimal(quantity) > (entity.ReceiveQuantity - entity.ReturnQuantity))
                {
                    ShowToastNotify(this, "退货数量不能大于引用单据数量");
                    row.Cells["quantity"].Value = entity.ReceiveQuantity - entity.ReturnQuantity;
                }
            }

            if (text == "quantity")
            {
                RefreshRow(row);
            }
        }

        /// <summary>
        /// 门店改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStoreSelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the address from the selected store; selections made in code, such as in
            // InitData or OnQuoteClick, also overwrite whatever address was typed.
            StoreInfo info = this.cmbStore.SelectedItem as StoreInfo;
            if (info != null)
            {
                this.txtAddress.Text = info.Address;
            }
        }

        private void OnQuoteClick(object sender, EventArgs e)
        {
            // An already open selection form is reused instead of making a second instance.
            SelectReceiveTicketForm setting = System.Windows.Forms.Application.OpenForms["SelectReceiveTicketForm"] as SelectReceiveTicketForm;
            if (setting == null)
            {
                setting = new SelectReceiveTicketForm();
            }
            // Runs when the selection form returns a receive ticket. It records the reference,
            // selects the matching store and replaces all grid rows with that ticket's returnable
            // lines.
            Action<TransparentEventArgs> recvEvent = (TransparentEventArgs args) =>
            {
                DispatchReceiveTicketLists entity = args.Data as DispatchReceiveTicketLists;
                //需要回显
                if (entity != null)
                {
                    string id = entity.Id;
                    string no = entity.No;
                    _refId = id;
                    this.txtRefNo.Text = no;//关联单据
                    _refType = "DR";//引用类型：收货单

                    // Stores are matched by the text "number-name" of the ticket's dispatch store.
                    // FindString returns -1 when nothing matches, so any result not above 0
                    // selects the first store.
                    int selectedIndex = this.cmbStore.FindString(string.Format("{0}-{1}", entity.DispatchStoreNo, entity.DispatchStoreName));
                    this.cmbStore.SelectedIndex = selectedIndex > 0 ? selectedIndex : 0;
                    // Up to 500 receive lines (page 1) are fetched synchronously inside the
                    // callback.
                    Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>> response = StockUtils.Instance.DispatchReceiveTicketDetail(id, 1, 500);
                    if (response.Item1)
                    {
                        List<DispatchReceiveTicketDetail> ListData = response.Item4.ListData;
                        // Keeping these lines turns on the quantity cap in OnCellValueChanged for
                        // every row until the next InitData.
                        _receiveTicketDetail = ListData;
                        List<ProductExt> listProduct = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.Product);

                        List<GridRow> rows = new List<GridRow>();
                        foreach (var item in ListData)
                        {
                            #region 
                            //退货数量
                            decimal quantity = item.ReceiveQuantity - item.ReturnQuantity;
                            // Only the remaining amount can be returned; a line received 10 and
                            // returned 10 gives 0 and is left out.
                            if (quantity <= 0) continue;

                            //售价
                            decimal salePrice = 0;
                            string specId = item.SpecId;
                            string productId = item.ProductId;
                            string productUnitId = null;
                            string productUnitName = null;
                            string subNo = null;
                            if (listProduct != null)
                            {
                                // Sale price, unit and sub number come from the cached product and
                                // its matching spec; a product or spec not in the cache leaves the
                                // sale price 0 and the unit fields null.
                                ProductExt pd = listProduct.FirstOrDefault(x => x.Id.Equals(productId));
                                if (pd != null && pd.SpecList != null)
                                {
                                    salePrice = pd.SpecList.FirstOrDefault(x => x.Id.Equals(specId))?.SalePrice ?? 0;
                                    productUnitId = pd.UnitId;
                                    productUnitName = pd.UnitName;
                                    subNo = pd.SubNo;
                                }
                            }

                            decimal amount = OrderUtils.ToRound(quantity * salePrice, 2);//售价总金额
                            GridRow r = new GridRow(new object[] {
                                item.ProductNo, subNo, item.ProductName, item.SpecName, productUnitName, quantity, item.Price, item.Amount, salePrice, amount, item.Description, item.ProductId, item.SpecId, productUnitId, item.StockFlag, item.BatchStockFlag });
                            rows.Add(r);
                            #endregion
                        }

                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        // Quoting replaces the grid completely, dropping lines added earlier.
                        grid.Rows.Clear();
                        grid.Rows.AddRange(rows);
                        RefreshAllRow();
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    }
                }
            };
            // The form is shown before its RefreshUi call, which passes the ticket kind so the
            // form can list matching receive tickets.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), setting, 0.7, recvEvent, null, null, ColorTranslator.ToHtml(Color.LightGray));
            setting.RefreshUi(_ticketType);
        }

        #endregion

        #region 按钮－需选中表部行
		
		/// <summary>
		/// 选择商品
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnChoose.Focus();

            // An already open product picker is reused instead of making a second instance.
            SelectProductForm setting = System.Windows.Forms.Application.OpenForms["SelectProductForm"] as SelectProductForm;
            if (setting == null)
            {
                setting = new SelectProductForm();
            }
            //监听弹框返回
            Action<TransparentEventArgs> recvEvent = (args) =>
            {
                // Only the VALID action is handled; any other action leaves the grid unchanged.
                TransparentAction action = args.Action;
                switch (action)
                {
                    case TransparentAction.VALID:
                        {
                            GridProductCollection pdts = args.Data as GridProductCollection;
                            if (pdts != null)
                            {
                                //新增时原有商品移除
                                if (pdts != null)
                                {
                                    GridPanel grid = this.superGridControl1.PrimaryGrid;
                                    // An empty selection clears the grid. A non-empty one replaces
                                    // every row with the picked products, so the picker's result
                                    // is always the full line list.
                                    if (pdts.Items == null || pdts.Items.Count == 0)
                                    {
                                        grid.Rows.Clear();
                                    }

                                    List<GridRow> rows = new List<GridRow>();
                                    foreach (GridProduct pd in pdts.Items)
                                    {
                                        // Sale amount starts at 0 and description empty;
                                        // RefreshAllRow then sets amount and sale amount from
                                        // quantity and the two prices.
                                        GridRow row = new GridRow(new object[] { 
                                            pd.BarCode, pd.SubNo, pd.ProductName, pd.SpecName, pd.ProductUnitName, pd.Quantity, pd.Price, pd.Amount, pd.SalePrice, 0m, string.Empty, pd.ProductId, pd.SpecId, pd.ProductUnitId, pd.StockFlag, pd.BatchStockFlag});
                                        rows.Add(row);
                                    }

                                    grid.Rows.Clear();
                                    grid.Rows.AddRange(rows);
                                    RefreshAllRow();
                                }
                            }

                            break;
                        }
                }
            };
            // The current rows are turned into picker items and handed to the form together with
            // the price type and the two store ids.
            GridPanel table = this.superGridControl1.PrimaryGrid;
            GridProductCollection pdtLst = new GridProductCollection();
            pdtLst.Items = new List<GridProduct>();
            foreach (GridRow gr in table.Rows)
            {
                GridProduct pd = new GridProduct();
                pd.ProductId = StringUtils.GetString(gr.Cells["productId"].Value);
                pd.ProductName = StringUtils.GetString(gr.Cells["productName"].Value);
                pd.ProductUnitId = StringUtils.GetString(gr.Cells["unitId"].Value);
                pd.ProductUnitName = StringUtils.GetString(gr.Cells["unitName"].Value);
                pd.BarCode = StringUtils.GetString(gr.Cells["productNo"].Value);
                pd.SubNo = StringUtils.GetString(gr.Cells["subNo"].Value);
                pd.SpecId = StringUtils.GetString(gr.Cells["specId"].Value);
                pd.SpecName = StringUtils.GetString(gr.Cells["specName"].Value);
                pd.SalePrice = StringUtils.GetDecimal(gr.Cells["salePrice"].Value);
                pd.Price = StringUtils.GetDecimal(gr.Cells["price"].Value);
                pd.Quantity = StringUtils.GetDecimal(gr.Cells["quantity"].Value);
                pd.StockFlag = StringUtils.GetInt(gr.Cells["stockFlag"].Value);
                pd.BatchStockFlag = StringUtils.GetInt(gr.Cells["batchStockFlag"].Value);
                pdtLst.Items.Add(pd);
            }
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), setting, 0.7, recvEvent, null, null, ColorTranslator.ToHtml(Color.LightGray));
            // The selected receiving store id may be null when no store is selected; it is passed
            // along with the current store's id.
            string cacheStoreId = this.cmbStore.SelectedValue?.ToString();
            setting.RefreshUi(PriceTypeEnum.HANDLING_CHARGE, pdtLst, false, cacheStoreId, Global.Instance.Store.Id);
        }

        /// <summary>
        /// 刷新所有行的计算
        /// </summary>
        private void RefreshAllRow()
        {
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            foreach (GridRow row in grid.Rows)
            {
                RefreshRow(row);
            }
        }

        /// <summary>
        /// 刷新行的计算
        /// </summary>
        /// <param name="row"></param>
        private void RefreshRow(GridRow row)
        {
            // Cost and sale amounts are each quantity times price rounded to two places: quantity
            // 2.5 at price 3.333 gives 8.3325, stored as 8.33. Cells that are empty or not numbers
            // pass through StringUtils.GetDecimal before the multiplication.
            decimal gQuantity = StringUtils.GetDecimal(row.Cells["quantity"].Value);
            decimal gPrice = StringUtils.GetDecimal(row.Cells["price"].Value);
            decimal gAmount = OrderUtils.ToRound(gQuantity * gPrice, 2);
            row.Cells["amount"].Value = gAmount;

            decimal gSalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
            decimal gSaleAmount = OrderUtils.ToRound(gQuantity * gSalePrice, 2);
            row.Cells["saleAmount"].Value = gSaleAmount;
        }
		#endregion

        #region 第三行按钮
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnAudit.Focus();

            // The button is disabled while the synchronous audit runs, so repeat taps do nothing;
            // the finally block enables it again, even after an early return.
            btnAudit.Enabled = false;
            try
            {
                GridPanel grid = this.superGridControl1.PrimaryGrid;
                if (grid.Rows.Count == 0)
                {
                    ShowToastNotify(this, "请添加退货商品");
                    return;
                }

                if (_ticket == null)
                {
                    ShowToastNotify(this, "单据不存在");
                    return;
                }

                // Audit is allowed only from the not-audited Status; after a successful audit the
                // ticket is printed, a message shows, and the page goes back to the list.
                if (_ticket.Status != (int)DispatchReturnTicketStatusEnum.NoAudit)//只有未审核状态的单据才可以审核
                {
                    ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                string ticketId = _ticket.Id;
                string no = _ticket.No;
                int status = (int)DispatchReturnTicketStatusEnum.Audit;
                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核{0}<{1}>?", _ticketType.Name(), no)))
                {
                    ShowToastNotify(this, "正在审核...", 10000);

                    Tuple<bool, int, string> res = StockUtils.Instance.DispatchReturnTicketUpdate(ticketId, status);
                    CloseToastNotify(this);
                    if (res.Item1)
                    {
                        // Print is called with null event args, which skips its not-audited check;
                        // that matters because _ticket still holds the status it had before this
                        // audit.
                        OnPrintTouchClick(this, null);
                        DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>审核成功!", no));
                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                    }
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnPrint.Focus();

            try
            {
                // Null event args mark an internal call and skip the status check; a tap on the
                // button needs an audited ticket.
                if (e != null && _ticket.Status != (int)DispatchReturnTicketStatusEnum.Audit)
                {
                    ShowToastNotify(this, "单据未审核，不能打印");
                    return;
                }

                if (_ticket != null)
                {
                    // Nothing prints unless LoadTicketDetail has filled the saved lines; lines
                    // added through the grid are not printed.
                    if (_dispatchReturnTicketDetail != null)
                    {
                        bool limitPrice = Global.Instance.WorkerPriceAuth("postprice", "select", "price");

                        List<DispatchReturnTicketDetail> details = _dispatchReturnTicketDetail;
                        if (details != null && details.Count > 0)
                        {
                            //小票数据源
                            DispatchTicketDataSource dataSource = new DispatchTicketDataSource()
                            {
                                ProductLoop = details.Select(x => new ReturnProductData()
                                {
                                    ProductName = x.ProductName,
                                    Amount = limitPrice ? x.Amount.ToString() : "--",
                                    DispatchQuantity = string.Format("{0}{1}", x.Quantity.ToRound(2), x.UnitName),
                                    Price = limitPrice ? x.Price.ToString() : "--"
                                }).ToList(),
                                SumAmount = limitPrice ? details.Sum(x => x.Amount).ToString() : "--",
                                SumDispatchQuantity = details.Sum(x => x.Quantity).ToString()
                            };
                            // Printing runs on a worker thread, so the catch below covers building
                            // the data source but not the print call.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.PrintDispatchTicket(PrintTicketEnum.个性化退货小票纸张
                                    , new DispatchTicketLists()
                                    {
                                        StoreName = _ticket.StoreName,
                                        CheckDate = _ticket.CheckDate,
                                        SetDate = _ticket.SetDate,
                                        No = _ticket.No,
                                        AskGoodsTicketNo = _ticket.ReceiveTicketNo
                                    }
                                    , dataSource
                                    , _ticketType.Name());
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Info(ex, "打印小票发生异常");
            }
        }

        /// <summary>
        /// 同意
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAgreeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnAgree.Focus();

            #region 验证及提示

            GridPanel grid = this.superGridControl1.PrimaryGrid;
            if (grid.Rows.Count == 0)
            {
                ShowToastNotify(this, "请添加退货商品");
                return;
            }

            if (_ticket == null)
            {
                ShowToastNotify(this, "单据不存在");
                return;
            }

            // Agree, like reject and stop, needs the ticket's Status to be audited, which is
            // separate from the pending CheckStatus that made the button visible.
            if (_ticket.Status != (int)DispatchReturnTicketStatusEnum.Audit) //单据状态为已审核才可以同意
            {
                ShowToastNotify(this, "只有已审核状态的单据才可以同意");
                return;
            }

            string ticketId = _ticket.Id;
            string no = _ticket.No;
            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要同意{0}<{1}>?", _ticketType.Name(), no)))
            {
                ShowToastNotify(this, "正在执行同意操作...", 10000);

                // The agree call runs synchronously on the UI thread while the progress toast
                // shows; the toast is closed before the result is shown.
                Tuple<bool, int, string> res = StockUtils.Instance.DispatchReturnTicketAgree(ticketId);
                CloseToastNotify(this);
                if (res.Item1)
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>同意成功!", no));
                    BackToTouchClick(sender, EventArgs.Empty);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                }
            }

            #endregion
        }

        /// <summary>
        /// 驳回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRejectTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnReject.Focus();

            #region 验证及提示

            GridPanel grid = this.superGridControl1.PrimaryGrid;

            if (grid.Rows.Count == 0)
            {
                ShowToastNotify(this, "请添加退货商品");
                return;
            }

            if (_ticket == null)
            {
                ShowToastNotify(this, "单据不存在");
                return;
            }

            // Same checks as agree: at least one row, a ticket, and an audited Status.
            if (_ticket.Status != (int)DispatchReturnTicketStatusEnum.Audit)
            {
                ShowToastNotify(this, "只有已审核状态的单据才可以驳回");
                return;
            }

            string ticketId = _ticket.Id;
            string no = _ticket.No;
            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要驳回{0}<{1}>?", _ticketType.Name(), no)))
            {
                ShowToastNotify(this, "正在执行驳回操作...", 10000);

                // The reject call runs synchronously; on success the page goes back and the list
                // refreshes, and a failure shows the code and message.
                Tuple<bool, int, string> res = StockUtils.Instance.DispatchReturnTicketReject(ticketId);
                CloseToastNotify(this);
                if (res.Item1)
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>驳回成功!", no));
                    BackToTouchClick(sender, EventArgs.Empty);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                }
            }

            #endregion
        }
        #endregion
    }
}
