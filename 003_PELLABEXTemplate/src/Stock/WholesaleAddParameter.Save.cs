/*
 * Handles the wholesale outbound document screen: keeping grid row figures in step while cells are
 * edited, checking and saving the whole document, and removing a product row. After each cell
 * edit, the end-edit handler converts between qty and outQuantity, recalculates amount, tax,
 * retail amount, base amount and discount from the row's current cells, and then refreshes the
 * footer. The save handler applies the wholesale settings held in `_model.WholesaleSetting` and
 * checks the header. It then builds a `WholesaleOrderModel` from the form fields plus one detail
 * per grid row, and sends it on a background task, showing the result through UI-thread invokes.
 * `NumDiv` is the shared division helper used by both handlers.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 批发出库
    /// </summary>
    public partial class WholesaleAddParameter : AbstractTabItem
    {
        #region 事件
        /// <summary>
        /// 除法运算
        /// </summary>
        private decimal NumDiv(decimal num1, decimal num2)
        {
            // A zero divisor yields 0 instead of throwing, so an empty purchase spec or a zero
            // base amount gives 0 rather than an error.
            if (num2 == 0)
            {
                return 0;
            }
            // index1 and index2 count the digits after the decimal point in each operand's text
            // form.
            var index1 = 0;
            var index2 = 0;
            try
            {
                // A whole number has no '.' in its text, so `Split` returns one element and `[1]`
                // throws; the catch turns that case into 0 decimals.
                index1 = num1.ToString().Split('.')[1].Length;
            }
            catch (Exception ex)
            {
                index1 = 0;
            }
            try
            {
                index2 = num2.ToString().Split('.')[1].Length;
            }
            catch (Exception ex)
            {
                index2 = 0;
            }
            // Removing the point scales each operand up to a whole number; the power of ten in the
            // next line undoes the difference in scaling.
            var wholeNum1 = TryConvertUtil.ToDecimal(num1.ToString().Replace(".", ""));
            var wholeNum2 = TryConvertUtil.ToDecimal(num2.ToString().Replace(".", ""));
            // Example: 1.5 / 0.25 gives index1 = 1, index2 = 2, and 15 / 25 = 0.6. Multiplying by
            // 10^(2-1) gives 6.
            return wholeNum1 / wholeNum2 * TryConvertUtil.ToDecimal(Math.Pow(10, index2 - index1), 4);
        }
        private void superGridControl1_EndEdit(object sender, DevComponents.DotNetBar.SuperGrid.GridEditEventArgs e)
        {
            // Stays 1 when the grid has no purchaseSpec column, so qty and outQuantity are then
            // converted one to one.
            decimal multiple = 1;
            string name = e.GridCell.GridColumn.Name;
            GridRow row = e.GridCell.GridRow;
            GridCell qtyCell = row.Cells["qty"];//数量
            GridCell outQuantityCell = row.Cells["outQuantity"];//出库数量
            GridCell priceCell = row.Cells["price"];//含税单价
            GridCell amountCell = row.Cells["amount"];//实际批发金额
            GridCell saleTaxCell = row.Cells["saleTax"];//税率
            GridCell saleTaxAmountCell = row.Cells["saleTaxAmount"];//税额
            GridCell salePriceCell = row.Cells["salePrice"];//零售价
            GridCell saleAmountCell = row.Cells["saleAmount"];//零售金额
            GridCell basePriceCell = row.Cells["basePrice"];//批发价
            GridCell baseAmountCell = row.Cells["baseAmount"];//应批发金额
            GridCell discountCell = row.Cells["discount"];//折扣率
            GridCell purchaseSpecCell = row.Cells["purchaseSpec"];//购销规格
            GridCell giftOutQuantityCell = row.Cells["giftOutQuantity"];//赠送数量
            if (purchaseSpecCell != null)
            {
                // The purchase spec is the factor between qty (purchase units) and outQuantity.
                multiple = TryConvertUtil.ToDecimal(purchaseSpecCell.Value, 1);
            }
            // Negative entries in the five editable number cells are reset to 0 before any
            // calculation reads them again from the cells.
            decimal qtyValue = TryConvertUtil.ToDecimal(qtyCell.Value, 0);
            if (qtyValue < 0)
            {
                qtyCell.Value = 0;
            }
            decimal outQuantityValue = TryConvertUtil.ToDecimal(outQuantityCell.Value, 0);
            if (outQuantityValue < 0)
            {
                outQuantityCell.Value = 0;
            }
            decimal priceValue = TryConvertUtil.ToDecimal(priceCell.Value, 0);
            if (priceValue < 0)
            {
                priceCell.Value = 0;
            }
            decimal amountValue = TryConvertUtil.ToDecimal(amountCell.Value, 0);
            if (amountValue < 0)
            {
                amountCell.Value = 0;
            }
            decimal giftOutQuantityValue = TryConvertUtil.ToDecimal(giftOutQuantityCell.Value, 0);
            if (giftOutQuantityValue < 0)
            {
                giftOutQuantityCell.Value = 0;
            }
            switch (name)
            {
                // Example: qty 2 with purchase spec 12 sets outQuantity to 24.
                case "qty":
                    outQuantityCell.Value = NumMulti(TryConvertUtil.ToDecimal(qtyCell.Value), multiple);
                    break;

                case "outQuantity":
                    // The reverse conversion: outQuantity 24 with spec 12 gives qty 2. A spec of 0
                    // makes `NumDiv` return 0.
                    qtyCell.Value = NumDiv(TryConvertUtil.ToDecimal(outQuantityCell.Value), multiple);
                    break;

                case "price":
                    // This amount is recomputed below from price and outQuantity, so this case
                    // mainly sets the value early.
                    amountCell.Value = NumMulti(TryConvertUtil.ToDecimal(outQuantityCell.Value), TryConvertUtil.ToDecimal(priceCell.Value));
                    break;

                // The unit price is derived by dividing by outQuantity and is rounded to
                // 2 places. With outQuantity 0 or less the price becomes 0.
                case "amount":
                    decimal num = TryConvertUtil.ToDecimal(outQuantityCell.Value, 0);
                    if (num > 0)
                    {
                        priceCell.Value = OrderUtils.ToRound(TryConvertUtil.ToDecimal(amountCell.Value, 0) / num, 2);
                    }
                    else
                    {
                        priceCell.Value = 0;
                    }
                    break;
            }
            // From here every derived cell is recomputed from the cells, whichever column was
            // edited. An edited amount therefore ends up as the rounded price times outQuantity.
            decimal price = TryConvertUtil.ToDecimal(priceCell.Value, 0);
            decimal basePrice = TryConvertUtil.ToDecimal(basePriceCell.Value);
            decimal outQuantity = TryConvertUtil.ToDecimal(outQuantityCell.Value);
            decimal saleTax = TryConvertUtil.ToDecimal(saleTaxCell.Value);
            decimal salePrice = TryConvertUtil.ToDecimal(salePriceCell.Value);
            decimal amount = NumMulti(price, outQuantity);
            // price is tax-inclusive. Example: price 113 at saleTax 13 gives netPrice 113 / 1.13 =
            // 100.
            decimal netPrice = NumDiv(price, 1 + saleTax / 100);
            decimal baseAmount = NumMulti(basePrice, outQuantity);
            // Tax per unit times outQuantity, rounded to 2 places. Continuing the example, (113 -
            // 100) * 2 = 26.
            saleTaxAmountCell.Value = OrderUtils.ToRound((price - netPrice) * outQuantity, 2);
            baseAmountCell.Value = baseAmount;
            amountCell.Value = amount;
            saleAmountCell.Value = NumMulti(salePrice, outQuantity);
            decimal baseLessAmount = NumSub(baseAmount, amount);
            // The discount is only computed when the actual amount is below the base amount;
            // otherwise it is "100". Example: base 200 and amount 150 give 0.75, shown as 75. The
            // cell holds a string, not a number.
            discountCell.Value = ((baseLessAmount > 0) ? NumMulti(OrderUtils.ToRound(NumDiv(amount, baseAmount), 4), 100).ToString() : "100");
            SetFooter();
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The settings are all string flags, and a feature is on only when its flag equals
            // "1".
            var data = _model.WholesaleSetting;
            GridPanel panel = superGridControl1.PrimaryGrid;
            if (_model.WholesaleSetting != null)
            {
                var salesRefeOrder = data.salesRefeOrder;
                // When sales must be linked to an order, saving is refused without a reference
                // number. Quantity and price columns are also locked according to the other flags.
                if (!string.IsNullOrWhiteSpace(salesRefeOrder) && salesRefeOrder == "1")//销售关联订单
                {
                    if (string.IsNullOrWhiteSpace(txtRefNo.Text.Trim()))
                    {
                        ShowToastNotify(this, "请输入批发订单单号");
                        return;
                    }
                    var banModifyQuantity = data.banModifyQuantity;//订单商品【含赠品】禁止修改数量
                    if (!string.IsNullOrWhiteSpace(banModifyQuantity) && banModifyQuantity == "1")
                    {
                        panel.Columns["outQuantity"].AllowEdit = false;
                        panel.Columns["qty"].AllowEdit = false;
                    }
                    var banModifyPrice = data.banModifyPrice;
                    if (!string.IsNullOrWhiteSpace(banModifyPrice) && banModifyPrice == "1")
                    {
                        panel.Columns["price"].AllowEdit = false;
                    }
                }
            }
            // Focus moves to the save button before the rows are counted and read.
            btnSave.Focus();
            var count = panel.Rows.Count;
            if (count == 0)
            {
                ShowToastNotify(this, "请添加批发商品");
                return;
            }
            // Index 0 of the customer combo is treated as no customer selected.
            if (cmbCustomer.SelectedIndex == 0)
            {
                ShowToastNotify(this, "请选择批发客户");
                return;
            }
            // Called on every row before the rows are read below.
            RefreshAllRow();
            // With no loaded ticket, a blank one is created with id "0", so the saved info carries
            // id 0, status and no are null, and routeId is null.
            if (_ticket == null)
            {
                _ticket = new WholesaleListResponse();
                _ticket.id = "0";
            }
            var payLimitDate = this.dataPayLimitDate.Value;
            string storeId = cmbSaleStore.SelectedValue.ToString();
            // storeNo is null when the selected store id is not in `_model.StoreList`.
            var storeNo = _model.StoreList.FirstOrDefault(f => f.Id == storeId)?.Code;
            var model = new WholesaleOrderModel()
            {
                wholesaleSellInfo = new WholesaleSellInfo()
                {
                    id = TryConvertUtil.ToLong(_ticket.id, 0),
                    sourceSign = "POS-X86",
                    storeNo = storeNo,
                    orderId = TryConvertUtil.ToLong(txtRefNo.Tag, 0),
                    status = _ticket.status,
                    no = _ticket.no,
                    customerId = TryConvertUtil.ToLong(cmbCustomer.SelectedValue.ToString(), 0),
                    storeId = TryConvertUtil.ToLong(storeId, 0),
                    warehouseId = TryConvertUtil.ToLong(cmbWarehouse.SelectedValue, 0),
                    salesman = cmbSalesmanChosen.SelectedValue?.ToString(),
                    refType = "WT",

                    orderNo = txtRefNo.Text,
                    noPayedAmount = txtNoPayedAmount.DecimalValue,
                    payedAmount = this.txtPayedAmount.DecimalValue,
                    unpaidAmount = this.txtUnpaidAmount.DecimalValue,
                    creditline = this.txtCreditline.DecimalValue,
                    validCreditline = this.txtValidCreditline.DecimalValue,
                    discountAmount = this.txtDiscountAmount.DecimalValue,
                    prePayAmount = this.txtPrePayAmount.DecimalValue,
                    payLimitDate = payLimitDate,
                    payWay = txtPayWay.Text.Trim(),
                    setMan = txtSetMan.Text,
                    setDate = dtSetDate.Value,
                    confirmUser = txtConfirmUser.Text,
                    confirmDate = dtConfirmDate.Value,
                    routeId = _ticket?.routeId,
                    routeName = txtRouteName.Text,
                    deliverWorker = cmbPost.SelectedValue?.ToString(),
                    deliverDate = dtDeliverDate.Value,
                    description = txtDescription.Text.Trim(),
                },
            };
            // Details are added row by row, but the list is discarded if any row fails a check.
            var productList = new List<WholesaleSellDetailInfo>();
            //获取商品本地缓存
            var productCache = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.TOTALPRODUCT_CONNECTOR_TABLE);
            // Holds the first failure message; each check below breaks out of the loop, so only
            // the first failing row is reported.
            string tips = string.Empty;
            for (var i = 0; i < count; i++)
            {
                GridRow row = (GridRow)panel.Rows[i];
                var rows = row.Cells;
                var _productName = rows["productName"].Value;
                // _basePrice is read from the row's price cell, and _price from its basePrice
                // cell. A cell that does not parse leaves the variable at 0.
                decimal.TryParse(rows["price"].Value.ToString(), out var _basePrice);
                decimal.TryParse(rows["basePrice"].Value.ToString(), out var _price);
                decimal.TryParse(rows["discount"].Value.ToString(), out var _discount);
                decimal.TryParse(rows["outQuantity"].Value.ToString(), out var _outQuantity);
                long specId = TryConvertUtil.ToLong(row.Cells["specId"].Value, 0);
                // Products are matched to the local product cache by spec id compared as text.
                ProductExt _proitem = productCache.FirstOrDefault(f => f.SpecId == specId.ToString());
                var salesRefeOrder = data?.salesRefeOrder;
                var banSaveWhenZeroPriceExists = data?.banSaveWhenZeroPriceExists;
                var banAuditWhenpriceLTminprice = data?.banAuditWhenpriceLTminprice;
                // When linked to an order, product number columns are locked while the rows are
                // read.
                if (!string.IsNullOrWhiteSpace(salesRefeOrder) && salesRefeOrder == "1")
                {
                    panel.Columns["productNo"].AllowEdit = false;
                    panel.Columns["subNo"].AllowEdit = false;
                }
                if (!string.IsNullOrWhiteSpace(banSaveWhenZeroPriceExists) && banSaveWhenZeroPriceExists == "1")//禁止在含有价格为0的的商品时保存小票
                {
                    // With the zero-price flag on, a row whose price cell is 0 or less stops the
                    // save.
                    if (_basePrice <= 0)
                    {
                        tips = $"商品[{_productName}] 价格不能为0";
                        break;
                    }
                }
                if (!string.IsNullOrWhiteSpace(banAuditWhenpriceLTminprice) && banAuditWhenpriceLTminprice == "1")//禁止低于最低价
                {
                    // The minimum price check is skipped for rows whose product is missing from
                    // the cache. Such rows are stopped by the later null check.
                    if (_proitem != null && _basePrice < _proitem.MinPrice)
                    {
                        tips = $"商品[{_productName}] 单价不能小于商品最低售价({_proitem.MinPrice})";
                        break;
                    }
                }

                // Every row needs a positive outbound quantity, whatever the settings.
                if (_outQuantity <= 0)
                {
                    tips = "数量必须大于0！";
                    break;
                }
                // A product missing from the local cache is logged as well as reported, because
                // the detail below needs its id, unit and supplier fields.
                if (_proitem == null)
                {
                    string logText = $"商品[{_productName}]不存在本地";
                    tips = logText;
                    this.LOGGER.Error(logText);
                    break;
                }
                var priceTips = data?.priceTips;//售价随行提示设置
                if (!string.IsNullOrWhiteSpace(priceTips) && priceTips == "1")//启用
                {
                    var priceTipsForSell = data.priceTipsForSell;
                    if (!string.IsNullOrWhiteSpace(priceTipsForSell) && priceTipsForSell == "1")//销售时系统提示
                    {
                        // The expected price is basePrice × discount / 100, rounded to 4 places.
                        // Example: basePrice 10 at discount 80 gives 8, so a price of 8.00 passes
                        // and 8.50 stops the save.
                        var saByLinPrice = OrderUtils.ToRound(NumDiv(NumMulti(_price, _discount), 100), 4);
                        var saleBy = OrderUtils.ToRound(_basePrice, 4);
                        if (saleBy != saByLinPrice)
                        {
                            tips = $"商品[{_productName}]实际售价跟客户等级所属价不一致";
                            break;
                        }
                    }
                }
                var baseAmount = Common.Utils.StringUtils.GetDecimal(row.Cells["baseAmount"].Value);
                var amount = Common.Utils.StringUtils.GetDecimal(row.Cells["amount"].Value);
                // The discount amount is the base amount minus the actual amount, so it is 0 or
                // negative when the row is at or above the base price.
                var discountAmount = baseAmount - amount;
                // Product id, spec name, unit, management type, validity, stock flag and supplier
                // come from the cache entry. Quantities, prices, batch and dates come from the
                // grid cells.
                var item = new WholesaleSellDetailInfo()
                {
                    amount = amount,
                    baseAmount = Common.Utils.StringUtils.GetDecimal(row.Cells["baseAmount"].Value),
                    basePrice = Common.Utils.StringUtils.GetDecimal(row.Cells["basePrice"].Value),
                    batchEnabled = 0,
                    batchNo = Common.Utils.StringUtils.GetString(row.Cells["batchNo"].Value),
                    productId = TryConvertUtil.ToLong(_proitem.Id, 0),
                    productNo = Common.Utils.StringUtils.GetString(rows["productNo"].Value),
                    subNo = Common.Utils.StringUtils.GetString(rows["subNo"].Value),
                    productName = Common.Utils.StringUtils.GetString(rows["productName"].Value),
                    customerBarCode = Common.Utils.StringUtils.GetString(rows["customerBarCode"].Value),
                    specId = specId,
                    specName = _proitem.SpecName,
                    unitId = TryConvertUtil.ToLong(_proitem.UnitId, 0),
                    unitName = _proitem.UnitName,

                    giftQuantity = Common.Utils.StringUtils.GetDecimal(row.Cells["giftOutQuantity"].Value),
                    outQuantity = Common.Utils.StringUtils.GetDecimal(row.Cells["outQuantity"].Value),
                    giftOutQuantity = Common.Utils.StringUtils.GetDecimal(row.Cells["giftOutQuantity"].Value),
                    price = Common.Utils.StringUtils.GetDecimal(row.Cells["price"].Value),
                    discount = Common.Utils.StringUtils.GetDecimal(row.Cells["discount"].Value),
                    saleTax = Common.Utils.StringUtils.GetDecimal(row.Cells["saleTax"].Value),
                    saleTaxAmount = Common.Utils.StringUtils.GetDecimal(row.Cells["saleTaxAmount"].Value),
                    discountAmount = discountAmount,//实际批发金额=应批发金额-优惠金额
                    managerType = _proitem.ManagerType,
                    validDays = _proitem.ValidDays,
                    productionDate = TryConvertUtil.ToDateTime(row.Cells["productionDate"].Value),
                    expiryTime = TryConvertUtil.ToDateTime(row.Cells["expiryTime"].Value),
                    stockFlag = _proitem.StockFlag,
                    productType = 1,
                    qty = Common.Utils.StringUtils.GetDecimal(row.Cells["qty"].Value),
                    supplierId = TryConvertUtil.ToLong(_proitem.SupplierId, 0),
                    supplierNo = _proitem.SupplierNo,
                    memo = Common.Utils.StringUtils.GetString(row.Cells["memo"].Value),
                };
                productList.Add(item);
            }
            // The product list is attached before the tips check, but the model is only sent when
            // no check failed.
            model.productList = productList;
            if (!string.IsNullOrWhiteSpace(tips))
            {
                ShowToastNotify(this, tips);
                return;
            }

            // The save call runs on a background task so the form is not blocked while "saving" is
            // shown.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "正在保存...", 10000);
                return WholesableUtils.WholesaleSellUpdate(model);
            })
                .ContinueWith((Task<Tuple<bool, string, BasePagerResponseData<TicketModel>>> res) =>
                {
                    // The continuation runs after the task finishes, whether or not it faulted,
                    // and always closes the saving toast first.
                    CloseToastNotify(this);
                    // A faulted save is logged and reported in a failure dialog. The screen stays
                    // as it was.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "保存批发出库异常");
                        // The form may have been closed or never shown by the time the call
                        // returns, so UI work is only invoked while it is alive and has a handle.
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                NewFailDialogForm.ShowAlert(this, "操作提示", $"<保存批发出库异常>");
                            });
                        }
                        return;
                    }
                    // Item1 reports success and Item2 carries the message shown on failure.
                    var response = res.Result;
                    //response.Item2模型消息 response.Item3数据集合
                    if (response.Item1)
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            StringBuilder builder = new StringBuilder();
                            // The success text depends on whether the screen was opened to update
                            // an existing order.
                            if (_aduq == ADUQEnum.UPDATE)
                            {
                                builder.AppendLine($"修改批发出库单成功！");
                            }
                            else
                            {
                                builder.AppendLine($"新增批发出库单成功！");
                            }
                            NewDialogForm.ShowAlert(this, "操作提示", builder.ToString());
                            // After the success dialog the screen navigates back, inside the same
                            // UI-thread invoke.
                            BackToTouchClick(null, null);//返回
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
                            // On failure the screen stays open with its rows, so the user can
                            // correct them and save again.
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>");
                        });
                    }
                });
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnDelete.Focus();
            GridPanel panel = superGridControl1.PrimaryGrid;
            // Only the active row is removed; with none active the user is asked to select one
            // first.
            if (panel.ActiveRow != null)
            {
                GridRow row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    // The worker number and product number are logged before the row is removed,
                    // while the row's cells can still be read.
                    LOGGER.Info($"收银员:{Global.Instance.Worker.No}在批发出库单删除商品:{row.Cells["productNo"].Value}");
                    panel.Rows.Remove(row);
                    // The footer is refreshed after removal so its totals leave out the deleted
                    // row.
                    SetFooter();
                }
            }
            else
            {
                ShowToastNotify(this, "请先选中操作数据");
            }
        }
        #endregion
    }
}
