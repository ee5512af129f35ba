/*
 * Drives the tab where a purchase receipt is created, edited or viewed: a header with warehouse,
 * supplier, purchaser, pay-limit date and note sits above a grid with one line per product.
 * RefreshUi is the entry point. It binds the lookup combos, loads warehouses when online, then
 * calls InitData, which resets the page for the mode in _aduq; for VIEW and EDIT it starts
 * LoadTicketDetail to fill the grid in the background. Lines also come from the product picker or
 * from a referenced purchase order, and each of these paths ends in RefreshAllRow, which
 * recomputes the derived money cells and the footer; a cell edit does the same for one row in the
 * EndEdit handler. Saving checks the header and every line, posts a dictionary to the add or edit
 * service on a worker task, and on success returns to the receipt list.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 采购入库单添加
    /// </summary>
    public class PurchaseReceiptAddParameter : AbstractTabItem
    {
        /// <summary>
        /// When true, the next warehouse change skips the clear-lines prompt;
        /// CmbWarehouse_SelectedIndexChanged sets it back to false whenever it runs to the end.
        /// </summary>
        private bool isRef = false;

        /// <summary>
        /// Warehouse index after the last accepted change, restored when clearing is declined.
        /// </summary>
        private int _lastWarehouseIndex = 0;

        /// <summary>
        /// Incremented by each InitData. LoadTicketDetail captures it before its query starts, so
        /// rows from an older load are discarded if the page has been reset since.
        /// </summary>
        private int _loadVersion;

        /// <summary>
        /// The receipt being viewed or edited, passed in by RefreshUi. VIEW and EDIT dereference
        /// it, and saving creates a new one with a fresh id when it is null.
        /// </summary>
        private PurchaseReceiptTicketResponse _ticket;

        /// <summary>
        /// Maker text, built in InitData as worker number and name joined by a hyphen. It is sent
        /// as setMan on save, and in EDIT the maker label shows it instead of the ticket's maker.
        /// </summary>
        string _setMan = "";

        /// <summary>
        /// Page mode. InitData branches on it, and saving calls TicketEdit only for EDIT and
        /// TicketAdd for every other mode.
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.VIEW;

        /// <summary>
        /// Cached supplier list read in RefreshUi. InitData searches it for the selected supplier's
        /// manager type, so RefreshUi must fill it before InitData runs.
        /// </summary>
        List<Supplier> supplierList;

        /// <summary>
        /// Store defaults loaded in InitData. orderPayDay gives the default pay-limit date for new
        /// receipts, and purchaseTax fills in a zero tax rate on picked products; each use is
        /// skipped when this is null.
        /// </summary>
        StoreDefaultProductSeetingResponse purchaseReceiptDefaultSeeting;
        /// <summary>
        /// InitializeComponent must run first because the wiring and colouring below touch the
        /// controls it creates. The top bar's back button is routed to BackToTouchClick, and a
        /// theme-change message repaints the page.
        /// </summary>
        public PurchaseReceiptAddParameter()
        {
            InitializeComponent();
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Handles the theme-change message registered in the constructor by repainting with the
        /// new theme.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Applies the shared theme colouring to the control and grid. It then sets the canvas and
        /// both gradient colours of each panel from the current theme's skin entries: the outer
        /// panel uses the body back colour and the filter panel uses the module back colour.
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, null, null, superGridControl1);

            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT_MAIN_BODY, "module_back_color");
        }


        /// <summary>
        /// Binds the warehouse combo once from the warehouse service. A failed call, an empty list
        /// or a combo that is already bound leaves it unchanged. The change handler is attached
        /// only here, so the clear-lines prompt exists only after a successful bind; removing the
        /// handler before adding it keeps it from being attached twice.
        /// </summary>
        private void GetWarehouseList()
        {
            var res = PurchaseReceiptUtils.GetPurchaseWarehouseList();
            if (res.Item1 && cmbWarehouse.DataSource == null && res.Item3.ListData != null && res.Item3.ListData.Count > 0)
            {
                cmbWarehouse.DataSource = res.Item3.ListData;
                cmbWarehouse.DisplayMember = "Name";
                cmbWarehouse.ValueMember = "Id";
                cmbWarehouse.SelectedIndexChanged -= CmbWarehouse_SelectedIndexChanged;
                cmbWarehouse.SelectedIndexChanged += CmbWarehouse_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// 设置页脚
        /// </summary>
        private void SetFooter()
        {
            // Skipped once the control is disposed or before its handle exists, since the footer
            // layout reads column bounds.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // Adds up each row's cells; a value that does not convert to a decimal counts as 0.
            decimal TotalQuantity = 0, TotalReceiveQuantity = 0, TotalGiftReceiveQuantity = 0, TotalAmount = 0, TotalTaxAmount = 0, TotalNoTaxAmount = 0;
            foreach (GridElement OBJ in superGridControl1.PrimaryGrid.Rows)
            {
                GridRow row = OBJ as GridRow;
                if (row != null)
                {
                    TotalQuantity += TryConvertUtil.ToDecimal(row.Cells["quantity"].Value, 0M);
                    TotalReceiveQuantity += TryConvertUtil.ToDecimal(row.Cells["receiveQuantity"].Value, 0M);
                    TotalGiftReceiveQuantity += TryConvertUtil.ToDecimal(row.Cells["giftReceiveQuantity"].Value, 0M);
                    TotalAmount += TryConvertUtil.ToDecimal(row.Cells["amount"].Value, 0M);
                    TotalTaxAmount += TryConvertUtil.ToDecimal(row.Cells["taxAmount"].Value, 0M);
                    TotalNoTaxAmount += TryConvertUtil.ToDecimal(row.Cells["noTaxAmount"].Value, 0M);
                }
            }
            // Arguments are positional: index k fills the k-th visible column that has a width.
            // The totals at 7, 8, 9 and 12 sit under quantity, receiveQuantity,
            // giftReceiveQuantity and amount only while every earlier column is shown, so the
            // amount total is left out when the amount column is hidden. The 23
            // arguments match the 23 columns visible by default; more placeholders than arguments
            // make string.Format throw.
            string footMerging = string.Format(GetGridFootFormat(), new object[] { "合计", "", "", "", "", "", "", OrderUtils.ToRound(TotalQuantity, 4), OrderUtils.ToRound(TotalReceiveQuantity, 4), OrderUtils.ToRound(TotalGiftReceiveQuantity, 4), "", "", (this.superGridControl1.PrimaryGrid.Columns["amount"].Visible ? (object)OrderUtils.ToRound(TotalAmount, 2) : ""), "", "", "", "", "", "", "", "", "", "" });
            this.superGridControl1.PrimaryGrid.Footer.Text = footMerging.ToString();
        }
        /// <summary>
        /// Builds the footer markup: one span per visible column with a non-zero width, sized to
        /// that column's width and holding a numbered placeholder. The first visible column is
        /// left-aligned and the rest are centred. For example, a first column 180 wide yields a
        /// left-aligned span of width 180 whose bold text is the literal {0}.
        /// </summary>
        private string GetGridFootFormat()
        {
            GridPanel grid = this.superGridControl1.PrimaryGrid;

            GridColumn visibleCol = grid.FirstVisibleColumn;
            GridColumn lastVisibleCol = grid.LastVisibleColumn;

            StringBuilder sb = new StringBuilder();
            int j = 0;
            // Walks every column index from the first visible column to the last. Hidden columns
            // in between fail the Visible test, so j counts only the columns that get a span.
            for (int i = visibleCol.ColumnIndex; i <= lastVisibleCol.ColumnIndex; i++)
            {
                string align = "center";
                if (i == visibleCol.ColumnIndex)
                {
                    align = "left";
                }

                GridColumn col = grid.Columns[i];
                if (col.Visible)
                {

                    if (col.Bounds.Width > 0)
                    {
                        // The width goes in as item {0} of this call. The placeholder text is
                        // passed as argument {1}, so it lands in the output as a literal format
                        // item that SetFooter's string.Format fills later.
                        sb.AppendFormat("<span align=\"" + align + "\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", col.Bounds.Width, "{" + (j++) + "}");
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Changing the warehouse while lines exist asks whether to clear them; declining restores
        /// the previous warehouse. isRef skips the prompt once, for the change made when an
        /// earlier order is referenced, and every change resets it.
        /// </summary>
        private void CmbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            if (((CustomCollection<GridElement>)(panel.Rows)).Count > 0 && !isRef)
            {
                var ret = Component.DialogForm.ShowConfirm(this, "提示", "已存在商品，更改仓库将清空所有商品,是否更改？");
                if (ret)
                {
                    ((CustomCollection<GridElement>)(panel.Rows)).Clear();
                }
                else
                {
                    // Setting SelectedIndex below raises this handler again. Because isRef is set,
                    // that nested call skips the prompt, clears isRef and records the restored
                    // index, and then this call returns.
                    isRef = true;
                    cmbWarehouse.SelectedIndex = _lastWarehouseIndex;
                    return;
                }
            }
            isRef = false;
            // Remembered so that a later declined change can roll back to it.
            _lastWarehouseIndex = cmbWarehouse.SelectedIndex;
        }

        /// <summary>
        /// 界面数据初始化
        /// </summary>
        private void InitData()
        {
            // The grid is emptied in every mode; VIEW and EDIT refill it through LoadTicketDetail
            // at the end.
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            ((CustomCollection<GridElement>)(panel.Rows)).Clear();
            // Invalidates any detail load still running from an earlier call.
            _loadVersion++;

            // Workers without the purchase-price select permission don't see price, amount or
            // original purchase price. The footer then leaves out its amount total, because it
            // checks the amount column's visibility.
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                panel.Columns["amount"].Visible = true;
                panel.Columns["originPurchPrice"].Visible = true;
                panel.Columns["price"].Visible = true;
            }
            else
            {
                panel.Columns["price"].Visible = false;
                panel.Columns["amount"].Visible = false;
                panel.Columns["originPurchPrice"].Visible = false;
            }

            // Fetched on every reset, so each new receipt page reads the current store setting.
            purchaseReceiptDefaultSeeting = StoreUtils.GetPurchaseReceiptDefaultSetting();

            //制单人
            _setMan = Global.Instance.Worker.No + "-" + Global.Instance.Worker.Name;
            // Each label's Tag holds its format pattern, and the text is built from it.
            lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), _setMan);

            // The pay-limit box gets Value set to now and its text set, and then its text is
            // cleared below. ADD later sets Value from the store's pay days, and VIEW and EDIT set
            // the text from the ticket.
            dateValid.Value = DateTime.Now;
            lblSetDate.Text = string.Format(lblSetDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dateValid.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSn.Text = string.Empty;
            txtManagerType.Text = string.Empty;
            txtDescription.Text = string.Empty;
            dateValid.Text = string.Empty;
            // Index 0 is the placeholder entry bound in RefreshUi. Selecting it fetches no
            // supplier pay date, because that handler acts only on indexes above 0.
            cmbPurchase.SelectedIndex = 0;
            cmbSupllier.SelectedIndex = 0;

            // The warehouse combo has no data until GetWarehouseList binds it, which only happens
            // online. Selecting index 0 may raise the change handler, but the grid is already
            // empty, so no prompt appears.
            if(cmbWarehouse.DataSource != null)
            {
                cmbWarehouse.SelectedIndex = 0;
            }

            // Shows the manager type of the selected supplier; when no cached supplier has that
            // id, the box stays empty.
            var supplier = supplierList.FirstOrDefault(f => f.Id == cmbSupllier.SelectedValue?.ToString());
            if (supplier != null)
            {
                txtManagerType.Text = supplier.ManagerTypeStr;
            }
            // Everything starts editable; the VIEW branch below turns it off again.
            btnSave.Enabled = true;
            btnChoose.Enabled = true;
            btnDelete.Enabled = true;
            cmbWarehouse.Enabled = true;
            cmbPurchase.Enabled = true;
            cmbSupllier.Enabled = true;
            dateValid.Enabled = true;
            txtDescription.Enabled = true;
            txtRefNo.Enabled = true;
            txtRefNo.Text = "";

            // Manager type and receipt number are display-only in every mode.
            txtManagerType.Enabled = false;
            txtSn.Enabled = false;
            panel.Columns["quantity"].AllowEdit = true;

            panel.Columns["description"].AllowEdit = true;
            panel.Columns["productNo"].AllowEdit = true;
            panel.Columns["quantity"].AllowEdit = true;
            panel.Columns["receiveQuantity"].AllowEdit = true;
            panel.Columns["giftReceiveQuantity"].AllowEdit = true;
            panel.Columns["price"].AllowEdit = true;
            panel.Columns["amount"].AllowEdit = true;
            // The tax rate stays read-only; it comes from the loaded line, the picked product or
            // the store default.
            panel.Columns["purchaseTax"].AllowEdit = false;

            // Editable columns get a tinted background; VIEW paints them white again.
            Color color = ColorTranslator.FromHtml("193,255,192");
            panel.Columns["quantity"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["description"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["productNo"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["quantity"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["giftReceiveQuantity"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["price"].CellStyles.Default.Background.Color1 = color;
            panel.Columns["amount"].CellStyles.Default.Background.Color1 = color;

            // Modes other than VIEW, ADD and EDIT keep the editable defaults set above.
            switch (_aduq)
            {
                // Read-only view: buttons and header inputs are disabled and every line column is
                // locked. The header is then filled from _ticket and the lines are loaded.
                case ADUQEnum.VIEW:
                    {

                        btnSave.Enabled = false;
                        btnChoose.Enabled = false;
                        btnDelete.Enabled = false;
                        cmbWarehouse.Enabled = false;
                        cmbPurchase.Enabled = false;
                        cmbSupllier.Enabled = false;
                        dateValid.Enabled = false;
                        txtDescription.Enabled = false;
                        txtRefNo.Enabled = false;
                        txtRefNo.Text = _ticket.PurchaseOrderNo;

                        panel.Columns["quantity"].AllowEdit = false;
                        panel.Columns["description"].AllowEdit = false;
                        panel.Columns["productNo"].AllowEdit = false;
                        panel.Columns["subNo"].AllowEdit = false;
                        panel.Columns["productName"].AllowEdit = false;
                        panel.Columns["quantity"].AllowEdit = false;
                        panel.Columns["receiveQuantity"].AllowEdit = false;
                        panel.Columns["giftReceiveQuantity"].AllowEdit = false;
                        panel.Columns["price"].AllowEdit = false;
                        panel.Columns["amount"].AllowEdit = false;
                        panel.Columns["purchaseTax"].AllowEdit = false;

                        panel.Columns["quantity"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["description"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["productNo"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["subNo"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["productName"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["quantity"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["receiveQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["giftReceiveQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["price"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["amount"].CellStyles.Default.Background.Color1 = Color.White;
                        panel.Columns["purchaseTax"].CellStyles.Default.Background.Color1 = Color.White;

                        var ticketNo = _ticket.Sn;
                        reportTopControl1.Title = string.Format("查看采购入库单[{0}]", ticketNo);

                        // Setting these values can raise the warehouse and supplier handlers. The
                        // grid is still empty, so the warehouse prompt doesn't appear. A supplier
                        // above index 0 may fetch its pay date online, but the ticket's pay-limit
                        // text is written afterwards.
                        cmbWarehouse.SelectedValue = _ticket.warehouseId;
                        cmbSupllier.SelectedValue = _ticket.SupplierId;
                        cmbPurchase.SelectedValue = _ticket.PurchaseUser;
                        txtManagerType.Text = _ticket.ManagerTypeStr;
                        txtDescription.Text = _ticket.Description;
                        lblSetDate.Text = string.Format(lblSetDate.Tag.ToString(), _ticket.SetDate);
                        // The set date is black for an audited receipt and red otherwise.
                        lblSetDate.ForeColor = _ticket.Status == (int)DoodStatusEnum.Audited ? Color.Black : Color.Red;
                        txtSn.Text = _ticket.Sn;
                        lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), _ticket.SetMan);
                        dateValid.Text = _ticket.PayLimitDate;

                        // The detail query runs in the background, so this method returns before
                        // any rows appear.
                        LoadTicketDetail(_ticket.Id);
                    }
                    break;
                case ADUQEnum.ADD:
                    // A new receipt has no rows, so the footer starts empty.
                    superGridControl1.PrimaryGrid.Footer.Text = "";

                    // A positive orderPayDay moves the default pay limit that many days ahead: 30
                    // gives the current time plus 30 days. Zero or a missing setting leaves it at
                    // now.
                    if (purchaseReceiptDefaultSeeting != null && purchaseReceiptDefaultSeeting.orderPayDay > 0)
                    {
                        dateValid.Value = DateTime.Now.AddDays(purchaseReceiptDefaultSeeting.orderPayDay);
                    }

                    reportTopControl1.Title = "新建采购入库单";
                    break;
                case ADUQEnum.EDIT:
                    {

                        var ticketNo = _ticket.Sn;
                        reportTopControl1.Title = string.Format("修改采购入库单[{0}]", ticketNo);

                        cmbWarehouse.SelectedValue = _ticket.warehouseId;
                        cmbSupllier.SelectedValue = _ticket.SupplierId;
                        cmbPurchase.SelectedValue = _ticket.PurchaseUser;
                        txtManagerType.Text = _ticket.ManagerTypeStr;
                        txtDescription.Text = _ticket.Description;
                        lblSetDate.Text = string.Format(lblSetDate.Tag.ToString(), _ticket.SetDate);
                        txtSn.Text = _ticket.Sn;
                        // The maker label shows the current worker, not _ticket.SetMan as VIEW
                        // does.
                        lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), _setMan);
                        txtSn.Enabled = false;
                        dateValid.Text = _ticket.PayLimitDate;

                        LoadTicketDetail(_ticket.Id);
                        txtRefNo.Text = _ticket.PurchaseOrderNo;
                        // The supplier stays selectable only when the receipt carries no
                        // referenced order number.
                        cmbSupllier.Enabled = string.IsNullOrWhiteSpace(txtRefNo.Text.Trim());
                    }
                    break;
            }
        }
        /// <summary>
        /// 加载单据明细
        /// </summary>
        /// <param name="ticketId"></param>
        private void LoadTicketDetail(string ticketId)
        {
            // Captured before the query so that the UI step can tell whether InitData has run
            // again in the meantime.
            int version = _loadVersion;
            try
            {
                // The query runs on a thread-pool task and reads _ticket.Id when it runs; ticketId
                // appears only in the log message. The continuation runs off the UI thread, so
                // every control access goes through UIControlSafeInvoke after a disposal check.
                Task.Factory.StartNew(() =>
                {
                    return PurchaseReceiptUtils.TicketDetailList(_ticket.Id);
                }).ContinueWith((Task<Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>>> result) =>
                {
                    // A query that threw ends here: it is logged, and an alert appears if the
                    // control still exists.
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载采购入库单<{0}>明细异常", ticketId);
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "加载采购入库单明细异常");
                        });
                        return;
                    }

                    var res = result.Result;
                    // A service-side failure shows Item2 and Item3 in an alert. A null page or an
                    // empty list leaves the grid empty and shows no message.
                    if (!res.Item1)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        });
                        return;
                    }
                    var page = res.Item3;
                    if (page == null)
                    {
                        return;
                    }

                    var list = page.ListData;
                    if (list != null && list.Count > 0)
                    {
                        var rows = new List<GridRow>();
                        foreach (var bean in list)
                        {
                            // Values are positional and follow the grid's column order, with the
                            // four hidden id and spec columns last; the line's tax amount fills
                            // the taxAmount column.
                            GridRow row = new GridRow(bean.ProductNo, bean.SubNo, bean.ProductName, bean.SpecName, bean.UnitName, bean.CategoryName, bean.BrandName, bean.Qty, bean.ReceiveQuantity, bean.GiftReceiveQuantity,
                                bean.OriginPurchPrice, bean.Price, bean.Amount,
                                bean.PurchaseTax, bean.NoTaxPrice, bean.ProductionDate, bean.ExpiryTime, bean.WarehouseStock, bean.PurtaxAmountchaseTax, bean.NoTaxAmount, bean.SalePrice, bean.SaleAmount, bean.Description
                                , bean.ProductId, bean.SpecId, bean.UnitId, bean.PurchaseSpec);
                            rows.Add(row);
                        }

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // Rows are added, not replaced, so InitData must have cleared the grid
                            // first. A later InitData has reset the page for another ticket.
                            if (version != _loadVersion)
                            {
                                return;
                            }
                            var grid = superGridControl1.PrimaryGrid;
                            ((CustomCollection<GridElement>)(grid.Rows)).AddRange(rows);

                            // Column visibility is applied again after the rows are added, using
                            // the same permission check as InitData.
                            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
                            {
                                grid.Columns["amount"].Visible = true;
                                grid.Columns["originPurchPrice"].Visible = true;
                                grid.Columns["price"].Visible = true;
                            }
                            else
                            {
                                grid.Columns["price"].Visible = false;
                                grid.Columns["amount"].Visible = false;
                                grid.Columns["originPurchPrice"].Visible = false;
                            }

                            // Also rebuilds the footer totals for the loaded lines.
                            RefreshAllRow();
                        });
                    }
                });
            }
            catch (Exception e)
            {
                // Reached only when starting the task throws; errors inside the query reach the
                // continuation as a faulted task.
                LOGGER.Error(e, "查询单据明细异常");
            }
        }

        /// <summary>
        /// Entry point from the receipt list. It stores the mode and ticket, binds the supplier and
        /// purchaser combos from the data cache (purchasers keyed by worker number), binds
        /// warehouses when online, and then resets the page. InitData replaces the title set here
        /// for VIEW, ADD and EDIT.
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, PurchaseReceiptTicketResponse ticket)
        {
            this._aduq = aduq;
            this._ticket = ticket;
            reportTopControl1.Title = aduq == ADUQEnum.EDIT ? "修改采购入库单" : (aduq == ADUQEnum.ADD ? "新增采购入库单" : "查看采购入库单");
            // Suppliers and purchasers as the receipt list binds them; index 0 is none chosen.
            ComboxExBindUtils.BindListSourceByPurchaseReceiptSupplier(new ComboxListParamer<Supplier> { CacheEnum = DataCacheEnum.PurchaseReceiptSupplier, CmbEx = cmbSupllier, Entity = new Supplier { Name = "选择供应商" } });
            // Read after binding and before InitData, which searches it.
            supplierList = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.PurchaseReceiptSupplier);
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Worker> { CacheEnum = DataCacheEnum.AllWorker, CmbEx = cmbPurchase, Entity = new Worker { Name = "选择采购人员" }, ValueMember = "No" });
            if (Global.Instance.Online)
            {
                GetWarehouseList();
            }
            InitData();
        }



        /// <summary>
        /// Goes back to the receipt list tab and refreshes it. A successful save also calls this,
        /// with null arguments.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            PurchaseReceiptParameter form = CacheManager.ShowOtherItem<PurchaseReceiptParameter>(this, MainMenuItem.Stock_Purchase_Receipt, null);
            form.RefreshUi();
        }

        /// <summary>
        /// Opens the product picker over the page. A supplier value and a warehouse other than
        /// index 0 are required. The picker receives the current lines plus the warehouse, supplier
        /// and purchaser ids, and its COMPLETE result replaces the whole grid.
        /// </summary>
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnChoose.Focus();
            if (cmbSupllier.SelectedValue == null)
            {
                this.ShowToastNotify(this, "请选择供应商");
                return;
            }
            if (cmbWarehouse.SelectedIndex == 0)
            {
                this.ShowToastNotify(this, "请选择仓库");
                return;
            }

            // Reuses a picker form already open under that name instead of creating a second one.
            SelectProductForm selectProduct = (SelectProductForm)System.Windows.Forms.Application.OpenForms["SelectProductForm"];
            if (selectProduct == null)
            {
                selectProduct = new SelectProductForm();
            }

            // Runs when the picker finishes. Only the COMPLETE action is handled; any other action
            // leaves the grid as it was.
            Action<TransparentEventArgs> selectProductAction = delegate (TransparentEventArgs args)
            {
                switch (args.Action)
                {
                    case TransparentAction.COMPLETE:
                        {
                            GridProductCollection selectedData = args.Data as GridProductCollection;
                            if (selectedData != null)
                            {
                                if (selectedData != null)
                                {
                                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                                    // An empty selection clears the grid, and the loop below then
                                    // adds nothing.
                                    if (selectedData.Items == null || selectedData.Items.Count == 0)
                                    {
                                        ((CustomCollection<GridElement>)(panel.Rows)).Clear();
                                    }
                                    var rows = new List<GridRow>();
                                    for (int i = 0; i < selectedData.Items.Count; i++)
                                    {
                                        GridProduct bean = selectedData.Items[i];

                                        // A product whose tax rate is 0 takes the store's default
                                        // rate whenever a default setting exists.
                                        if (purchaseReceiptDefaultSeeting != null)
                                        {
                                            bean.PurchaseTax = bean.PurchaseTax == 0 ? purchaseReceiptDefaultSeeting.purchaseTax : bean.PurchaseTax;     
                                        }

                                        // receiveQuantity is the box count times the purchase
                                        // spec, rounded to 4 places: 3 boxes at spec 12 give 36.
                                        // The other values follow the grid's column order.
                                        GridRow row = new GridRow(bean.BarCode, bean.SubNo, bean.ProductName, bean.SpecName, bean.ProductUnitName, bean.CategoryName, bean.BrandName,
                                            bean.Quantity, OrderUtils.ToRound(bean.PurchaseSpec * bean.Quantity, 4), bean.GiftReceiveQuantity,
                                            bean.OriginPurchPrice, bean.Price, bean.Amount,
                                            bean.PurchaseTax, bean.NoTaxPrice, bean.ProductionDate, bean.ExpiryTime, bean.WarehouseStock, bean.TaxAmount, bean.NoTaxAmount,
                                            bean.SalePrice, bean.SaleAmount, bean.Description
                                            , bean.ProductId, bean.SpecId, bean.UnitId, bean.PurchaseSpec);
                                        rows.Add(row);
                                    }

                                    ((CustomCollection<GridElement>)(panel.Rows)).Clear();
                                    ((CustomCollection<GridElement>)(panel.Rows)).AddRange(rows);
                                    RefreshAllRow();
                                }
                            }
                        }
                        break;
                }

            };

            // Copies each current row into a GridProduct for the picker, reading cells by column
            // name. productNo goes in as BarCode, and unitId fills both ProductUnitId and UnitId.
            var panel1 = this.superGridControl1.PrimaryGrid;
            var items = new GridProductCollection();
            items.Items = new List<GridProduct>();
            foreach (GridRow row in panel1.Rows)
            {
                var bean = new GridProduct();
                bean.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                bean.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                bean.ProductUnitId = StringUtils.GetString(row.Cells["unitId"].Value);
                bean.ProductUnitName = StringUtils.GetString(row.Cells["unitName"].Value);
                bean.BarCode = StringUtils.GetString(row.Cells["productNo"].Value);
                bean.SubNo = StringUtils.GetString(row.Cells["subNo"].Value);
                bean.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                bean.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                bean.Price = StringUtils.GetDecimal(row.Cells["price"].Value);
                bean.Quantity = StringUtils.GetDecimal(row.Cells["quantity"].Value);
                bean.PurchaseTax = StringUtils.GetDecimal(row.Cells["purchaseTax"].Value);
                bean.NoTaxPrice = StringUtils.GetDecimal(row.Cells["noTaxPrice"].Value);
                bean.BrandName = StringUtils.GetString(row.Cells["brandName"].Value);
                bean.ReceiveQuantity = StringUtils.GetDecimal(row.Cells["receiveQuantity"].Value);
                bean.OriginPurchPrice = StringUtils.GetDecimal(row.Cells["originPurchPrice"].Value);
                bean.GiftReceiveQuantity = StringUtils.GetDecimal(row.Cells["giftReceiveQuantity"].Value);
                bean.ProductionDate = StringUtils.GetString(row.Cells["productionDate"].Value);
                bean.ExpiryTime = StringUtils.GetString(row.Cells["expiryTime"].Value);
                bean.WarehouseStock = StringUtils.GetDecimal(row.Cells["warehouseStock"].Value);

                bean.TaxAmount = StringUtils.GetDecimal(row.Cells["taxAmount"].Value);
                bean.NoTaxAmount = StringUtils.GetDecimal(row.Cells["noTaxAmount"].Value);
                bean.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
                bean.SaleAmount = StringUtils.GetDecimal(row.Cells["saleAmount"].Value);
                bean.Description = StringUtils.GetString(row.Cells["description"].Value);
                bean.UnitId = StringUtils.GetString(row.Cells["unitId"].Value);

                bean.CategoryName = StringUtils.GetString(row.Cells["categoryName"].Value);
                bean.PurchaseSpec = StringUtils.GetDecimal(row.Cells["purchaseSpec"]?.Value);
                items.Items.Add(bean);
            }
           

            // Shows the picker in a transparent overlay hosted by the owning form, with
            // selectProductAction as the callback.
            TransparentFormExt.CreateInstrance()
                .ShowForm(this,
                this.FindForm(),
                this.FindForm(), selectProduct,
                0.7,
                selectProductAction,
                null,
                null,
                ColorTranslator.ToHtml(Color.LightGray));


            // The picker is filled after it is shown, with purchase prices for the chosen
            // warehouse, supplier and purchaser.
            string warehouseId = this.cmbWarehouse.SelectedValue?.ToString();
            string supplierId = this.cmbSupllier.SelectedValue?.ToString();
            string orderUser = this.cmbPurchase.SelectedValue?.ToString();
            selectProduct.RefreshUi(PriceTypeEnum.PURCHASE, items, false, null, null, warehouseId, otherStorageFlag: false, true, supplierId, orderUser);
        }


        /// <summary>
        /// Recomputes each row and then the footer once; called after every bulk change to the
        /// lines.
        /// </summary>
        private void RefreshAllRow()
        {
            foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
            {
                RefreshRow(row);
            }
            SetFooter();
        }

        /// <summary>
        /// Recomputes the derived cells of one row from its price, tax rate, receiveQuantity and
        /// salePrice. Here amount, tax and sale amount multiply by receiveQuantity, as cell edits do,
        /// and gifts are not added to the sale amount. Values that came with loaded or picked rows
        /// are overwritten.
        /// </summary>
        private void RefreshRow(GridRow row)
        {
            // Worked example: price 11.3, tax 13, receiveQuantity 10 and salePrice 15 give
            // noTaxPrice 10, amount 113.00, taxAmount 13.00, noTaxAmount 100.00 and saleAmount
            // 150.00.
            GridCell quantityCell = row.Cells["receiveQuantity"],
                amountCell = row.Cells["amount"],
                priceCell = row.Cells["price"],
                noTaxPriceCell = row.Cells["noTaxPrice"],
                taxAmountCell = row.Cells["taxAmount"],
                noTaxAmountCell = row.Cells["noTaxAmount"],
                SalePriceCell = row.Cells["salePrice"],
                SaleAmountCell = row.Cells["saleAmount"],
                purchaseTaxCell = row.Cells["purchaseTax"];
            // The divisor is 1 plus the rate as a fraction, so a rate of 13 gives 1.13.
            noTaxPriceCell.Value = CalculteTaxRate(TryConvertUtil.ToDecimal(priceCell.Value), (1 + TryConvertUtil.ToDecimal(purchaseTaxCell.Value) / 100));
            amountCell.Value = OrderUtils.ToRound(TryConvertUtil.ToDecimal(quantityCell.Value, 0M) * TryConvertUtil.ToDecimal(priceCell.Value, 0.0M), 2);
            // Tax is the per-unit gap between price and untaxed price times the quantity; the
            // untaxed amount is whatever remains of the rounded amount.
            taxAmountCell.Value = OrderUtils.ToRound((TryConvertUtil.ToDecimal(priceCell.Value, 0M) - TryConvertUtil.ToDecimal(noTaxPriceCell.Value, 0M)) * TryConvertUtil.ToDecimal(quantityCell.Value.ToString(), 0M), 2);
            noTaxAmountCell.Value = OrderUtils.ToRound(TryConvertUtil.ToDecimal(amountCell.Value, 0M) - TryConvertUtil.ToDecimal(taxAmountCell.Value.ToString(), 0M), 2);
            SaleAmountCell.Value = OrderUtils.ToRound(TryConvertUtil.ToDecimal(quantityCell.Value, 0M) * TryConvertUtil.ToDecimal(SalePriceCell.Value, 0M), 2);
        }

        //计算商品的含税单价
        private decimal CalculteTaxRate(decimal num1, decimal num2)//参数2是1+税率
        {
            // A zero divisor returns 0 instead of throwing.
            if (num2 == 0)
            {
                return 0;
            }
            // Counts the digits after the point in each number's text. When there is no point,
            // Split returns one part, indexing [1] throws, and the catch records 0 digits.
            int num1_decimalnum = 0;
            int num2_decimalnum = 0;
            try
            {
                num1_decimalnum = num1.ToString().Split('.')[1].Length;
            }
            catch
            {
                num1_decimalnum = 0;
            }
            try
            {
                num2_decimalnum = num2.ToString().Split('.')[1].Length;
            }
            catch
            {
                num2_decimalnum = 0;
            }

            decimal a, b;
            // Both numbers become integers with the point removed. The quotient is scaled back by
            // ten to the power of the difference in digit counts and rounded to 4 places: for 11.5
            // and 1.13 it is 115 / 113 × 10 = 10.1770.
            a = TryConvertUtil.ToInt(num1.ToString().Replace(".", ""));
            b = TryConvertUtil.ToInt(num2.ToString().Replace(".", ""));

            return OrderUtils.ToRound(a / b * TryConvertUtil.ToDecimal(Math.Pow(10, (num2_decimalnum * 1f) - num1_decimalnum)), 4);
        }

        //处理金额的计算（消除计算是产生的多余小数点）
        private decimal NumMulti(decimal num1, decimal num2)
        {
            // Adds up the decimal-digit counts of both factors; a factor without a point adds
            // nothing.
            int decimalNum = 0;
            try
            {
                decimalNum += num1.ToString().Split('.')[1].Length;
            }
            catch (Exception)
            {
            }
            try
            {
                decimalNum += num2.ToString().Split('.')[1].Length;
            }
            catch (Exception)
            {
            }
            // Multiplies the point-free integers and divides by ten to the power of the total
            // digit count: 2.5 × 12 becomes 25 × 12 / 10 = 30. EndEdit uses this to derive
            // receiveQuantity from an edited box count.
            return TryConvertUtil.ToDecimal(num1.ToString().Replace(".", ""), 4M) * TryConvertUtil.ToDecimal(num2.ToString().Replace(".", "")) / TryConvertUtil.ToDecimal(Math.Pow(10, decimalNum), 4M);
        }
        /// <summary>
        /// Divides the same way as CalculteTaxRate, but reads both numbers as decimals and does not
        /// round; a zero divisor returns 0. EndEdit uses this to turn an edited receiveQuantity
        /// back into a box count.
        /// </summary>
        private decimal NumDiv(decimal num1, decimal num2)
        {
            if (num2 == 0)
            {
                return 0;
            }
            int num1_decimalnum = 0;
            int num2_decimalnum = 0;
            try
            {
                num1_decimalnum = num1.ToString().Split('.')[1].Length;
            }
            catch (Exception)
            {
                num1_decimalnum = 0;
            }
            try
            {
                num2_decimalnum = num2.ToString().Split('.')[1].Length;
            }
            catch (Exception)
            {
                num2_decimalnum = 0;
            }
            decimal a, b;
            a = TryConvertUtil.ToDecimal(num1.ToString().Replace(".", ""));
            b = TryConvertUtil.ToDecimal(num2.ToString().Replace(".", ""));
            // Both 7.5 and 2.5 have one digit after the point, so this gives 75 / 25 × 10^0 = 3.
            // For 30 and 12 it gives 30 / 12 × 1 = 2.5.
            return (a / b * TryConvertUtil.ToDecimal(Math.Pow(10, num2_decimalnum - num1_decimalnum), 4M));

        }

        /// <summary>
        /// Checks the page, builds the request and saves on a worker task. The checks run in order:
        /// at least one line, a supplier value, a warehouse other than index 0, a pay limit not
        /// earlier than now, then each line's box count and price. The first failure shows a
        /// message and stops the save.
        /// </summary>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnSave.Focus();
            GridPanel maingrid = this.superGridControl1.PrimaryGrid;
            if (((CustomCollection<GridElement>)(maingrid.Rows)).Count == 0)
            {
                this.ShowToastNotify(this, "请添加采购商品");
                return;
            }
            if (cmbSupllier.SelectedValue == null)
            {
                this.ShowToastNotify(this, "请选择供应商");
                return;
            }
            if (cmbWarehouse.SelectedIndex == 0)
            {
                this.ShowToastNotify(this, "请选择仓库");
                return;
            }
            // A new receipt gets its id here, so a failed save keeps that id and a retry on the
            // same page sends it again.
            if (_ticket == null)
            {
                _ticket = new PurchaseReceiptTicketResponse();
                _ticket.Id = IdWorkerUtils.Instance.NextId();
            }

            var time = dateValid.Value;
            // Compares the full date and time held in Value against the current moment.
            if (time.CompareTo(DateTime.Now) < 0)
            {
                NewFailDialogForm.ShowAlert(this, "提示", "最后付款期限不能小于当前时间");
                return;
            }

            // Header fields sent to the add and edit services; the lines are added under
            // detailList below.
            Dictionary<string, object> dic = new Dictionary<string, object>
            {
                {"sourceSign", "POS-X86" },
                {"ticketId", _ticket.Id },
                { "storeId", Global.Instance.Store.Id },
                { "warehouseId", cmbWarehouse.SelectedValue },
                { "supplierId", cmbSupllier.SelectedValue },
                { "setMan", _setMan },
                { "purchaseUser", cmbPurchase.SelectedValue },
                { "description", txtDescription.Text},
                { "payLimitDate", dateValid.Value},
                {"purchaseOrderNo", txtRefNo.Text.Trim()}
            };

            List<PurchaseReceiptTicketDetailResponse> details = new List<PurchaseReceiptTicketDetailResponse>();
            bool quantityIsValid = true, priceIsValid = true;
            // Stops at the first line whose box count or price is not a positive number; a failed
            // parse leaves 0, which fails the same test. The flags are checked only after the
            // loop, so the request is built but not sent.
            foreach (GridRow row in maingrid.Rows)
            {
                PurchaseReceiptTicketDetailResponse detail = new PurchaseReceiptTicketDetailResponse();
                var cells = row.Cells;
                var quantityCell = cells["quantity"];
                quantityIsValid = decimal.TryParse(quantityCell.Value.ToString(), out var quantity);
                if (quantity <= 0)
                {
                    quantityIsValid = false;
                    break;
                }

                var priceCell = cells["price"];
                priceIsValid = decimal.TryParse(priceCell.Value.ToString(), out var price);
                if (price <= 0)
                {
                    priceIsValid = false;
                    break;
                }


                // Maps grid cells to the detail by column name. The taxAmount column is sent as
                // PurtaxAmountchaseTax, and amount is sent as the grid shows it.
                detail.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                detail.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                detail.UnitId = StringUtils.GetString(row.Cells["unitId"].Value);
                detail.UnitName = StringUtils.GetString(row.Cells["unitName"].Value);
                detail.ProductNo = StringUtils.GetString(row.Cells["productNo"].Value);
                detail.SubNo = StringUtils.GetString(row.Cells["subNo"].Value);
                detail.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                detail.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                detail.Price = StringUtils.GetDecimal(row.Cells["price"].Value);
                detail.Qty = StringUtils.GetDecimal(row.Cells["quantity"].Value);
                detail.PurchaseTax = StringUtils.GetDecimal(row.Cells["purchaseTax"].Value);
                detail.NoTaxPrice = StringUtils.GetDecimal(row.Cells["noTaxPrice"].Value);
                detail.BrandName = StringUtils.GetString(row.Cells["brandName"].Value);
                detail.ReceiveQuantity = StringUtils.GetDecimal(row.Cells["receiveQuantity"].Value);
                detail.GiftReceiveQuantity = StringUtils.GetDecimal(row.Cells["giftReceiveQuantity"].Value);
                detail.ProductionDate = StringUtils.GetString(row.Cells["productionDate"].Value);
                detail.ExpiryTime = StringUtils.GetString(row.Cells["expiryTime"].Value);
                detail.WarehouseStock = StringUtils.GetDecimal(row.Cells["warehouseStock"].Value);
                detail.PurtaxAmountchaseTax = StringUtils.GetDecimal(row.Cells["taxAmount"].Value);
                detail.NoTaxAmount = StringUtils.GetDecimal(row.Cells["noTaxAmount"].Value);
                detail.SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value);
                detail.SaleAmount = StringUtils.GetDecimal(row.Cells["saleAmount"].Value);
                detail.Description = StringUtils.GetString(row.Cells["description"].Value);
                detail.CategoryName = StringUtils.GetString(row.Cells["categoryName"].Value);
                detail.Amount = StringUtils.GetDecimal(row.Cells["amount"].Value);
                details.Add(detail);
            }
            dic.Add("detailList", details);

            if (!quantityIsValid)
            {
                this.ShowToastNotify(this, "采购数量必须大于0！");
                return;
            }

            if (!priceIsValid)
            {
                this.ShowToastNotify(this, "采购价格必须大于0！");
                return;
            }

            // The toast and the service call both run on a worker task; EDIT updates the receipt
            // and every other mode adds one.
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "正在保存...", 10000);
                if (_aduq == ADUQEnum.EDIT)
                {
                    return PurchaseReceiptUtils.TicketEdit(dic);
                }
                else
                {
                    return PurchaseReceiptUtils.TicketAdd(dic);
                }
            }).ContinueWith((res) =>
            {

                // The saving toast is closed whatever the outcome.
                this.CloseToastNotify(this);
                // A faulted call is logged and the user sees a failure message.
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存采购入库单异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "保存采购入库单异常，请重试");
                    });
                    return;
                }

                var response = res.Result;
                // On success the mode picks the message, and then the page returns to the
                // refreshed list.
                if (response.Item1)
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        var sb = new StringBuilder();
                        if (_aduq == ADUQEnum.EDIT)
                        {
                            sb.AppendLine("修改采购入库单成功！");
                        }  
                        else
                        {
                            sb.AppendLine("新增采购入库单成功！");
                        }
                        NewDialogForm.ShowAlert(this, "操作提示", sb.ToString());

                        BackToTouchClick(null, null);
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
                        // A service failure shows only Item2.
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>", response.Item2));
                    });
                }
            });
        }


        /// <summary>
        /// Removes the grid's active row and logs the worker number and barcode. The remaining rows
        /// keep their values, so only the footer is recomputed. With no active row, the user is
        /// asked to select one.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnDelete.Focus();
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            if (grid.ActiveRow != null)
            {
                GridRow activeRow = grid.ActiveRow as GridRow;
                if (activeRow != null)
                {
                    LOGGER.Info(String.Format("收银员:{0}在采购入库单删除商品:{1}", Global.Instance.Worker.No, activeRow.Cells["productNo"].Value));
                    ((CustomCollection<GridElement>)(grid.Rows)).Remove(activeRow);
                    SetFooter();
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中操作数据");
            }
        }


        /// <summary>
        /// When online and a supplier above index 0 is chosen, fetches that supplier's pay date
        /// synchronously on the UI thread and writes it into the pay-limit box. A failed lookup is
        /// only logged and keeps the current date.
        /// </summary>
        private void cmbSupllier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.Instance.Online && this.cmbSupllier.SelectedIndex > 0)
            {
                var deal = PurchaseReceiptUtils.GetSupplierDealDate(cmbSupllier.SelectedValue.ToString());
                if (deal.Item1)
                {
                    this.dateValid.Text = deal.Item3;
                }
                else
                {
                    LOGGER.Error("获取供应商付款期限失败");
                }
            }
        }

        /// <summary>
        /// Runs after each cell edit. It clamps negatives, derives the partner of the edited field,
        /// and then rebuilds the row's money cells and the footer. Box count and quantity are
        /// linked by purchaseSpec: with spec 12, editing boxes to 2.5 sets quantity to 30, and
        /// editing quantity to 30 sets boxes to 2.5. Here the sale amount includes the gift
        /// quantity.
        /// </summary>
        private void superGridControl1_EndEdit(object sender, GridEditEventArgs e)
        {
            decimal Proportion = 1;
            var colName = e.GridCell.GridColumn.Name;
            var row = e.GridCell.GridRow;
            var quantity = row.Cells["quantity"];
            var amount = row.Cells["amount"];
            var receiveQuantity = row.Cells["receiveQuantity"];
            var giftCount = row.Cells["giftReceiveQuantity"];
            var price = row.Cells["price"];
            var salePrice = row.Cells["salePrice"];
            var TaxAmount = row.Cells["taxAmount"];
            var NoTaxAmount = row.Cells["noTaxAmount"];
            var NotaxPrice = row.Cells["noTaxPrice"];
            var purchaseTax = row.Cells["purchaseTax"];
            var SaleAmount = row.Cells["saleAmount"];
            var purchaseSpecCell = row.Cells["purchaseSpec"];
            // Proportion stays 1 when the row has no purchaseSpec cell.
            if (purchaseSpecCell != null)
            {
                Proportion = TryConvertUtil.ToDecimal(purchaseSpecCell.Value, 1M);
            }

            // Negative entries in these five cells become 0 before anything is derived from them.
            if (TryConvertUtil.ToDecimal(quantity.Value, 0M) < 0)
            {
                quantity.Value = 0;
            }

            if (TryConvertUtil.ToDecimal(receiveQuantity.Value, 0M) < 0)
            {
                receiveQuantity.Value = 0;
            }

            if (TryConvertUtil.ToDecimal(price.Value, 0M) < 0)
            {
                price.Value = 0;
            }

            if (TryConvertUtil.ToDecimal(amount.Value, 0M) < 0)
            {
                amount.Value = 0;
            }

            if (TryConvertUtil.ToDecimal(giftCount.Value, 0M) < 0)
            {
                giftCount.Value = 0;
            }


            // Only box count, quantity and amount drive other inputs; edits to price, gifts or the
            // note go straight to the recomputation below.
            switch (colName)
            {
                case "quantity":
                    receiveQuantity.Value = NumMulti(TryConvertUtil.ToDecimal(quantity.Value), Proportion);
                    break;
                case "receiveQuantity":
                    quantity.Value = NumDiv(TryConvertUtil.ToDecimal(receiveQuantity.Value), Proportion);
                    break;
                case "amount":
                    decimal quantityNum = TryConvertUtil.ToDecimal(receiveQuantity.Value, 0M);
                    // Price is amount over quantity, rounded to 2 places; with no positive
                    // quantity it becomes 0.
                    if (quantityNum > 0)
                    {
                        price.Value = OrderUtils.ToRound(TryConvertUtil.ToDecimal(amount.Value, 0M) / quantityNum, 2);
                    }
                    else
                    {
                        price.Value = 0M;
                    }
                    break;
            }

            NotaxPrice.Value = CalculteTaxRate(TryConvertUtil.ToDecimal(price.Value), (1 + TryConvertUtil.ToDecimal(purchaseTax.Value) / 100));

            // Amount is rebuilt from receiveQuantity × price, so a typed amount is replaced by
            // this product once price has been derived from it. Example: amount 100 over
            // receiveQuantity 3 gives price 33.33, and the amount becomes 99.99.
            var totalAmount = OrderUtils.ToRound(TryConvertUtil.ToDecimal(receiveQuantity.Value, 0M) * TryConvertUtil.ToDecimal(price.Value, 0.0M), 4);
            amount.Value = OrderUtils.ToRound(totalAmount , 2);

            // The sale amount counts gifts: 10 bought plus 2 gifted at sale price 5 gives 60.00.
            var salTotalalAmount = OrderUtils.ToRound((TryConvertUtil.ToDecimal(receiveQuantity.Value, 0M) + TryConvertUtil.ToDecimal(giftCount.Value, 0M)) * TryConvertUtil.ToDecimal(salePrice.Value, 0M), 4);
            SaleAmount.Value = OrderUtils.ToRound(salTotalalAmount, 2);

            // Tax for the row from the per-unit gap: price 33.33 at 13% has an untaxed price of
            // 29.4956, so 3 units give 11.5032, shown as 11.50.
            var noTaxTotalAmount = OrderUtils.ToRound((TryConvertUtil.ToDecimal(price.Value, 0M) - TryConvertUtil.ToDecimal(NotaxPrice.Value, 0M)) * TryConvertUtil.ToDecimal(receiveQuantity.Value.ToString(), 0M), 4);
            TaxAmount.Value = OrderUtils.ToRound(noTaxTotalAmount, 2);
            // The untaxed amount is the 4-place amount minus the 4-place tax, cut rather than
            // rounded to 2 places: 99.99 − 11.5032 = 88.4868 gives 88.48.
            NoTaxAmount.Value = TruncateToTwoDecimals(totalAmount - noTaxTotalAmount);

            SetFooter();
        }

        /// <summary>
        /// Floors at two places: 88.4868 gives 88.48, and −1.234 gives −1.24.
        /// </summary>
        private decimal TruncateToTwoDecimals(decimal value)
        {
            return Math.Floor(value * 100) / 100;
        }
        /// <summary>
        /// References an earlier purchase order. It opens the order picker, passing this receipt's
        /// id, supplier and warehouse; when an order is chosen, its lines and header are loaded
        /// into the page.
        /// </summary>
        private void txtRefNo_ButtonCustomClick(object sender, EventArgs e)
        {
            SelectPurchaseReceiptTicketForm frm = (SelectPurchaseReceiptTicketForm)System.Windows.Forms.Application.OpenForms["SelectPurchaseReceiptTicketForm"];
            if (frm == null)
            {
                frm = new SelectPurchaseReceiptTicketForm();
            }

            // Runs when the picker returns; a result that is not PurchaseLists does nothing.
            Action<TransparentEventArgs> action = delegate (TransparentEventArgs args)
            {
                var data = args.Data as PurchaseLists;
                if (data != null)
                {
                    string ticketId = data.Id;
                    var orderNo = data.No;
                    txtRefNo.Text = orderNo;
                    this.ShowToastNotify(this, "加载中...", 10000);
                    // The order's lines are fetched synchronously inside the callback while a
                    // loading toast shows.
                    var res = PurchaseUtils.Instance.PurchaseReceiveOrderDetail(new PurchaseListsParam { TicketId = ticketId });
                    if (res.Item1)
                    {
                        this.CloseToastNotify(this);

                        var rds = res.Item4.ListData;
                        var products = PELLABEX.Common.DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT, false);
                        var rows = new List<GridRow>();
                        foreach (var bean in rds)
                        {
                            var specId = bean.SpecId;
                            var prId = bean.ProductId;
                            // A line is kept only when both its product and its spec exist in the
                            // local product cache, and the cached category name replaces the
                            // order's. A missing product is logged, a missing spec is dropped
                            // without a message, and with no cache nothing is added.
                            if (products != null)
                            {
                                var b = products.FirstOrDefault(x => x.Id.Equals(prId));
                                if (b != null && b.SpecList != null)
                                {

                                    var spe = b.SpecList.FirstOrDefault(x => x.Id.Equals(specId));
                                    if (spe != null)
                                    {
                                        // The order's Quantity fills receiveQuantity, and PurPrice
                                        // fills the original purchase price column.
                                        GridRow row = new GridRow(bean.ProductNo, bean.SubNo, bean.ProductName, bean.SpecName, bean.UnitName, b.CategoryName, bean.BrandName, bean.Qty, bean.Quantity, bean.GiftReceiveQuantity,
                                            bean.PurPrice, bean.Price, bean.Amount,
                                            bean.PurchaseTax, bean.NoTaxPrice, bean.ProductionDate, bean.ExpiryTime, bean.WarehouseStock, bean.TaxAmount, bean.NoTaxAmount, bean.SalePrice, bean.SaleAmount, bean.Description,
                                            bean.ProductId, bean.SpecId, bean.UnitId, bean.PurchaseSpec);
                                        rows.Add(row);
                                    }
                                }
                                else
                                {
                                    LOGGER.Error("引用单据，加载采购入库明细，发生本地不存在的商品barcode<{0}>", bean.ProductNo);
                                }
                            }
                        }
                        // Set before the combos change so that the warehouse handler skips its
                        // clear prompt. If the warehouse value doesn't change, the handler doesn't
                        // run and isRef stays set until the next change.
                        isRef = true;
                        GridPanel panel = this.superGridControl1.PrimaryGrid;
                        ((CustomCollection<GridElement>)(panel.Rows)).Clear();
                        ((CustomCollection<GridElement>)(panel.Rows)).AddRange(rows);

                        // The header comes from the order, including its set date and maker, and
                        // supplier and warehouse are then locked.
                        cmbSupllier.SelectedValue = data.SupplierId;
                        cmbWarehouse.SelectedValue = data.WarehouseId;
                        cmbPurchase.SelectedValue = data.PurchaseUser;
                        lblSetDate.Text = string.Format(lblSetDate.Tag.ToString(), data.SetDate);
                        lblSetMan.Text = string.Format(lblSetMan.Tag.ToString(), data.SetMan);
                        txtDescription.Text = data.Description;

                        cmbSupllier.Enabled = false;
                        cmbWarehouse.Enabled = false;
                        RefreshAllRow();
                    }
                    else
                    {
                        // On failure this alert shows Item2 and Item3; the loading toast is not
                        // closed here.
                        Component.DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                    }
                }

            };
            // The picker is shown first and filled by RefreshUi below; _ticket may be null for a
            // new receipt.
            TransparentFormExt.CreateInstrance()
                   .ShowForm(this,
                   this.FindForm(),
                   this.FindForm(), frm,
                   0.7,
                   action,
                   null,
                   null,
                   ColorTranslator.ToHtml(Color.LightGray));

            string supplierId = this.cmbSupllier.SelectedValue?.ToString();
            string receiveWarehouseId = this.cmbWarehouse.SelectedValue?.ToString();

            frm.RefreshUi(_ticket?.Id, supplierId, receiveWarehouseId);



        }

        /// <summary>
        /// Disposes the component container when disposing, then the base control.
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
        /// Layout setup. Elsewhere the code relies on the grid's column order. The 23 visible
        /// columns run productNo, subNo, productName, specName, unitName, categoryName, brandName,
        /// quantity, receiveQuantity, giftReceiveQuantity, originPurchPrice, price, amount,
        /// purchaseTax, noTaxPrice, productionDate, expiryTime, warehouseStock, taxAmount,
        /// noTaxAmount, salePrice, saleAmount and description, followed by the hidden productId,
        /// specId, unitId and purchaseSpec. Positional GridRow values and the footer arguments
        /// follow this order, and cells are looked up by column Name.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.lblNo = new DevComponents.DotNetBar.LabelX();
            this.lblDispatchStore = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dateValid = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSetMan = new DevComponents.DotNetBar.LabelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtRefNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbSupllier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbPurchase = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSetDate = new DevComponents.DotNetBar.LabelX();
            this.cmbWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.txtManagerType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftReceiveQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.originPurchPrice = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            ((System.ComponentModel.ISupportInitialize)(this.dateValid)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(129, 170);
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
            this.lblNo.Location = new System.Drawing.Point(9, 7);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(103, 23);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            this.lblNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDispatchStore
            // 
            this.lblDispatchStore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDispatchStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDispatchStore.Location = new System.Drawing.Point(344, 7);
            this.lblDispatchStore.Name = "lblDispatchStore";
            this.lblDispatchStore.Size = new System.Drawing.Size(55, 23);
            this.lblDispatchStore.TabIndex = 7;
            this.lblDispatchStore.Tag = "仓库：{0}";
            this.lblDispatchStore.Text = "仓库：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(601, 46);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(88, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "付款期限：";
            // 
            // dateValid
            // 
            this.dateValid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateValid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateValid.ButtonDropDown.Visible = true;
            this.dateValid.CustomFormat = "yyyy-MM-dd";
            this.dateValid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateValid.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateValid.IsPopupCalendarOpen = false;
            this.dateValid.Location = new System.Drawing.Point(694, 43);
            this.dateValid.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateValid.MonthCalendar.ClearButtonVisible = true;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateValid.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.DisplayMonth = new System.DateTime(2018, 9, 1, 0, 0, 0, 0);
            this.dateValid.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateValid.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateValid.MonthCalendar.TodayButtonVisible = true;
            this.dateValid.Name = "dateValid";
            this.dateValid.Size = new System.Drawing.Size(273, 29);
            this.dateValid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateValid.TabIndex = 9;
            this.dateValid.WatermarkText = "yyyy-mm-日";
            // 
            // lblSetMan
            // 
            this.lblSetMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetMan.Location = new System.Drawing.Point(25, 120);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new System.Drawing.Size(275, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人：{0}";
            this.lblSetMan.Text = "制单人：";
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.txtRefNo);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.cmbSupllier);
            this.panelFilter.Controls.Add(this.labelX6);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.cmbPurchase);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.txtSn);
            this.panelFilter.Controls.Add(this.lblSetDate);
            this.panelFilter.Controls.Add(this.cmbWarehouse);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.txtManagerType);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.dateValid);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.lblDispatchStore);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1004, 216);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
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
            this.txtRefNo.Location = new System.Drawing.Point(694, 4);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.PreventEnterBeep = true;
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new System.Drawing.Size(273, 29);
            this.txtRefNo.TabIndex = 168;
            this.txtRefNo.ButtonCustomClick += new System.EventHandler(this.txtRefNo_ButtonCustomClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(598, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 167;
            this.labelX4.Tag = "单据编号：{0}";
            this.labelX4.Text = "引用单据：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(694, 84);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(273, 61);
            this.txtDescription.TabIndex = 157;
            this.txtDescription.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDescription.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            // 
            // cmbSupllier
            // 
            this.cmbSupllier.DisplayMember = "Text";
            this.cmbSupllier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupllier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupllier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSupllier.ForeColor = System.Drawing.Color.Black;
            this.cmbSupllier.FormattingEnabled = true;
            this.cmbSupllier.ItemHeight = 24;
            this.cmbSupllier.Location = new System.Drawing.Point(404, 43);
            this.cmbSupllier.Name = "cmbSupllier";
            this.cmbSupllier.Size = new System.Drawing.Size(178, 30);
            this.cmbSupllier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupllier.TabIndex = 137;
            this.cmbSupllier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupllier.WatermarkText = "选择供应商";
            this.cmbSupllier.SelectedIndexChanged += new System.EventHandler(this.cmbSupllier_SelectedIndexChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(309, 47);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(89, 23);
            this.labelX6.TabIndex = 126;
            this.labelX6.Tag = "";
            this.labelX6.Text = "供应商：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(585, 84);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(103, 23);
            this.labelX5.TabIndex = 124;
            this.labelX5.Text = "备注：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPurchase
            // 
            this.cmbPurchase.DisplayMember = "Text";
            this.cmbPurchase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchase.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPurchase.ForeColor = System.Drawing.Color.Black;
            this.cmbPurchase.FormattingEnabled = true;
            this.cmbPurchase.ItemHeight = 24;
            this.cmbPurchase.Location = new System.Drawing.Point(118, 43);
            this.cmbPurchase.Name = "cmbPurchase";
            this.cmbPurchase.Size = new System.Drawing.Size(182, 30);
            this.cmbPurchase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPurchase.TabIndex = 123;
            this.cmbPurchase.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbPurchase.WatermarkText = "选择采购人员";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(9, 47);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(103, 23);
            this.labelX2.TabIndex = 122;
            this.labelX2.Tag = "";
            this.labelX2.Text = "采购人员：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSn
            // 
            this.txtSn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSn.Border.Class = "TextBoxBorder";
            this.txtSn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSn.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSn.ForeColor = System.Drawing.Color.Black;
            this.txtSn.Location = new System.Drawing.Point(118, 5);
            this.txtSn.Name = "txtSn";
            this.txtSn.PreventEnterBeep = true;
            this.txtSn.Size = new System.Drawing.Size(182, 26);
            this.txtSn.TabIndex = 121;
            // 
            // lblSetDate
            // 
            this.lblSetDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetDate.Location = new System.Drawing.Point(25, 84);
            this.lblSetDate.Name = "lblSetDate";
            this.lblSetDate.Size = new System.Drawing.Size(271, 23);
            this.lblSetDate.TabIndex = 108;
            this.lblSetDate.Tag = "制单日期：{0}";
            this.lblSetDate.Text = "制单日期：";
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
            this.cmbWarehouse.Location = new System.Drawing.Point(404, 3);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(178, 30);
            this.cmbWarehouse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWarehouse.TabIndex = 85;
            this.cmbWarehouse.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWarehouse.WatermarkText = "选择仓库";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(255, 170);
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
            // txtManagerType
            // 
            this.txtManagerType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtManagerType.Border.Class = "TextBoxBorder";
            this.txtManagerType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtManagerType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtManagerType.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.txtManagerType.ForeColor = System.Drawing.Color.Black;
            this.txtManagerType.Location = new System.Drawing.Point(404, 84);
            this.txtManagerType.Name = "txtManagerType";
            this.txtManagerType.PreventEnterBeep = true;
            this.txtManagerType.Size = new System.Drawing.Size(178, 29);
            this.txtManagerType.TabIndex = 25;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(309, 84);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(89, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Tag = "";
            this.labelX1.Text = "经销方式：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(3, 170);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(100, 40);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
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
            this.superGridControl1.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.superGridControl1.Location = new System.Drawing.Point(10, 226);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.giftReceiveQuantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.originPurchPrice);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern1;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderPattern = borderPattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(1004, 449);
            this.superGridControl1.TabIndex = 18;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.superGridControl1_EndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 180;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 180;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AllowEdit = false;
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn17.DataPropertyName = "SpecName";
            this.gridColumn17.HeaderText = "规格";
            this.gridColumn17.Name = "specName";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AllowEdit = false;
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.DataPropertyName = "UnitName";
            this.gridColumn18.HeaderText = "单位";
            this.gridColumn18.Name = "unitName";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AllowEdit = false;
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "CategoryName";
            this.gridColumn19.HeaderText = "类别";
            this.gridColumn19.Name = "categoryName";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AllowEdit = false;
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn20.DataPropertyName = "BrandName";
            this.gridColumn20.HeaderText = "品牌";
            this.gridColumn20.Name = "brandName";
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "Qty";
            this.gridColumn22.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn22.HeaderText = "箱数";
            this.gridColumn22.Name = "quantity";
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.DataPropertyName = "ReceiveQuantity";
            this.gridColumn21.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn21.HeaderText = "数量";
            this.gridColumn21.Name = "receiveQuantity";
            // 
            // giftReceiveQuantity
            // 
            this.giftReceiveQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.giftReceiveQuantity.DataPropertyName = "GiftReceiveQuantity";
            this.giftReceiveQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.giftReceiveQuantity.HeaderText = "赠送数量";
            this.giftReceiveQuantity.Name = "giftReceiveQuantity";
            // 
            // originPurchPrice
            // 
            this.originPurchPrice.AllowEdit = false;
            this.originPurchPrice.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.originPurchPrice.DataPropertyName = "Ext1";
            this.originPurchPrice.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.originPurchPrice.HeaderText = "原进价";
            this.originPurchPrice.Name = "originPurchPrice";
            // 
            // gridColumn14
            // 
            this.gridColumn14.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn14.DataPropertyName = "Price";
            this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn14.HeaderText = "采购价格";
            this.gridColumn14.Name = "price";
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "Amount";
            this.gridColumn24.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn24.HeaderText = "金额";
            this.gridColumn24.Name = "amount";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "PurchaseTax";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.HeaderText = "税率（%）";
            this.gridColumn7.Name = "purchaseTax";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn8.DataPropertyName = "NoTaxPrice";
            this.gridColumn8.HeaderText = "不含税价格";
            this.gridColumn8.Name = "noTaxPrice";
            // 
            // gridColumn25
            // 
            this.gridColumn25.AllowEdit = false;
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.DataPropertyName = "ProductionDate";
            this.gridColumn25.HeaderText = "生产日期";
            this.gridColumn25.Name = "productionDate";
            // 
            // gridColumn26
            // 
            this.gridColumn26.AllowEdit = false;
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.DataPropertyName = "ExpiryTime";
            this.gridColumn26.HeaderText = "有效日期";
            this.gridColumn26.Name = "expiryTime";
            // 
            // gridColumn27
            // 
            this.gridColumn27.AllowEdit = false;
            this.gridColumn27.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn27.DataPropertyName = "WarehouseStock";
            this.gridColumn27.HeaderText = "仓库库存";
            this.gridColumn27.Name = "warehouseStock";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "TaxAmount";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.HeaderText = "税额";
            this.gridColumn9.Name = "taxAmount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn10.DataPropertyName = "NoTaxAmount";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn10.HeaderText = "不含税金额";
            this.gridColumn10.Name = "noTaxAmount";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "SalePrice";
            this.gridColumn11.HeaderText = "零售价";
            this.gridColumn11.Name = "salePrice";
            // 
            // gridColumn12
            // 
            this.gridColumn12.AllowEdit = false;
            this.gridColumn12.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn12.DataPropertyName = "SaleAmount";
            this.gridColumn12.HeaderText = "售价金额";
            this.gridColumn12.Name = "saleAmount";
            // 
            // gridColumn28
            // 
            this.gridColumn28.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn28.DataPropertyName = "Description";
            this.gridColumn28.HeaderText = "备注";
            this.gridColumn28.Name = "description";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "ProductId";
            this.gridColumn4.Name = "productId";
            this.gridColumn4.Visible = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.DataPropertyName = "SpecId";
            this.gridColumn5.Name = "specId";
            this.gridColumn5.Visible = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.DataPropertyName = "UnitId";
            this.gridColumn6.Name = "unitId";
            this.gridColumn6.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "PurchaseSpec";
            this.gridColumn13.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn13.Name = "purchaseSpec";
            this.gridColumn13.Visible = false;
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
            this.reportTopControl1.Size = new System.Drawing.Size(1024, 40);
            this.reportTopControl1.TabIndex = 40;
            this.reportTopControl1.Title = "";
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
            this.panelMain.Size = new System.Drawing.Size(1024, 685);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // PurchaseReceiptAddParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PurchaseReceiptAddParameter";
            this.Size = new System.Drawing.Size(1024, 725);
            ((System.ComponentModel.ISupportInitialize)(this.dateValid)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #region variable

        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.TouchButtonX btnSave;
        private DevComponents.DotNetBar.LabelX lblNo;
        private DevComponents.DotNetBar.LabelX lblDispatchStore;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateValid;
        private DevComponents.DotNetBar.LabelX lblSetMan;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Holds the receipt lines; every calculation reads the cells by column Name.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private TouchButtonX btnChoose;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtManagerType;
        private TouchButtonX btnDelete;
        /// <summary>
        /// Warehouse combo; the product-picker and save checks reject index 0.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWarehouse;
        private DevComponents.DotNetBar.LabelX lblSetDate;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private LabelX labelX6;
        private LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPurchase;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupllier;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        /// <summary>
        /// The column named quantity, holding the line's box count.
        /// </summary>
        private GridColumn gridColumn22;
        /// <summary>
        /// The column named receiveQuantity, which amount, tax and sale amount multiply by.
        /// </summary>
        private GridColumn gridColumn21;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn14;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        /// <summary>
        /// Gift quantity. It is editable, counted in the sale amount by EndEdit and totalled in the
        /// footer.
        /// </summary>
        private GridColumn giftReceiveQuantity;
        /// <summary>
        /// Read-only original purchase price, hidden together with price and amount when the worker
        /// lacks price permission.
        /// </summary>
        private GridColumn originPurchPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefNo;
        private LabelX labelX4;
        /// <summary>
        /// Hidden purchaseSpec column, the factor that links quantity and receiveQuantity.
        /// </summary>
        private GridColumn gridColumn13;
        #endregion variable
    }
}
