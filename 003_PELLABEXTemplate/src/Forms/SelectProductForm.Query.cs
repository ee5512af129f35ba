/*
 * Fills the form's product picker and keeps the order grid's cells, numbering and totals in step
 * with it. A category click or search reaches DoQuery, which picks one of four back-end queries by
 * form mode: other-storage, purchase, wholesale when the customer id is non-zero, or the default
 * ask-goods list. Each query runs on a worker task behind a loading toast. On success the
 * continuation turns the raw rows into ProductExt objects and binds them to productControl1 on the
 * UI thread, and a lone keyword hit is clicked automatically. The spec dialog, grid cell builder,
 * order numbering and summary labels read and write the same _gridProductCollection and price
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;

using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;

namespace PELLABEX.Template.Forms
{
    public partial class SelectProductForm : BaseForm
    {
        /// <summary>
        /// Opens the spec picker for one grid product and wires the picked spec back into it. An
        /// already open form named MoreSpecForm is reused when it is a SelectSpecForm; otherwise a
        /// new SelectSpecForm is created.
        /// </summary>
        private bool SelectSpecDialog(GridProduct master, ProductExt product, bool isModify = false)
        {
            var flag = false;
            try
            {
                var form = Application.OpenForms["MoreSpecForm"] as SelectSpecForm;
                if (form == null)
                {
                    form = new SelectSpecForm();
                }

                // 选中规格之后执行的委托事件
                Action<TransparentEventArgs> transparentAction = (TransparentEventArgs args) =>
                {
                    // Every action raised by the dialog first copies the chosen spec's seven
                    // prices, its id and its name onto master.ProductExt. Only ConfirmAction then
                    // adds a grid row, using the master's current quantity. Any other action
                    // leaves the copied prices on the product without adding a row.
                    var productSpec = args.Data as ProductSpec;
                    master.ProductExt.SalePrice = productSpec.SalePrice;
                    master.ProductExt.PurPrice = productSpec.PurPrice;
                    master.ProductExt.MinPrice = productSpec.MinPrice;
                    master.ProductExt.VipPrice = productSpec.VipPrice;
                    master.ProductExt.BatchPrice = productSpec.BatchPrice;
                    master.ProductExt.OtherPrice = productSpec.OtherPrice;
                    master.ProductExt.PostPrice = productSpec.PostPrice;
                    master.ProductExt.SpecId = productSpec.Id;
                    master.ProductExt.SpecName = productSpec.Specification;

                    switch (args.Action)
                    {
                        case TransparentAction.ConfirmAction:
                            {
                                AddGridRow(master.ProductExt, master, master.Quantity);
                                break;
                            }
                    }
                };
                
                // The dialog is shown through TransparentForm with the callback above, owned by
                // this control's form. RefreshUi is called after that, with the master's current
                // spec id, its product, the modify flag and the form's price type, so the dialog
                // can show which spec is selected now.
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), form, 0.3, transparentAction);

                // 刷新界面
                form.RefreshUi(master.SpecId, master.ProductExt, isModify, this._priceType);
            }
            catch (Exception err)
            {
                flag = false;

                // A failure while opening the dialog is logged and not rethrown, so the caller
                // gets false back.
                this.LOGGER.Error(err, "选规格发生异常");
            }
            return flag;
        }

        /// <summary>
        /// Renumbers every cart product from the position of its grid row, counting from one: the
        /// row at index 0 gets 1 and the row at index 4 gets 5. OrderNo and the order cell are
        /// written together so they stay equal. An exception stops the loop and is logged, which
        /// can leave later rows with their old numbers.
        /// </summary>
        protected void RefreshOrderNo()
        {
            try
            {
                foreach (var product in this._gridProductCollection.Items)
                {
                    var row = product.GridRow;
                    product.OrderNo = (row.RowIndex + 1);
                    row["order"].Value = product.OrderNo;
                }
            }
            catch (Exception err)
            {
                this.LOGGER.Error(err, "刷新点单列表显示序号发生异常");
            }
        }

        /// <summary>
        /// Builds one styled cell for each column defined by a new ShoppingCart, in ascending
        /// Order, so the i-th cell belongs to the i-th column. A column name with no matching case
        /// still adds a black, normal-font cell with no value, so the list always has one cell per
        /// column definition.
        /// </summary>
        protected List<GridCell> GetGridCells(GridProduct r)
        {
            var cart = new ShoppingCart();

            var cells = new List<GridCell>();

            foreach (var row in cart.Rows.OrderBy(x => x.Order))
            {
                var gridCell = new GridCell();
                gridCell.CellStyles.Default.Font = Constant.NORMAL_FONT;
                gridCell.CellStyles.Default.TextColor = Color.Black;

                switch (row.Name)
                {
                    // The order cell may hold several lines but does not wrap, while the name cell
                    // below both wraps and holds several lines, so long product names fit their
                    // cell.
                    case "order":
                        gridCell.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
                        gridCell.Value = r.OrderNo;
                        break;

                    case "name":
                        gridCell.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
                        gridCell.Value = r.DisplayName;
                        break;

                    case "quantity":
                        // Quantity and price pass through ToRound before display, while amount
                        // below is stored exactly as the product holds it.
                        gridCell.Value = r.Quantity.ToRound();
                        break;

                    case "unit":
                        gridCell.Value = r.ProductUnitName;
                        break;

                    case "price":
                        gridCell.Value = r.Price.ToRound();
                        break;

                    case "amount":
                        gridCell.Value = r.Amount;
                        break;

                    // Discount, refund and give start at a decimal zero, underline starts at 1,
                    // and flavor, group, parent and scheme start empty. These values come from
                    // here and not from the product.
                    case "discount":
                        gridCell.Value = 0m;
                        break;

                    case "underline":
                        gridCell.Value = 1;
                        break;

                    case "flavor":
                        gridCell.Value = null;
                        break;

                    case "group":
                        gridCell.Value = null;
                        break;

                    case "parent":
                        gridCell.Value = null;
                        break;

                    case "scheme":
                        gridCell.Value = null;
                        break;
                    case "refund":
                        gridCell.Value = 0m;
                        break;
                    case "give":
                        gridCell.Value = 0m;
                        break;
                }
                cells.Add(gridCell);
            }

            return cells;
        }

        /// <summary>
        /// Writes the total quantity and the receivable amount into their labels. Each label's Tag
        /// text is the format pattern and its {0} receives the value. When there is no product
        /// collection both show zero. Otherwise quantity uses ToRound's default rounding and amount
        /// is rounded to two places.
        /// </summary>
        private void RefreshSummary()
        {
            try
            {
                if (this._gridProductCollection == null)
                {
                    this.lblTotalQuantity.Text = string.Format(this.lblTotalQuantity.Tag.ToString(), 0);
                    this.lblReceivableAmount.Text = string.Format(this.lblReceivableAmount.Tag.ToString(), 0.00);
                }
                else
                {
                    this.lblTotalQuantity.Text = string.Format(this.lblTotalQuantity.Tag.ToString(), this._gridProductCollection.Quantity.ToRound());
                    this.lblReceivableAmount.Text = string.Format(this.lblReceivableAmount.Tag.ToString(), this._gridProductCollection.Amount.ToRound(2));
                }

                // The price permission follows the same mode order as DoQuery: other-storage
                // checks costprice, then purchase checks purprice, and both wholesale and
                // ask-goods modes check postprice. A worker without the select right for that
                // price sees the amount label hidden, while the quantity label stays visible.
                var authType = this._otherStorageFlag ? "costprice" : ( this._purchaseProductFlag ? "purprice" : "postprice");
                if (Global.Instance.WorkerPriceAuth(authType, "select", "price"))
                {
                    this.lblReceivableAmount.Visible = true;
                }
                else
                {
                    this.lblReceivableAmount.Visible = false;
                }
            }
            catch(Exception err)
            {
                this.LOGGER.Error(err, "刷新合计汇总异常");
            }
        }

        /// <summary>
        /// When a sub-category control exists and the sender is a CategoryControlX, the
        /// sub-category strip is rebound to the picked category. Any other sender leaves the strip
        /// as it is. The id is stored in _selectCategoryId because the wholesale and purchase
        /// queries read that field rather than a parameter. The query then restarts at page 1 with
        /// an empty keyword.
        /// </summary>
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            var category = e.Data;
            if (this.subCategoryX != null && sender is CategoryControlX)
            {
                this.subCategoryX.BindSubCategory(this.mainCategoryX?.MainCategorys, category);
            }
            this._selectCategoryId = category.Id;
            var total = this.GetTotalPageSize();
            this.DoQuery(1, total, category.Id, "");
        }

        /// <summary>
        /// The mode order is fixed: the other-storage flag wins over the purchase flag, which wins
        /// over the customer id. A customer id that converts to 0 falls through to the ask-goods
        /// list. The catch only covers starting a query; errors on the worker task are handled in
        /// each query's continuation.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize, string categoryId, string keyword)
        {
            try
            {
                if (this._otherStorageFlag)
                {
                    GetOtherStorageProductList(pageNum, pageSize, categoryId, keyword);
                }
                else if (this._purchaseProductFlag)
                {
                    GetPurchaseProductList(pageNum, pageSize, keyword);
                }
                else if (TryConvertUtil.ToLong(this._customerId, 0L) != 0)
                {
                    this.GetWholesaleProductList(pageNum, pageSize, keyword);
                }
                else
                {
                    this.GetAskProductList(pageNum, pageSize, categoryId, keyword);
                }
            }
            catch (Exception err)
            {
                this.LOGGER.Error(err, "查询要货商品信息异常");
            }
        }

        /// <summary>
        /// Queries the wholesale product list for the current customer, store, sales man and
        /// dispatch warehouse, and binds the result with batch prices.
        /// </summary>
        private void GetWholesaleProductList(int pageNum, int pageSize, string keyword) {
            try {
                // The toast and the request are both created inside the worker task, so the
                // request reads the form's fields at the moment the task runs, not when the query
                // was asked for.
                var task = Task.Factory.StartNew<Tuple<bool, string, BasePagerResponseData<WholesaleStoreProductItemVModel>>>(() =>  {
                    this.ShowToastNotify(this, "加载中");

                    StoreProductPagerWholesaleDataParam request = new StoreProductPagerWholesaleDataParam {
                        brandIds = null,
                        customerId = this._customerId,
                        storeId = TryConvertUtil.ToLong(this._storeId, 0L),
                        page = pageNum,
                        rows = pageSize,
                        salesMan = _saleman,
                        keyword = keyword,
                        warehouseId = TryConvertUtil.ToLong(this._dispatchWarehouseId, 0L)
                    };
                    
                    // The category filter is applied only when the keyword is blank, so a keyword
                    // search spans every category. A category id that does not convert is sent as
                    // 0.
                    if (string.IsNullOrWhiteSpace(keyword)) {
                        request.categoryIds = new List<long>{
                            TryConvertUtil.ToLong(this._selectCategoryId, 0L)
                        };
                    }

                    return WholesableUtils.GetStoreProductWholesaleProducts(request);
                });

                // The toast is closed before anything else, so it goes away on every outcome. A
                // faulted task clears the list through ShowQueryFault. A response whose first item
                // is false is dropped with no message and no change to the list.
                task.ContinueWith((t) =>{
                    this.CloseToastNotify(this);
                    if (t.IsFaulted)
                    {
                        this.ShowQueryFault(t.Exception, PriceTypeEnum.BatchPrice);
                        return;
                    }
                    var response = t.Result;
                    if (response.Item1)
                    {
                        List<WholesaleStoreProductItemVModel> data = response.Item3.ListData;

                        // 避免出现资源已释放的错误
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        // Products are built and bound on the UI thread. When the search used a
                        // keyword and exactly one product comes back, it is handled as if it had
                        // been clicked, and the search box is cleared, so entering a full code
                        // adds that product in one step.
                        this.UIControlSafeInvoke(() => {
                            List<ProductExt> products = this.BuildWholesableProductData(data);

                            this.productControl1.BindDataSource(products, PriceTypeEnum.BatchPrice, showOutOfStockFlag: true, pageCount: response.Item3.PageCount, priceProp: "batchprice");

                            if (products.Count == 1 && !string.IsNullOrEmpty(keyword) && products[0] != null) {
                                this.OnProductClick(this, new ProductEventArgs(products[0]));
                                this.txtSearchCode.Text = string.Empty;
                            }
                        }, true, true);
                    }
                });
            }
            catch (Exception err) {
                this.LOGGER.Error(err, "查询批发商品信息异常");
            }
        }

        /// <summary>
        /// 查询采购商品
        /// </summary>
        private void GetPurchaseProductList(int pageNum, int pageSize, string keyword)
        {
            try
            {
                // Purchase mode has no category parameter and takes the category from
                // _selectCategoryId. It also passes the purchase user and the supplier along with
                // the store, warehouse and paging values.
                var task = Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "加载中");
                    return PurchaseReceiptUtils.GetPurchaseProduct(this._storeId, _purchaseUser, _dispatchWarehouseId, _selectCategoryId, _supplierId, pageNum, pageSize, keyword);
                });

                task.ContinueWith(t =>
                {
                    this.CloseToastNotify(this);
                    if (t.IsFaulted)
                    {
                        this.ShowQueryFault(t.Exception, PriceTypeEnum.PurPrice);
                        return;
                    }
                    var response = t.Result;
                    if (response.Item1)
                    {
                        // In the purchase response the rows and the page count sit under
                        // Item3.Data, one level deeper than in the other queries, which read them
                        // from Item3 or Item4.
                        var data = response.Item3;

                        // 避免出现资源已释放的错误
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            var products = BuildPurchaseReceiptProductData(data.Data.ListData);

                            this.productControl1.BindDataSource(products, PriceTypeEnum.PurPrice, showOutOfStockFlag: true, pageCount: data.Data.PageCount, priceProp: "purprice");

                            if (products.Count == 1 && !string.IsNullOrEmpty(keyword) && products[0] != null)
                            {
                                this.OnProductClick(this, new ProductEventArgs(products[0]));
                                this.txtSearchCode.Text = string.Empty;
                            }
                        }, true, true);
                    }
                });
            }
            catch (Exception err)
            {
                this.LOGGER.Error(err, "查询采购商品信息异常");
            }
        }

        /// <summary>
        /// Default mode lists the goods that can be asked for from the dispatch store and
        /// warehouse, and binds them with post prices.
        /// </summary>
        private void GetAskProductList(int pageNum, int pageSize, string categoryId, string keyword)
        {
            try
            {
                var task = Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "加载中");

                    // The page size is sent one less than the value received: with a total of 20,
                    // the request asks for 19 rows.
                    return StockUtils.Instance.DispatchAskProduct(this._storeId, this._dispatchStoreId, this._dispatchWarehouseId, categoryId, keyword, pageNum, pageSize - 1); 
                });

                task.ContinueWith(t =>
                {

                    this.CloseToastNotify(this);
                    if (t.IsFaulted)
                    {
                        this.ShowQueryFault(t.Exception, PriceTypeEnum.PostPrice);
                        return;
                    }
                    var response = t.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;

                        // 避免出现资源已释放的错误
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            var products = this.BuildProductData(data.ListData);

                            // When reached through DoQuery, the other-storage flag is false here,
                            // so the price property resolves to postprice.
                            this.productControl1.BindDataSource(products, PriceTypeEnum.PostPrice, showOutOfStockFlag: true, pageCount: data.PageCount, priceProp: this._otherStorageFlag ? "costprice" : "postprice");

                            if (products.Count == 1 && !string.IsNullOrEmpty(keyword) && products[0] != null)
                            {
                                this.OnProductClick(this, new ProductEventArgs(products[0]));
                                this.txtSearchCode.Text = string.Empty;
                            }
                        }, true, true);
                    }
                });
            }
            catch (Exception err)
            {
                this.LOGGER.Error(err, "查询要货商品信息异常");
            }
        }

        /// <summary>
        /// Maps each raw row dictionary onto a ProductExt. A missing key takes the default given
        /// beside it: status 4, numbers 0, strings null. Null or empty input gives an empty list.
        /// An exception part way through is logged, and the products built up to that point are
        /// returned.
        /// </summary>
        private List<ProductExt> BuildProductData(List<Dictionary<string, object>> dataList)
        {
            var products = new List<ProductExt>();
            try
            {
                if (dataList != null && dataList.Count > 0)
                {
                    // Storage addresses come from the locally sellable products that have a
                    // non-blank address, looked up once for the whole page. A row with no matching
                    // id keeps a null StorageAddress.
                    var storeProducts = OrderUtils.GetCanSaleProduct()?.FindAll(f => !string.IsNullOrWhiteSpace(f.StorageAddress));
                    foreach (var d in dataList)
                    {
                        var product = new ProductExt
                        {
                            Id = StringUtils.GetDictionaryValue<string>(d, "productId", default(string)),
                            No = StringUtils.GetDictionaryValue<string>(d, "productNo", default(string)),
                            BarCode = StringUtils.GetDictionaryValue<string>(d, "barCode", default(string)),
                            Name = StringUtils.GetDictionaryValue<string>(d, "name", default(string)),
                            UnitName = StringUtils.GetDictionaryValue<string>(d, "unitName", default(string)),
                            UnitId = StringUtils.GetDictionaryValue<string>(d, "unitId", default(string)),
                            SpecName = StringUtils.GetDictionaryValue<string>(d, "specName", default(string)),
                            SpecId = StringUtils.GetDictionaryValue<string>(d, "specId", default(string)),
                            CategoryPath = StringUtils.GetDictionaryValue<string>(d, "categoryPath", default(string)),
                            CategoryName = StringUtils.GetDictionaryValue<string>(d, "categoryName", default(string)),
                            BrandId = StringUtils.GetDictionaryValue<string>(d, "brandId", default(string)),
                            Status = StringUtils.GetDictionaryValue<int>(d, "status", 4),
                            SupplierId = StringUtils.GetDictionaryValue<string>(d, "supplierId", default(string)),
                            CategoryId = StringUtils.GetDictionaryValue<string>(d, "categoryId", default(string)),
                            Type = StringUtils.GetDictionaryValue<int>(d, "type", 0),
                            WeightFlag = StringUtils.GetDictionaryValue<int>(d, "weightFlag", 0),
                            WeightWay = StringUtils.GetDictionaryValue<int>(d, "weightWay", 0),
                            PostPrice = StringUtils.GetDictionaryValue<decimal>(d, "postPrice", 0),
                            SalePrice = StringUtils.GetDictionaryValue<decimal>(d, "salePrice", 0),
                            PurPrice = StringUtils.GetDictionaryValue<decimal>(d, "purPrice", 0),
                            StockFlag = StringUtils.GetDictionaryValue<int>(d, "stockFlag", 0),
                            BatchStockFlag = StringUtils.GetDictionaryValue<int>(d, "batchStockFlag", 0),
                            StockQuantity = StringUtils.GetDictionaryValue<decimal>(d, "warehouseStockQuantity", 0),
                            SubNo = StringUtils.GetDictionaryValue<string>(d, "subNo", default(string)),
                            ShortName = StringUtils.GetDictionaryValue<string>(d, "shortName", default(string)),
                            Rem = StringUtils.GetDictionaryValue<string>(d, "rem", default(string)),
                            ManagerType = StringUtils.GetDictionaryValue<string>(d, "managerType", default(string)),
                            MinPrice = StringUtils.GetDictionaryValue<decimal>(d, "minPrice", 0),
                            BatchPrice = StringUtils.GetDictionaryValue<decimal>(d, "batchPrice", 0),
                            PurchaseSpec = StringUtils.GetDictionaryValue<decimal>(d, "purchaseSpec", 0),
                            OtherPrice = StringUtils.GetDictionaryValue<decimal>(d, "otherPrice", 0),
                            VipPrice = StringUtils.GetDictionaryValue<decimal>(d, "vipPrice", 0)
                        };
                        // Matching is by product id only, so if several sellable products share an
                        // id, the first one's address is used.
                        product.StorageAddress = storeProducts?.FirstOrDefault(f => f.Id == product.Id)?.StorageAddress;

                        object specList = string.Empty;
                        // A row is added to the result only when it has a specList key. Its value
                        // is read as JSON text, and each spec keeps only its id, its name as
                        // Specification, and its postPrice. A null or empty spec list still adds
                        // the product, with an empty SpecList.
                        if (d.TryGetValue("specList", out specList))
                        {
                            var specs = JsonUtils.Deserialize<List<Dictionary<string, object>>>(specList.ToString());
                            var items = new List<ProductSpec>();
                            if (specs != null && specs.Count > 0)
                            {
                                foreach (var spec in specs)
                                {
                                    items.Add(new ProductSpec
                                    {
                                        Id = StringUtils.GetDictionaryValue<string>(spec, "id", default(string)),
                                        Specification = StringUtils.GetDictionaryValue<string>(spec, "name", default(string)),
                                        PostPrice = StringUtils.GetDictionaryValue<decimal>(spec, "postPrice", 0)
                                    });
                                }
                            }
                            product.SpecList = items;

                            products.Add(product);
                        }
                    }
                }
            }
            catch(Exception err)
            {
                this.LOGGER.Error(err, "组装要货商品信息异常");
            }
            return products;
        }

        /// <summary>
        /// Other-storage mode lists only the dispatch warehouse's products, filtered by category
        /// and keyword with no store ids, and binds them with cost prices.
        /// </summary>
        private void GetOtherStorageProductList(int pageNum, int pageSize, string categoryId, string keyword)
        {
            try
            {
                var task = Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "加载中");

                    return StockUtils.Instance.OtherStorageProduct(this._dispatchWarehouseId, categoryId, keyword, pageNum, pageSize);
                });

                task.ContinueWith(t =>
                {
                    this.CloseToastNotify(this);
                    if (t.IsFaulted)
                    {
                        this.ShowQueryFault(t.Exception, PriceTypeEnum.CostPrice);
                        return;
                    }
                    var response = t.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;

                        // 避免出现资源已释放的错误
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // When reached through DoQuery the other-storage flag is true here, so
                            // priceProp resolves to costprice. The rows are built by
                            // BuildOtherStorageProductData, not by BuildProductData.
                            var products = BuildOtherStorageProductData(data.ListData);

                            this.productControl1.BindDataSource(products, PriceTypeEnum.CostPrice, showOutOfStockFlag: true, pageCount: data.PageCount, priceProp: this._otherStorageFlag ? "costprice" : "postprice");

                            if (products.Count == 1 && !string.IsNullOrEmpty(keyword) && products[0] != null)
                            {
                                this.OnProductClick(this, new ProductEventArgs(products[0]));
                                this.txtSearchCode.Text = string.Empty;
                            }
                        }, true, true);
                    }
                });
            }
            catch (Exception err)
            {
                this.LOGGER.Error(err, "查询出入库商品信息异常");
            }
        }

        /// <summary>
        /// A faulted product query is logged, and the list is emptied and the user told on the UI
        /// thread while the form is still there.
        /// </summary>
        private void ShowQueryFault(Exception exception, PriceTypeEnum priceType)
        {
            this.LOGGER.Error(exception, "查询异常");
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            this.UIControlSafeInvoke(() =>
            {
                // Binding null empties the product list. The failed query's price type is passed
                // along with it.
                this.productControl1.BindDataSource(null, priceType);
                this.ShowToastNotify(this, "查询异常");
            }, true, true);
        }
    }
}
