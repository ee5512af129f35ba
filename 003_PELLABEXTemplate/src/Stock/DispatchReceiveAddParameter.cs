/*
 * Drives one tab page for creating, viewing or editing a dispatch receive ticket, either a
 * head-office delivery (HQReceive) or a store-to-store transfer, shown in a SuperGrid of product
 * lines. Callers set the mode, type and ticket through RefreshUi, which calls InitData to reset
 * every control, set which buttons and grid columns are usable, and fill the header and lines.
 * Lines come from three sources: the saved ticket's details (loaded in the background), the
 * product picker, or a referenced dispatch ticket or variance ticket. Editing quantity or price
 * recomputes the row's amounts. Save, audit and back all finish by returning to the list tab and
 * refreshing it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Forms;
using PELLABEX.Core.Bean;
using PELLABEX.Template.Tabs;
using PELLABEX.Common.Transport;
using DevComponents.DotNetBar.Controls;

namespace PELLABEX.Template.Stock
{
    public partial class DispatchReceiveAddParameter : AbstractTabItem
    {
        /// <summary>
        /// Ticket number shown in lblNo and sent on save for a new ticket; taken from the ticket in
        /// view/edit modes and generated in Add mode.
        /// </summary>
        private String _no = null;
        /// <summary>
        /// Set only by RefreshUi; view, edit, save and audit all read it, and audit refuses to run
        /// while it is null.
        /// </summary>
        private DispatchReceiveTicketLists _ticket;//详情单据，新建为null
        /// <summary>
        /// Chooses the head-office or store-to-store behaviour: which dispatch stores are offered,
        /// page titles, whether price is editable and which ticket kind the reference picker lists.
        /// </summary>
        private DispatchReceiveTypeEnum _Type;
        /// <summary>
        /// Page mode; it defaults to Details until RefreshUi replaces it, and InitData's final
        /// switch and the save call's Add/Edit choice both depend on it.
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.Details;

        /// <summary>
        /// Id of the referenced ticket, sent as dispatchTicketId on save; cleared by InitData and
        /// set from the loaded ticket or by OnQuoteClick.
        /// </summary>
        private string _refId;
        /// <summary>
        /// Kind of referenced ticket sent as refType: "DO" after picking a dispatch ticket, "DF"
        /// after picking a variance ticket, or the saved ticket's own value.
        /// </summary>
        private string _refType;
        /// <summary>
        /// Generation counter bumped by every InitData; a background detail load keeps the value it
        /// started with and drops its rows if the page has been re-initialised since.
        /// </summary>
        private int _loadVersion;

        public DispatchReceiveAddParameter()
        {
            // RefreshUi has not run yet here, so the title comes from the default value of _Type
            // and is overwritten later by InitData.
            InitializeComponent();
            reportTopControl1.Title = _Type.Name();
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Subscribes to theme change broadcasts so the page colours follow the current theme
            // for as long as the tab exists.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            // Repaints with the new theme's colours whenever a theme change message arrives.
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // The base class paints the page and the grid; the two panels are then coloured here
            // from the skin config, the outer panel with the common background colour and the
            // filter panel with the module background colour.
            base.RenderingBackColor(this, null, null, superGridControl1);
            panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");
            panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");
            panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
        }

        /// <summary>
        /// Runs once when the control loads, before any detail can need the warehouse list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Warehouses come from the shared data cache, so the combo shows whatever the cache
            // held at load time.
            List<Warehouse> warehouseList = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.WarehouseList);

            cmbWarehouse.DataSource = warehouseList;
            // Replaces the "Text" display member set by the designer so items show their
            // DisplayName and SelectedValue yields the warehouse Id.
            cmbWarehouse.DisplayMember = "DisplayName";
            cmbWarehouse.ValueMember = "Id";
            // A second CellValueChanged handler; OnCellValueChanged was subscribed earlier in
            // InitializeComponent, so for one event that one runs first and this rounding handler
            // after it.
            superGridControl1.CellValueChanged += OnGridControlCellValueChanged; ;
        }

        //进行页面展示时-对象初始化
        private void InitData()
        {
            // InitData rebuilds the whole page for the current _aduq, _Type and _ticket: it clears
            // the rows, resets fields and reference state, fills the dispatch store combo, sets
            // defaults for a new ticket, then the switch narrows or fills things per mode.
            GridPanel panel = superGridControl1.PrimaryGrid;
            panel.Rows.Clear();
            // Only workers with the price permission see the cost price and amount columns; the
            // columns stay in the grid either way, so RefreshRow still fills them.
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                panel.Columns["price"].Visible = true;
                panel.Columns["amount"].Visible = true;
            }
            else
            {
                panel.Columns["price"].Visible = false;
                panel.Columns["amount"].Visible = false;
            }

            txtRefNo.Text = string.Empty;
            txtRefNo.Tag = null;
            _refId = null;
            _refType = null;
            // Invalidates any detail load still running for the previously shown ticket, see
            // LoadTicketDetail.
            _loadVersion++;
            _no = null;
            txtDescription.Text = string.Empty;
            txtAddress.Text = string.Empty;
            
            // lblSetMan.Tag holds the format pattern, so the label text can be rebuilt on every
            // call without losing the prefix.
            lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);

            // The "orderValidDay" setting is read and parsed, but the resulting overdueDay is not
            // used anywhere below.
            string templateOverdueDay = DataCacheManager.GetLineSystemSet("DISPATCH", "orderValidDay");
            int overdueDay = StringUtils.GetInt(templateOverdueDay);
                       
            var storeList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreList);

            // For head-office receipts the only dispatch store offered is the store whose Code is
            // "0000"; if the cache has no such store, an alert is shown and the page goes straight
            // back to the list.
            if (_Type == DispatchReceiveTypeEnum.HQReceive)
            {
                if (storeList != null && storeList.Exists(x => x.Code.Equals("0000")))
                {
                    StoreInfo store = storeList.FirstOrDefault(x => x.Code.Equals("0000"));
                    cmbDispatchStore.DataSource = new List<StoreInfo>() { store };
                    cmbDispatchStore.DisplayMember = "DisplayName";
                    cmbDispatchStore.ValueMember = "Id";
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "总部不存在，不能进行要货，请联系管理员");
                    BackToTouchClick(this, EventArgs.Empty);
                }
            }
            else
            {
                // Store-to-store receipts may come from any cached store except the current one
                // and the "0000" store; if the cache list is null the combo is left as it was.
                if (storeList != null)
                {
                    List<StoreInfo> list = storeList.FindAll(x =>
                    {
                        return x.Id != Global.Instance.Authc.StoreId && x.Code != "0000";
                    });

                    cmbDispatchStore.DataSource = list;
                    cmbDispatchStore.DisplayMember = "DisplayName";
                    cmbDispatchStore.ValueMember = "Id";
                }
            }

            labelStatus.Text = string.Empty;
            labelStatus.BackColor = Color.Transparent;
            labelStatus.ForeColor = Color.Red;

            //新增
            btnSave.Visible = true;
            // Defaults for an editable ticket; the Details case below hides and disables these
            // again, while Add hides only the audit button.
            btnAudit.Visible = true;
            btnAudit.Enabled = true;
            btnChoose.Visible = true;
            btnDelete.Visible = true;
            cmbDispatchStore.Enabled = true;
            cmbWarehouse.Enabled = true;
            txtAddress.Enabled = true;
            txtDescription.Enabled = true;
            txtRefNo.Enabled = true;


            panel.Columns["receiveQuantity"].AllowEdit = true;
            panel.Columns["description"].AllowEdit = true;
            panel.Columns["price"].AllowEdit = false;
             
            // Editable columns get this highlight colour; Details mode sets it back to white and
            // EnableEdit may clear it when a column is locked by the settings.
            Color color = ColorTranslator.FromHtml("193,255,192");
            panel.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["description"].CellStyles.Default.Background.Color1 = color;

            // Applied before the switch, so the Add and Edit cases for store-to-store tickets
            // later turn price editing back on even when the settings lock it.
            EnableEdit(panel);
            switch (_aduq)
            {
                case ADUQEnum.Details:
                    btnSave.Visible = false;
                    btnAudit.Visible = false;
                    btnChoose.Visible = false;
                    btnDelete.Visible = false;
                    cmbDispatchStore.Enabled = false;
                    cmbWarehouse.Enabled = false;
                    txtAddress.Enabled = false;
                    txtDescription.Enabled = false;
                    txtRefNo.Enabled = false;

                    panel.Columns["receiveQuantity"].AllowEdit = false;
                    panel.Columns["price"].AllowEdit = false;
                    panel.Columns["description"].AllowEdit = false;

                    panel.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                    panel.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;

                    // Details mode needs a non-null _ticket; its header, reference and status are
                    // shown read-only and the lines load in the background.
                    _no = _ticket.No;
                    if (_Type == DispatchReceiveTypeEnum.HQReceive)
                    {
                        reportTopControl1.Title = string.Format("查看总部直配收货单[{0}]", _no);
                    }
                    else
                    {
                        reportTopControl1.Title = string.Format("查看店间直调收货单[{0}]", _no);
                    }
                    cmbDispatchStore.SelectedValue = _ticket.DispatchStoreId;
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    txtAddress.Text = _ticket.Address;
                    txtDescription.Text = _ticket.Description;
                    // Status 1 is shown as audited in black; any other status is shown as pending
                    // in red.
                    labelStatus.Text = _ticket.Status == 1 ? "已审核" : "待审核";
                    labelStatus.ForeColor = _ticket.Status == 1 ? Color.Black : Color.Red;

                    _refId = _ticket.DispatchTicketId;
                    txtRefNo.Text = _ticket.DispatchTicketNo;
                    _refType = _ticket.RefType;     
                    LoadTicketDetail(_ticket.Id);
                    break;
                case ADUQEnum.Add:                  
                    // A new ticket has no server id yet, and OnConfirmTouchClick needs _ticket, so
                    // audit is hidden until the ticket is saved and reopened.
                    btnAudit.Visible = false;

                    // Presets the store's own warehouse when one is set; this selection change
                    // also fills the address through OnWarehouseSelectedValueChanged.
                    string warehouseId = Global.Instance.Store.WarehouseId;
                    if (warehouseId != null && warehouseId.Length > 0)
                    {
                        cmbWarehouse.SelectedValue = warehouseId;
                    }

                    if (_Type == DispatchReceiveTypeEnum.HQReceive)
                    {
                        reportTopControl1.Title = "新建总部直配收货单";
                    }
                    else
                    {
                        //门店修改价格，不能影响总部，因为直发单在前面已正常，直调单，改价后总部会不平等
                        reportTopControl1.Title = "新建店间直调收货单";
                        superGridControl1.PrimaryGrid.Columns["price"].AllowEdit = true;
                    }
                                       
                    // The new number is "DR", then the POS number, then the current time as a
                    // 14-digit yyyyMMddHHmmss stamp, so two tickets started on one POS in the same
                    // second get the same number.
                    _no = string.Format("DR{0}{1}", Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    break;
                case ADUQEnum.Edit:
                    // Edit mode keeps the ticket's number and reference and reloads its lines; the
                    // warehouse combo is not set from the ticket here, and labelStatus keeps the
                    // red colour set above.
                    _no = _ticket.No;
                    if (_Type == DispatchReceiveTypeEnum.HQReceive)
                    {
                        reportTopControl1.Title = string.Format("修改总部直配收货单[{0}]", _no);
                    }
                    else
                    {
                        //门店修改价格，不能影响总部，因为直发单在前面已正常，直调单，改价后总部会不平等
                        superGridControl1.PrimaryGrid.Columns["price"].AllowEdit = true;
                        reportTopControl1.Title = string.Format("修改店间直调收货单[{0}]", _no);
                    }

                    _refId = _ticket.DispatchTicketId;
                    txtRefNo.Text = _ticket.DispatchTicketNo;
                    _refType = _ticket.RefType;

                    cmbDispatchStore.SelectedValue = _ticket.DispatchStoreId;
                    lblNo.Text = string.Format(lblNo.Tag.ToString(), _no);
                    txtAddress.Text = _ticket.Address;
                    txtDescription.Text = _ticket.Description;
                    labelStatus.Text = _ticket.Status == 1 ? "已审核" : "待审核";
                    LoadTicketDetail(_ticket.Id);
                    break;

            }


        }

        /// <summary>
        /// Keeps typed quantities and prices at three decimal places by writing the rounded value
        /// back into the cell.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridRow row = e.GridCell.GridRow;
            string cname = e.GridCell.GridColumn.Name;
            if (cname == "receiveQuantity" || cname == "price")
            {
                // NewValue is converted to text and then to decimal through StringUtils.GetDecimal
                // before rounding.
                decimal value = OrderUtils.ToRound((StringUtils.GetDecimal(e.NewValue.ToString())), 3);
                e.GridCell.Value = value;
            }
        }

        //加载单据明细
        private void LoadTicketDetail(string ticketId)
        {
            // Captured before the task starts; compared on the UI thread before any rows are
            // added.
            int version = _loadVersion;
            try
            {
                // The service call runs off the UI thread; the continuation may also run off it,
                // so every UI update below goes through UIControlSafeInvoke after checking that
                // the control still exists and has a handle.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "加载中...", 10000);
                    // Loads the receive ticket's detail lines using the arguments 1 and 500; the
                    // result tuple carries a success flag, two values shown in error alerts and
                    // the paged data.
                    return StockUtils.Instance.DispatchReceiveTicketDetail(ticketId, 1, 500);
                }).ContinueWith(result =>
                {
                    CloseToastNotify(this);
                    // A thrown exception is logged and reported with a generic alert; a response
                    // with a false flag is reported separately below with its own returned text.
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载入库单<{0}>明细异常", ticketId);
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", "加载入库单明细异常");
                        });
                    }
                    else
                    {
                        var res = result.Result;
                        if (res.Item1)
                        {                         
                            BasePagerResponseData<DispatchReceiveTicketDetail> rows = res.Item4;
                            // An empty or missing list adds nothing, so the grid stays as InitData
                            // cleared it.
                            if (rows != null && rows.ListData is List<DispatchReceiveTicketDetail> && rows.ListData.Count > 0)
                            {
                                List<GridRow> gridRowList = new List<GridRow>();
                                foreach (DispatchReceiveTicketDetail d in rows.ListData)
                                {
                                    decimal salePrice = d.SalePrice;
                                    string unitId = d.UnitId;
                                    string unitName = d.UnitName;
                                    string subNo = d.SubNo;                                 

                                    // GridRow values are positional and must follow the designer's
                                    // column order: barcode, sub number, name, spec, unit,
                                    // quantity, price, amount, sale price, sale amount,
                                    // description, two dates, then the hidden ids and stock flags.
                                    GridRow row = new GridRow(d.ProductNo, subNo, d.ProductName, d.SpecName, unitName, d.ReceiveQuantity, d.Price, d.Amount, salePrice, 0M, d.Description
                                        , d.ProductionDate, d.ExpiryTime,
                                        d.ProductId, d.SpecId, unitId,
                                        d.StockFlag, d.BatchStockFlag);
                                    gridRowList.Add(row);
                                }

                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                ControlExtensions.UIControlSafeInvoke(this, () =>
                                {
                                    // A later InitData has reset the page for another ticket.
                                    if (version != _loadVersion)
                                    {
                                        return;
                                    }
                                    superGridControl1.PrimaryGrid.Rows.AddRange(gridRowList);
                                    // The sale amount was built as 0, so every row is recomputed
                                    // from quantity and prices here.
                                    RefreshAllRow();
                                });
                            }

                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                            });
                        }
                    }
                });
            }
            catch (Exception e)
            {
                // Only errors raised while scheduling the task reach here; errors inside the task
                // are handled in the continuation through IsFaulted.
                LOGGER.Error(e, "查询单据明细异常");
            }
        }

        #region

        /// <summary>
        /// 展示-根据查看类型初始化页面
        /// </summary> 
        public void RefreshUi(ADUQEnum aduq, DispatchReceiveTypeEnum type, DispatchReceiveTicketLists entity)
        {
            // Public entry point: the caller supplies mode, ticket type and ticket (null for a new
            // one), and InitData rebuilds the page from these three fields.
            _aduq = aduq;
            _Type = type;
            _ticket = entity;
            InitData();
        }

        //返回按钮点击
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // After the base handling, switches to the receive list tab and refreshes it, so a
            // saved or audited ticket shows up in the list.
            base.BackToTouchClick(sender, e);

            DispatchReceiveListParameter tab0 = CacheManager.ShowOtherItem<DispatchReceiveListParameter>(this, MainMenuItem.DispatchReceiveIndex) as DispatchReceiveListParameter;
            tab0.RefreshUi();
        }

        #endregion

        //选择商品按钮点击
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Moving focus to the button first ends any grid cell edit in progress, so its value
            // is in the cell before rows are read.
            btnChoose.Focus();

            // When receiving must follow a dispatch ticket (setting "1"), products cannot be
            // picked freely and the user is told to reference a ticket instead.
            string limitPurchase = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder");//"调入单必须按调出单收货，请引用单据！"
            if (!string.IsNullOrEmpty(limitPurchase) && limitPurchase.Equals("1"))
            {
                ShowToastNotify(this, "调入单必须按调出单收货，请引用单据！");
                return;
            }

            // Reuses an already open picker form by name, otherwise creates a new one.
            SelectProductForm selectProductForm = (SelectProductForm)Application.OpenForms["SelectProductForm"];
            if (selectProductForm == null)
            {
                selectProductForm = new SelectProductForm();
            }

            // On Submit the picker's whole selection replaces the grid; picked quantities become
            // receive quantities, and description and dates start empty.
            Action<TransparentEventArgs> callback = args =>
            {
                TransparentAction action = args.Action;
                switch (action)
                {
                    case TransparentAction.Submit:

                        GridProductCollection collection = args.Data as GridProductCollection;
                        if (collection != null && collection is GridProductCollection)
                        {
                            GridPanel panel = superGridControl1.PrimaryGrid;
                            if (collection.Items == null || collection.Items.Count == 0)
                            {
                                panel.Rows.Clear();
                            }
                            List<GridRow> gridRowList = new List<GridRow>();
                            foreach (GridProduct o in collection.Items)
                            {
                                GridRow row = new GridRow(o.BarCode,
                                    o.SubNo,
                                    o.ProductName,
                                    o.SpecName,
                                    o.ProductUnitName,
                                    o.Quantity,
                                    o.Price,
                                    o.Amount,
                                    o.SalePrice,
                                    0M, string.Empty, string.Empty, string.Empty,
                                    o.ProductId,
                                    o.SpecId,
                                    o.ProductUnitId
                                    , o.StockFlag
                                    , o.BatchStockFlag);
                                gridRowList.Add(row);
                            }
                            panel.Rows.Clear();
                            panel.Rows.AddRange(gridRowList);
                            // Recomputes amount and sale amount, since the sale amount was entered
                            // as 0.
                            RefreshAllRow();
                        }

                        break;
                }
            };
            // The current rows are turned into GridProduct items so the picker opens with the
            // present lines, quantities and prices already selected.
            GridPanel grid = superGridControl1.PrimaryGrid;
            GridProductCollection productCollection = new GridProductCollection();
            productCollection.Items = new List<GridProduct>();
            foreach (GridRow row in grid.Rows)
            {
                GridProduct p = new GridProduct();
                p.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                p.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                p.ProductUnitId = StringUtils.GetString(row.Cells["unitId"].Value);
                p.ProductUnitName = StringUtils.GetString(row.Cells["unitName"].Value);
                p.BarCode = StringUtils.GetString(row.Cells["productNo"].Value);
                p.SubNo = StringUtils.GetString(row.Cells["subNo"].Value);
                p.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                p.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                p.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
                p.Price = StringUtils.GetDecimal(row.Cells["price"].Value);
                p.Quantity = StringUtils.GetDecimal(row.Cells["receiveQuantity"].Value);
                p.StockFlag = StringUtils.GetInt(row.Cells["stockFlag"].Value);
                p.BatchStockFlag = StringUtils.GetInt(row.Cells["batchStockFlag"].Value);
                productCollection.Items.Add(p);
            }


            TransparentFormExt form = TransparentFormExt.CreateInstrance();
            // Shows the picker in a TransparentFormExt overlay over the owning form; the callback
            // above receives its result.
            form.ShowForm(this, this.FindForm(), this.FindForm(), selectProductForm, 0.7D, callback, null, null, ColorTranslator.ToHtml(Color.LightGray));

            string dispatchStoreId = cmbDispatchStore.SelectedValue?.ToString();
            // Requests wholesale prices for the current store and the selected dispatch store;
            // dispatchStoreId is null when nothing is selected.
            selectProductForm.RefreshUi(PriceTypeEnum.Wholesale, productCollection, false, Global.Instance.Store.Id, dispatchStoreId);
        }

        /// <summary>
        /// 页面刷新计算
        /// </summary>
        private void RefreshAllRow()
        {
            // Recomputes every row's amounts; called after rows are bulk-loaded or replaced.
            foreach (GridRow row in superGridControl1.PrimaryGrid.Rows)
            {
                RefreshRow(row);
            }
        }
        /// <summary>
        /// Derives both amount columns from the quantity, each rounded to two places; for example
        /// quantity 3 at price 1.25 and sale price 2.1 gives amount 3.75 and sale amount 6.30.
        /// </summary>
        private void RefreshRow(GridRow row)
        {
            String columnName = "receiveQuantity";
            decimal quantity = StringUtils.GetDecimal(row.Cells[columnName].Value);
            decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);
            decimal a = OrderUtils.ToRound(quantity * price, 2);
            row.Cells["amount"].Value = a;

            decimal salePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
            decimal b = OrderUtils.ToRound(quantity * salePrice, 2);
            row.Cells["saleAmount"].Value = b;
            
        }

        //保存单据
        #region

        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus moves first so a cell still being edited commits its value before the rows are
            // read.
            btnSave.Focus();
            GridPanel panel = superGridControl1.PrimaryGrid;
            if (panel.Rows.Count == 0)
            {
                ShowToastNotify(this, "请添加入库商品");
                return;
            }

            
            Dictionary<string, object> ticket = new Dictionary<string, object>();
            // An existing ticket is sent by its id with the current worker's number; a new one is
            // sent with its generated number and the worker as its creator.
            if (_ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["workerNo"] = Global.Instance.Worker.No;
            }
            else
            {
                ticket["no"] = _no;
                ticket["setMan"] = Global.Instance.Worker.No;
            }
            ticket["storeId"] = Global.Instance.Store.Id;
            // SelectedValue is sent as is, so it is null when no dispatch store or warehouse is
            // selected.
            ticket["dispatchStoreId"] = cmbDispatchStore.SelectedValue;
            ticket["address"] = txtAddress.Text;
            ticket["description"] = txtDescription.Text;      
            ticket["warehouseId"] = cmbWarehouse.SelectedValue;
            ticket["refType"] = _refType;
            ticket["dispatchTicketId"] = _refId;
            
            List<Dictionary<string, object>> detailList = new List<Dictionary<string, object>>();
            ticket["detailList"] = detailList;
            // After the loop this reflects the last row checked; it stops at the first row whose
            // quantity cannot be parsed or is zero or less, since a failed parse leaves quantity
            // at 0.
            bool flag = true;
            foreach (GridRow row in panel.Rows)
            {
                Dictionary<string, object> details = new Dictionary<string, object>();

                GridCellCollection cells = row.Cells;
                decimal quantity = 0;
                flag = decimal.TryParse(cells["receiveQuantity"].Value.ToString(), out quantity);
                if(quantity <= 0)
                {
                    flag = false;
                    break;
                }

                details["productId"] = cells["productId"].Value;
                details["productNo"] = cells["productNo"].Value;
                details["productName"] = cells["productName"].Value;
                details["specId"] = cells["specId"].Value;
                details["specName"] = cells["specName"].Value;
                details["unitId"] = cells["unitId"].Value;
                details["unitName"] = cells["unitName"].Value;
                // Receipts entered here send zero for the asked and dispatched quantities; only
                // the receive quantity comes from the grid.
                details["askQuantity"] = 0;
                details["dispatchQuantity"] = 0;
                details["receiveQuantity"] = cells["receiveQuantity"].Value;
                details["price"] = cells["price"].Value;
                details["salePrice"] = cells["salePrice"].Value;
                details["amount"] = cells["amount"].Value;
                details["stockFlag"] = cells["stockFlag"].Value;
                details["batchStockFlag"] = cells["batchStockFlag"].Value;
                details["description"] = cells["description"].Value;
                detailList.Add(details);
            }

            if (!flag)
            {
                ShowToastNotify(this, "入库数量必须大于0！", 10000);
                return;
            }

            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "正在保存...", 10000);
                // Edit mode updates the existing ticket; Add and any other mode create a new one.
                if (_aduq == ADUQEnum.Edit)
                {
                    return StockUtils.Instance.DispatchReceiveTicketEdit(ticket);
                }else
                {
                    return StockUtils.Instance.DispatchReceiveTicketAdd(ticket);
                }
                
            }).ContinueWith(res =>
            {
                CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存" + _Type.Name() + "异常");
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    ControlExtensions.UIControlSafeInvoke(this, () =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", "保存" + _Type.Name() + "异常，请重试");
                    });
                }
                else
                {
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // On success the returned data should hold "ticketNo"; it is shown in the
                        // confirmation, empty if the key is missing, and then the page returns to
                        // the list.
                        Dictionary<string, object> data = response.Item4;
                        if (data != null)
                        {
                            string ticketNo = string.Empty;
                            if (data.ContainsKey("ticketNo"))
                            {
                                ticketNo = StringUtils.GetString(data["ticketNo"]);
                            }

                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                StringBuilder s = new StringBuilder();
                                if (_aduq == ADUQEnum.Edit)
                                {
                                    s.AppendLine("修改" + _Type.Name() + "成功！");
                                }else
                                {
                                    s.AppendLine("新增" + _Type.Name() + "成功！");
                                }
                                
                                s.AppendLine("单号：" + ticketNo);
                                DialogForm.ShowAlert(this, "操作提示", s.ToString());
                                BackToTouchClick(sender, EventArgs.Empty);
                            });
                        }
                        else
                        {
                            // A success flag with no data is reported as an empty result, and the
                            // page stays open.
                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", "编辑" + _Type.Name() + "返回结果为空，请反馈管理员");
                            });
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                }
            });
        }
        #endregion

        //删除按钮
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // When receipts must follow a dispatch ticket, lines can only come from the referenced
            // ticket, so deleting one is refused.
            string limitPurchase = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder");//调入单必须按调出单收货，请引用单据！
            if (!string.IsNullOrEmpty(limitPurchase) && limitPurchase.Equals("1"))
            {
                ShowToastNotify(this, "已设置【调入单必须按调出单收货】，不可删除");
                return;
            }

            btnDelete.Focus();
            GridPanel panel = superGridControl1.PrimaryGrid;
            // Removes only the active row and logs who removed which product; nothing needs
            // recalculating because amounts are computed per row.
            if (panel.ActiveRow != null)
            {
                var row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    LOGGER.Info(string.Format("收银员:{0}在总部统配收货删除商品[{1}], 名称:{2}", Global.Instance.Worker.No, 
                        row.Cells["productId"].Value, row.Cells["productName"].Value));
                    panel.Rows.Remove(row);
                }
            }
            else
            {
                ShowToastNotify(this, "请先选中操作数据");
            }
        }

        /// <summary>
        /// Wired in the designer; keeps a row's amount and sale amount in step after its quantity
        /// or price cell changes.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            string cname = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow;
            if (cname == "receiveQuantity" || cname == "price")
            {
                RefreshRow(row);

            }
        }

        /// <summary>
        /// Copies the chosen warehouse's address into the address box, overwriting whatever was
        /// typed there.
        /// </summary>
        private void OnWarehouseSelectedValueChanged(object sender, EventArgs e)
        {
            Warehouse w = cmbWarehouse.SelectedItem as Warehouse;
            if (w != null)
            {
                txtAddress.Text = w.Address;
            }       
        }


        //引用单据
        private void OnQuoteClick(object sender, EventArgs e)
        {
            // Reuses an open reference picker by name, otherwise creates one; the callback below
            // handles the dispatch ticket or variance ticket the user picked.
            SelectDispatchTicketForm selectProductForm = (SelectDispatchTicketForm)Application.OpenForms["SelectDispatchTicketForm"];
            if (selectProductForm == null)
            {
                selectProductForm = new SelectDispatchTicketForm();
            }                                               

            Action<TransparentEventArgs> callback = args =>
            {
                // A picked dispatch ticket fills the grid with its lines that still have quantity
                // left to receive and sets the reference type to "DO".
                DispatchTicketLists ticket = args.Data as DispatchTicketLists;

                if (ticket != null)
                {
                    string id = ticket.Id;
                    string no = ticket.No;
                    txtRefNo.Text = no;
                    _refId = id;
                    _refType = "DO";

                    // The store is matched by its "No-Name" display text; FindString gives -1 when
                    // nothing matches, so not found, like index 0, selects the first item.
                    int i = cmbDispatchStore.FindString(string.Format("{0}-{1}", ticket.DispatchStoreNo, ticket.DispatchStoreName));
                    cmbDispatchStore.SelectedIndex = i > 0 ? i : 0;

                    //查询明细列表
                    ShowToastNotify(this, "加载中...", 10000);
                    // This detail fetch runs synchronously on the UI thread, with the arguments 1
                    // and 500.
                    var res = StockUtils.Instance.DispatchTicketDetail(id, 1, 500);
                    if (res.Item1)
                    {
                        CloseToastNotify(this);
                        List<DispatchTicketDetail> rows = res.Item4.ListData;
                        // Unit, sub number and sale price come from the local product cache,
                        // matched by product id and then spec id.
                        List<ProductExt> productsLocal = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductList);//网络商品列表
                        List<GridRow> gridRowList = new List<GridRow>();

                        foreach (DispatchTicketDetail d in rows)
                        {
                            decimal salePrice = 0;
                            string unitId = null;
                            string unitName = null;
                            string subNo = null;
                            string specid = d.SpecId;
                            string productId = d.ProductId;
                            if (productsLocal != null)
                            {
                                // 1、取价格
                                ProductExt p = null;
                                for (int i1 = 0, size1 = productsLocal.Count; i1 < size1; i1++)
                                {
                                    var p1 = productsLocal[i1];
                                    if (p1.Id.Equals(productId))
                                    {
                                        p = p1;
                                        break;
                                    }
                                }
                                // A line whose product is missing from the cache, or has no spec
                                // list, is logged and left out; when the cache itself is null
                                // every line is kept with sale price 0 and no unit.
                                if (p != null && p.SpecList != null)
                                {
                                    ProductSpec ps = null;
                                    for (int i2 = 0, size2 = p.SpecList.Count; i2 < size2; i2++)
                                    {
                                        var p2 = p.SpecList[i2];
                                        if (p2.Id.Equals(specid))
                                        {
                                            ps = p2;
                                            break;
                                        }
                                    }
                                    if (ps != null)
                                    {
                                        salePrice = ps.SalePrice; //售价取自商品
                                        unitId = p.UnitId;
                                        unitName = p.UnitName;
                                        subNo = p.SubNo;
                                    }
                                }
                                else
                                {
                                    LOGGER.Error("引用单据，加载收货明细，发生本地不存在的商品barcode<{0}>", d.ProductNo);
                                    continue;
                                }
                            }

                            //要货数量要减去收获数量
                            d.DispatchQuantity -= d.ReceiveQuantity;
                            // Lines already fully received are left out, as in the variance
                            // branch below.
                            if (d.DispatchQuantity <= 0)
                            {
                                continue;
                            }

                            decimal saleAmount = OrderUtils.ToRound(d.DispatchQuantity * salePrice, 2); //售价金额-元

                            // Example: 10 dispatched and 4 received at price 2.5 with amount 25
                            // leaves a quantity of 6 and an amount of 25 - 10 = 15; these values
                            // go straight into the grid, as this branch does not call
                            // RefreshAllRow.
                            d.Amount -= d.ReceiveQuantity * d.Price;//要货金额要减去收货金额,准确点size 这里amount 是由price来的，未强制四舍五入和数据库精度一致 可能会有误差

                            GridRow row = new GridRow(d.ProductNo, subNo, d.ProductName, d.SpecName, unitName, d.DispatchQuantity, d.Price, d.Amount, salePrice,
                                saleAmount, d.Description, d.ProductionDate, d.ExpiryTime,
                                d.ProductId, d.SpecId, unitId, d.StockFlag, d.BatchStockFlag);

                            gridRowList.Add(row);
                        }

                        GridPanel panel = superGridControl1.PrimaryGrid;
                        // Applies the setting locks for referenced receipts, which may make the
                        // quantity and price columns read-only.
                        EnableEdit(panel);

                        panel.Rows.Clear();
                        panel.Rows.AddRange(gridRowList);
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                    }
                }
                else
                {
                    // A picked variance ticket sets the reference type to "DF" and fills the grid
                    // from its variance lines.
                    DispatchVarianceLists variance = args.Data as DispatchVarianceLists;
                    if (variance != null)
                    {
                        string id = variance.Id;
                        string no = variance.No;
                        txtRefNo.Text = no;
                        _refId = id;
                        _refType = "DF";

                        int k = cmbDispatchStore.FindString(string.Format("{0}-{1}", variance.StoreNo, variance.StoreName));
                        cmbDispatchStore.SelectedIndex = k > 0 ? k : 0;

                        // Looks up the dispatch ticket behind the variance to preset the
                        // warehouse, matched by "No-Name" text in the same way as the store; if
                        // nothing is found the warehouse stays as it was.
                        var debugTicket = StockUtils.Instance.DispatchTicketLists(null, Global.Instance.Store.Id, "-1", variance.DispatchTicketId, null, null, 1, 1, 1, -1, null, null);
                        if (debugTicket.Item1)
                        {
                            List<DispatchTicketLists> list = debugTicket.Item4.ListData;
                            if(list.Count > 0)
                            {
                                int i = cmbWarehouse.FindString(string.Format("{0}-{1}", list[0].WarehouseNo, list[0].WarehouseName));
                                cmbWarehouse.SelectedIndex = i > 0 ? i : 0;
                            }                        
                        }

                        //查询明细列表
                        var res = StockUtils.Instance.DispatchVarianceDetail(id, 1, 2000);
                        if (res.Item1)
                        {
                            List<DispatchVarianceDetail> rows = res.Item4.ListData;
                            List<ProductExt> productsLocal = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductList);//网络商品列表
                            List<GridRow> gridRowList = new List<GridRow>();

                            foreach (DispatchVarianceDetail d in rows)
                            {
                                // Only the part not yet disposed is received; for example a
                                // difference of 5 with 2 disposed gives 3, and lines at 0 or less
                                // are skipped.
                                decimal differenceQuantity = d.DifferenceQuantity - d.DisposeQuantity;
                                if(differenceQuantity <= 0)
                                {
                                    continue;
                                }                               

                                decimal salePrice = 0;
                                string unitId = null;
                                string unitName = null;
                                string subNo = null;
                                string specId = d.SpecId;
                                string productId = d.ProductId;

                                if (productsLocal != null)
                                {
                                    // 1、取价格
                                    ProductExt p = productsLocal.FirstOrDefault(x => { return x.Id.Equals(productId); });

                                    if (p != null && p.SpecList != null)
                                    {
                                        ProductSpec ps = p.SpecList.FirstOrDefault(x => { return x.Id.Equals(specId); });
                                        if (ps != null)
                                        {
                                            salePrice = ps.SalePrice; //售价取自商品
                                        }
                                    }

                                    // Unlike the dispatch branch, a line with no cached product is
                                    // kept with no unit and sale price 0, and unit data is filled
                                    // even when no spec matches.
                                    if (p != null)
                                    {
                                        unitId = p.UnitId;
                                        unitName = p.UnitName;
                                        subNo = p.SubNo;
                                    }
                                }

                                d.DifferenceQuantity = differenceQuantity;

                                decimal saleAmount = OrderUtils.ToRound(d.DifferenceQuantity * salePrice, 2); //售价金额-元

                                GridRow row = new GridRow(d.ProductNo, subNo, d.ProductName, d.SpecName, unitName, d.DifferenceQuantity, d.Price, d.Amount, salePrice,
                                    saleAmount, d.Description, d.ProductionDate, d.ExpiryTime,
                                    d.ProductId, d.SpecId, unitId, d.StockFlag, d.BatchStockFlag);

                                gridRowList.Add(row);
                            }

                            GridPanel panel = superGridControl1.PrimaryGrid;                            
                            panel.Rows.Clear();
                            panel.Rows.AddRange(gridRowList);
                            // The line's amount as received is replaced here by quantity times
                            // price rounded to two places, along with the sale amount.
                            RefreshAllRow();
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        }
                    }
                }                              
            };

            TransparentFormExt form = TransparentFormExt.CreateInstrance();
            form.ShowForm(this, this.FindForm(), this.FindForm(), selectProductForm, 0.7D, callback, null, null, ColorTranslator.ToHtml(Color.LightGray));

            // Head-office receipts list dispatch orders to reference; store-to-store receipts list
            // the other quote ticket type.
            if(_Type == DispatchReceiveTypeEnum.HQReceive)
            {
                selectProductForm.RefreshUi(QuoteTicketTypeEnum.DispatchOrder);
            }else
            {
                selectProductForm.RefreshUi(QuoteTicketTypeEnum.DispatchChanegOrder);
            }
        }


        //设置启用编辑属性
        private static void EnableEdit(GridPanel panel)
        {
            // The two column locks below apply only while receipts must reference a dispatch
            // ticket; each lock is its own "1" setting and also clears the column's highlight.
            string limitPurchase = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder");//调入单必须按调出单收货，请引用单据！
            if (!string.IsNullOrEmpty(limitPurchase) && limitPurchase.Equals("1"))
            {
                string unModifier = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptUnModifyQuantity");//不可修改收货数量
                if (!string.IsNullOrEmpty(unModifier) && unModifier.Equals("1"))
                {
                    panel.Columns["receiveQuantity"].AllowEdit = false;
                    panel.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = Color.Transparent;
                }

                string unModifier2 = DataCacheManager.GetLineSystemSet("DISPATCH", "receiptUnModifyPrice");//不可修改收货价
                if (!string.IsNullOrEmpty(unModifier2) && unModifier2.Equals("1"))
                {
                    panel.Columns["price"].AllowEdit = false;
                    panel.Columns["price"].CellStyles.Default.Background.Color1 = Color.Transparent;
                }
            }
        }

        #region 审核

        //审核入库单
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The button stays disabled until the finally block, so repeated clicks cannot start a
            // second audit while this one runs.
            btnAudit.Focus();
            btnAudit.Enabled = false;
            try
            {
                GridPanel panel = superGridControl1.PrimaryGrid;
                // Auditing needs lines, a loaded ticket and status 0; each failed check shows a
                // toast and returns, and the finally block still re-enables the button.
                if (panel.Rows.Count == 0)
                {
                    ShowToastNotify(this, "请添加收货商品");
                    return;
                }

                if(_ticket == null)
                {
                    ShowToastNotify(this, "单据不存在");
                    return;
                }

                if (_ticket.Status != 0)
                {
                    ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                string id = _ticket.Id;
                string no = _ticket.No; 
                int status = 1;

                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核{0}<{1}>?", this._Type.Name(), no)))
                {
                    ShowToastNotify(this, "正在审核...", 10000);
                    // Sets the ticket status to 1 with a synchronous call after the user confirms;
                    // on success the page returns to the list, otherwise the returned text is
                    // shown.
                    var res = StockUtils.Instance.DispatchReceiveTicketUpdate(id, status);
                    CloseToastNotify(this);
                    if (res.Item1)
                    {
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
        #endregion
    }
}
