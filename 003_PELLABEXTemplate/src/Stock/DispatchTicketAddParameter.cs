/*
 * Builds, edits, shows, audits and prints one dispatch ticket, which can be of three kinds, and
 * keeps its lines in a SuperGrid. RefreshUi has to run first: it stores the mode, the kind and the
 * ticket, and InitData then resets every control. For edit or view, InitData also fills the header
 * and starts loading the detail lines in the background. Lines reach the grid from that load, from
 * the product picker or from a quoted source document, and every one of these paths ends in
 * RefreshAllRow, which recomputes the amounts. Save reads the grid back into dictionaries for
 * StockUtils, while audit and print work on the loaded ticket and its fetched detail list.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using PELLABEX.Core.Helper;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// Keeps the page state in instance fields between RefreshUi and the button handlers. The
    /// handlers find grid cells by the column Names set in InitializeComponent, so renaming a
    /// column there breaks every lookup by that name.
    /// </summary>
    public class DispatchTicketAddParameter : AbstractTabItem
    {
        /// <summary>
        /// Ticket number. It is generated for a new ticket and copied from _ticket when editing or
        /// viewing. Save sends it as "no" only when no ticket is loaded.
        /// </summary>
        string _no;
        /// <summary>
        /// Worker number of the signed-in user, captured in InitData. Save sends it as "setMan"
        /// only for tickets that are not yet saved.
        /// </summary>
        string _setMan;
        /// <summary>
        /// Ticket passed to RefreshUi, or null when creating. Save, audit and print all branch on
        /// whether it is set.
        /// </summary>
        DispatchTicketLists _ticket;
        /// <summary>
        /// Kind of ticket. It selects the title, the list of receiving stores, the type code sent
        /// on save and which picker the reference button opens.
        /// </summary>
        DispatchTicketTypeEnum _ticketType;
        string _refId;//引用的要货单ID
        string _refType;//引用的要货单类型
        List<DispatchTicketDetail> _dispatchTicketDetail;//明细数据
        /// <summary>
        /// InitData overwrites this with the code for the current kind, so the initial value only
        /// matters if InitData never ran.
        /// </summary>
        string _type = "DTD";//单据类型
        /// <summary>
        /// Current mode, set by RefreshUi. InitData locks the page for view, and save uses it to
        /// choose between the edit call and the add call.
        /// </summary>
        ADUQEnum _aduq = ADUQEnum.view;//新增修改查看
        /// <summary>
        /// Version stamp for detail loads. InitData increments it, LoadTicketDetail captures it,
        /// and loaded rows are applied only if it still matches when the result arrives.
        /// </summary>
        int _detailLoadVersion;
        /// <summary>
        /// The title set here uses the enum's default kind, because RefreshUi has not run yet;
        /// InitData replaces it in every mode. The page subscribes to theme-change messages so its
        /// colours follow later theme switches.
        /// </summary>
        public DispatchTicketAddParameter()
        {
            InitializeComponent();

            reportTopControl1.Title = _ticketType.Name();
            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);

            RenderingBackColor();
            //主题切换监听事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Called for each THEME_CHANGE message. It repaints with whatever theme
        /// Global.Instance.Theme holds at that moment.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();//主题切换背景颜色渲染
        }

        /// <summary>
        /// Takes its colours from SkinConfig for the current theme. The main panel gets the main
        /// background colour and the filter panel gets the module background colour. Both gradient
        /// stops get the same value, so each panel is a solid fill.
        /// </summary>
        public void RenderingBackColor()
        {
            // The base-class helper colours the page and the grid; the two panels are coloured
            // below.
            RenderingBackColor(this, null, null, superGridControl1);

            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.BACK_COLOR);
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.BACK_COLOR);
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.BACK_COLOR);

            //PanelFilter
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.MODULE_BACK_COLOR);
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.MODULE_BACK_COLOR);
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_BACK_COLOR, ThemeColorSchemeEnum.MODULE_BACK_COLOR);
        }

        /// <summary>
        /// Binds the warehouse list from the data cache. ValueMember is Id, so SelectedValue is the
        /// warehouse id that save sends and that create mode preselects.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var wList = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.WAREHOUE_DATA);//仓库
            cmbWarehouse.DataSource = wList;
            cmbWarehouse.DisplayMember = "DisplayName";
            cmbWarehouse.ValueMember = "Id";

            // Adds the three-decimal rounding handler. The designer code separately attaches
            // OnCellValueChanged to the same event, so edits to quantity or price reach both
            // handlers.
            this.superGridControl1.CellValueChanged += new EventHandler<GridCellValueChangedEventArgs>(OnGridControlCellValueChanged);
        }

        /// <summary>
        /// Resets every control and field to an editable baseline, fills the store list for the
        /// current kind, and then applies the mode: create generates a number, edit fills the form,
        /// view fills it and locks it. Edit and view read _ticket, so they need RefreshUi to have
        /// passed a ticket.
        /// </summary>
        void InitData()
        {
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            grid.Rows.Clear();
            // Without the price permission, the cost price and cost amount columns are hidden. The
            // same permission check later decides whether the save message and the printout show
            // money.
            if (Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE))
            {
                grid.Columns["price"].Visible = true;
                grid.Columns["amount"].Visible = true;
            }
            else
            {
                grid.Columns["price"].Visible = false;
                grid.Columns["amount"].Visible = false;
            }

            // Clears the header and all reference state so that nothing from a previously shown
            // ticket carries over. Incrementing the version makes a detail load still in flight
            // for the old ticket drop its rows.
            lblNo.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtRefNo.Tag = null;
            _no = null;
            _refId = null;
            _refType = null;
            txtDescription.Text = string.Empty;
            _dispatchTicketDetail = null;
            _detailLoadVersion++;
            _setMan = Global.Instance.Worker.No;
            lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);

            // If the store cache returns null, the store combo keeps whatever data source it had
            // before.
            var stores = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STOREINFO_DATA);//门店信息
            switch (_ticketType)
            {
                case DispatchTicketTypeEnum.StoreDispatch:
                    _type = DispatchTypeEnum.DTD.Name();
                    btnPrint.Visible = false;
                    if (stores != null)
                    {
                        // Offers every store except the current store and the store coded "0000",
                        // so a store can never pick itself as the receiver.
                        List<StoreInfo> arrStores = stores.FindAll((StoreInfo x) => { return x.Id != Global.Instance.Authc.StoreId && x.Code != "0000"; });
                        cmbStore.DataSource = arrStores;
                        cmbStore.DisplayMember = "DisplayName";
                        cmbStore.ValueMember = "Id";
                    }
                    break;
                case DispatchTicketTypeEnum.WarehouseDispatch://向总部要货
                    _type = DispatchTypeEnum.DWD.Name();
                    labelX5.Visible = false;
                    btnPrint.Visible = true;
                    // Only the store coded "0000" is offered here. If no such store exists, the
                    // user is alerted and sent back to the list, and the rest of InitData still
                    // runs.
                    if (stores != null && stores.Exists((StoreInfo x) => x.Code.Equals("0000")))
                    {
                        StoreInfo hqStore = stores.FirstOrDefault((StoreInfo x) => x.Code.Equals("0000"));
                        cmbStore.DataSource = new List<StoreInfo>() { hqStore };
                        cmbStore.DisplayMember = "DisplayName";
                        cmbStore.ValueMember = "Id";
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", "总部不存在，不能进行要货，请联系管理员");
                        BackToTouchClick(this, EventArgs.Empty);
                    }
                    break;
                case DispatchTicketTypeEnum.SRDispatch:
                    _type = DispatchTypeEnum.DRT.Name();
                    btnPrint.Visible = true;
                    if (stores != null)
                    {
                        List<StoreInfo> arrStores = stores.FindAll((StoreInfo x) => { return x.Id != Global.Instance.Authc.StoreId && x.Code != "0000"; });
                        cmbStore.DataSource = arrStores;
                        cmbStore.DisplayMember = "DisplayName";
                        cmbStore.ValueMember = "Id";
                    }
                    break;
            }

            // Every mode starts from this editable state. Setting print hidden here overrides the
            // kind-specific values set above, so only view mode ends with print visible.
            labelStatus.Text = string.Empty;
            labelStatus.BackColor = Color.Transparent;
            labelStatus.ForeColor = Color.Red;
            btnSave.Visible = true;
            btnAudit.Visible = true;
            btnAudit.Enabled = true;
            btnChoose.Visible = true;
            btnDelete.Visible = true;
            btnPrint.Visible = false;
            cmbStore.Enabled = true;
            cmbWarehouse.Enabled = true;
            txtAddress.Enabled = true;
            txtDescription.Enabled = true;
            txtRefNo.Enabled = true;
            grid.Columns["dispatchQuantity"].AllowEdit = true;
            grid.Columns["description"].AllowEdit = true;
            grid.Columns["price"].AllowEdit = false;
            // ColorTranslator.FromHtml reads this comma-separated "r,g,b" text through the colour
            // converter. The resulting tint marks the two columns the user may edit.
            Color bgColor = System.Drawing.ColorTranslator.FromHtml("193,255,192");
            grid.Columns["dispatchQuantity"].CellStyles.Default.Background.Color1 = bgColor;
            grid.Columns["description"].CellStyles.Default.Background.Color1 = bgColor;
            switch (_aduq)
            {
                // There is no saved ticket to audit yet. The warehouse is preselected only when
                // the current store has a warehouse id.
                case ADUQEnum.create:
                    btnAudit.Visible = false;//仅查看能审核
                    string  warehouseId = PELLABEX.Common.Global.Instance.Store.WarehouseId;
                    if (!String.IsNullOrEmpty(warehouseId))
                    {
                        cmbWarehouse.SelectedValue = warehouseId;
                    }
                    switch (_ticketType)
                    {
                        case DispatchTicketTypeEnum.StoreDispatch:
                            reportTopControl1.Title = "新建店间直调发货单";
                            // Only a StoreDispatch ticket lets the user type a cost price; the
                            // other kinds keep the price that came with each line.
                            superGridControl1.PrimaryGrid.Columns["price"].AllowEdit = true;
                            break;
                        case DispatchTicketTypeEnum.WarehouseDispatch:
                            reportTopControl1.Title = "新建商品调回总部单";
                            break;
                        case DispatchTicketTypeEnum.SRDispatch:
                            reportTopControl1.Title = "新建店间直调退货单";
                            break;
                    }
                    // The number is "DO", then the POS number, then a 14-digit timestamp to the
                    // second. Two tickets created on the same POS within the same second therefore
                    // get the same number.
                    _no = string.Format("DO{0}{1}", Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    break;
                // Edit mode keeps the form editable. Price editing is again allowed only for
                // StoreDispatch.
                case ADUQEnum.edit:
                    _no = _ticket.No;
                    switch (_ticketType)
                    {
                        case DispatchTicketTypeEnum.StoreDispatch:
                            superGridControl1.PrimaryGrid.Columns["price"].AllowEdit = true;
                            reportTopControl1.Title = string.Format("修改店间直调发货单[{0}]", _no);
                            break;
                        case DispatchTicketTypeEnum.WarehouseDispatch:
                            reportTopControl1.Title = string.Format("修改商品调回总部单[{0}]", _no);
                            break;
                        case DispatchTicketTypeEnum.SRDispatch:
                            reportTopControl1.Title = string.Format("修改店间直调退货单[{0}]", _no);
                            break;
                    }
                    txtRefNo.Text = _ticket.AskGoodsTicketNo;
                    _refId = _ticket.AskGoodsTicketId;
                    _refType = _ticket.RefType;
                    // Setting the store raises SelectedIndexChanged, which copies that store's
                    // address into the box. The ticket's own address is assigned afterwards, so
                    // the saved address is what stays.
                    cmbStore.SelectedValue = _ticket.StoreId;
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    txtAddress.Text = _ticket.Address;
                    txtDescription.Text = _ticket.Description;
                    // A Status of 1 shows the audited text; any other value shows pending.
                    labelStatus.Text = _ticket.Status == 1 ? "已审核" : "待审核";
                    // Starts the asynchronous detail load. The grid and the print data fill in
                    // later.
                    LoadTicketDetail(_ticket.Id);//查询明细数据
                    break;
                // View mode hides every action except print and locks the header and the editable
                // columns. The editable columns lose their tint so the page reads as fixed.
                case ADUQEnum.view:
                    btnSave.Visible = false;
                    btnAudit.Visible = false;
                    btnChoose.Visible = false;
                    btnDelete.Visible = false;
                    btnPrint.Visible = true;
                    cmbStore.Enabled = false;
                    cmbWarehouse.Enabled = false;
                    txtAddress.Enabled = false;
                    txtDescription.Enabled = false;
                    txtRefNo.Enabled = false;
                    grid.Columns["dispatchQuantity"].AllowEdit = false;
                    grid.Columns["description"].AllowEdit = false;
                    grid.Columns["dispatchQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                    grid.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;
                    _no = _ticket.No;
                    switch (_ticketType)
                    {
                        case DispatchTicketTypeEnum.StoreDispatch:
                            reportTopControl1.Title = string.Format("查看店间直调发货单[{0}]", _no);
                            break;
                        case DispatchTicketTypeEnum.WarehouseDispatch:
                            reportTopControl1.Title = string.Format("查看商品调回总部单[{0}]", _no);
                            break;
                        case DispatchTicketTypeEnum.SRDispatch:
                            reportTopControl1.Title = string.Format("查看店间直调退货单[{0}]", _no);
                            break;
                    }
                    txtRefNo.Text = _ticket.AskGoodsTicketNo;
                    _refId = _ticket.AskGoodsTicketId;
                    _refType = _ticket.RefType;
                    cmbStore.SelectedValue = _ticket.StoreId;
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    txtAddress.Text = _ticket.Address;
                    txtDescription.Text = _ticket.Description;
                    labelStatus.Text = _ticket.Status == 1 ? "已审核" : "待审核";
                    // Black marks an audited ticket and red a pending one; the other modes keep
                    // the red set in the baseline.
                    labelStatus.ForeColor = _ticket.Status == 1 ? Color.Black : Color.Red;
                    LoadTicketDetail(_ticket.Id);//查询明细数据
                    break;
            }
        }

        /// <summary>
        /// 手动赋值，查询单据明细数据
        /// </summary>
        /// <param name="ticketId"></param>
        void LoadTicketDetail(string ticketId)
        {
            // Fetches at most 500 lines, page 1 only, off the UI thread. A fault on the task is
            // logged and alerted and leaves the grid empty.
            int version = _detailLoadVersion;
            // This try only covers starting the task. Faults raised inside the task arrive as
            // IsFaulted in the continuation, not in the catch below.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    return StockUtils.Instance.DispatchTicketDetail(ticketId, 1, 500);
                }).ContinueWith((result) =>
                {
                    // The continuation runs without a UI scheduler, so every control access below
                    // goes through UIControlSafeInvoke.
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载发货单<{0}>明细异常", ticketId);
                        // UI work is skipped once the page is disposed or has no window handle,
                        // because marshalling to the UI thread needs a live handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", "加载发货单明细异常");
                        }, true);
                        return;
                    }

                    Tuple<bool, int, string, BasePagerResponseData<DispatchTicketDetail>> res = result.Result;
                    // When the call fails, the service code and message are shown as
                    // "<code>message".
                    if (res.Item1)
                    {
                        var pagerData = res.Item4;
                        // With no lines returned, the grid stays empty and _dispatchTicketDetail
                        // stays null, so printing this ticket does nothing.
                        if (pagerData != null && pagerData.ListData != null && pagerData.ListData.Count > 0)
                        {
                            // Rows are built on the worker thread and added on the UI thread in a
                            // single AddRange call.
                            List<GridRow> rows = new List<GridRow>();
                            foreach (DispatchTicketDetail x in pagerData.ListData)
                            {
                                decimal salePrice = x.SalePrice;
                                string unitId = x.UnitId;
                                string unitName = x.UnitName;
                                string subNo = x.SubNo;
                                // Sale amount is quantity times sale price, rounded to two places.
                                // For example, 3 × 4.5 gives 13.5.
                                decimal saleAmount = OrderUtils.ToRound(x.DispatchQuantity * salePrice, 2);

                                // The values are positional and must follow the designer column
                                // order: productNo, subNo, productName, specName, unitName,
                                // dispatchQuantity, price, amount, salePrice, saleAmount,
                                // description, productId, specId, unitId, askQuantity, stockFlag,
                                // batchStockFlag. A loaded ticket puts 0 in askQuantity.
                                GridRow row = new GridRow(new object[]{
                                        x.ProductNo, subNo, x.ProductName, x.SpecName, unitName, x.DispatchQuantity, x.Price,
                        x.Amount, salePrice, saleAmount, x.Description,x.ProductId,x.SpecId,unitId,0m,x.StockFlag,x.BatchStockFlag
                                    });
                                rows.Add(row);
                            }

                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // A later InitData has reset the page for another ticket.
                                if (version != _detailLoadVersion)
                                {
                                    return;
                                }
                                // Kept for printing, which reads these lines and not the grid.
                                _dispatchTicketDetail = pagerData.ListData;
                                this.superGridControl1.PrimaryGrid.Rows.AddRange(rows);

                                // Recomputes the amount cells from quantity and price, so the grid
                                // shows computed amounts rather than the stored Amount. Printing
                                // still uses the stored values.
                                RefreshAllRow();
                            }, true);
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
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Only a failure to start the task reaches here; it is logged and no alert is
                // shown.
                LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        /// <summary>
        /// The entry point for this page. It must run before the page is used, and entity must be
        /// non-null for edit and view because InitData reads the ticket's fields.
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, DispatchTicketTypeEnum askType, DispatchTicketLists entity = null)
        {
            _aduq = aduq;
            _ticketType = askType;
            _ticket = entity;

            InitData();
        }
        /// <summary>
        /// 表格数量或价格发生变化时保留3位小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Rounds a new quantity or price to three decimal places. For example, 2.34567 is
            // stored as 2.346.
            string name = e.GridCell.GridColumn.Name;
            if (name == "dispatchQuantity" || name == "price")
            {
                decimal value = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue.ToString()), 3);
                e.GridCell.Value = value;//数量或者价格只能为3位小数
            }
        }
        /// <summary>
        /// After the base navigation runs, the ticket list tab is shown and refreshed so it
        /// reflects any save or audit.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            var form = CacheManager.ShowOtherItem<DispatchTicketListParameter>(this, MainMenuItem.StoreDispatchTicket);
            form.RefreshUi();
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {

        }

        /// <summary>
        /// Opens the product picker, seeded with the current grid rows. When the user confirms, the
        /// grid is replaced with the picker's selection.
        /// </summary>
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnChoose.Focus();

            // An already open picker instance is reused rather than creating a second one.
            SelectProductForm form = Application.OpenForms["SelectProductForm"] as SelectProductForm;
            if (form == null)
            {
                form = new SelectProductForm();
            }
            Action<TransparentEventArgs> callback = (TransparentEventArgs args) =>
            {
                TransparentAction action = args.Action;
                switch (action)
                {
                    case TransparentAction.Ok:
                        GridProductCollection dto = args.Data as GridProductCollection;
                        if (dto != null)
                        {
                            if (dto != null) //添加
                            {
                                GridPanel grid = this.superGridControl1.PrimaryGrid;
                                if (dto.Items == null || dto.Items.Count == 0)
                                {
                                    grid.Rows.Clear();
                                }

                                List<GridRow> rows = new List<GridRow>();
                                foreach (GridProduct item in dto.Items)
                                {
                                    // A picked item becomes a row whose dispatch quantity is the
                                    // item's Quantity, with sale amount 0, an empty note and
                                    // askQuantity 0. RefreshAllRow then fills in both amounts.
                                    GridRow newRow = new GridRow(item.BarCode, item.SubNo, item.ProductName,
                                            item.SpecName, item.ProductUnitName, item.Quantity, item.Price, item.Amount, item.SalePrice,
                                            0m, string.Empty, item.ProductId, item.SpecId, item.ProductUnitId, 0m, item.StockFlag, item.BatchStockFlag);
                                    rows.Add(newRow);
                                }
                                // The picker returns the whole selection, not just the additions,
                                // so the grid is cleared and rebuilt. Rows the user removed in the
                                // picker disappear here.
                                grid.Rows.Clear();
                                grid.Rows.AddRange(rows);

                                RefreshAllRow();//刷新数据展示
                            }
                        }
                        break;
                }
            };

            // Each current row is converted to a GridProduct so that the picker opens with the
            // same selection, including edited quantities and prices.
            GridProductCollection selParams = new GridProductCollection();
            selParams.Items = new List<GridProduct>();
            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;
            foreach (GridRow row in gridPanel.Rows)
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
                product.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);//售价
                product.Price = StringUtils.GetDecimal(row.Cells["price"].Value);//成本价
                product.Quantity = StringUtils.GetDecimal(row.Cells["dispatchQuantity"].Value);
                product.StockFlag = StringUtils.GetInt(row.Cells["stockFlag"].Value);
                product.BatchStockFlag = StringUtils.GetInt(row.Cells["batchStockFlag"].Value);
                selParams.Items.Add(product);
            }
            // The picker is shown first and filled afterwards by RefreshUi; the callback above
            // handles the user's confirmation.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), form, 0.7, callback, null, null, System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.LightGray));

            var warehouseId = cmbWarehouse.SelectedValue?.ToString();
            var storeId = cmbStore.SelectedValue?.ToString();

            // Asks for purchase prices, scoped to the selected store and warehouse. The
            // null-conditional calls pass null when a combo has nothing selected.
            form.RefreshUi(PriceTypeEnum.PurchasePrice, selParams, false, storeId, null, warehouseId, false);
        }

        /// <summary>
        /// Applies RefreshRow to every row. Each path that loads or replaces rows calls this
        /// afterwards.
        /// </summary>
        private void RefreshAllRow()
        {
            foreach (GridRow row in superGridControl1.PrimaryGrid.Rows)
            {
                RefreshRow(row);
            }
        }
        /// <summary>
        /// Cost amount is quantity × price and sale amount is quantity × salePrice, each rounded to
        /// two places. For example, quantity 2.5 at price 3.333 gives 8.3325, which is stored as
        /// 8.33.
        /// </summary>
        private void RefreshRow(GridRow row)
        {
            string cellName = "dispatchQuantity";
            decimal quantity = StringUtils.GetDecimal(row.Cells[cellName].Value);//数量
            decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);//采购价
            decimal costAmount = OrderUtils.ToRound(quantity * price, 2);//成本金额
            row.Cells["amount"].Value = costAmount;
            decimal salePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);//售价
            decimal saleAmount = OrderUtils.ToRound(quantity * salePrice, 2);//售价金额
            row.Cells["saleAmount"].Value = saleAmount;
        }

        /// <summary>
        /// Validates the form, builds the payload, and sends it in the background as an edit or as
        /// a new ticket. On success it reports the result and returns to the list.
        /// </summary>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnSave.Focus();

            GridPanel grid = this.superGridControl1.PrimaryGrid;
            if (grid.Rows.Count == 0)
            {
                ShowToastNotify(this, "请添加商品");
                return;
            }
            // Because of the `as string` cast, a selected value that is not a string counts as no
            // selection and is rejected.
            if (string.IsNullOrEmpty(cmbWarehouse.SelectedValue as string))
            {
                ShowToastNotify(this, "请选择发货仓库");
                return;
            }
            if (string.IsNullOrEmpty(cmbStore.SelectedValue as string))
            {
                ShowToastNotify(this, "请选择收货门店");
                return;
            }

            // The reference id and type are sent only while the reference box shows a number;
            // otherwise both are sent as null.
            string refNo = txtRefNo.Text.Trim();
            string refType = null;
            string refId = null;
            if (!string.IsNullOrEmpty(refNo))
            {
                refType = _refType;
                refId = _refId;
            }

            Dictionary<String, Object> ticket = new Dictionary<string, object>();
            // An existing ticket is identified by its id and the acting worker. A new ticket sends
            // the generated number and the creator instead.
            if (_ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["workerNo"] = Global.Instance.Worker.No;
            }
            else
            {
                ticket["no"] = _no;
                ticket["setMan"] = _setMan;
            }
            ticket["type"] = _type;
            ticket["refType"] = refType;
            ticket["askGoodsTicketId"] = refId;
            // storeId is the receiving store chosen in the combo; dispatchStoreId is always the
            // current store.
            ticket["storeId"] = this.cmbStore.SelectedValue;
            ticket["dispatchStoreId"] = Global.Instance.Store.Id;
            ticket["warehouseId"] = this.cmbWarehouse.SelectedValue;
            ticket["address"] = this.txtAddress.Text;
            ticket["description"] = this.txtDescription.Text;
            List<Dictionary<String, Object>> detailList = new List<Dictionary<string, object>>();
            ticket["detailList"] = detailList;
            bool flag = true;
            // The loop stops at the first invalid row and sends nothing.
            foreach (GridRow row in grid.Rows)
            {
                Dictionary<String, Object> detail = new Dictionary<String, Object>();
                GridCellCollection cellDict = row.Cells;
                decimal quantity;
                // When the parse fails, quantity is left at 0, so text that is not a number gets
                // the same "must be greater than 0" message as zero or a negative value.
                flag = decimal.TryParse(cellDict["dispatchQuantity"].Value.ToString(), out quantity);
                if (quantity <= 0)
                {
                    flag = false;
                    break;
                }
                detail["productId"] = cellDict["productId"].Value;
                detail["productNo"] = cellDict["productNo"].Value;
                detail["productName"] = cellDict["productName"].Value;
                detail["specId"] = cellDict["specId"].Value;
                detail["specName"] = cellDict["specName"].Value;
                detail["unitId"] = cellDict["unitId"].Value;
                detail["unitName"] = cellDict["unitName"].Value;
                // The hidden askQuantity column carries whatever the row's source put there: the
                // asked quantity, the remaining variance, the received quantity, or 0.
                detail["askQuantity"] = cellDict["askQuantity"].Value;
                detail["dispatchQuantity"] = cellDict["dispatchQuantity"].Value;
                detail["price"] = cellDict["price"].Value;
                detail["salePrice"] = cellDict["salePrice"].Value;
                detail["amount"] = cellDict["amount"].Value;
                detail["stockFlag"] = cellDict["stockFlag"].Value;
                detail["batchStockFlag"] = cellDict["batchStockFlag"].Value;

                detail["description"] = cellDict["description"].Value;
                detailList.Add(detail);
            }
            if (!flag)
            {
                ShowToastNotify(this, "发货数量必须大于0！", 10000);
                return;
            }
            // The service call runs on a background task. Edit mode calls DispatchTicketEdit and
            // every other mode calls DispatchTicketAdd.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "正在保存...", 10000);
                if (_aduq == ADUQEnum.edit)
                {
                    return StockUtils.Instance.DispatchTicketEdit(ticket);
                }
                else
                {
                    return StockUtils.Instance.DispatchTicketAdd(ticket);
                }

            }).ContinueWith((res) =>
            {
                // The progress toast is closed first, whatever the outcome.
                CloseToastNotify(this);

                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存{0}异常", _ticketType.Name());
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("保存{0}异常，请重试", _ticketType.Name()));
                    }, true);
                    return;
                }
                Tuple<bool, int, string, Dictionary<string, Object>> response = res.Result;
                // On success the server may return a ticket number and a total. A missing key
                // leaves an empty number or a zero total.
                if (response.Item1)
                {
                    Dictionary<string, Object> data = response.Item4;
                    if (data != null)
                    {
                        String ticketNo = string.Empty;
                        decimal totalAmount = 0;
                        if (data.ContainsKey("ticketNo"))
                        {
                            ticketNo = StringUtils.GetString(data["ticketNo"]);
                        }
                        if (data.ContainsKey("totalAmount"))
                        {
                            totalAmount = StringUtils.GetDecimal(data["totalAmount"]);
                        }

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            StringBuilder msg = new StringBuilder();
                            if (_aduq == ADUQEnum.edit)
                            {
                                msg.AppendLine(string.Format("修改{0}成功！", _ticketType.Name()));
                            }
                            else
                            {
                                msg.AppendLine(string.Format("新增{0}成功！", _ticketType.Name()));
                            }
                            msg.AppendLine("单号：" + ticketNo);
                            // The total is shown only to workers who have the price permission,
                            // matching the hidden columns.
                            if (Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE))
                            {
                                msg.AppendLine("总金额：" + totalAmount);
                            }
                            DialogForm.ShowAlert(this, "操作提示", msg.ToString());

                            // After the user dismisses the alert, the page returns to the
                            // refreshed ticket list.
                            BackToTouchClick(sender, EventArgs.Empty);
                        }, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The call succeeded but returned no data. Nothing is navigated, so
                            // the user stays on the form.
                            DialogForm.ShowAlert(this, "操作提示", "要货返回结果为空，请反馈管理员");
                        }, true);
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
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    }, true);
                }
            });
        }

        /// <summary>
        /// Removes only the active row and logs the worker number, product id and name. With no
        /// active row, it asks the user to select one.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnDelete.Focus();

            GridPanel grid = this.superGridControl1.PrimaryGrid;
            if (grid.ActiveRow != null)
            {
                GridRow row = grid.ActiveRow as GridRow;
                if (row != null)
                {
                    LOGGER.Info(string.Format("收银员:{0}在店间调拨删除商品[{1}], 名称:{2}",
                        Global.Instance.Worker.No, row.Cells["productId"].Value, row.Cells["productName"].Value));
                    grid.Rows.Remove(row);
                }
            }
            else
            {
                ShowToastNotify(this, "请先选中操作数据");
            }
        }

        /// <summary>
        /// Recomputes the row's amounts after a quantity or price edit. Edits to the description
        /// are ignored.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            String name = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow;
            if (name == "dispatchQuantity" || name == "price")
            {//数量
                RefreshRow(row);
            }
        }

        /// <summary>
        /// Choosing a store copies its address into the address box, replacing any text typed
        /// there.
        /// </summary>
        private void OnStoreSelectedIndexChanged(object sender, EventArgs e)
        {
            StoreInfo store = cmbStore.SelectedItem as StoreInfo;
            if (store != null)
            {
                txtAddress.Text = store.Address;
            }
        }
        /// <summary>
        /// For WarehouseDispatch and SRDispatch this opens the receive-ticket picker instead.
        /// StoreDispatch picks either a request ticket or a variance record.
        /// </summary>
        private void OnQuoteClick(object sender, EventArgs e)
        {
            if (_ticketType == DispatchTicketTypeEnum.WarehouseDispatch
                 || _ticketType == DispatchTicketTypeEnum.SRDispatch)//保持和门店直调要货形状统一
            {
                OnQuoteReceiveTicketClick();
                return;
            }

            SelectAskTicketForm form = Application.OpenForms["SelectAskTicketForm"] as SelectAskTicketForm;
            if (form == null)
            {
                form = new SelectAskTicketForm();
            }
            Action<TransparentEventArgs> callback = (TransparentEventArgs args) =>
            {
                // The picker returns either a request ticket or a variance record. The callback
                // tries the request ticket first and falls back to the variance record.
                DispatchAskgoodsTicketLists askEntity = args.Data as DispatchAskgoodsTicketLists;
                if (askEntity != null)
                {//门店直调
                    string askId = askEntity.Id;
                    string askgoodsTicketNo = askEntity.No;
                    txtRefNo.Text = askgoodsTicketNo;
                    _refId = askId;
                    _refType = "DD";

                    // FindString matches a prefix of "storeNo-storeName" and returns -1 when
                    // nothing matches. The code maps -1 to the first store, and a match at index 0
                    // also gives 0.
                    int num = cmbStore.FindString(string.Format("{0}-{1}", askEntity.StoreNo, askEntity.StoreName));
                    cmbStore.SelectedIndex = num > 0 ? num : 0;

                    // This detail request runs synchronously on the UI thread, unlike
                    // LoadTicketDetail.
                    Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>> result = StockUtils.Instance.DispatchAskgoodsTicketDetail(askId, 1, 500);
                    if (result.Item1)
                    {
                        List<DispatchAskgoodsTicketDetail> arrs = result.Item4.ListData;
                        var products = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_DATA);
                        List<GridRow> rows = new List<GridRow>();
                        foreach (DispatchAskgoodsTicketDetail detail in arrs)
                        {
                            // Only the part still outstanding is carried over. For example, 10
                            // asked with 4 already dispatched gives a row of 6, and a fully
                            // dispatched line is skipped.
                            decimal leftNum = detail.Quantity - detail.DispatchQuantity;//剩余数量
                            if (leftNum <= 0)
                            {
                                continue;
                            }
                            decimal salePrice = 0;
                            string unitId = null, unitName = null, subNo = null;
                            string specId = detail.SpecId;
                            string productId = detail.ProductId;
                            if (products != null)
                            {
                                // Sale price, unit and sub-number come from the product cache. A
                                // missing product or spec leaves a sale price of 0 and a null
                                // unit.
                                var product = products.FirstOrDefault(x => x.Id.Equals(productId));
                                if (product != null && product.SpecList != null)
                                {
                                    salePrice = product.SpecList.FirstOrDefault(x => x.Id.Equals(specId))?.SalePrice ?? 0;
                                    unitId = product.UnitId;
                                    unitName = product.UnitName;
                                    subNo = product.SubNo;
                                }
                            }
                            var saleAmount = OrderUtils.ToRound(leftNum * salePrice, 2);

                            // The askQuantity column holds the full quantity asked, not the
                            // remaining quantity.
                            GridRow row = new GridRow(new object[]{
                                    detail.ProductNo, subNo, detail.ProductName,  detail.SpecName, unitName, leftNum, detail.Price,
                                    detail.Amount, salePrice, saleAmount, detail.Description,
                                    detail.ProductId, detail.SpecId, unitId,detail.Quantity,detail.StockFlag,detail.BatchStockFlag
                                });
                            rows.Add(row);
                        }

                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        // Quoting replaces the grid rather than merging into it, so any manually
                        // picked rows are lost.
                        grid.Rows.Clear();//先清除原始数据
                        grid.Rows.AddRange(rows);

                        RefreshAllRow();
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                    }
                }
                else
                {//缺货登记
                    // For a variance record, the remaining quantity is the difference minus the
                    // quantity already disposed, and the same remaining value goes into
                    // askQuantity.
                    DispatchVarianceLists varEntity = args.Data as DispatchVarianceLists;
                    if (varEntity != null)
                    {
                        string varId = varEntity.Id;
                        string varianceNo = varEntity.No;
                        txtRefNo.Text = varianceNo;
                        _refId = varId;
                        _refType = "DF";

                        int num = cmbStore.FindString(string.Format("{0}-{1}", varEntity.StoreNo, varEntity.StoreName));
                        cmbStore.SelectedIndex = num > 0 ? num : 0;

                        Tuple<bool, int, string, BasePagerResponseData<DispatchVarianceDetail>> result = StockUtils.Instance.DispatchVarianceDetail(varId, 1, 500);
                        if (result.Item1)
                        {
                            List<DispatchVarianceDetail> listData = result.Item4.ListData;
                            var products = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_DATA);
                            List<GridRow> rows = new List<GridRow>();
                            foreach (DispatchVarianceDetail detail in listData)
                            {
                                decimal leftNum = detail.DifferenceQuantity - detail.DisposeQuantity;//剩余数量
                                if (leftNum <= 0)
                                {
                                    continue;
                                }
                                decimal salePrice = 0;
                                string unitId = null, unitName = null, subNo = null;
                                string specId = detail.SpecId;
                                string productId = detail.ProductId;
                                if (products != null)
                                {
                                    var product = products.FirstOrDefault(x => x.Id.Equals(productId));
                                    if (product != null && product.SpecList != null)
                                    {
                                        salePrice = product.SpecList.FirstOrDefault(x => x.Id.Equals(specId))?.SalePrice ?? 0;
                                    }
                                    // Unit and sub-number are taken whenever the product exists,
                                    // even when it has no spec list.
                                    unitId = product?.UnitId;
                                    unitName = product?.UnitName;
                                    subNo = product?.SubNo;
                                }
                                var saleAmount = OrderUtils.ToRound(leftNum * salePrice, 2);

                                GridRow row = new GridRow(new object[]{
                                        detail.ProductNo, subNo, detail.ProductName,  detail.SpecName, unitName, leftNum, detail.Price,
                                        detail.Amount, salePrice, saleAmount, detail.Description,
                                        detail.ProductId, detail.SpecId, unitId,leftNum,detail.StockFlag,detail.BatchStockFlag
                                    });
                                rows.Add(row);
                            }

                            GridPanel grid = this.superGridControl1.PrimaryGrid;
                            grid.Rows.Clear();//先清除原始数据
                            grid.Rows.AddRange(rows);

                            RefreshAllRow();
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                        }
                    }
                }
            };
            TransparentFormExt.CreateInstrance().ShowForm(
                this, this.FindForm(), this.FindForm(), form, 0.7,
                callback,
                null, null, System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.LightGray)
                );

            // The picker is filtered by the currently selected store id.
            form.RefreshUi(cmbStore.SelectedValue.ToString());
        }

        /// <summary>
        /// Quotes a receive ticket. The dispatching store of that ticket is selected, and only
        /// quantities not yet returned become rows.
        /// </summary>
        public void OnQuoteReceiveTicketClick()
        {
            SelectReceiveTicketForm form = Application.OpenForms["SelectReceiveTicketForm"] as SelectReceiveTicketForm;
            if (form == null)
            {
                form = new SelectReceiveTicketForm();
            }
            Action<TransparentEventArgs> callback = (TransparentEventArgs args) =>
            {
                DispatchReceiveTicketLists receiveEntity = args.Data as DispatchReceiveTicketLists;
                if (receiveEntity != null)
                {
                    string recId = receiveEntity.Id;
                    string receiveNo = receiveEntity.No;

                    _refId = recId;
                    txtRefNo.Text = receiveNo;
                    // refType is "DR" here, against "DD" for request tickets and "DF" for variance
                    // records.
                    _refType = "DR";

                    int num = cmbStore.FindString(string.Format("{0}-{1}", receiveEntity.DispatchStoreNo, receiveEntity.DispatchStoreName));
                    cmbStore.SelectedIndex = num > 0 ? num : 0;

                    Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketDetail>> result = StockUtils.Instance.DispatchReceiveTicketDetail(recId, 1, 500);
                    if (result.Item1)
                    {
                        List<DispatchReceiveTicketDetail> arrRess = result.Item4.ListData;
                        var products = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_DATA);
                        List<GridRow> rows = new List<GridRow>();
                        foreach (DispatchReceiveTicketDetail detail in arrRess)
                        {
                            // For example, 8 received with 3 returned gives a row of 5; if all 8
                            // were returned, the line is skipped.
                            decimal leftNum = detail.ReceiveQuantity - detail.ReturnQuantity;//剩余数量
                            if (leftNum <= 0)
                            {
                                continue;
                            }
                            decimal salePrice = 0;
                            string unitId = null, unitName = null, subNo = null;
                            string specId = detail.SpecId;
                            string productId = detail.ProductId;
                            if (products != null)
                            {
                                var product = products.FirstOrDefault(x => x.Id.Equals(productId));
                                if (product != null && product.SpecList != null)
                                {
                                    salePrice = product.SpecList.FirstOrDefault(x => x.Id.Equals(specId))?.SalePrice ?? 0;
                                }
                                unitId = product?.UnitId;
                                unitName = product?.UnitName;
                                subNo = product?.SubNo;
                            }
                            var saleAmount = OrderUtils.ToRound(leftNum * salePrice, 2);

                            GridRow row = new GridRow(new object[]{
                                    detail.ProductNo, subNo, detail.ProductName,  detail.SpecName, unitName, leftNum, detail.Price,
                                    detail.Amount, salePrice, saleAmount, detail.Description,
                                    detail.ProductId, detail.SpecId, unitId,detail.ReceiveQuantity,detail.StockFlag,detail.BatchStockFlag
                                });

                            rows.Add(row);
                        }
                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        grid.Rows.Clear();//先清除原始数据
                        grid.Rows.AddRange(rows);

                        RefreshAllRow();
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                    }
                }
            };
            TransparentFormExt.CreateInstrance().ShowForm(
                this, this.FindForm(), this.FindForm(), form, 0.7,
                callback,
                null, null, System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.LightGray)
                );

            // The picker receives the ticket kind so it can filter the receive tickets it lists.
            form.RefreshUi(_ticketType);
        }

        /// <summary>
        /// Audits the loaded ticket by setting its status to 1. On success it prints the ticket,
        /// confirms, and returns to the list.
        /// </summary>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnAudit.Focus();
            // The button stays disabled during the call; the finally block re-enables it on every
            // return path.
            btnAudit.Enabled = false;
            try
            {
                GridPanel grid = this.superGridControl1.PrimaryGrid;
                if (grid.Rows.Count == 0)
                {
                    ShowToastNotify(this, "请添加发货商品");
                    return;
                }
                if (_ticket == null)
                {
                    ShowToastNotify(this, "单据不存在");
                    return;
                }
                // Only a ticket with Status 0 can be audited, which matches the pending label.
                if (_ticket.Status != 0)
                {
                    ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }
                var id = _ticket.Id;
                var ticketNo = _ticket.No;
                var status = 1;
                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核{0}<{1}>?", _ticketType.Name(), ticketNo)))
                {
                    ShowToastNotify(this, "正在审核...", 10000);

                    // The status update runs synchronously on the UI thread while the toast is
                    // shown.
                    Tuple<bool, int, string> result = StockUtils.Instance.DispatchTicketUpdate(id, status);

                    CloseToastNotify(this);
                    if (result.Item1)
                    {
                        // Passing a null event skips the status check in print, because the local
                        // _ticket still holds the old status. The print happens only if the detail
                        // lines have loaded.
                        OnPrintTouchClick(this, null);//打印单据

                        DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>审核成功!", ticketNo));

                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                    }
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the print data from the fetched detail list and prints it on a background task.
        /// </summary>
        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnPrint.Focus();
            try
            {
                // Only a button click carries event args, so only a click is refused for an
                // unaudited ticket.
                if (e != null)
                {//点击打印按钮
                    if (_ticket.Status != 1)
                    {
                        ShowToastNotify(this, "单据未审核，不能打印");
                        return;
                    }
                }
                // Print needs both the ticket and its loaded lines; without them nothing happens
                // and no message is shown.
                if (_ticket != null && _dispatchTicketDetail != null)
                {
                    // Without the price permission, prices, amounts and the total print as "--".
                    bool priceAuth = Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE);

                    DispatchTicketDataSource printData = new DispatchTicketDataSource();
                    printData.ProductLoop = _dispatchTicketDetail.Select(x => new ReturnProductData()
                    {
                        ProductName = x.ProductName,
                        Amount = priceAuth ? x.Amount.ToString() : "--",
                        DispatchQuantity = string.Format("{0}{1}", DecimalUtils.ToRound(x.DispatchQuantity, 2), x.UnitName),
                        Price = priceAuth ? x.Price.ToString() : "--"
                    }).ToList();
                    printData.SumAmount = priceAuth ? _dispatchTicketDetail.Sum(x => x.Amount).ToString() : "--";
                    // The total is the plain sum, while each line is rounded to two places. For
                    // example, 1.5 and 2 give "3.5".
                    printData.SumDispatchQuantity = _dispatchTicketDetail.Sum(x => x.DispatchQuantity).ToString();

                    //发货单
                    Task.Factory.StartNew(() =>
                    {
                        // Because printing runs on its own task, the catch below covers only
                        // building the print data.
                        PrintHelper.PrintDispatchTicket(PrintTicketEnum.PRINT_DISPATCH_TICKET,
                            _ticket, printData, _ticketType.Name());
                    });
                }
            }
            catch (Exception ex)
            {
                LOGGER.Info(ex, "打印小票发生异常");
            }
        }

        private System.ComponentModel.IContainer components = null;
        private TouchButtonX btnSave;
        private LabelX lblNo;
        private LabelX lblSetMan;
        private DoubleBufferPanelX panelFilter;
        private SuperGridControl superGridControl1;
        private TouchButtonX btnChoose;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private LabelX labelX1;
        private TextBoxX txtAddress;
        private LabelX labelX4;
        private TextBoxX txtDescription;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private TouchButtonX btnDelete;
        private ComboBoxEx cmbStore;
        private LabelX labelX2;
        private ComboBoxEx cmbWarehouse;
        private LabelX labelX3;
        /// <summary>
        /// The code refers to this column by its Name, "askQuantity", not by the field name.
        /// </summary>
        private GridColumn Quantity;
        private LabelX labelX5;
        private TextBoxX txtRefNo;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private TouchButtonX btnAudit;
        private LabelX labelStatus;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnPrint;

        /// <summary>
        /// Disposes the designer's component container before the base class cleanup.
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
        /// Creates the controls and wires the button, combo, reference-box and grid events. The
        /// column Names set here are the keys the code uses, and the order in which columns are
        /// added is the order positional row arrays must follow.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.btnSave = new TouchButtonX();
            this.lblNo = new LabelX();
            this.lblSetMan = new LabelX();
            this.panelFilter = new DoubleBufferPanelX();
            this.btnPrint = new TouchButtonX();
            this.labelStatus = new LabelX();
            this.btnAudit = new TouchButtonX();
            this.txtRefNo = new TextBoxX();
            this.labelX5 = new LabelX();
            this.cmbStore = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.cmbWarehouse = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.btnDelete = new TouchButtonX();
            this.txtDescription = new TextBoxX();
            this.labelX4 = new LabelX();
            this.txtAddress = new TextBoxX();
            this.labelX1 = new LabelX();
            this.btnChoose = new TouchButtonX();
            this.superGridControl1 = new SuperGridControl();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.Quantity = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.reportTopControl1 = new ReportTopControl();
            this.panelMain = new DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = Color.FromArgb(0, 186, 180);
            this.btnSave.BackColor2 = Color.FromArgb(0, 186, 180);
            this.btnSave.CanvasColor = SystemColors.Control;
            this.btnSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.DisabledBackColor = Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new Point(314, 166);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = Color.Red;
            this.btnSave.NotifySize = new Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new Size(100, 40);
            this.btnSave.Style.Alignment = StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = Color.FromArgb(0, 186, 180);
            this.btnSave.Style.BackColor2.Color = Color.FromArgb(0, 186, 180);
            this.btnSave.Style.Border = eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = Color.FromArgb(0, 186, 180);
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = eCornerType.Rounded;
            this.btnSave.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSave.Style.ForeColor.Color = Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TouchClick += new TouchButtonX.EventHandler(this.OnSaveTouchClick);
            // 
            // lblNo
            // 
            this.lblNo.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblNo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblNo.Location = new Point(4, 0);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new Size(290, 23);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            // 
            // lblSetMan
            // 
            this.lblSetMan.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblSetMan.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblSetMan.Location = new Point(3, 129);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new Size(369, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人：{0}";
            this.lblSetMan.Text = "制单人：";
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.btnPrint);
            this.panelFilter.Controls.Add(this.labelStatus);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.txtRefNo);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.txtAddress);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = Color.Empty;
            this.panelFilter.Dock = DockStyle.Top;
            this.panelFilter.Location = new Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new Size(942, 212);
            this.panelFilter.Style.Alignment = StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor1 = Color.FromArgb(249, 197, 95);
            this.btnPrint.BackColor2 = Color.FromArgb(249, 197, 95);
            this.btnPrint.CanvasColor = SystemColors.Control;
            this.btnPrint.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.DisabledBackColor = Color.Empty;
            this.btnPrint.KeyCode = "";
            this.btnPrint.Location = new Point(713, 166);
            this.btnPrint.Lock = false;
            this.btnPrint.LockSize = new Size(26, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Notify = false;
            this.btnPrint.NotifyColor = Color.Red;
            this.btnPrint.NotifySize = new Size(30, 16);
            this.btnPrint.NotifyText = "99+";
            this.btnPrint.Size = new Size(100, 40);
            this.btnPrint.Style.Alignment = StringAlignment.Center;
            this.btnPrint.Style.BackColor1.Color = Color.FromArgb(249, 197, 95);
            this.btnPrint.Style.BackColor2.Color = Color.FromArgb(249, 197, 95);
            this.btnPrint.Style.Border = eBorderType.SingleLine;
            this.btnPrint.Style.BorderColor.Color = Color.FromArgb(249, 197, 95);
            this.btnPrint.Style.CornerDiameter = 4;
            this.btnPrint.Style.CornerType = eCornerType.Rounded;
            this.btnPrint.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnPrint.Style.ForeColor.Color = Color.White;
            this.btnPrint.Style.GradientAngle = 90;
            this.btnPrint.StyleMouseDown.BorderColor.Color = Color.MediumSeaGreen;
            this.btnPrint.SymbolColor = SystemColors.ControlDarkDark;
            this.btnPrint.SymbolSize = 0F;
            this.btnPrint.TabIndex = 181;
            this.btnPrint.Text = "打印";
            this.btnPrint.TouchClick += new TouchButtonX.EventHandler(this.OnPrintTouchClick);
            // 
            // labelStatus
            // 
            this.labelStatus.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelStatus.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelStatus.FontBold = true;
            this.labelStatus.Location = new Point(299, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(73, 23);
            this.labelStatus.TabIndex = 135;
            this.labelStatus.TextAlignment = StringAlignment.Far;
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = Color.FromArgb(177, 130, 250);
            this.btnAudit.BackColor2 = Color.FromArgb(177, 130, 250);
            this.btnAudit.CanvasColor = SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = Cursors.Hand;
            this.btnAudit.DisabledBackColor = Color.Empty;
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new Point(181, 166);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = Color.Red;
            this.btnAudit.NotifySize = new Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new Size(100, 40);
            this.btnAudit.Style.Alignment = StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.BackColor2.Color = Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.Border = eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = Color.FromArgb(177, 130, 250);
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = eCornerType.Rounded;
            this.btnAudit.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnAudit.Style.ForeColor.Color = Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 122;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = Color.White;
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = eCornerType.Square;
            this.txtRefNo.ButtonCustom.Text = "单  据";
            this.txtRefNo.ButtonCustom.Visible = true;
            this.txtRefNo.DisabledBackColor = Color.White;
            this.txtRefNo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtRefNo.ForeColor = Color.Black;
            this.txtRefNo.Location = new Point(474, 0);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.PreventEnterBeep = true;
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new Size(428, 29);
            this.txtRefNo.TabIndex = 109;
            this.txtRefNo.ButtonCustomClick += new EventHandler(this.OnQuoteClick);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelX5.Location = new Point(398, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(90, 23);
            this.labelX5.TabIndex = 108;
            this.labelX5.Tag = "单据编号：{0}";
            this.labelX5.Text = "引用单据：";
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cmbStore.ForeColor = Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 24;
            this.cmbStore.Location = new Point(79, 36);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new Size(293, 30);
            this.cmbStore.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 98;
            this.cmbStore.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "收货门店";
            this.cmbStore.SelectedIndexChanged += new EventHandler(this.OnStoreSelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelX2.Location = new Point(1, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(95, 23);
            this.labelX2.TabIndex = 97;
            this.labelX2.Text = "收货门店：";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Text";
            this.cmbWarehouse.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWarehouse.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cmbWarehouse.ForeColor = Color.Black;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.ItemHeight = 24;
            this.cmbWarehouse.Location = new Point(79, 80);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new Size(293, 30);
            this.cmbWarehouse.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 96;
            this.cmbWarehouse.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "发货仓库";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelX3.Location = new Point(1, 84);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(95, 23);
            this.labelX3.TabIndex = 95;
            this.labelX3.Text = "发货仓库：";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = Color.FromArgb(233, 131, 80);
            this.btnDelete.BackColor2 = Color.FromArgb(233, 131, 80);
            this.btnDelete.CanvasColor = SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.DisabledBackColor = Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new Point(580, 166);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = Color.Red;
            this.btnDelete.NotifySize = new Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new Size(100, 40);
            this.btnDelete.Style.Alignment = StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.BackColor2.Color = Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.Border = eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = Color.FromArgb(233, 131, 80);
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = eCornerType.Rounded;
            this.btnDelete.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnDelete.Style.ForeColor.Color = Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = eCornerType.Square;
            this.txtDescription.DisabledBackColor = Color.White;
            this.txtDescription.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtDescription.ForeColor = Color.Black;
            this.txtDescription.Location = new Point(474, 82);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new Size(428, 29);
            this.txtDescription.TabIndex = 27;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelX4.Location = new Point(398, 84);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(60, 23);
            this.labelX4.TabIndex = 26;
            this.labelX4.Tag = "";
            this.labelX4.Text = "备注：";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = eCornerType.Square;
            this.txtAddress.DisabledBackColor = Color.White;
            this.txtAddress.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtAddress.ForeColor = Color.Black;
            this.txtAddress.Location = new Point(474, 38);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new Size(428, 29);
            this.txtAddress.TabIndex = 25;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelX1.Location = new Point(395, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(93, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Tag = "";
            this.labelX1.Text = "收货地址：";
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = Color.FromArgb(117, 163, 239);
            this.btnChoose.BackColor2 = Color.FromArgb(117, 163, 239);
            this.btnChoose.CanvasColor = SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnChoose.Cursor = Cursors.Hand;
            this.btnChoose.DisabledBackColor = Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new Point(447, 166);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = Color.Red;
            this.btnChoose.NotifySize = new Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new Size(100, 40);
            this.btnChoose.Style.Alignment = StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.BackColor2.Color = Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.Border = eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = Color.FromArgb(117, 163, 239);
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = eCornerType.Rounded;
            this.btnChoose.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnChoose.Style.ForeColor.Color = Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 17;
            this.btnChoose.Text = "选择商品";
            this.btnChoose.TouchClick += new TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = Color.White;
            this.superGridControl1.Dock = DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = Color.DarkRed;
            this.superGridControl1.ForeColor = Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new Point(10, 222);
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
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.Quantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = Color.FromArgb(213, 234, 255);
            background1.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            background2.Color1 = Color.FromArgb(213, 234, 255);
            background2.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
            background3.Color1 = Color.FromArgb(213, 234, 255);
            background3.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = Color.FromArgb(213, 234, 255);
            background4.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new Size(942, 453);
            this.superGridControl1.TabIndex = 18;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellValueChanged += new EventHandler<GridCellValueChangedEventArgs>(this.OnCellValueChanged);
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
            this.gridColumn7.DataPropertyName = "DispatchQuantity";
            this.gridColumn7.HeaderText = "发货数量";
            this.gridColumn7.Name = "dispatchQuantity";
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
            this.gridColumn11.Width = 160;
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
            // Quantity
            // 
            this.Quantity.Name = "askQuantity";
            this.Quantity.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "StockFlag";
            this.gridColumn15.Name = "stockFlag";
            this.gridColumn15.Visible = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "BatchStockFlag";
            this.gridColumn16.Name = "batchStockFlag";
            this.gridColumn16.Visible = false;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = Color.FromArgb(239, 244, 247);
            this.reportTopControl1.Dock = DockStyle.Top;
            this.reportTopControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.reportTopControl1.Location = new Point(0, 0);
            this.reportTopControl1.Margin = new Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new Size(962, 40);
            this.reportTopControl1.TabIndex = 44;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = SystemColors.Control;
            this.panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 40);
            this.panelMain.Margin = new Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new Padding(10);
            this.panelMain.Size = new Size(962, 685);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 22;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // DispatchTicketAddParameter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Name = "DispatchTicketAddParameter";
            this.Size = new Size(962, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
