/*
 * Drives a tab for creating, editing, viewing and auditing one purchase order. A caller invokes
 * RefreshUi with a mode, a ticket type and an optional ticket. InitData then resets every control
 * to an editable baseline and narrows it by mode. For VIEW and EDIT it fills the header from the
 * ticket and fetches the detail lines on a background task, adding them to the grid on the UI
 * thread. The product picker replaces the grid lines, and quantity edits recompute line amounts.
 * Save validates the header, turns rows with a nonzero qty into details and posts an add or edit
 * off the UI thread, while audit posts a status update on the UI thread; both return to the order
 * list on success.
 */
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Entity.Purchase.Order;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Purchase
{
    public partial class AddPurchaseControl : AbstractTabItem
    {
        /// <summary>
        /// Holds the current worker's No; InitData sets it each time the form is rebuilt.
        /// </summary>
        private string _setMan = string.Empty;
        /// <summary>
        /// Form mode stored by RefreshUi. InitData switches on it to lock or unlock controls, and
        /// save uses it to choose between the edit and add requests. It stays VIEW until RefreshUi
        /// runs.
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.VIEW;
        /// <summary>
        /// Ticket being viewed or edited, passed in through RefreshUi. InitValue, LoadTicketDetail,
        /// save and audit all read its fields, so VIEW and EDIT need a non-null ticket here.
        /// </summary>
        private PurchaseLists _ticket = null;

        /// <summary>
        /// 类型
        /// </summary>
        private DispatchReceiveTypeEnum _askType = DispatchReceiveTypeEnum.PURCHASE;
        /// <summary>
        /// Passed to the product picker as its supplier argument when _askType is PURCHASE; other
        /// ticket types pass the supplier combo's value instead.
        /// </summary>
        private string _hqStoreId = null;

        /// <summary>
        /// Sets the header title from the default ticket type and wires the back button. It paints
        /// the theme colours once and subscribes to THEME_CHANGE, so later theme switches repaint
        /// the same panels.
        /// </summary>
        public AddPurchaseControl()
        {
            InitializeComponent();
            reportTopControl1.Title = _askType.Name();
            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        /// <summary>
        /// Callback for the THEME_CHANGE message; it repaints with whatever theme
        /// Global.Instance.Theme holds at that moment.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Applies the shared styling to this control and the grid, then overrides the two panels.
        /// panelMain takes the theme's back_color and panelFilter its module_back_color. The canvas
        /// colour and both gradient colours get the same value, so each panel shows a flat colour.
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, null, null, superGridControl1, false);
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "back_color");
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SUPER_GRID, "module_back_color");

        }

        /// <summary>
        /// Binds the three combos from their data caches when the control loads, each with a prompt
        /// entry that carries only a Name.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Quantity edits now have two handlers. OnCellValueChanged, subscribed earlier in
            // InitializeComponent, recomputes the amount; this one rounds the typed value to three
            // decimals.
            superGridControl1.CellValueChanged += OnGridControlCellValueChanged;

            cmbPurchase.BindListSource(new ComboxListParamer<Worker>
            {
                Entity = new Worker { Name = "----------请选择采购人员----------" },
                CmbEx = this.cmbPurchase,
                CacheEnum = DataCacheEnum.WORKER,
                SelectIndexChanged = OnSelectedIndexChanged
            });

            cmbWarehouse.BindListSource(new ComboxListParamer<Warehouse>
            {
                Entity = new Warehouse { Name = "----------请选择订货仓库----------" },
                CmbEx = this.cmbWarehouse,
                CacheEnum = DataCacheEnum.WAREHOUSE,
                SelectIndexChanged = OnSelectedIndexChanged
            });

            cmbSupplier.BindListSource(new ComboxListParamer<Supplier>
            {
                Entity = new Supplier { Name = "----------请选择供应商----------" },
                CmbEx = this.cmbSupplier,
                CacheEnum = DataCacheEnum.SUPPLIER,
                SelectIndexChanged = OnSelectedIndexChanged
            });

        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds the form for the current _aduq. It first clears the rows and restores every
        /// button, input and editable column to the ADD state, then the switch below narrows that.
        /// A control reused for another mode therefore starts from the same baseline.
        /// </summary>
        private void InitData()
        {
            GridPanel p = superGridControl1.PrimaryGrid;
            p.Rows.Clear();
            _setMan = Global.Instance.Worker.No;
            // lblSetMan.Tag holds a {0} format string, which the worker name fills.
            lblSetMan.Text = String.Format(lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);

            // The default delivery deadline is now plus the DISPATCH orderValidDay setting; a
            // setting of 7 gives a date seven days ahead. InitValue does not set dateValid, so
            // VIEW and EDIT also show this computed default.
            int validDay = StringUtils.GetInt(DataCacheManager.GetLineSystemSet(SystemSetGroupEnum.DISPATCH.ToString(), SystemSetEnum.orderValidDay.ToString()));
            dateValid.Value = DateTime.Now.AddDays(validDay);

            lblNo.Text = String.Format(lblNo.Tag.ToString(), "");
            labelStatus.Text = string.Empty;
            labelStatus.BackColor = Color.Transparent;
            labelStatus.ForeColor = Color.Red;
            btnSave.Visible = true;
            btnAudit.Visible = true;
            btnAudit.Enabled = true;
            btnChoose.Visible = true;
            btnDelete.Visible = true;
            cmbPurchase.Enabled = true;
            cmbSupplier.Enabled = true;
            dateValid.Enabled = true;
            txtAddress.Enabled = true;
            txtDescription.Enabled = true;
            cmbWarehouse.Enabled = true;
            p.Columns["quantity"].AllowEdit = true;
            p.Columns["description"].AllowEdit = true;
            p.Columns["productName"].AllowEdit = true;
            p.Columns["subNo"].AllowEdit = true;
            p.Columns["productNo"].AllowEdit = true;
            p.Columns["specName"].AllowEdit = true;
            p.Columns["qty"].AllowEdit = true;
            p.Columns["unitName"].AllowEdit = true;
            // Editable columns get this background so users can see which cells take input; VIEW
            // resets the same columns to white.
            Color editTextBackColor = ColorTranslator.FromHtml("193,255,192");
            p.Columns["quantity"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["qty"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["description"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["productName"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["subNo"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["productNo"].CellStyles.Default.Background.Color1 = editTextBackColor;
            p.Columns["specName"].CellStyles.Default.Background.Color1 = editTextBackColor;

            switch (_aduq)
            {
                // Read-only mode hides all four action buttons and disables header inputs and grid
                // editing. It then fills the header and loads the lines.
                case ADUQEnum.VIEW:
                    {
                        btnSave.Visible = false;
                        btnAudit.Visible = false;
                        btnChoose.Visible = false;
                        btnDelete.Visible = false;
                        cmbPurchase.Enabled = false;
                        cmbSupplier.Enabled = false;
                        dateValid.Enabled = false;
                        txtAddress.Enabled = false;
                        txtDescription.Enabled = false;
                        cmbWarehouse.Enabled = false;
                        txtAudit.Enabled = false;
                        p.Columns["quantity"].AllowEdit = false;
                        p.Columns["description"].AllowEdit = false;
                        p.Columns["productName"].AllowEdit = false;
                        p.Columns["subNo"].AllowEdit = false;
                        p.Columns["productNo"].AllowEdit = false;
                        p.Columns["specName"].AllowEdit = false;
                        p.Columns["unitName"].AllowEdit = false;
                        p.Columns["quantity"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["productNo"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["productName"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["subNo"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["specName"].CellStyles.Default.Background.Color1 = Color.White;
                        p.Columns["unitName"].CellStyles.Default.Background.Color1 = Color.White;
                        InitValue();
                        // LoadTicketDetail uses its argument only in its error log message. The
                        // query itself is keyed by _ticket.No and _ticket.Id.
                        LoadTicketDetail(_ticket.StoreId.ToString());
                        break;
                    }
                // New ticket: the audit button is hidden and the address defaults to the current
                // store's address. _ticket is not read on this path.
                case ADUQEnum.ADD:
                    {
                        btnAudit.Visible = false;
                        reportTopControl1.Title = "新建采购单";
                        txtAddress.Text = Global.Instance.Store.Address;
                        break;
                    }
                // Edit keeps the baseline's editable inputs but then locks the productNo and subNo
                // columns. The title wording depends on _askType.
                case ADUQEnum.EDIT:
                    {

                        InitValue();
                        p.Columns["productNo"].AllowEdit = false;
                        p.Columns["subNo"].AllowEdit = false;
                        if (_askType == DispatchReceiveTypeEnum.PURCHASE)
                        {
                            reportTopControl1.Title = String.Format("修改采购单[{0}]", _ticket.No);
                        }
                        else
                        {
                            reportTopControl1.Title = String.Format("修改店间直调申请单[{0}]", _ticket.No);
                        }
                        // Status "1" is shown as audited and any other value as pending; "1" is
                        // also the value the audit button sends.
                        this.labelStatus.Text = (_ticket.Status == "1" ? "已审核" : "待审核");
                        LoadTicketDetail(_ticket.StoreId);
                        break;
                    }
                default:
                    break;
            }

        }

        /// <summary>
        /// Copies the ticket header into the controls and sets a view title, which EDIT overwrites
        /// afterwards. Supplier and warehouse are selected by id. The purchaser combo is matched by
        /// its displayed Text, and that Text is what save sends back as PurchaseUser.
        /// </summary>
        private void InitValue()
        {
            string ticketNo = _ticket.No;
            reportTopControl1.Title = string.Format("查看采购单[{0}]", ticketNo);
            this.lblNo.Text = "单据编号:" + ticketNo;
            this.txtAddress.Text = _ticket.DeliveryAddress;
            this.cmbSupplier.SelectedValue = _ticket.SupplierId;
            this.cmbPurchase.Text = _ticket.PurchaseUser;
            this.cmbWarehouse.SelectedValue = _ticket.WarehouseId;
            this.lblSetMan.Text = "制单人:" + _ticket.SetMan;
            this.lblDispatchStore.Text = "门店名称:" + _ticket.StoreName;
            this.txtDescription.Text = _ticket.Description;
            this.txtAudit.Text = _ticket.ConfirmUser;
            lblOrderDate.Text = "制单时间:" + _ticket.SetDate;
            // The colour uses the same AuditStatus.UN test that the audit guard uses.
            labelStatus.ForeColor = (_ticket.Status.Names(AuditStatus.UN) ? Color.Black : Color.Red);
        }

        /**
         * 加载单据明细
         */
        private void LoadTicketDetail(string ticketId)
        {
            // Runs the detail query on a pool thread and applies the results on the UI thread.
            // This catch only sees failures that occur while starting the task. Errors inside the
            // query reach the continuation through IsFaulted instead.
            try
            {
                // Read on the UI thread before the task starts, because the lambda runs on a pool
                // thread.
                string supplier = cmbSupplier.SelectedValue as string;
                Task.Factory.StartNew(() =>
                {
                    // Page number and size come from pagerControl1, so the request asks for one
                    // page of lines.
                    PurchaseListsParam param = new PurchaseListsParam
                    {
                        StoreId = Global.Instance.Store.Id,
                        TicketNo = this._ticket.No,
                        PageNumber = pagerControl1.CurrentPage,
                        PageSize = pagerControl1.RowsPerPage,
                        SupplierId = supplier,
                        TicketId = this._ticket.Id,
                    };

                    return PurchaseUtils.Instance.PurchaseOrderDetail(param);
                }).ContinueWith(result =>
                {
                    // A faulted query is only logged; the grid stays as InitData left it and no
                    // dialog appears.
                    if (result.IsFaulted)
                    {
                        this.LOGGER.Error(result.Exception, "加载采购单<{0}>明细异常", ticketId);
                        return;
                    }
                    var res = result.Result;
                    // Item1 is the success flag and Item4 the paged payload. A null payload or an
                    // empty list returns without any message.
                    if (res.Item1)
                    {
                        var data = res.Item4;
                        if (data != null)
                        {
                            List<PurchaseTickDetails> dataList = data.ListData;
                            if (dataList != null && dataList.Count > 0)
                            {
                                List<GridRow> rows = new List<GridRow>();
                                foreach (var detail in dataList)
                                {
                                    // Values are positional. Their order matches the 31 columns
                                    // added to PrimaryGrid in InitializeComponent, so changing the
                                    // columns there needs the same change here and in both row
                                    // builders of the product picker callback.
                                    GridRow row = new GridRow(new Object[] {
                                        detail.ProductNo,
                                        detail.SubNo,
                                        detail.ProductName,
                                        detail.SpecName,
                                        detail.UnitName,
                                        detail.BrandName,
                                        detail.Qty,
                                        detail.Quantity,
                                        detail.Price,
                                        detail.Amount,
                                        detail.Description,
                                        detail.UnitId,
                                        detail.SpecId,
                                        detail.ProductId,
                                        detail.StockFlag,
                                        detail.SalePrice,
                                        detail.BatchStockFlag,
                                        detail.BasePurPrice,
                                        detail.StoreId,
                                        detail.GiftUnitId,
                                        detail.GiftUnitName,
                                        detail.Shipped,
                                        detail.ReturnQuantity,
                                        detail.RefStatus,
                                        detail.ReceiveQuantity,
                                        detail.StoreNo,
                                        detail.StorageAddress,
                                        detail.PurchaseSpec,
                                        detail.TicketId,
                                        detail.TicketNo,
                                        detail.SupplierId
                                    });
                                    rows.Add(row);
                                }

                                // The control can be closed while the query runs. Invoking on a
                                // disposed control, or one without a handle, would fail, so the
                                // results are dropped instead.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }

                                this.UIControlSafeInvoke(() =>
                                {
                                    // Rows are appended rather than replaced; InitData cleared the
                                    // grid before the load. Amounts are then recomputed from
                                    // quantity and price, and the pager takes the server's page
                                    // count, page number, total and page size.
                                    superGridControl1.PrimaryGrid.Rows.AddRange(rows);
                                    RefreshAllRow();
                                    pagerControl1.TotalPage = data.PageCount;
                                    pagerControl1.CurrentPage = data.PageNumber;
                                    pagerControl1.RecordCount = data.TotalCount;
                                    pagerControl1.RowsPerPage = data.PageSize;
                                });

                                return;
                            }
                        }

                    }
                    else
                    {
                        // On a false flag, the message is built as "<Item2>Item3" from the
                        // response's code and text.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", res.Item2, res.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "查询单据明细异常");
            }
        }




        /// <summary>
        /// Public entry point. It stores the mode, ticket type and ticket, then rebuilds the form.
        /// VIEW and EDIT need an entity, while ADD may pass null.
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, DispatchReceiveTypeEnum askType, PurchaseLists entity = null)
        {
            this._aduq = aduq;
            this._askType = askType;
            this._ticket = entity;
            InitData();
        }

        /// <summary>
        /// Rounds a typed quantity to three decimals and writes it back to the cell. For example,
        /// "2.5" stays 2.5. Edits in other columns are left as typed.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (e.GridCell.GridColumn.Name == "quantity")
            {
                decimal value = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue.ToString()), 3);
                e.GridCell.Value = value;
            }
        }

        /// <summary>
        /// After the base back action, switches to the purchase order list and refreshes it.
        /// Because save and audit call this on success, their results show up in the list.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            PurchaseOrderList listControl = CacheManager.ShowOtherItem<PurchaseOrderList>(this, MainMenuItem.SALE_ADMIN_BILL_DISPATCH, null);
            listControl.RefreshUi();
        }

        /// <summary>
        /// Opens the product picker seeded with the current lines. A supplier must be chosen first.
        /// An already open SelectProductForm is found through Application.OpenForms and reused;
        /// otherwise a new one is created.
        /// </summary>
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (cmbSupplier.SelectedValue == null)
            {
                this.ShowToastNotify(this, "请选择供应商");
                return;
            }
            this.btnChoose.Focus();
            SelectProductForm f = (SelectProductForm)Application.OpenForms["SelectProductForm"];
            if (f == null)
            {
                f = new SelectProductForm();
            }

            // Runs when the picker returns. Any action other than OkAction leaves the grid
            // untouched. On OK the grid is cleared and rebuilt from the returned items, so the
            // picker's list replaces the lines rather than adding to them.
            Action<TransparentEventArgs> okAction = args =>
            {
                TransparentAction action = args.Action;
                if (action != TransparentAction.OkAction)
                {
                    return;
                }
                GridProductCollection products = args.Data as GridProductCollection;


                if (products != null && products != null)
                {
                    GridPanel p = superGridControl1.PrimaryGrid;

                    // An empty selection leaves the grid empty.
                    if (products.Items == null || products.Items.Count == 0)
                    {
                        p.Rows.Clear();
                    }

                    List<GridRow> list = new List<GridRow>();
                    foreach (GridProduct gridProduct in products.Items)
                    {
                        ProductExt cloneEntity = gridProduct.ProductExt;
                        GridRow row = null;
                        // Without ProductExt, the unit, brand, unit id and base price cells are
                        // blank; with it, they come from ProductExt. In both cases qty starts at
                        // 0, and the store id and store number come from Global.Instance.Authc.
                        if (cloneEntity == null)
                        {
                            row = new GridRow(new object[] {
                                gridProduct.ProductNo,
                                gridProduct.SubNo,
                                gridProduct.ProductName,
                                gridProduct.SpecName,
                                "",
                                "", // 品牌
                                0M,  // 箱数
                                gridProduct.Quantity,
                                gridProduct.Price,
                                gridProduct.Amount,
                                "",
                                "",
                                gridProduct.SpecId,
                                gridProduct.ProductId,
                                gridProduct.StockFlag,
                                gridProduct.SalePrice,
                                gridProduct.BatchStockFlag,
                                "",
                                Global.Instance.Authc.StoreId,
                                "",
                                "",
                                "",
                                0M,
                                "",
                                0M,
                                Global.Instance.Authc.StoreNo,
                                "",
                                "",
                                "",
                                "",
                                ""
                             });
                        }
                        else
                        {
                            row = new GridRow(new object[] {
                                    gridProduct.ProductNo,
                                    gridProduct.SubNo,
                                    gridProduct.ProductName,
                                    gridProduct.SpecName,
                                    gridProduct.ProductExt.UnitName,   // 单位名称
                                    gridProduct.ProductExt.BrandName, // 品牌
                                    0M,  // 箱数
                                    gridProduct.Quantity,
                                    gridProduct.Price,
                                    gridProduct.Amount,
                                    "", // 描述
                                    gridProduct.ProductExt.UnitId,  // 单位ID
                                    gridProduct.SpecId,             // 规格ID
                                    gridProduct.ProductId,          // 商品ID
                                    gridProduct.StockFlag,          // 库存商品
                                    gridProduct.SalePrice,          // 售价
                                    gridProduct.BatchStockFlag,     // 批次库存
                                    gridProduct.ProductExt.PurPrice,// 进价
                                    Global.Instance.Authc.StoreId, // 门店ID
                                    "", // 礼品单位Id
                                    gridProduct.ProductExt.UnitId,  // 礼品单位名称
                                    "",      // 已出货数量
                                    0M,      // 退货数量
                                    "",      // 参考状态
                                    0M,      // 到货数量
                                    Global.Instance.Authc.StoreNo, // 门店编号
                                    gridProduct.ProductExt.StorageAddress,   // 仓位
                                    gridProduct.ProductExt.PurchaseSpec,     // 采购规格
                                    "",      // 采购单OID
                                    "",      // 采购单号
                                    gridProduct.ProductExt.SupplierId

                              });
                        }
                        list.Add(row);
                    }

                    p.Rows.Clear();
                    p.Rows.AddRange(list);
                    // Amounts are recomputed for all the rebuilt rows.
                    RefreshAllRow();
                }


            };


            // The current lines are turned back into GridProduct items so the picker opens with
            // them. Only the name, unit, codes, spec, price, quantity, ids and flag cells are
            // copied.
            GridPanel p = superGridControl1.PrimaryGrid;

            // 单据行转实体对象
            GridProductCollection cc = new GridProductCollection();
            cc.Items = new List<GridProduct>();
            foreach (GridRow row in p.Rows)
            {
                GridProduct pEntity = new GridProduct();
                pEntity.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                pEntity.ProductUnitName = StringUtils.GetString(row.Cells["unitName"].Value);
                pEntity.ProductNo = StringUtils.GetString(row.Cells["productNo"].Value);
                pEntity.SubNo = StringUtils.GetString(row.Cells["subNo"].Value);
                pEntity.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                pEntity.Price = StringUtils.GetDecimal(row.Cells["price"].Value, 0);
                pEntity.Quantity = StringUtils.GetDecimal(row.Cells["quantity"].Value, 0);
                pEntity.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                pEntity.ProductUnitId = StringUtils.GetString(row.Cells["unitId"].Value);
                pEntity.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                pEntity.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value, 0);
                pEntity.StockFlag = StringUtils.GetInt(row.Cells["stockFlag"].Value, 0);
                pEntity.BatchStockFlag = StringUtils.GetInt(row.Cells["batchStockFlag"].Value, 0);
                cc.Items.Add(pEntity);
            }



            // Shows the picker through TransparentFormExt, with okAction as its callback.
            // RefreshUi below then loads it with IN_PRICE_ENTRY pricing, the current lines, the
            // store id and a supplier argument.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), f, 0.7, okAction, null, null, ColorTranslator.ToHtml(Color.LightGray));

            String supplier = null;
            if (_askType == DispatchReceiveTypeEnum.PURCHASE)
            {
                supplier = _hqStoreId;
            }
            else
            {
                supplier = cmbSupplier.SelectedValue as string;
            }
            f.RefreshUi(PriceTypeEnum.IN_PRICE_ENTRY, cc, true, Global.Instance.Store.Id, supplier, null, false, false, null, null, 0L, "");
        }

        /// <summary>
        /// Recomputes the amount of every row. It runs after the details load and after products
        /// are picked.
        /// </summary>
        private void RefreshAllRow()
        {
            GridPanel p = superGridControl1.PrimaryGrid;
            foreach (GridRow row in p.Rows)
            {
                RefreshRow(row);
            }
        }

        /// <summary>
        /// 刷新金额
        /// </summary>
        /// <param name="row"></param>
        private void RefreshRow(GridRow row)
        {
            // The amount is quantity × price rounded to two decimals; for example, quantity 2.5
            // and price 3.2 give 8.00. It reads the quantity column, not qty, so qty edits do not
            // change the amount.
            decimal qty = StringUtils.GetDecimal(row.Cells["quantity"].Value);// 数量
            decimal price = StringUtils.GetDecimal(row.Cells["price"].Value); //  进货价格
            decimal amount = OrderUtils.ToRound(qty * price, 2);
            row.Cells["amount"].Value = amount;
        }



        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnSave.Focus();
            GridPanel panel = superGridControl1.PrimaryGrid;
            // Save needs at least one row, a deadline not in the past, and a purchaser, supplier
            // and warehouse. Each check stops with its own message.
            if (panel.Rows.Count == 0)
            {
                this.ShowToastNotify(this, "请添加采购商品");
                return;
            }

            Dictionary<string, object> etm = new Dictionary<string, object>();
            // The deadline is the last second of the day shown in dateValid. Picking today
            // therefore passes the check below, while any earlier day fails it.
            string endTime = this.dateValid.Text + " 23:59:59";
            etm["effectiveDate"] = endTime;

            DateTime datetime = DateTime.Parse(endTime);

            if (datetime.CompareTo(DateTime.Now) < 0)
            {
                NewFailDialogForm.ShowAlert(this, "提示", "单据有效期限不能小于当前时间");
                return;
            }

            // A combo counts as chosen only when its SelectedValue is a nonblank string.
            if (String.IsNullOrWhiteSpace(cmbPurchase.SelectedValue as string))
            {
                NewFailDialogForm.ShowAlert(this, "提示", "请选择采购员");
                return;
            }

            if (String.IsNullOrWhiteSpace(cmbSupplier.SelectedValue as string))
            {
                NewFailDialogForm.ShowAlert(this, "提示", "请选择供应商");
                return;
            }

            if (String.IsNullOrWhiteSpace(cmbWarehouse.SelectedValue as string))
            {
                NewFailDialogForm.ShowAlert(this, "提示", "请选择订货仓库");
                return;
            }
            String supplierId = cmbSupplier.SelectedValue as string;

            // 单据明细
            List<PurchaseOrderDetail> details = new List<PurchaseOrderDetail>();
            // Only rows whose qty parses to a nonzero value become details. Picker rows start with
            // qty 0, so a line is ordered only after its qty is entered. Zero-qty rows are skipped
            // silently, and if every row is skipped the detail list is sent empty.
            foreach (GridRow row in panel.Rows)
            {
                GridCellCollection cells = row.Cells;

                // 订货箱数 qty 为空则不订
                decimal qty = StringUtils.GetDecimal(cells["qty"].Value.ToString(), 0);
                if (qty == 0)
                {
                    continue;
                }

                PurchaseOrderDetail detail = new PurchaseOrderDetail();
                detail.Amount = cells["amount"].Value.ToString();
                detail.BrandName = StringUtils.GetString(cells["brandName"].Value);
                detail.Description = cells["description"].Value.ToString();
                detail.Price = StringUtils.GetDecimal(cells["price"].Value, 0).ToString();
                detail.ProductName = StringUtils.GetString(cells["productName"].Value);
                detail.ProductNo = StringUtils.GetString(cells["productNo"].Value);
                detail.Qty = StringUtils.GetDecimal(cells["qty"].Value, 0).ToString();
                detail.Quantity = StringUtils.GetString(cells["quantity"].Value);
                detail.SpecName = StringUtils.GetString(cells["specName"].Value);
                detail.SubNo = StringUtils.GetString(cells["subNo"].Value);
                detail.UnitName = StringUtils.GetString(cells["unitName"].Value);
                detail.WeightFlag = 0;
                detail.PurchaseSpec = "";
                detail.SuppilerId = supplierId;
                detail.TicketNo = "";
                detail.UnitId = StringUtils.GetString(cells["unitId"].Value);
                detail.StorageAddress = "";
                detail.StoreNo = "";
                detail.ReceiveQuantity = "";
                detail.RefStatus = "";
                detail.ReturnQuantity = "0";
                detail.Shipped = "";
                detail.SpecId = StringUtils.GetString(cells["specId"].Value);
                detail.Ext1 = "";
                detail.Ext2 = "";
                detail.Ext3 = "";
                detail.GiftQuantity = 0M;
                detail.GiftReceiveQuantity = 0M;
                detail.GiftReturnQuantity = 0M;
                // The gift unit fields reuse the row's own unit id and unit name.
                detail.GiftUnitId = StringUtils.GetString(cells["unitId"].Value);
                detail.GiftUnitName = StringUtils.GetString(cells["unitName"].Value);
                detail.ProductId = StringUtils.GetString(cells["productId"].Value);
                detail.BasePurPrice = "";
                detail.TicketId = "";
                detail.StoreId = Global.Instance.Authc.StoreId;
                details.Add(detail);
            }

            // 订单
            PurchaseOrderParam param = new PurchaseOrderParam();
            // The description text fills both Description and Memo, and the create and modify
            // times use the same local timestamp format.
            param.Address = this.txtAddress.Text.Trim();
            param.Code = "";
            param.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.CreateUser = Global.Instance.Authc.CreateUser;
            param.Description = this.txtDescription.Text.Trim();
            param.DetailList = details;
            param.Enabled = 0;
            param.Ext1 = "";
            param.Ext2 = "";
            param.Ext3 = "";
            param.Mark = "";
            param.Memo = this.txtDescription.Text.Trim();
            param.ModifyDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.ModifyUser = Global.Instance.Authc.CreateUser;
            param.Name = "";
            param.OrderNo = 1;
            param.ParentId = "";
            param.PosNo = Global.Instance.Authc.PosNo;
            param.PurchaseOrderId = "";
            param.PurchaseOrderNo = "";
            param.PurchaseUser = this.cmbPurchase.Text;
            param.SetMan = Global.Instance.Worker.Name;
            param.StoreId = Global.Instance.Authc.StoreId;
            param.SupplierId = cmbSupplier.SelectedValue as string;
            param.TenantId = Global.Instance.Authc.TenantId;
            // TicketId comes from _ticket, which ties the edit request to the loaded ticket.
            param.TicketId = this._ticket.Id;
            param.WarehouseId = cmbWarehouse.SelectedValue as string;

            // The request runs on a pool thread. EDIT mode calls PurchaseOrderEdit, and every
            // other mode calls PurchaseOrderAdd.
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "正在保存...", 10000);
                if (_aduq == ADUQEnum.EDIT)
                {
                    return PurchaseUtils.Instance.PurchaseOrderEdit(param);
                }
                else
                {
                    return PurchaseUtils.Instance.PurchaseOrderAdd(param);
                }
            }).ContinueWith(res =>
            {
                // The saving toast is closed first, whatever the outcome.
                this.CloseToastNotify(this);
                // On a fault the save error is logged, and the user gets a failure dialog.
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存采购单异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "保存采购单异常，请重试");
                    });
                    return;
                }

                Tuple<bool, int, string, PurchaseAddOrderInfo> response = res.Result;
                // Success needs both the flag and a non-null Item4. The ticket number and total
                // amount are read from Item4 before switching to the UI thread.
                if (response.Item1)
                {
                    if (!response.Item4.IsNull())
                    {
                        string ticketNo = String.Empty;
                        decimal totalAmount = 0;
                        ticketNo = StringUtils.GetString(response.Item4.TicketNo);
                        totalAmount = StringUtils.GetDecimal(response.Item4.TotalAmount);

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {

                            StringBuilder sb = new StringBuilder();
                            if (_aduq == ADUQEnum.EDIT)
                            {
                                sb.AppendLine("修改采购单成功！");
                            }
                            else
                            {
                                sb.AppendLine("新增采购单成功！");
                            }
                            sb.AppendLine("单号：" + ticketNo);
                            // The total amount appears only when the worker passes the
                            // postprice/select/price permission check.
                            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                            {
                                sb.AppendLine("总金额：" + totalAmount.ToString());
                            }

                            NewDialogForm.ShowAlert(this, "操作提示", sb.ToString());
                            // After the dialog, goes back to the order list, which refreshes it.
                            this.BackToTouchClick(sender, EventArgs.Empty);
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
                            NewFailDialogForm.ShowAlert(this, "操作提示", "采购返回结果为空，请反馈管理员");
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
                        NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                    });
                }
            });
        }

        /// <summary>
        /// Removes the active grid row and logs the worker number, product id and name. Other rows
        /// keep their amounts. With no active row, it shows a prompt instead.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnDelete.Focus();
            GridPanel gridPanel = superGridControl1.PrimaryGrid;
            if (gridPanel.ActiveRow != null)
            {
                GridRow row = gridPanel.ActiveRow as GridRow;
                if (row != null)
                {
                    base.LOGGER.Info(String.Format("收银员:{0}在采购单删除商品[{1}], 名称:{2}", Global.Instance.Worker.No, row.Cells["productId"].Value, row.Cells["productName"].Value));
                    gridPanel.Rows.Remove(row);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中操作数据");
            }
        }

        /// <summary>
        /// Wired in InitializeComponent. It recomputes the row amount only when quantity changes;
        /// edits to price or qty do not trigger a recompute.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            String colName = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow;
            if (colName == "quantity")
            {
                this.RefreshRow(row);
            }
        }

        /// <summary>
        /// Disables the audit button for the whole call, and finally re-enables it on every path,
        /// including early returns. The update request runs on the UI thread between a toast and
        /// its close.
        /// </summary>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnAudit.Focus();
            btnAudit.Enabled = false;
            try
            {
                GridPanel panel = superGridControl1.PrimaryGrid;
                if (panel.Rows.Count == 0)
                {
                    this.ShowToastNotify(this, "请添加采购商品");
                    return;
                }

                if (_ticket == null)
                {
                    this.ShowToastNotify(this, "单据不存在");
                    return;
                }

                // Blocks when Status.Names(AuditStatus.UN) is true, the same test that colours
                // labelStatus black in InitValue.
                if (_ticket.Status.Names(AuditStatus.UN))
                {
                    this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                String ticketId = _ticket.Id;
                String ticketNo = _ticket.No;
                if (DialogForm.ShowConfirm(this, "操作提示", String.Format("确认要审核采购单<{0}>?", ticketNo)))
                {
                    this.ShowToastNotify(this, "正在审核...", 10000);
                    // Sends Status "1", the value that EDIT mode labels as audited.
                    Tuple<bool, int, String> result = PurchaseUtils.Instance.PurchaseOrderUpdate(new PurchaseOrderUpdateParam { TicketId = ticketId, Status = "1" });
                    this.CloseToastNotify(this);
                    if (result.Item1)
                    {
                        NewDialogForm.ShowAlert(this, "操作提示", String.Format("单据<{0}>审核成功!", ticketNo));
                        // On success, shows a confirmation and returns to the order list; on
                        // failure, shows the code and message.
                        this.BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", result.Item2, result.Item3));
                    }
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

    }
}
