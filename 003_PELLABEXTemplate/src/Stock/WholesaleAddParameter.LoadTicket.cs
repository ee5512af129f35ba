/*
 * Backs the wholesale outbound form: it binds the form's selectors from a prepared model, loads an
 * existing ticket's header and detail rows in the background, and reacts when the customer, store
 * or salesman changes. RefreshUi stores the mode, ticket and model that the other methods read,
 * binds each combo box and attaches the change handlers, then calls InitData. LoadTicketDetail
 * fetches the ticket by _ticket.id on a worker task and routes every control update through
 * UIControlSafeInvoke. The customer handler fetches change info synchronously, fills credit
 * fields, picks salesman, deliverer, store and warehouse, and updates the shared discount state
 * before calling RefreshProducts.
 */
using DevComponents.DotNetBar.Controls;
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
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 批发出库-新增
    /// </summary>
    public partial class WholesaleAddParameter : AbstractTabItem
    {
        /// <summary>
        /// 按ID加载单据
        /// </summary>
        void LoadTicketDetail()
        {
            // This catch only sees exceptions thrown while starting the task; errors inside the
            // request come back through the continuation's IsFaulted branch.
            try
            {
                Task.Factory.StartNew(() => WholesableUtils.WholesaleSellDetail(new WholesaleCustomerDetailParam()
                {
                    orderId = _ticket.id,
                    workerNo = Global.Instance.Worker.No
                })).ContinueWith(result =>
                {
                    // A faulted task is logged and reported to the user. Reading result.Result here
                    // would rethrow the exception inside the continuation.
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载批发出库单<{0}>明细异常", _ticket.id);
                        // The form may have been closed while the request ran, so the alert is
                        // only shown while the control still has a live handle.
                        if (!IsDisposed && IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "加载单据明细异常"));
                        }
                        return;
                    }

                    // Same guard for the success path: once the tab is disposed nothing is written
                    // to its controls.
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }

                    var res = result.Result;

                    // Item1 is the success flag and Item3 carries the detail model; on failure
                    // both Item2 and Item3 go into the alert text below.
                    if (res.Item1)
                    {
                        WholesaleSellDetailModel data = res.Item3;
                        var ticket = data.Ticket;
                        if (ticket != null)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                txtNo.Text = ticket.no;
                                txtPayWay.Text = ticket.payWay;
                                txtConfirmUser.Text = ticket.confirmUser;
                                txtDescription.Text = ticket.description;
                                txtDiscountAmount.Text = ticket.discountAmount.ToString();
                                txtNoPayedAmount.Text = ticket.noPayedAmount.ToString();
                                txtPayedAmount.Text = ticket.payedAmount.ToString();
                                txtRefNo.Text = ticket.orderNo;
                                txtRouteName.Text = ticket.routeName;
                                txtSetMan.Text = ticket.setMan;
                                dataPayLimitDate.Value = ticket.payLimitDate;
                                // An unset confirmDate (DateTime.MinValue) leaves the picker's
                                // current value in place.
                                if (ticket.confirmDate > DateTime.MinValue)
                                {
                                    dtConfirmDate.Value = ticket.confirmDate;
                                }

                                dtDeliverDate.Value = ticket.deliverDate;
                                dtSetDate.Value = ticket.setDate;
                                // Credit figures are only filled when the response includes the
                                // customer record; otherwise those boxes keep their previous text.
                                if (data.CustomerExtend != null && data.CustomerExtend.customer != null)
                                {
                                    txtValidCreditline.Text = data.CustomerExtend.customer.validCreditline.ToString();
                                    txtCreditline.Text = data.CustomerExtend.customer.creditline.ToString() ?? "0.00";
                                    txtPrePayAmount.Text = data.CustomerExtend.customer.prePayAmount.ToString();
                                    txtUnpaidAmount.Text = data.CustomerExtend.customer.unpaidAmount.ToString();
                                }
                            });
                        }

                        if (data.Details != null && data.Details.Count > 0)
                        {
                            var rows = new List<GridRow>();
                            foreach (var single in data.Details)
                            {
                                // Backfills a missing production date from shelf life:
                                // productionDate = expiryTime minus validDays, e.g. validDays 180
                                // puts it 180 days before expiryTime. Without both values the date
                                // stays DateTime.MinValue.
                                if (single.productionDate == DateTime.MinValue)
                                {
                                    if (single.validDays > 0 && single.expiryTime > DateTime.MinValue)
                                    {
                                        Double days = (Double)(single.validDays * -1);
                                        single.productionDate = single.expiryTime.AddDays(days);
                                    }
                                }
                                // The argument order fixes the column indices: productionDate
                                // lands in cell 15 and expiryTime in cell 16, which the hard-coded
                                // indices below rely on, so reordering these arguments shifts
                                // them.
                                var gridRow = new GridRow(single.productNo, single.batchNo, single.subNo, single.customerBarCode, single.productName, single.specName, single.unitName, single.categoryName, single.qty, single.outQuantity, single.giftOutQuantity, single.price, single.amount, single.saleTax, single.saleTaxAmount, single.productionDate, single.expiryTime, single.salePrice, single.saleAmount, single.basePrice, single.baseAmount, single.discount, single.warehouseStorageNo, single.warehouseStorageName, single.warehouseStockQuantity, single.memo, single.purchaseSpec, single.specId);

                                // Rows with no shelf life, or whose production date could not be
                                // derived, get both date cells hidden, emptied, read-only and
                                // painted white.
                                if (single.validDays <= 0 || single.productionDate == DateTime.MinValue)
                                {
                                    foreach (Int32 item in new Int32[] { 15, 16 })
                                    {
                                        gridRow.Cells[item].Visible = false;
                                        gridRow.Cells[item].Value = "";
                                        gridRow.Cells[item].AllowEdit = false;
                                        gridRow.Cells[item].CellStyles.Default.Background.Color1 = gridRow.Cells[item].CellStyles.Default.Background.Color2 = System.Drawing.Color.White;
                                    }
                                }
                                rows.Add(gridRow);
                            }

                            // Rows are built off the UI thread and added in one batch on it;
                            // AddRange appends to whatever rows the grid already holds rather than
                            // replacing them.
                            this.UIControlSafeInvoke(() =>
                            {
                                superGridControl1.PrimaryGrid.Rows.AddRange(rows);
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
                        this.UIControlSafeInvoke(() =>
                        {
                            // The server's failure details are shown as "<Item2>Item3".
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        });
                    }
                });
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "查询单据明细异常");
            }
        }

        /// <summary>
        /// Must run before LoadTicketDetail, which reads the _ticket assigned here. In Add mode
        /// each combo box starts on its first entry; in Edit or view mode it selects the ticket's
        /// stored value.
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, WholesaleListResponse ticket, WholesaleSellDetailModel model)
        {
            isRef = false;
            _aduq = aduq;
            _ticket = ticket;
            // Title follows the mode: Add, Edit, or anything else as view.
            reportTopControl1.Title = aduq == ADUQEnum.Add ? "新增批发出库单" : aduq == ADUQEnum.Edit ? "修改批发出库单" : "查看批发出库单";

            // The warehouse list is only requested while online; offline the model's warehouses
            // are used as passed in.
            if (Global.Instance.Online)
            {
                GetWarehouseList();
            }
            _model = model;

            //客户信息
            if (model.Customers != null && model.Customers.Count > 0)
            {
                cmbCustomer.DataSource = model.Customers;
                cmbCustomer.DisplayMember = "displayName";
                cmbCustomer.ValueMember = "id";
                // The handler is attached after the data source is set, so it is the selection
                // below that can run the customer-change logic. That selection happens before the
                // warehouse, store and salesman boxes are bound, so a handler run here sees those
                // boxes as they stood before this call.
                cmbCustomer.SelectedIndexChanged += CmbCustomer_SelectedIndexChanged;
                if (aduq != ADUQEnum.Add)
                {
                    cmbCustomer.SelectedValue = ticket.customerId;
                }
                else
                {
                    cmbCustomer.SelectedIndex = 0;
                }
            }

            //仓库信息
            if (model.Warehouses != null && model.Warehouses.Count > 0)
            {
                // Entries with a blank Id are filtered out so they can never be selected.
                cmbWarehouse.DataSource = model.Warehouses.FindAll(r => !String.IsNullOrWhiteSpace(r.Id));
                cmbWarehouse.DisplayMember = "Name";
                cmbWarehouse.ValueMember = "Id";
                if (aduq != ADUQEnum.Add)
                {
                    // Ids are compared as strings because the value member Id is a string.
                    cmbWarehouse.SelectedValue = ticket.warehouseId.ToString();
                }
                else
                {
                    cmbWarehouse.SelectedIndex = 0;
                }
            }

            //销售门店
            if (model.StoreList != null && model.StoreList.Count > 0)
            {
                cmbSaleStore.DataSource = model.StoreList.FindAll(r => !String.IsNullOrWhiteSpace(r.Id));
                cmbSaleStore.DisplayMember = "Name";
                cmbSaleStore.ValueMember = "Id";
                // StoreChange runs on store selection and narrows the warehouse box to that
                // store's warehouses.
                cmbSaleStore.SelectedIndexChanged += CmbSaleStore_SelectedIndexChanged;
                if (aduq != ADUQEnum.Add)
                {
                    cmbSaleStore.SelectedValue = ticket.storeId.ToString();
                }
                else
                {
                    cmbSaleStore.SelectedIndex = 0;
                }
            }

            //业务员信息
            if (model.WholesaleWorkers != null && model.WholesaleWorkers.Count > 0)
            {
                cmbSalesmanChosen.DataSource = model.WholesaleWorkers;
                cmbSalesmanChosen.DisplayMember = "Name";
                cmbSalesmanChosen.ValueMember = "No";
                cmbSalesmanChosen.SelectedIndexChanged += CmbSalesmanChosen_SelectedIndexChanged;
                if (aduq != ADUQEnum.Add)
                {
                    // Salesman and deliverer boxes are keyed by worker No, matched against the
                    // ticket's salesman and deliverWorker.
                    cmbSalesmanChosen.SelectedValue = ticket.salesman;
                }
                else
                {
                    cmbSalesmanChosen.SelectedIndex = 0;
                }
            }

            //配送员
            if (model.DeliverWorkers != null && model.DeliverWorkers.Count > 0)
            {
                cmbPost.DataSource = model.DeliverWorkers;
                cmbPost.DisplayMember = "Name";
                cmbPost.ValueMember = "No";
                if (aduq != ADUQEnum.Add)
                {
                    cmbPost.SelectedValue = ticket.deliverWorker;
                }
                else
                {
                    cmbPost.SelectedIndex = 0;
                }
            }

            // Runs only after all selectors have been bound and their selections set.
            InitData();
        }

        private void Print(String id)
        {
            // An empty id means the ticket has not been saved yet, so the user is asked to save
            // before printing.
            if (String.IsNullOrWhiteSpace(id))
            {
                ShowToastNotify(this, "请保存");
                return;
            }
            // Reuses an already open TemplateSelectPageForm found by name in
            // Application.OpenForms, otherwise creates one.
            var templateSelectShort = (TemplateSelectPageForm)Application.OpenForms["TemplateSelectPageForm"];
            if (templateSelectShort == null)
            {
                templateSelectShort = new TemplateSelectPageForm();
            }
            // The OK handler does nothing; the template form is shown in a transparent overlay at
            // 0.5 and then given the ticket id.
            Action<TransparentEventArgs> okClickHandler = (args) => { };
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), templateSelectShort, 0.5, okClickHandler);
            templateSelectShort.RefreshUi(id);
        }

        private void CmbSalesmanChosen_SelectedIndexChanged(object sender, EventArgs e)
        {
            SalesmanChange();
        }

        private void CmbSaleStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreChange();
        }

        /// <summary>
        /// Runs synchronously on the UI thread, including the server call for the customer's change
        /// info.
        /// </summary>
        private void CmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ComboBox;
            if (box != null)
            {
                var ct = box.SelectedItem as CustomerInfo;
                if (ct != null)
                {
                    var customerId = ct.id;
                    // Warehouse and store are captured before anything below changes them, so the
                    // original warehouse can be restored and the store compared at the end.
                    var warehouseId = cmbWarehouse.SelectedValue;
                    var storeId = cmbSaleStore.SelectedValue;
                    if (customerId > 0)
                    {
                        try
                        {
                            if (cmbCustomer.Items.Count == 0)
                            {
                                ShowToastNotify(this, "获取等级信息失败");
                                return;
                            }
                            var levelId = _model.Customers.Find(f => f.id == customerId).levelId;

                            // customerLevel records only the first customer's level (while it is
                            // still 0); later customers are compared against that value.
                            if (customerLevel == 0)
                            {
                                customerLevel = levelId;
                            }

                            var result = WholesableUtils.GetWholesaleCustomerChangeInfo(new StoreProductPagerWholesaleDataParam()
                            {
                                customerId = customerId,
                            });
                            
                            // A failed or empty response leaves every field and selection
                            // unchanged.
                            if (result.Item1)
                            {
                                var respon = result.Item3;
                                if (respon != null)
                                {
                                    levelCategoryDiscounts = respon.customerLevelCategoryDiscounts;
                                    var customer = respon.customer;
                                    var route = respon.customerRoute;
                                    String routeName = String.Empty;
                                    if (route != null)
                                    {
                                        routeName = route.name;
                                    }
                                    var deliverWorker = respon.deliverWorker;
                                    var salesMan = respon.salesman;
                                    var dealType = customer.dealType;
                                    var lastStoreId = respon.lastStoreId;
                                    var lastWarehouseId = respon.lastWarehouseId;
                                    // Credit line, unpaid amount and valid credit line are rounded
                                    // to 4 decimals, prepaid amount to 2.
                                    var dealDate = respon.dealDate.ToString("yyyy-MM-dd");
                                    var creditline = customer.creditline.ToRound(4);
                                    var unpaidAmount = customer.unpaidAmount.ToRound(4);
                                    var validCreditline = customer.validCreditline.ToRound(4);
                                    var prePayAmount = customer.prePayAmount.ToRound(2);

                                    dataPayLimitDate.Text = dealDate;
                                    // The payment-limit date is only editable for deal types other
                                    // than COD and Current.
                                    dataPayLimitDate.Enabled = dealType != (Int32)WholesaleDealType.COD && dealType != (Int32)WholesaleDealType.Current;
                                    txtCreditline.Text = creditline.ToString();
                                    txtUnpaidAmount.Text = unpaidAmount.ToString();
                                    txtValidCreditline.Text = validCreditline.ToString();
                                    txtPrePayAmount.Text = prePayAmount.ToString();
                                    txtRouteName.Text = routeName;
                                    // Both branches can reach SalesmanChange, which clears the
                                    // grid when the worker-product setting is "1"; the else branch
                                    // calls it explicitly after selecting the first salesman.
                                    if (!String.IsNullOrWhiteSpace(salesMan))
                                    {
                                        cmbSalesmanChosen.SelectedValue = salesMan;
                                    }
                                    else
                                    {
                                        cmbSalesmanChosen.SelectedIndex = 0;
                                        SalesmanChange();
                                    }

                                    if (deliverWorker != null)
                                    {
                                        cmbPost.SelectedValue = deliverWorker.No;
                                    }
                                    else
                                    {
                                        cmbPost.SelectedIndex = 0;
                                    }

                                    // StoreChange rebinds the warehouse box to the last store's
                                    // warehouses before the last warehouse is selected, so that
                                    // warehouse is in the list the selection is made against.
                                    if (lastStoreId > 0)
                                    {
                                        cmbSaleStore.SelectedValue = lastStoreId.ToString();
                                        StoreChange();
                                        cmbWarehouse.SelectedValue = lastWarehouseId.ToString();
                                    }
                                    //更新等级的折扣
                                    levelInfo = respon.levelMap;
                                    specialSpecIds = respon.specialSpecIds;
                                    //如果传过来的客户是特殊专区客户，那么判断门店是否正确
                                    String organizationId = customer.dealOrganize > 0 ? customer.dealOrganize.ToString() : "";
                                    String orderInDesignatedInstitution = _model.WholesaleSetting.orderInDesignatedInstitution;
                                    // With orderInDesignatedInstitution set to "1", the store is
                                    // forced to the customer's settlement store and the warehouse
                                    // is set back to the value captured at the start.
                                    if (!String.IsNullOrWhiteSpace(organizationId) && !String.IsNullOrWhiteSpace(orderInDesignatedInstitution) && orderInDesignatedInstitution == "1")
                                    {
                                        if (_model.StoreList.Find(f => f.Id == organizationId) != null && _model.StoreList.Count > 0)
                                        {
                                            cmbSaleStore.SelectedValue = organizationId;
                                            StoreChange();

                                            if (_model.Warehouses != null && _model.Warehouses.Count > 0)
                                            {
                                                cmbWarehouse.SelectedValue = warehouseId.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // If that store is not in the store list, the user is
                                            // told and the customer box falls back to its first
                                            // entry, which can run this handler again for that
                                            // customer.
                                            ShowToastNotify(this, "该客户的结算机构不在本门店的管理范围内");
                                            cmbCustomer.SelectedIndex = 0;
                                        }
                                    }

                                    // refreshLevelProduct is true only when the new customer's
                                    // level equals the recorded customerLevel and the store is the
                                    // same one selected before this handler ran; e.g. same level
                                    // but a switched store passes false.
                                    var currentStoreId = cmbSaleStore.SelectedValue;
                                    Boolean refreshLevelProduct = false;
                                    if (customerLevel == levelId && storeId == currentStoreId)
                                    {
                                        refreshLevelProduct = true;
                                    }
                                    RefreshProducts(refreshLevelProduct);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // Only the exception message is logged, and the user sees nothing.
                            LOGGER.Error(exc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears all product rows when the store setting wholesaleSelectWorkerProduct is "1";
        /// otherwise it leaves the grid untouched.
        /// </summary>
        void SalesmanChange()
        {
            //门店设置中的属性1：提货账号选择商品时显示所有的商品
            var workerProduct = _model.WholesaleSetting.wholesaleSelectWorkerProduct;
            if (!String.IsNullOrWhiteSpace(workerProduct) && workerProduct == "1")
            {
                superGridControl1.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// Narrows the warehouse box to warehouses whose StoreId matches the selected store. A
        /// blank store or one with no matching warehouses keeps the previous list. Rebinding the
        /// data source can reset the warehouse selection, which is why callers choose the warehouse
        /// after calling this.
        /// </summary>
        private void StoreChange()
        {
            var storeId = cmbSaleStore.SelectedValue;
            if (storeId != null && !String.IsNullOrWhiteSpace(storeId.ToString()))
            {
                var workerStore = _model.Warehouses.FindAll(f => f.StoreId == storeId.ToString());
                if (workerStore != null && workerStore.Count > 0)
                {
                    cmbWarehouse.DataSource = workerStore;
                }
            }
        }
    }
}
