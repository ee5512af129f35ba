/*
 * Drives a tab screen that creates, views and edits a purchase return ticket, made of a header
 * (warehouse, dispatch store, address, remark, quoted document) and a grid of product lines.
 * RefreshUi stores the mode and ticket, then InitData resets every control and applies the
 * price-right and system-setting rules before filling the header for that mode. Lines reach the
 * grid from the product selector or by quoting a goods-receipt ticket or a variance list; both
 * paths build positional rows that must follow the column order set in InitializeComponent. Save
 * packs header and rows into a dictionary and sends it on a background task, while audit runs
 * synchronously; each goes back to the list tab on success. The mode, ticket number, loaded ticket
 * and quoted id and type live in fields shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Purchase
{
    /// <summary>
    /// 编辑参数界面
    /// </summary>
    public class PurchaseReturnTicketAddParameter : AbstractTabItem
    {
        /// <summary>
        /// 根据RefreshUi方法区分为新建、查看详情(不可修改)还是编辑
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.DETAIL;

        /// <summary>
        /// Ticket number shown in lblNo. It is generated as PR plus POS number plus timestamp for a
        /// new ticket and copied from _ticket otherwise; it is sent as "no" only when saving
        /// without a loaded ticket.
        /// </summary>
        private string _no;
        /// <summary>
        /// Ticket handed to RefreshUi, null when adding. Whether it is null, not the mode, decides
        /// if save sends ticketId/workerNo or no/setMan, and audit refuses to run while it is null.
        /// </summary>
        private DispatchReceiveTicketLists _ticket;
        /// <summary>
        /// Id of the quoted document, sent on save as dispatchTicketId. It is taken from the ticket
        /// in DETAIL and EDIT or from the quote picker, and InitData clears it.
        /// </summary>
        private string _refId;
        /// <summary>
        /// Kind of quoted document: "DO" for a goods-receipt ticket, "DF" for a variance list, or
        /// the stored RefType when viewing or editing; sent on save as refType.
        /// </summary>
        private string _refType;
        #region 基础控件
        /// <summary>
        /// InitializeComponent must run first so the controls exist before the back handler and
        /// theme colors are attached; the THEME_CHANGE subscription re-applies the colors whenever
        /// the theme switches.
        /// </summary>
        public PurchaseReturnTicketAddParameter()
        {
            InitializeComponent();
            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Callback for the THEME_CHANGE message registered in the constructor; it only repaints.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Colors come from SkinConfig for the current theme: the outer panel uses base
            // back_color and the header panel module_back_color, written to the canvas and both
            // gradient stops so the panels show one flat color.
            this.RenderingBackColor(this, null, null, superGridControl1, false);
            panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "back_color");
            panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "back_color");
            panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BASE, "module_back_color");
        }

        /// <summary>
        /// Binds the cached warehouses by Id with DisplayName as text. InitData selects the default
        /// warehouse through SelectedValue, and OnQuoteClick matches warehouse text with
        /// FindString; both only find items once this binding exists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var warehouseList = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.WAREHOUSE);

            this.cmbWarehouse.DataSource = warehouseList;
            this.cmbWarehouse.DisplayMember = "DisplayName";
            this.cmbWarehouse.ValueMember = "Id";

            // Second CellValueChanged handler. The designer already wired OnCellValueChanged
            // inside InitializeComponent, which runs in the constructor, so that handler is
            // registered before this one.
            this.superGridControl1.CellValueChanged += OnGridControlCellValueChanged;
        }
        
        /// <summary>
        /// Resets the screen, then shapes it for the current _aduq: every field is cleared and
        /// enabled, column rights and the quantity lock are applied, and the switch narrows or
        /// fills the screen for DETAIL, ADD or EDIT. DETAIL and EDIT read _ticket directly, so it
        /// must be set.
        /// </summary>
        private void InitData()
        {
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            grid.Rows.Clear();

            //权限
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                // Purchase price and its amount are shown only to workers holding the purprice
                // select right; hidden columns still hold values and are still sent on save.
                grid.Columns["price"].Visible = true;
                grid.Columns["amount"].Visible = true;
            }
            else
            {
                grid.Columns["price"].Visible = false;
                grid.Columns["amount"].Visible = false;
            }

            // Reference, number and text fields are cleared so data from the previous ticket does
            // not carry into the next mode.
            this.txtRefNo.Text = String.Empty;
            this.txtRefNo.Tag = null;
            this._refId = null;
            this._refType = null;
            this._no = null;
            this.txtAddress.Text = String.Empty;
            this.txtDescription.Text = String.Empty;
            this.cmbDispatchStore.SelectedIndex = -1;
            // lblSetMan.Tag holds a format string with a {0} slot for the worker name; lblNo.Tag
            // is used the same way for the ticket number.
            this.lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);
            this.labelStatus.Text = String.Empty;
            this.labelStatus.BackColor = Color.Transparent;
            this.labelStatus.ForeColor = Color.Red;

            // Start fully editable; the DETAIL case below turns these off again.
            this.btnSave.Visible = true;
            this.btnAudit.Visible = true;
            this.btnAudit.Enabled = true;
            this.btnChoose.Visible = true;
            this.btnDelete.Visible = true;
            this.cmbDispatchStore.Enabled = true;
            this.cmbWarehouse.Enabled = true;
            this.txtAddress.Enabled = true;
            this.txtDescription.Enabled = true;
            this.txtRefNo.Enabled = true;

            // Only receive quantity and line remark are editable, since the other visible columns
            // are AllowEdit=false in the designer; both get a light green background as an edit
            // cue.
            grid.Columns["receiveQuantity"].AllowEdit = true;
            grid.Columns["description"].AllowEdit = true;

            Color color = ColorTranslator.FromHtml("193,255,192");
            grid.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = color;
            grid.Columns["description"].CellStyles.Default.Background.Color1 = color;

            //单据配置参数判断是否引用单据做退货
            string refeOrder = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder");
            // When receiptRefeOrder is "1" the ticket must be built by quoting, and if
            // receiptUnModifyQuantity is also "1" the quoted quantities become read-only. Any
            // other value, including a missing setting, leaves the quantity editable.
            if (!String.IsNullOrEmpty(refeOrder) && refeOrder.Equals("1"))
            {
                //请通过引用单据，修改调拨数量，通过引用做退货带出
                string unModifyQuantity = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptUnModifyQuantity");
                if (!String.IsNullOrEmpty(unModifyQuantity) && unModifyQuantity.Equals("1"))
                {
                    grid.Columns["receiveQuantity"].AllowEdit = false;
                    grid.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = Color.Transparent;
                }
            }
            
            // DETAIL hides every action and disables input; ADD hides audit and creates a number;
            // EDIT reloads the stored header but keeps input enabled. Any other enum value keeps
            // the reset state.
            switch (this._aduq)
            {
                case ADUQEnum.DETAIL:
                    this.btnSave.Visible = false;
                    this.btnAudit.Visible = false;
                    this.btnChoose.Visible = false;
                    this.btnDelete.Visible = false;
                    this.cmbDispatchStore.Enabled = false;
                    this.cmbWarehouse.Enabled = false;
                    this.txtAddress.Enabled = false;
                    this.txtDescription.Enabled = false;
                    this.txtRefNo.Enabled = false;

                    grid.Columns["receiveQuantity"].AllowEdit = false;
                    grid.Columns["description"].AllowEdit = false;

                    // White replaces the green edit cue because these columns are locked in this
                    // mode.
                    grid.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                    grid.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;
                    _no = this._ticket.No;
                    reportTopControl1.Title = string.Format("查看采购退货单[{0}]", _ticket.No);
                    this.cmbDispatchStore.SelectedValue = this._ticket.DispatchStoreId;
                    this.lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    this.txtAddress.Text = this._ticket.Address;
                    this.txtDescription.Text = this._ticket.Description;
                    // Status 1 shows as audited in black; every other status shows as pending in
                    // red.
                    this.labelStatus.Text = this._ticket.Status == 1 ? "已审核" : "待审核";
                    this.labelStatus.ForeColor = this._ticket.Status == 1 ? Color.Black : Color.Red;
                    this._refId = this._ticket.DispatchTicketId;
                    this.txtRefNo.Text = this._ticket.DispatchTicketNo;
                    this._refType = this._ticket.RefType;
                    // Details are fetched on a background task; see LoadTicketDetail.
                    LoadTicketDetail(_ticket.Id);
                    break;
                case ADUQEnum.ADD:
                    this.btnAudit.Visible = false;
                    //默认门店仓库
                    string warehouseId = Global.Instance.Store.WarehouseId;
                    if (warehouseId != null && warehouseId.Length > 0)
                    {
                        this.cmbWarehouse.SelectedValue = warehouseId;
                        this.OnWarehouseSelectedValueChanged(this.cmbWarehouse, EventArgs.Empty);
                    }

                    reportTopControl1.Title = "新建采购退货单";
                    // Number layout: "PR", then the POS number, then local time to the second as
                    // yyyyMMddHHmmss.
                    _no = string.Format("PR{0}{1}", Global.Instance.Authc.PosNo, System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                    this.lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    break;
                case ADUQEnum.EDIT:
                    _no = this._ticket.No;
                    reportTopControl1.Title = string.Format("修改采购退货单[{0}]", _ticket.No);
                    this._refId = this._ticket.DispatchTicketId;
                    this.txtRefNo.Text = this._ticket.DispatchTicketNo;
                    this._refType = this._ticket.RefType;
                    this.cmbDispatchStore.SelectedValue = this._ticket.DispatchStoreId;
                    this.lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    this.txtAddress.Text = this._ticket.Address;
                    this.txtDescription.Text = this._ticket.Description;
                    // Status text is set here, but its color stays the red that InitData applied
                    // during the reset, unlike DETAIL.
                    this.labelStatus.Text = this._ticket.Status == 1 ? "已审核" : "待审核";
                    LoadTicketDetail(_ticket.Id);
                    break;
            }
        }

        /// <summary>
        /// Normalizes a typed receive quantity: StringUtils.GetDecimal parses the new value's text,
        /// OrderUtils.ToRound cuts it to three decimal places, and the result is written back into
        /// the cell. Other columns are ignored.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridRow row = e.GridCell.GridRow;

            if (e.GridCell.GridColumn.Name == "receiveQuantity")
            {
                decimal newValue = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue.ToString()), 3);
                e.GridCell.Value = newValue;
            }
        }

        /// <summary>
        /// Runs the detail query on a pool thread and handles the outcome in a continuation. The
        /// try/catch only sees errors thrown while starting the task; failures inside the query
        /// arrive as a faulted task instead.
        /// </summary>
        private void LoadTicketDetail(string ticketId)
        {
            try
            {
                Task.Factory.StartNew<Tuple<bool, int, string, Dictionary<string, object>>>(() =>
                {
                    // The loading toast is closed explicitly at the start of the continuation,
                    // whatever the outcome.
                    this.ShowToastNotify(this, "加载中...", 10000);
                    return PurchaseUtils.Instance.PurchaseReturnTicketDetail(ticketId, 1, 500);
                }).ContinueWith((Task<Tuple<bool, int, string, Dictionary<string, object>>> result) =>
                {
                    this.CloseToastNotify(this);
                    // The continuation is not bound to the UI thread, so each path checks that the
                    // control is not disposed and has a handle before marshalling the alert
                    // through UIControlSafeInvoke; if the tab is gone the alert is dropped.
                    if (result.IsFaulted)
                    {
                        this.LOGGER.Error(result.Exception, "加载采购退货单<{0}>明细异常", ticketId);
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", "加载采购退货单明细异常", MessageBoxButtons.OK);
                        });
                    }
                    else
                    {
                        Tuple<bool, int, string, Dictionary<string, object>> res = result.Result;
                        // Item1 is the success flag; on failure the service's Item2 and Item3 are
                        // shown as "<Item2>Item3".
                        if (!res.Item1)
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3), MessageBoxButtons.OK);
                            });
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while creating or scheduling the task reach this log.
                this.LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        /// <summary>
        /// Public entry point that opens the screen. Mode and ticket are stored before InitData
        /// runs because InitData reads both fields.
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, DispatchReceiveTicketLists entity)
        {
            _aduq = aduq;
            this._ticket = entity;
            InitData();//设置页面状态
        }

        /// <summary>
        /// 返回采购退货单列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            //获取父控件TabControl
            var tabControl = this.Parent;

            // Shows the cached list tab and refreshes it so it reflects any save or audit made
            // here.
            var item = CacheManager.ShowOtherItem<PurchaseReturnTicketListParameter>(this, MainMenuItem.MenuPurRetTicketList);
            item.RefreshUi();
        }
        #endregion

        /// <summary>
        /// Opens the product selector unless receiptRefeOrder is "1", in which case lines may only
        /// come from quoting. An already open SelectProductForm is reused rather than created
        /// again.
        /// </summary>
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnChoose.Focus();

            //单据配置参数判断是否引用单据
            string refeOrder = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder");
            if (!String.IsNullOrEmpty(refeOrder) && refeOrder.Equals("1"))
            {
                this.ShowToastNotify(this, "采购退货单必须引用采购入库单，请引用单据！");
                return;
            }

            SelectProductForm selectFrm = (SelectProductForm)Application.OpenForms["SelectProductForm"];
            if (selectFrm == null)
            {
                selectFrm = new SelectProductForm();
            }

            // Runs when the selector reports back. Only Callback actions carrying a
            // GridProductCollection change the grid, and the rows are rebuilt from the returned
            // list, so the selection replaces the grid rather than adding to it.
            Action<TransparentEventArgs> resultHandler = new Action<TransparentEventArgs>((TransparentEventArgs args) =>
            {
                TransparentAction action = args.Action;
                if (action == TransparentAction.Callback)
                {
                    GridProductCollection gridProducts = args.Data as GridProductCollection;
                    if (gridProducts != null)
                    {
                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        //先清空
                        if ((gridProducts.Items == null || gridProducts.Items.Count == 0))
                        {
                            grid.Rows.Clear();
                        }
                        List<GridRow> rowList = new List<GridRow>();
                        foreach (GridProduct p in gridProducts.Items)
                        {
                            // Values are positional and must follow the column order added in
                            // InitializeComponent: productNo, subNo, productName, specName,
                            // unitName, receiveQuantity, price, amount, salePrice, saleAmount,
                            // description, productionDate, expiryTime, productId, specId, unitId,
                            // stockFlag, batchStockFlag. Sale amount starts at 0 and the three
                            // text cells blank.
                            GridRow row = new GridRow(new Object[] {
                                p.BarCode,
                                p.SubNo,
                                p.ProductName,
                                p.SpecName,
                                p.ProductUnitName,
                                p.Quantity,
                                p.Price,
                                p.Amount,
                                p.SalePrice,
                                0m,
                                "",
                                "",
                                "",
                                p.ProductId,
                                p.SpecId,
                                p.ProductUnitId,
                                p.StockFlag,
                                p.BatchStockFlag
                            });
                            rowList.Add(row);
                        }

                        // Replace the whole grid, then RefreshAllRow recomputes amount and sale
                        // amount from each quantity and the two prices.
                        grid.Rows.Clear();
                        grid.Rows.AddRange(rowList);

                        //刷新所有行合计
                        RefreshAllRow();
                    }
                }
            });

            // The current grid lines are copied into GridProduct objects, reading each cell by
            // column name, and handed to the selector with their quantities.
            GridPanel grid_tmp = this.superGridControl1.PrimaryGrid;
            GridProductCollection query_items = new GridProductCollection();
            query_items.Items = new List<GridProduct>();
            foreach (GridRow row in grid_tmp.Rows)
            {
                GridProduct product = new GridProduct();
                product.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                product.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                product.ProductUnitId = StringUtils.GetString(row.Cells["unitId"].Value);
                product.ProductUnitName = StringUtils.GetString(row.Cells["unitName"].Value);
                product.BarCode = StringUtils.GetString(row.Cells["productNo"].Value);
                product.SubNo = StringUtils.GetString(row.Cells["subNo"].Value);
                product.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                product.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                product.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
                product.Price = StringUtils.GetDecimal(row.Cells["price"].Value);
                // The selector receives the edited receive quantity as Quantity, and it comes back
                // in the receiveQuantity position of the rebuilt rows.
                product.Quantity = StringUtils.GetDecimal(row.Cells["receiveQuantity"].Value); ;
                product.StockFlag = StringUtils.GetInt(row.Cells["stockFlag"].Value);
                product.BatchStockFlag = StringUtils.GetInt(row.Cells["batchStockFlag"].Value);
                query_items.Items.Add(product);
            }

            // The selector is shown first and given its data afterwards. RefreshUi also receives
            // the store id and the chosen dispatch store id, which is null when no store is
            // selected.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), selectFrm, 0.7, resultHandler, null, null, ColorTranslator.ToHtml(Color.LightGray));

            string dispatchStoreId = this.cmbDispatchStore.SelectedValue?.ToString();
            selectFrm.RefreshUi(PriceTypeEnum.AVERAGEPRICE, query_items, false, Global.Instance.Store.Id, dispatchStoreId, null, false, false, null, null, 0L, "");
        }

        /// <summary>
        /// Recomputes the line totals of every grid row; used after rows are replaced in bulk.
        /// </summary>
        private void RefreshAllRow()
        {
            foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
            {
                RefreshRow(row);
            }
        }

        /// <summary>
        /// Amount = quantity × purchase price and sale amount = quantity × sale price, each rounded
        /// to 2 places. For example, quantity 3 and price 2.499 give 7.497, stored as 7.50. Blank
        /// cells are read through StringUtils.GetDecimal.
        /// </summary>
        private void RefreshRow(GridRow row)
        {
            decimal quantity = StringUtils.GetDecimal(row.Cells["receiveQuantity"].Value);
            decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);
            decimal amount = OrderUtils.ToRound(quantity * price, 2);
            row.Cells["amount"].Value = amount;

            decimal salePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
            decimal saleAmount = OrderUtils.ToRound(quantity * salePrice, 2);
            row.Cells["saleAmount"].Value = saleAmount;
        }

        /// <summary>
        /// Builds the request from the header controls and every grid row, then sends it on a
        /// background task; an empty grid is rejected before anything is built.
        /// </summary>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnSave.Focus();

            GridPanel panel = this.superGridControl1.PrimaryGrid;

            if (panel.Rows.Count == 0)
            {
                this.ShowToastNotify(this, "请添加退货商品");
                return;
            }

            Dictionary<string, object> ticket = new Dictionary<string, object>();

            // An existing ticket is identified by its id and the current worker number, a new one
            // by the generated number with the current worker as creator. Which service is called
            // is decided later by _aduq, not by this test.
            if (_ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["workerNo"] = Global.Instance.Worker.No;
            }
            else
            {
                ticket["no"] = this._no;
                ticket["setMan"] = Global.Instance.Worker.No;
            }

            ticket["storeId"] = Global.Instance.Store.Id;
            // SelectedValue is sent as is, so an unselected combo sends null.
            ticket["dispatchStoreId"] = cmbDispatchStore.SelectedValue;
            ticket["address"] = txtAddress.Text;
            ticket["description"] = txtDescription.Text;
            ticket["warehouseId"] = cmbWarehouse.SelectedValue;

            ticket["refType"] = this._refType;
            ticket["dispatchTicketId"] = this._refId;

            // The detail list is put into the ticket before it is filled; rows are added to the
            // same list instance afterwards.
            List<Dictionary<string, object>> detailList = new List<Dictionary<string, object>>();
            ticket["detailList"] = detailList;

            foreach (GridRow row in panel.Rows)
            {
                Dictionary<string, object> detail = new Dictionary<string, object>();
                GridCellCollection cells = row.Cells;
                detail["productId"] = cells["productId"].Value;
                detail["productNo"] = cells["productNo"].Value;
                detail["productName"] = cells["productName"].Value;
                detail["specId"] = cells["specId"].Value;
                detail["specName"] = cells["specName"].Value;
                detail["unitId"] = cells["unitId"].Value;
                detail["unitName"] = cells["unitName"].Value;
                // Ask and dispatch quantities are always sent as 0; only receiveQuantity carries
                // the return quantity from the grid.
                detail["askQuantity"] = 0;
                detail["dispatchQuantity"] = 0;
                detail["receiveQuantity"] = cells["receiveQuantity"].Value;
                detail["price"] = cells["price"].Value;
                detail["salePrice"] = cells["salePrice"].Value;
                detail["amount"] = cells["amount"].Value;
                detail["stockFlag"] = cells["stockFlag"].Value;
                detail["batchStockFlag"] = cells["batchStockFlag"].Value;
                detail["description"] = cells["description"].Value;
                detailList.Add(detail);
            }

            // The ticket dictionary is fully built on the UI thread before the task starts, so
            // edits made while it runs do not change this request. EDIT calls the edit service;
            // ADD and any other mode call the add service.
            Task.Factory.StartNew<Tuple<bool, int, string, Dictionary<string, object>>>(() =>
            {
                this.ShowToastNotify(this, "正在保存...", 10000);
                if (_aduq == ADUQEnum.EDIT)
                {
                    //编辑
                    return PurchaseUtils.Instance.PurchaseReturnTicketEdit(ticket);
                }
                else
                {
                    //新增
                    return PurchaseUtils.Instance.PurchaseReturnTicketAdd(ticket);
                }
            }).ContinueWith((Task<Tuple<bool, int, string, Dictionary<string, object>>> res) =>
            {
                this.CloseToastNotify(this);
                // A faulted task is logged and reported to the user. The screen stays as it is.
                if (res.IsFaulted)
                {
                    this.LOGGER.Error(res.Exception, $"{(_aduq == ADUQEnum.EDIT ? "修改" : "新增")}采购退货单明细异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", "保存采购退货单异常，请重试", MessageBoxButtons.OK);
                    });
                    return;
                }

                // A successful call with a result dictionary shows the returned ticketNo and goes
                // back to the list. A successful call with a null result only alerts. A failed
                // call shows "<Item2>Item3".
                Tuple<bool, int, string, Dictionary<string, object>> response = res.Result;
                if (response.Item1)
                {
                    Dictionary<string, object> combo = response.Item4;
                    if (combo != null)
                    {
                        string ticketNo = String.Empty;

                        // A missing ticketNo key leaves the number empty in the success message.
                        if (combo.ContainsKey("ticketNo"))
                        {
                            ticketNo = StringUtils.GetString(combo["ticketNo"]);
                        }

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            StringBuilder builder = new StringBuilder();
                            if (_aduq == ADUQEnum.EDIT)
                            {
                                builder.AppendLine("修改采购退货单成功！");
                            }
                            else
                            {
                                builder.AppendLine("新增采购退货单成功！");
                            }
                            builder.AppendLine("单号：" + ticketNo);

                            DialogForm.ShowAlert(this, "操作提示", builder.ToString(), MessageBoxButtons.OK);
                            // Returns to the list tab inside the same UI call that showed the
                            // success alert.
                            this.BackToTouchClick(sender, System.EventArgs.Empty);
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
                            DialogForm.ShowAlert(this, "操作提示", "编辑采购退货单返回结果为空，请反馈管理员", MessageBoxButtons.OK);
                        });
                    }
                }
                else
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    });
                }
            });
        }

        /// <summary>
        /// Removes the active row after logging the worker number, product id and name; without an
        /// active row the user is asked to select one. Totals are kept per row, so no recalculation
        /// is needed.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnDelete.Focus();

            GridPanel grid = this.superGridControl1.PrimaryGrid;

            if (grid.ActiveRow != null)
            {
                // ActiveRow may be something other than a data row, such as a group row, so the
                // cast result is checked before use.
                GridRow row = grid.ActiveRow as GridRow;
                if (row != null)
                {
                    LOGGER.Info("收银员:" + Global.Instance.Worker.No + "在采购退货单中删除商品[" + row.Cells["productId"].Value + "], 名称:" +
                       row.Cells["productName"].Value);

                    grid.Rows.Remove(row);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中操作数据");
            }
        }

        /// <summary>
        /// Designer-wired handler: a change to receive quantity recomputes that row's amount and
        /// sale amount, while changes to other columns leave the totals alone.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            string name = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow;

            //数量
            if (name == "receiveQuantity")
            {
                RefreshRow(row);
            }
        }

        /// <summary>
        /// 退货仓库变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWarehouseSelectedValueChanged(object sender, EventArgs e)
        {
            // Fills the return address from the selected warehouse; a null selection leaves the
            // typed address untouched.
            Warehouse warehouse = this.cmbWarehouse.SelectedItem as Warehouse;

            if (warehouse != null)
            {
                this.txtAddress.Text = warehouse.Address;
            }
        }

        /// <summary>
        /// 引用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQuoteClick(object sender, EventArgs e)
        {
            // Opens the document picker in RETURN mode. Its result is either a goods-receipt
            // ticket, quoted as "DO", or a variance list, quoted as "DF"; other data changes
            // nothing. Both branches call the stock service synchronously inside the callback and
            // replace the grid with the loaded lines.
            SelectPurchaseTicketForm frm = (SelectPurchaseTicketForm)Application.OpenForms["SelectPurchaseTicketForm"];
            if (frm == null)
            {
                frm = new SelectPurchaseTicketForm();
            }

            Action<TransparentEventArgs> resultHandler = new Action<TransparentEventArgs>((TransparentEventArgs args) =>
            {
                var ticketList = args.Data as DispatchTicketLists;
                if (ticketList != null)
                {
                    string ticketId = ticketList.Id;
                    string ticketNo = ticketList.No;

                    // Reference text, id and type are set before the details load, so they stay
                    // set even when the detail call fails.
                    this.txtRefNo.Text = ticketNo;
                    this._refId = ticketId;
                    this._refType = "DO";

                    //设置发货门店
                    int index = cmbDispatchStore.FindString(String.Format("{0}-{1}", ticketList.DispatchStoreNo, ticketList.DispatchStoreName));
                    // FindString returns -1 when no item matches, which leaves no store selected
                    // when the referenced store is not in the list.
                    this.cmbDispatchStore.SelectedIndex = index;

                    this.ShowToastNotify(this, "加载中...", 10000);

                    // Details of the quoted ticket are fetched synchronously; on failure the
                    // service's code and message are shown and the grid is left as it was.
                    var ret = StockUtils.Instance.DispatchTicketDetail(ticketId, 1, 500);
                    this.CloseToastNotify(this);
                    if (ret.Item1)
                    {
                        List<DispatchTicketDetail> ticketDetailList = ret.Item4.ListData;
                        List<ProductExt> cacheProductList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_EXT);
                        List<GridRow> rowList = new List<GridRow>();

                        foreach (DispatchTicketDetail detail in ticketDetailList)
                        {
                            decimal salePrice = 0;
                            string unitId = null;
                            string unitName = null;
                            string subNo = null;
                            string specId = detail.SpecId;
                            string productId = detail.ProductId;
                            // A product missing from the cache, or one without a spec list, is
                            // logged and skipped. A product whose spec is not found is kept with
                            // sale price 0 and no unit or sub number. If the cache list itself is
                            // null, every line is kept with those defaults.
                            if (cacheProductList != null)
                            {
                                //加载业务数据，暂时不向服务器请求
                                ProductExt productExt = cacheProductList.FirstOrDefault(x => x.Id.Equals(productId));
                                if (productExt != null && productExt.SpecList != null)
                                {
                                    ProductSpec spec = productExt.SpecList.FirstOrDefault(x => x.Id.Equals(specId));
                                    if (spec != null)
                                    {
                                        salePrice = spec.SalePrice;
                                        unitId = productExt.UnitId;
                                        unitName = productExt.UnitName;
                                        subNo = productExt.SubNo;
                                    }
                                }
                                else
                                {
                                    LOGGER.Error("引用单据，加载采购退货明细，发生本地不存在的商品barcode<{0}>", detail.ProductNo);
                                    continue;
                                }
                            }

                            // Sale amount uses the dispatch quantity, e.g. 4 × 12.50 = 50.00.
                            // RefreshAllRow is not called in this branch, so the amount column
                            // keeps detail.Amount from the quoted document.
                            decimal amount_tmp = OrderUtils.ToRound(detail.DispatchQuantity * salePrice, 2);

                            GridRow row = new GridRow(new Object[] {
                                detail.ProductNo,
                                subNo,
                                detail.ProductName,
                                detail.SpecName,
                                unitName,
                                detail.DispatchQuantity,
                                detail.Price,
                                detail.Amount,
                                salePrice,
                                amount_tmp,
                                detail.Description,
                                detail.ProductionDate,
                                detail.ExpiryTime,
                                detail.ProductId,
                                detail.SpecId,
                                unitId,
                                detail.StockFlag,
                                detail.BatchStockFlag
                            });

                            rowList.Add(row);
                        }

                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        grid.Rows.Clear();
                        grid.Rows.AddRange(rowList);
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", ret.Item2, ret.Item3), MessageBoxButtons.OK);
                    }

                }
                else
                {
                    DispatchVarianceLists varianceList = args.Data as DispatchVarianceLists;

                    if (varianceList != null)
                    {
                        string varianceId = varianceList.Id;
                        string varianceNo = varianceList.No;

                        this.txtRefNo.Text = varianceNo;
                        this._refId = varianceId;
                        this._refType = "DF";

                        //设置发货门店
                        int index = cmbDispatchStore.FindString(String.Format("{0}-{1}", varianceList.StoreNo, varianceList.StoreName));
                        // Same as the goods-receipt branch: a store missing from the list leaves
                        // no store selected.
                        this.cmbDispatchStore.SelectedIndex = index;

                        //跳转不良品统计的采购调拨单对应明细，调拨状态（已确认，已出库，已入库）
                        var ticketSearch = StockUtils.Instance.DispatchTicketLists(null, Global.Instance.Store.Id, "-1", varianceList.DispatchTicketId, null, null, 1, 1, 1, -1, null, null);
                        // The variance list's dispatch ticket is looked up so its warehouse can be
                        // selected by its "No-Name" text. FindString gives -1 when nothing matches
                        // and 0 for the first item, and both cases select index 0.
                        if (ticketSearch.Item1 && ticketSearch.Item4.ListData.Count > 0)
                        {
                            List<DispatchTicketLists> ticketArray = ticketSearch.Item4.ListData;

                            int ind = cmbWarehouse.FindString(String.Format("{0}-{1}", ticketArray[0].WarehouseNo, ticketArray[0].WarehouseName));
                            this.cmbWarehouse.SelectedIndex = ind > 0 ? ind : 0;
                        }

                        // Variance details are loaded synchronously; on failure the service's code
                        // and message are shown and the grid is left unchanged.
                        var ret = StockUtils.Instance.DispatchVarianceDetail(varianceId, 1, 2000);
                        if (ret.Item1)
                        {
                            List<DispatchVarianceDetail> varianceDetailList = ret.Item4.ListData;
                            List<ProductExt> cacheProductList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_EXT);
                            List<GridRow> rowList = new List<GridRow>();

                            foreach (DispatchVarianceDetail detail in varianceDetailList)
                            {
                                // Only the undisposed difference is returned: 5 different and 2
                                // disposed gives 3, while 2 and 2 gives 0 and the line is skipped.
                                decimal quantity = detail.DifferenceQuantity - detail.DisposeQuantity;
                                if (quantity <= 0)
                                {
                                    continue;
                                }
                                decimal salePrice = 0;
                                string unitId = null;
                                string unitName = null;
                                string subNo = null;
                                string specId = detail.SpecId;
                                string productId = detail.ProductId;
                                // In this branch a product missing from the cache is still added.
                                // Unit and sub number come from the cached product whenever it is
                                // found, but the sale price only when the spec also matches;
                                // otherwise the price is 0.
                                if (cacheProductList != null)
                                {
                                    ProductExt productExt = cacheProductList.FirstOrDefault(x => x.Id.Equals(productId));
                                    if (productExt != null && productExt.SpecList != null)
                                    {
                                        ProductSpec spec = productExt.SpecList.FirstOrDefault(x => x.Id.Equals(specId));
                                        if (spec != null)
                                        {
                                            salePrice = spec.SalePrice;
                                        }
                                    }
                                    if (productExt != null)
                                    {
                                        unitId = productExt.UnitId;
                                        unitName = productExt.UnitName;
                                        subNo = productExt.SubNo;
                                    }
                                }
                                decimal amount_tmp = OrderUtils.ToRound(quantity * salePrice, 2);

                                GridRow row = new GridRow(new Object[] {
                                    detail.ProductNo,
                                    subNo,
                                    detail.ProductName,
                                    detail.SpecName,
                                    unitName,
                                    quantity,
                                    detail.Price,
                                    detail.Amount,
                                    salePrice,
                                    amount_tmp,
                                    detail.Description,
                                    detail.ProductionDate,
                                    detail.ExpiryTime,
                                    detail.ProductId,
                                    detail.SpecId,
                                    unitId,
                                    detail.StockFlag,
                                    detail.BatchStockFlag
                                });

                                rowList.Add(row);
                            }

                            // After the grid is replaced, RefreshAllRow overwrites amount with
                            // quantity × price, so detail.Amount does not survive in this branch.
                            GridPanel grid = this.superGridControl1.PrimaryGrid;
                            grid.Rows.Clear();
                            grid.Rows.AddRange(rowList);

                            //刷新所有行合计
                            RefreshAllRow();
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", ret.Item2, ret.Item3), MessageBoxButtons.OK);
                        }

                    }
                }
            });
            // The picker is shown first and then loaded, the same order used for the product
            // selector.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.7, resultHandler, null, null, ColorTranslator.ToHtml(Color.LightGray));
            frm.RefreshUi(QuotePurchaseTicketTypeEnum.RETURN);
        }

        /// <summary>
        /// 审核/确认单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The audit button stays disabled while this runs and finally re-enables it, which
            // also covers each early return. Only a saved ticket with status 0 and at least one
            // grid row can be audited.
            this.btnAudit.Focus();
            this.btnAudit.Enabled = false;
            try
            {
                GridPanel grid = this.superGridControl1.PrimaryGrid;
                if (grid.Rows.Count == 0)
                {
                    this.ShowToastNotify(this, "请添加收货商品");
                    return;
                }

                if (_ticket == null)
                {
                    this.ShowToastNotify(this, "单据不存在");
                    return;
                }

                if (_ticket.Status != 0)
                {
                    this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                string ticketId = _ticket.Id;
                string ticketNo = _ticket.No;
                var updateType = 1;

                // The update service is called synchronously on the UI thread after the user
                // confirms, with updateType 1 passed as is; a successful audit returns to the
                // list.
                if (DialogForm.ShowConfirm(this, "操作提示", $"确认要审核采购退货单<{ticketNo}>?"))
                {
                    this.ShowToastNotify(this, "正在审核...", 10000);
                    var ret = PurchaseUtils.Instance.PurchaseReturnTicketUpdate(ticketId, updateType);

                    this.CloseToastNotify(this);
                    if (ret.Item1)
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>审核成功!", ticketNo), MessageBoxButtons.OK);
                        this.BackToTouchClick(sender, System.EventArgs.Empty);
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", ret.Item2, ret.Item3), MessageBoxButtons.OK);
                    }
                }
            }
            finally
            {
                this.btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base class dispose the
        /// controls.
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
        /// Designer layout. Grid column Name values are the keys used by every Cells[...] lookup in
        /// this class, and the order in which columns are added to PrimaryGrid defines the
        /// positional arrays used to build rows.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.lblNo = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblSetMan = new DevComponents.DotNetBar.LabelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelStatus = new DevComponents.DotNetBar.LabelX();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.txtRefNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbDispatchStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelContent = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(412, 125);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSaveTouchClick);
            // 
            // lblNo
            // 
            this.lblNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNo.Location = new System.Drawing.Point(0, 0);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(319, 23);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(4, 80);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(96, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "发货门店：";
            // 
            // lblSetMan
            // 
            this.lblSetMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetMan.Location = new System.Drawing.Point(4, 120);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new System.Drawing.Size(257, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人：{0}";
            this.lblSetMan.Text = "制单人：";
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.labelStatus);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.txtRefNo);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.cmbDispatchStore);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.txtAddress);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 179);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
            // 
            // labelStatus
            // 
            this.labelStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelStatus.FontBold = true;
            this.labelStatus.Location = new System.Drawing.Point(328, 11);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(73, 23);
            this.labelStatus.TabIndex = 137;
            this.labelStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(177, 130, 250);
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(177, 130, 250);
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(267, 125);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 124;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.ButtonCustom.Text = "单  据";
            this.txtRefNo.ButtonCustom.Visible = true;
            this.txtRefNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtRefNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Black;
            this.txtRefNo.Location = new System.Drawing.Point(498, 0);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.PreventEnterBeep = true;
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new System.Drawing.Size(418, 29);
            this.txtRefNo.TabIndex = 111;
            this.txtRefNo.ButtonCustomClick += new System.EventHandler(this.OnQuoteClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(422, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.TabIndex = 110;
            this.labelX3.Tag = "单据编号：{0}";
            this.labelX3.Text = "引用单据：";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Text";
            this.cmbWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWarehouse.ForeColor = System.Drawing.Color.Black;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.ItemHeight = 24;
            this.cmbWarehouse.Location = new System.Drawing.Point(82, 36);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(319, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 96;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "退货仓库";
            this.cmbWarehouse.SelectedValueChanged += new System.EventHandler(this.OnWarehouseSelectedValueChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(4, 40);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(96, 23);
            this.labelX5.TabIndex = 95;
            this.labelX5.Text = "退货仓库：";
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
            this.cmbDispatchStore.Location = new System.Drawing.Point(82, 76);
            this.cmbDispatchStore.Name = "cmbDispatchStore";
            this.cmbDispatchStore.Size = new System.Drawing.Size(319, 30);
            this.cmbDispatchStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDispatchStore.TabIndex = 85;
            this.cmbDispatchStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbDispatchStore.WatermarkText = "发货门店";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(702, 125);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(497, 78);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(419, 29);
            this.txtDescription.TabIndex = 27;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(421, 80);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.TabIndex = 26;
            this.labelX4.Tag = "";
            this.labelX4.Text = "备注：";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(498, 38);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(418, 29);
            this.txtAddress.TabIndex = 25;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(421, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Tag = "";
            this.labelX1.Text = "收货地址：";
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(557, 125);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(100, 40);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = System.Drawing.Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 17;
            this.btnChoose.Text = "选择商品";
            this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(10, 189);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background1.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background2.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background3.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background4.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(942, 486);
            this.superGridControl1.TabIndex = 18;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.OnCellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 240;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "specName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "ProductUnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "unitName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "ReceiveQuantity";
            this.gridColumn7.HeaderText = "入库数量";
            this.gridColumn7.Name = "receiveQuantity";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "Price";
            this.gridColumn6.HeaderText = "单价";
            this.gridColumn6.Name = "price";
            this.gridColumn6.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "Amount";
            this.gridColumn8.HeaderText = "要货金额";
            this.gridColumn8.Name = "amount";
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "SalePrice";
            this.gridColumn9.HeaderText = "售价";
            this.gridColumn9.Name = "salePrice";
            this.gridColumn9.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn10.DataPropertyName = "SaleAmount";
            this.gridColumn10.HeaderText = "售价金额";
            this.gridColumn10.Name = "saleAmount";
            this.gridColumn10.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.HeaderText = "备注";
            this.gridColumn11.Name = "description";
            this.gridColumn11.Width = 150;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "ProductionDate";
            this.gridColumn16.HeaderText = "生产日期";
            this.gridColumn16.Name = "productionDate";
            this.gridColumn16.Width = 160;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "ExpiryTime";
            this.gridColumn15.HeaderText = "有效日期";
            this.gridColumn15.Name = "expiryTime";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "productId";
            this.gridColumn12.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "specId";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "unitId";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "stockFlag";
            this.gridColumn17.Visible = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Name = "batchStockFlag";
            this.gridColumn18.Visible = false;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 42;
            this.reportTopControl1.Title = "";
            // 
            // panelContent
            // 
            this.panelContent.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelContent.Controls.Add(this.superGridControl1);
            this.panelContent.Controls.Add(this.panelFilter);
            this.panelContent.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 40);
            this.panelContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(10);
            this.panelContent.Size = new System.Drawing.Size(962, 685);
            this.panelContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelContent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelContent.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContent.Style.GradientAngle = 90;
            this.panelContent.TabIndex = 22;
            this.panelContent.Text = "doubleBufferPanelX1";
            // 
            // PurchaseReturnTicketAddParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PurchaseReturnTicketAddParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.TouchButtonX btnSave;
        private DevComponents.DotNetBar.LabelX lblNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblSetMan;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Grid of return lines; its hidden columns carry productId, specId, unitId, stockFlag and
        /// batchStockFlag through to the save request.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private PELLABEX.Component.TouchButtonX btnChoose;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private PELLABEX.Component.TouchButtonX btnDelete;
        /// <summary>
        /// Dispatch store selector. Quoting selects an entry by "No-Name" text, and its
        /// SelectedValue is sent on save and to the product selector.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDispatchStore;
        /// <summary>
        /// Return warehouse selector, bound to the cached warehouse list in OnLoad; changing it
        /// refills the address.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWarehouse;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        /// <summary>
        /// Read-only reference number box; its custom button opens the document picker through
        /// OnQuoteClick.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefNo;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private PELLABEX.Component.TouchButtonX btnAudit;
        /// <summary>
        /// Shows audit status in DETAIL and EDIT; InitData clears it and sets it red for every
        /// mode.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelStatus;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelContent;
    }
}
