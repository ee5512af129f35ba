/*
 * Rebuilds and reprices the product rows of a wholesale distribution grid. Choosing products opens
 * a picker seeded with the current rows. Its committed result replaces the grid, and
 * RefreshProducts then asks the server for stock and price data for every row's spec ID in a
 * background task. The answer is written back on the UI thread as quantities, base prices, prices
 * and dates. RefreshAllRow recomputes each row's amounts, tax and discount from price, base price
 * and out quantity, then updates the footer. Prices follow either the customer level settings in
 * levelInfo and levelCategoryDiscounts or, when isRef is set, the existing row values and the
 * matching wholesaleDetails entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Entity;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Forms;
using PELLABEX.Core;
using NPoco;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Common;
using System.Threading.Tasks;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Stock
{
    // 新增批发配货参数
    public partial class WholesaleAddParameter : AbstractTabItem
    {
        /// <summary>
        /// 刷新商品数量和单价
        /// </summary>
        private bool RefreshProducts(bool refreshPriceFlag)
        {
            // 刷新商品数量和单价. Returns false without any server call when the grid is empty, no store or
            // customer is chosen, or no row has a spec ID. Returns true once the background
            // request has been started, not once the grid has been updated.
            if (superGridControl1.PrimaryGrid.Rows.Count == 0)
            {
                return false;
            }
            // A selected value that cannot be converted gives 0, which is treated the same as no
            // store chosen.
            long storeId = TryConvertUtil.ToLong(cmbSaleStore.SelectedValue, 0);
            if (storeId == 0)
            {
                this.ShowToastNotify(this, "请选择门店");
                return false;
            }
            // 客户ID
            long customerId = TryConvertUtil.ToLong(cmbCustomer.SelectedValue, 0);
            // The customer ID is sent to the server with the spec IDs, so prices such as last sale
            // price or agreed price can depend on it.
            if (customerId == 0)
            {
                this.ShowToastNotify(this, "请选择批发客户");
                return false;
            }

            // Builds a comma-separated list of spec IDs, one per row that has a non-empty specId
            // cell. Duplicate spec IDs in the grid are appended as many times as they occur.
            var specIds = "";

            if (this.superGridControl1.PrimaryGrid.Rows.Count > 0)
            {
                foreach (var r in this.superGridControl1.PrimaryGrid.Rows)
                {
                    GridRow gr = r as GridRow;

                    if (gr != null)
                    {
                        // Rows with an empty specId are skipped, so they are never sent to the
                        // server and never repriced.
                        string specIdStr = TryConvertUtil.ToString(gr.Cells["specId"].Value, "");
                        if (specIdStr != "")
                        {
                            specIds += specIdStr + (",");
                        }

                    }
                }
            }

            if (string.IsNullOrWhiteSpace(specIds))
            {
                return false;
            }

            // Drops the trailing comma left by the loop. For example, rows 101 and 205 give
            // "101,205," and then "101,205".
            specIds = specIds.Substring(0, specIds.Length - 1);

            // The stock request runs off the UI thread. Grid cells are only touched inside
            // UIControlSafeInvoke, and the method returns before this work finishes.
            Task.Run(() =>
            {
                var response = Core.Utils.WholesableUtils.GetStoreStockListAllowDuplicates(new Entity.Wholesale.AllowDuplicatesParam()
                {
                    storeId = storeId,
                    specIds = specIds,
                    customerId = customerId
                });

                // Item1 is the success flag, Item2 is passed to the error log on failure, and
                // Item3 carries the product list.
                if (response.Item1)
                {
                    List<GetStoreProductByWholeSaleVModel> productList = response.Item3;
                    if (productList != null && productList.Count > 0)
                    {
                        // Everything from here on reads and writes grid cells, so it is marshalled
                        // back to the UI control's thread.
                        this.UIControlSafeInvoke(() =>
                        {
                            var specIdList = productList.Select(s => s.specId).ToList();
                            // Takes the cached product list and keeps only entries whose SpecId is
                            // among the returned spec IDs. The cache supplies the category,
                            // validity days, production date and default batch price.
                            List<ProductExt> cacheProductList = PELLABEX.Common.DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.Product, false).FindAll(f => specIdList.Contains(TryConvertUtil.ToLong(f.SpecId, 0)));

                            // Hold the price and discount chosen for the current product. Both are
                            // reset for each product before any rule is applied, so values do not
                            // leak from one product to the next.
                            decimal? basePrice = 0;
                            decimal discountTemp = 100;

                            for (var i = 0; i < productList.Count; i++)
                            {
                                try
                                {
                                    var item = productList[i];

                                    // Finds the first grid row whose specId cell text equals the
                                    // returned specId. If the grid holds the same spec twice, only
                                    // the first row is updated.
                                    var gr = this.superGridControl1.PrimaryGrid.Rows.Where(r => (r as GridRow).Cells["specId"].Value.ToString() == item.specId.ToString()).FirstOrDefault();

                                    var product = cacheProductList.FirstOrDefault(f => f.SpecId == item.specId.ToString());

                                    // A product is only repriced when it exists both in the cache
                                    // and in the grid. Otherwise it is skipped silently.
                                    if (!(product == null || gr == null))
                                    {

                                        // The quantity already typed in the row is kept, unless
                                        // the isRef branch below replaces it with the remaining
                                        // quantity from the details.
                                        decimal quantity = TryConvertUtil.ToDecimal(((GridRow)gr).Cells["outQuantity"].Value);
                                        // 批发或会员价
                                        basePrice = product.BatchPrice;
                                        discountTemp = 100;
                                        // 是否加载
                                        if (!isRef)
                                        {
                                            // 价格取值方式
                                            if (levelInfo.TryGetValue("priceType", out var _priceType))
                                            {
                                                // priceType picks which server price becomes the
                                                // base price. Any value outside 1 to 12 leaves the
                                                // cached BatchPrice in place.
                                                switch (TryConvertUtil.ToInt(_priceType))
                                                {
                                                    case 1://零售价
                                                        basePrice = item.salePrice;
                                                        break;
                                                    case 2://会员价
                                                        basePrice = item.vipPrice;
                                                        break;
                                                    case 3://批发价2
                                                        basePrice = item.batchPrice2;
                                                        break;
                                                    case 4://批发价3
                                                        basePrice = item.batchPrice3;
                                                        break;
                                                    case 5://批发价4
                                                        basePrice = item.batchPrice4;
                                                        break;
                                                    case 6://批发价5
                                                        basePrice = item.batchPrice5;
                                                        break;
                                                    case 7://批发价6
                                                        basePrice = item.batchPrice6;
                                                        break;
                                                    case 8://批发价7
                                                        basePrice = item.batchPrice7;
                                                        break;
                                                    case 9://批发价8
                                                        basePrice = item.batchPrice8;
                                                        break;
                                                    case 10://最近售价
                                                        // Last sale price, falling back to the batch price
                                                        // when there is no positive last price. For example,
                                                        // lastPrice 0 and batchPrice 8.5 give 8.5.
                                                        basePrice = item.lastPrice > 0 ? item.lastPrice : item.batchPrice;
                                                        break;
                                                    case 11://最近进价
                                                        basePrice = item.purPrice;
                                                        break;
                                                    case 12://特定帐货单价格
                                                        // Agreed price for this customer, with the same
                                                        // fallback to the batch price when it is not
                                                        // positive.
                                                        basePrice = item.agreedPrice > 0 ? item.agreedPrice : item.batchPrice;
                                                        break;
                                                }

                                            }
                                            // 折扣
                                            if (levelInfo.TryGetValue("specIds", out var _specIds))
                                            {

                                                // The listed spec IDs are split on any run of
                                                // non-digits, so "12, 34;56" yields 12, 34 and 56. A
                                                // listed spec keeps a 100% discount, meaning no
                                                // reduction.
                                                if (!string.IsNullOrWhiteSpace(_specIds.ToString()) && Regex.Split(_specIds.ToString(), @"\D+").Contains(item.specId.ToString()))
                                                {
                                                    discountTemp = 100;
                                                }
                                                else
                                                {
                                                    // The category discount rules apply only when
                                                    // categoryMap parses to a non-empty dictionary and
                                                    // levelCategoryDiscounts has entries. If either
                                                    // check fails, the discount stays 100.
                                                    if (levelInfo.TryGetValue("categoryMap", out var _categoryMap) && _categoryMap != null &&
                                                PELLABEX.Common.Utils.JsonUtils.Deserialize<Dictionary<string, decimal>>(_categoryMap.ToString()).Count > 0
                                                && levelCategoryDiscounts != null && levelCategoryDiscounts.Count > 0)
                                                    {
                                                        // Matches the level discount entry whose valueId
                                                        // equals the cached product's CategoryId, compared
                                                        // as strings.
                                                        var model = levelCategoryDiscounts.FirstOrDefault(f => f.valueId.ToString() == product.CategoryId
                                                        );
                                                        if (model != null)
                                                        {
                                                            discountTemp = model.discount;
                                                        }
                                                        else
                                                        {
                                                            // When the product's category has no discount entry,
                                                            // the level-wide discount is used if one is present.
                                                            if (levelInfo.TryGetValue("discount", out var _discount))
                                                            {
                                                                discountTemp = TryConvertUtil.ToDecimal(_discount);
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Reference mode: base price and discount are kept
                                            // from the row. Quantities are taken from the
                                            // wholesaleDetails entry with the same spec ID.
                                            if (wholesaleDetails != null && wholesaleDetails.Count > 0)
                                            {
                                                // 获取当配货单的数量
                                                var detailModel = wholesaleDetails.FirstOrDefault(f => f.specId == item.specId);

                                                if (detailModel != null)
                                                {
                                                    // The row's current basePrice and discount are read
                                                    // back, so repricing in this mode keeps what the row
                                                    // already shows.
                                                    basePrice = TryConvertUtil.ToDecimal(((GridRow)gr).Cells["basePrice"].Value);
                                                    discountTemp = TryConvertUtil.ToDecimal(((GridRow)gr).Cells["discount"].Value);
                                                    var _quantity = detailModel.quantity;
                                                    // Out quantity becomes the quantity still
                                                    // undelivered, floored at zero. For example,
                                                    // quantity 10 and outQuantity 3 give 7, while 3 and
                                                    // 5 give 0.
                                                    quantity = NumSub(_quantity, detailModel.outQuantity) < 0 ? 0 : NumSub(_quantity, detailModel.outQuantity);

                                                    // The detail's purchaseSpec replaces the server
                                                    // value on the item only when it is positive.
                                                    if (detailModel.purchaseSpec > 0)
                                                    {
                                                        item.purchaseSpec = detailModel.purchaseSpec;
                                                    }

                                                    // The gift quantity still to go out is worked out
                                                    // the same way and written straight into the
                                                    // giftOutQuantity cell.
                                                    var _giftQuantity = detailModel.giftQuantity;
                                                    ((GridRow)gr).Cells["giftOutQuantity"].Value = NumSub(_giftQuantity, detailModel.giftOutQuantity) < 0 ? 0 : NumSub(_giftQuantity, detailModel.giftOutQuantity);
                                                }
                                            }
                                        }
                                        

                                        // Final price is base price times discount percent,
                                        // divided by 100 and rounded to 4 places. For example,
                                        // base 12.5 at discount 80 gives 1000 / 100 = 10.0000. A
                                        // null base price is converted by TryConvertUtil before
                                        // multiplying.
                                        decimal price = OrderUtils.ToRound(NumDiv(NumMulti(TryConvertUtil.ToDecimal(basePrice), discountTemp), 100), 4);

                                        // Products with positive ValidDays get today as production
                                        // date and today plus ValidDays as expiry. For example, 30
                                        // days from the 1st gives the 31st. Other products keep
                                        // the cached production date and get an empty expiry.
                                        string productionDate = product.ValidDays > 0 ? DateTime.Now.ToString("yyyy-MM-dd") : product.ProductionDate;
                                        string expiryTime = product.ValidDays > 0 ? DateTime.Now.AddDays((int)product.ValidDays).ToString("yyyy-MM-dd") : "";

                                        ((GridRow)gr).Cells["outQuantity"].Value = TryConvertUtil.ToDecimal(quantity);
                                        ((GridRow)gr).Cells["productionDate"].Value = productionDate;
                                        ((GridRow)gr).Cells["expiryTime"].Value = expiryTime;
                                        ((GridRow)gr).Cells["basePrice"].Value = basePrice;
                                        ((GridRow)gr).Cells["price"].Value = price;

                                        // Cells 15 and 16 line up with the production date and
                                        // expiry positions of the row layout built in
                                        // OnSelectProductTouchClick. Products without a shelf life
                                        // have them hidden, cleared, locked and painted white.
                                        if (product.ValidDays <= 0)
                                        {
                                            foreach (int j in new int[] { 15, 16 })
                                            {
                                                ((GridRow)gr).Cells[j].Visible = false;
                                                ((GridRow)gr).Cells[j].Value = "";
                                                ((GridRow)gr).Cells[j].AllowEdit = false;
                                                ((GridRow)gr).Cells[j].CellStyles.Default.Background.Color1 = ((GridRow)gr).Cells[j].CellStyles.Default.Background.Color2 = Color.White;
                                            }
                                        }
                                    }



                                }
                                catch (Exception ex)
                                {
                                    // A failure on one product is logged and the loop moves on, so
                                    // the remaining products are still repriced.
                                    this.LOGGER.Error(ex, "刷新批发出库商品信息异常");
                                }


                            }

                            // Recomputes amounts, tax and discount for every row from the prices
                            // just written, then updates the footer.
                            RefreshAllRow();
                        }, true, true);
                    }
                }
                else
                {
                    // On failure the grid is left as it was, and Item2 is passed to the error log.
                    this.LOGGER.Error(response.Item2, "获取指定门店商品库存列表失败");
                }
            });

            // True only means the request was started. Callers that need the repriced values must
            // not assume they are in the grid yet.
            return true;
        }

        /// <summary>
        /// Goes back to the wholesale ticket tab through CacheManager and refreshes that tab's UI
        /// after the base handler has run.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            WholesaleTicketParameter wholesaleTicketParameter = CacheManager.ShowOtherItem<WholesaleTicketParameter>(this, MainMenuItem.Stock, null);
            wholesaleTicketParameter.RefreshUi();
        }

        /**
         * 打开配货商品面板
         */
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // 根据目前现状，需要先把焦点处理出来. Index 0 of the customer box is treated as no customer chosen.
            btnChoose.Focus();//根据目前现状，需要先把焦点处理出来
            if (this.cmbCustomer.SelectedIndex == 0)
            {
                this.ShowToastNotify(this, "请选择批发客户");
                return;
            }

            // A salesman must be chosen first only when the wholesale setting
            // wholesaleSelectWorkerProduct is exactly "1".
            var flag = _model.WholesaleSetting.wholesaleSelectWorkerProduct;
            if (!string.IsNullOrWhiteSpace(flag) && flag == "1")
            {
                if (this.cmbSalesmanChosen.SelectedIndex == 0)
                {
                    this.ShowToastNotify(this, "请选择业务员");
                    return;
                }
            }

            // Reuses an already open SelectProductForm found by name, and creates a new one only
            // when none is open.
            var _frm = (SelectProductForm)Application.OpenForms["SelectProductForm"];
            if (_frm == null) _frm = new SelectProductForm();//指定要生成哪个对象的实例，并赋给 f

            // Runs when the picker reports back. Only CommitAllData with a GridProductCollection
            // payload changes the grid, and other actions are ignored.
            Action<TransparentEventArgs> callback = (args) =>
            {
                if (args.Action == TransparentAction.CommitAllData)
                {
                    // 数据结果
                    GridProductCollection productCollection = args.Data as GridProductCollection;
                    if (productCollection != null)
                    { // 把此部分放入加载方法，重载各个列的数据
                        GridPanel g = this.superGridControl1.PrimaryGrid;
                        // An empty selection clears the grid.
                        if (productCollection.Items == null || productCollection.Items.Count == 0)
                        {
                            g.Rows.Clear();
                        }

                        //提高效率，清除数据后，循环组装行数据
                        List<GridRow> rows = new List<GridRow>();

                        // Each picked product becomes one row whose cell order must match the
                        // grid's column order. Index 15 is the production date and index 16 is the
                        // expiry time. A missing date defaults to today's date as yyyy-MM-dd.
                        for (int i = 0; i < productCollection.Items.Count; i++)
                        {
                            GridProduct item = productCollection.Items[i];
                            // The tenth value is purchase spec times quantity, rounded to 4
                            // places. For example, spec 12 and quantity 3 give 36. Sale price and
                            // sale amount are passed twice to fill two column pairs.
                            GridRow row = new GridRow(
                                item.BarCode,
                                item.BatchNo,
                                item.SubNo,
                                item.CustomerBarCode,
                                item.ProductName,
                                item.SpecName,
                                item.ProductUnitName,
                                item.CategoryName,
                                OrderUtils.ToRound(item.Quantity, 4),
                                OrderUtils.ToRound(item.PurchaseSpec * item.Quantity, 4),
                                OrderUtils.ToRound(item.GiftReceiveQuantity, 4),
                                OrderUtils.ToRound(item.Price, 4),
                                 OrderUtils.ToRound(item.TotalAmount, 2),
                                 item.SaleTax,
                                OrderUtils.ToRound(item.SaleTaxAmount, 2),
                                 item.ProductionDate ?? (DateTime.Now.ToString("yyyy-MM-dd")),
                                 item.ExpiryTime ?? (DateTime.Now.ToString("yyyy-MM-dd")),
                                 OrderUtils.ToRound(item.SalePrice, 4),
                                 OrderUtils.ToRound(item.SaleAmount, 2),

                                 OrderUtils.ToRound(item.SalePrice, 4),
                                 OrderUtils.ToRound(item.SaleAmount, 2),
                                 item.Discount,
                                 item.WarehouseStorageNo,
                                 item.WarehouseStorageName,
                                 item.WarehouseStockQuantity,
                                 item.Description,
                                 item.PurchaseSpec,
                                 item.SpecId
                                 );

                            // 设置过期时间和生产日期为空
                            if (item.ValidDays <= 0 || TryConvertUtil.ToDateTime(item.ProductionDate) == DateTime.MinValue)
                            {
                                // Rows without a shelf life, or whose production date does not
                                // convert to a real date, have their date cells hidden, emptied,
                                // locked and painted white.
                                foreach (int j in new int[] { 15, 16 })
                                {
                                    row.Cells[j].Visible = false;
                                    row.Cells[j].Value = "";
                                    row.Cells[j].AllowEdit = false;
                                    row.Cells[j].CellStyles.Default.Background.Color1 = row.Cells[j].CellStyles.Default.Background.Color2 = Color.White;
                                }
                            }
                            rows.Add(row);
                        }

                        // The old rows are cleared and the new ones added in one AddRange.
                        // RefreshProducts is then started against the new rows, and RefreshAllRow
                        // runs at once with the picker's prices. The repriced values arrive later,
                        // when RefreshProducts' own RefreshAllRow runs.
                        g.Rows.Clear();
                        g.Rows.AddRange(rows);

                        //刷新库存和总金额
                        RefreshProducts(false);

                        //刷新全部行
                        RefreshAllRow();

                    }
                }
            };

            GridPanel g2 = this.superGridControl1.PrimaryGrid;
            GridProductCollection collection = new GridProductCollection
            {
                Items = new List<GridProduct>()
            };
            // Copies every current row into a GridProduct so the picker opens showing what is
            // already selected. BarCode is filled from the same productNo cell as ProductNo.
            foreach (GridRow row in g2.Rows)
            {
                collection.Items.Add(new GridProduct
                {
                    ProductNo = StringUtils.GetString(row.Cells["productNo"].Value),
                    BarCode = StringUtils.GetString(row.Cells["productNo"].Value),
                    BatchNo = StringUtils.GetString(row.Cells["batchNo"].Value),
                    SubNo = StringUtils.GetString(row.Cells["subNo"].Value),
                    CustomerBarCode = StringUtils.GetString(row.Cells["customerBarCode"].Value),
                    ProductName = StringUtils.GetString(row.Cells["productName"].Value),
                    SpecName = StringUtils.GetString(row.Cells["specName"].Value),
                    ProductUnitName = StringUtils.GetString(row.Cells["unitName"].Value),
                    CategoryName = StringUtils.GetString(row.Cells["categoryName"].Value),
                    Quantity = StringUtils.GetDecimal(row.Cells["qty"].Value),
                    OutQuantity = StringUtils.GetDecimal(row.Cells["outQuantity"].Value),
                    GiftReceiveQuantity = StringUtils.GetDecimal(row.Cells["giftOutQuantity"].Value),
                    Price = StringUtils.GetDecimal(row.Cells["price"].Value),
                    TotalAmount = StringUtils.GetDecimal(row.Cells["amount"].Value),
                    SaleTax = StringUtils.GetDecimal(row.Cells["saleTax"].Value),
                    SaleTaxAmount = StringUtils.GetDecimal(row.Cells["saleTaxAmount"].Value),
                    ProductionDate = StringUtils.GetString(row.Cells["productionDate"].Value),
                    ExpiryTime = StringUtils.GetString(row.Cells["expiryTime"].Value),
                    SalePrice = StringUtils.GetDecimal(row.Cells["salePrice"].Value),
                    SaleAmount = StringUtils.GetDecimal(row.Cells["saleAmount"].Value),
                    BasePrice = StringUtils.GetDecimal(row.Cells["basePrice"].Value),
                    BaseAmount = StringUtils.GetDecimal(row.Cells["baseAmount"].Value),
                    Discount = StringUtils.GetDecimal(row.Cells["discount"].Value),
                    WarehouseStorageNo = StringUtils.GetString(row.Cells["warehouseStorageNo"].Value),
                    WarehouseStorageName = StringUtils.GetString(row.Cells["warehouseStorageName"].Value),
                    WarehouseStockQuantity = StringUtils.GetDecimal(row.Cells["warehouseStockQuantity"].Value),
                    Description = StringUtils.GetString(row.Cells["memo"]?.Value),
                    PurchaseSpec = StringUtils.GetDecimal(row.Cells["purchaseSpec"]?.Value),
                    SpecId = StringUtils.GetString(row.Cells["specId"].Value)
                });
            }
            // Shows the picker over the owning form with the completion callback. The store,
            // warehouse, customer and salesman selections are then handed to it through RefreshUi
            // with the wholesale price type.
            var trans = TransparentFormExt.CreateInstrance();
            trans.ShowForm(this, base.FindForm(), base.FindForm(), _frm, 0.7d, callback, null, null, System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.LightGray));
            string warehouseId = cmbWarehouse.SelectedValue?.ToString();
            string saleStoreId = cmbSaleStore.SelectedValue?.ToString();

            long customerId = TryConvertUtil.ToLong(cmbCustomer.SelectedValue, 0);

            var reserverId = cmbSalesmanChosen.SelectedValue?.ToString();

            _frm.RefreshUi(PriceTypeEnum.WholesalePrice, collection, false, saleStoreId, null, warehouseId, false, false, null, null, customerId, reserverId);
        }

        /// <summary>
        /// 刷新全部行
        /// </summary>
        private void RefreshAllRow()
        {
            // Recomputes each row in place and then the footer, so the footer always reflects the
            // refreshed rows.
            foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
            {
                RefreshRow(row);
            }
            SetFooter();
        }

        /// <summary>
        /// 刷新行数据
        /// </summary>
        /// <param name="row"></param>
        private void RefreshRow(GridRow row)
        {
            // Derives amount, base amount, sale amount, tax amount and discount from price, base
            // price, sale price, tax rate and out quantity. Those input cells are never changed
            // here.
            GridCell outQuantity = row.Cells["outQuantity"];
            GridCell price = row.Cells["price"];
            GridCell amount = row.Cells["amount"];
            GridCell saleTax = row.Cells["saleTax"];
            GridCell saleTaxAmount = row.Cells["saleTaxAmount"];
            GridCell salePrice = row.Cells["salePrice"];
            GridCell saleAmount = row.Cells["saleAmount"];
            GridCell basePrice = row.Cells["basePrice"];
            GridCell baseAmount = row.Cells["baseAmount"];
            GridCell discount = row.Cells["discount"];
            // Empty or unconvertible cells are converted by TryConvertUtil, with 0 passed as the
            // fallback for price.
            decimal _price = TryConvertUtil.ToDecimal(price.Value, 0);
            decimal _basePrice = TryConvertUtil.ToDecimal(basePrice.Value);
            decimal _qty = TryConvertUtil.ToDecimal(outQuantity.Value);
            decimal _saleTax = TryConvertUtil.ToDecimal(saleTax.Value);
            decimal _salePrice = TryConvertUtil.ToDecimal(salePrice.Value);
            decimal _amount = NumMulti(_price, _qty);
            // The price is treated as tax-inclusive, and the net price is price divided by one
            // plus the tax rate in percent. For example, 11.3 at 13% gives 10.
            decimal _noTaxPrice = NumDiv(_price, 1 + (_saleTax / 100));
            decimal _baseAmount = NumMulti(_basePrice, _qty);
            // Tax per unit times quantity, rounded to 2 places. For example, (11.3 - 10) × 2 =
            // 2.60.
            saleTaxAmount.Value = OrderUtils.ToRound((_price - _noTaxPrice) * _qty, 2);
            
            baseAmount.Value = _baseAmount;
            amount.Value = _amount;
            saleAmount.Value = NumMulti(_salePrice, _qty);
            // Discount is shown as a percent of the base amount, the ratio being rounded to 4
            // places first. For example, amount 20 over base amount 25 gives 0.8000 × 100 = 80.
            discount.Value = NumMulti(OrderUtils.ToRound(NumDiv(_amount, _baseAmount), 4), 100);
        }

        /// <summary>
        /// 乘法运算
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private decimal NumMulti(decimal num1, decimal num2)
        {
            // 乘法运算. Multiplies by removing the decimal points, multiplying the resulting whole
            // numbers and dividing by 10 to the total count of decimal digits. For example, 1.25 ×
            // 0.4 gives 125 × 4 / 1000 = 0.5.
            int pointlen = 0;
            try
            {
                // A value with no fractional part has no second piece after Split. The index
                // exception is swallowed, so that value adds 0 digits.
                pointlen += num1.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception) { }
            try
            {
                pointlen += num2.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception) { }

            try
            {
                // The decimal string is used without its point. Decimal.ToString keeps trailing
                // zeros, so 1.50 counts 2 digits and becomes 150.
                decimal wholeNum1 = TryConvertUtil.ToDecimal(num1.ToString().Replace(".", ""), 4);
                decimal wholeNum2 = TryConvertUtil.ToDecimal(num2.ToString().Replace(".", ""));
                // 10 to the digit count, converted back to decimal. The division below scales the
                // whole-number product down to its true size.
                decimal scale = TryConvertUtil.ToDecimal(Math.Pow(10, pointlen), 4);
                return wholeNum1 * wholeNum2 / scale;
            }
            catch (Exception)
            {
                // Any failure in the conversion or the arithmetic makes the product 0.
                return 0;
            }
        }

        /// <summary>
        /// 加法
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private decimal NumAdd(decimal num1, decimal num2)
        {
            // 加法. Scales both numbers by 10 to the larger of their decimal digit counts so they
            // are added as whole numbers. For example, 0.1 + 0.25 uses scale 100, giving 10 + 25 =
            // 35 and then 0.35.
            int pointlen1 = 0;
            int pointlen2 = 0;
            try
            {
                pointlen1 = num1.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception)
            {
                pointlen1 = 0;
            }

            try
            {
                pointlen2 = num2.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception)
            {
                pointlen2 = 0;
            }
            // A whole number has no fractional part, so its digit count falls back to 0 through
            // the caught exception.
            decimal scale = TryConvertUtil.ToDecimal(Math.Pow(10, Math.Max(pointlen1, pointlen2)), 4);
            // The scaled sum is rounded to a whole number before dividing back. Math.Round on
            // decimal uses banker's rounding by default.
            return Math.Round(num1 * scale + num2 * scale) / scale;
        }

        /// <summary>
        /// 减法
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private decimal NumSub(decimal num1, decimal num2)
        {
            // 减法. Works the same way as NumAdd but subtracts. For example, 5 - 2.5 uses scale 10,
            // giving 50 - 25 = 25 and then 2.5. RefreshProducts uses it for remaining quantities
            // and floors negative results at 0 itself.
            int pointlen1 = 0;
            int pointlen2 = 0;
            try
            {
                pointlen1 = num1.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception)
            {
                pointlen1 = 0;
            }

            try
            {
                pointlen2 = num2.ToString().Split(new char[] { '.' })[1].Length;
            }
            catch (Exception)
            {
                pointlen2 = 0;
            }
            // The scale comes from the longer of the two fractional parts, so neither operand
            // loses digits before the scaled values are rounded.
            decimal scale = TryConvertUtil.ToDecimal(Math.Pow(10, Math.Max(pointlen1, pointlen2)), 4);
            return Math.Round(num1 * scale - num2 * scale) / scale;
        }
    }
}
