/*
 * Turns product data from three sources into ProductExt lists: two take loosely typed
 * dictionaries, and one takes typed wholesale items. It also handles the form's paging, bottom and
 * side buttons, quantity editing, row deletion, row redraw, grid scrolling and the on-screen
 * search keyboard. The methods share gridControl, the selected row in _gridProduct and the order
 * in _gridProductCollection. Editing a quantity goes OpenQuantityDialog, then its callback, then
 * UpdateGridRow, RefreshRow and RefreshSummary. Deleting goes through RemoveOrderItem, which
 * always ends in RefreshSummary. Accepting hands _gridProductCollection to OnAcceptButtonClick
 * before the form closes.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 要货
    /// </summary>
    public partial class SelectProductForm : BaseForm
    {
        /// <summary>
        /// Builds one ProductExt per dictionary entry that has a "specList" key; entries without
        /// that key are not added, so the result can be shorter than dataList. A null or empty
        /// dataList gives an empty list, never null.
        /// </summary>
        private List<ProductExt> BuildOtherStorageProductData(List<Dictionary<String, Object>> dataList)
        {
            // Created before the try so the catch can still return it; after an exception the
            // caller gets the products built before the failure.
            List<ProductExt> storageProductExtList = new List<ProductExt>();
            try
            {
                // Passing null or an empty list skips the loop and returns the empty list.
                if (dataList != null && dataList.Count > 0)
                {
                    foreach (var newProduct in dataList)
                    {

                        // Every field is read by key through StringUtils.GetDictionaryValue.
                        // WeightWay passes 1 as its third argument, where the other reads pass
                        // null.
                        ProductExt otherStorageProductExt = new ProductExt();
                        //商品ID
                        otherStorageProductExt.Id = StringUtils.GetDictionaryValue<string>(newProduct, "productId", null);
                        //商品名
                        otherStorageProductExt.Name = StringUtils.GetDictionaryValue<string>(newProduct, "productName", null);
                        // No and the BarCode set below both come from the same "productNo" key.
                        otherStorageProductExt.No = StringUtils.GetDictionaryValue<string>(newProduct, "productNo", null);
                        otherStorageProductExt.SubNo = StringUtils.GetDictionaryValue<string>(newProduct, "subNo", null);

                        //UI上点击时用的条码和No相同
                        otherStorageProductExt.BarCode = StringUtils.GetDictionaryValue<string>(newProduct, "productNo", null);

                        //单位名
                        otherStorageProductExt.UnitName = StringUtils.GetDictionaryValue<string>(newProduct, "unitName", null);
                        //商品类型：称重标识
                        otherStorageProductExt.WeightFlag = StringUtils.GetDictionaryValue<int>(newProduct, "weightFlag", null);
                        //商品类型：称重方式
                        otherStorageProductExt.WeightWay = StringUtils.GetDictionaryValue<int>(newProduct, "WeightWay", 1);

                        //商品属性类型：规格
                        object specListObj = string.Empty;
                        //判断Map里是否有spec这个字段，有的话就是多规格
                        if (newProduct.TryGetValue("specList", out specListObj))
                        {
                            //对规格组合进行处理，并add属性
                            var specMapList = JsonUtils.Deserialize<List<Dictionary<string, Object>>>(specListObj.ToString());
                            // specListObj comes from the "specList" value, serialised back to text
                            // and parsed as a list of spec dictionaries. A null value makes
                            // ToString throw; the catch below logs it and returns the products
                            // built so far.
                            List<ProductSpec> productSpecs = new List<ProductSpec>();
                            if (specMapList != null && specMapList.Count > 0)
                            {
                                foreach (var specMap in specMapList)
                                {
                                    ProductSpec newProductSpec = new ProductSpec();
                                    newProductSpec.Id = StringUtils.GetDictionaryValue<string>(specMap, "specId", null);
                                    newProductSpec.Specification = StringUtils.GetDictionaryValue<string>(specMap, "specName", null);
                                    newProductSpec.SalePrice = StringUtils.GetDictionaryValue<decimal>(specMap, "price", null);
                                    productSpecs.Add(newProductSpec);
                                }
                            }
                            // SpecList is set even when no specs were parsed, so callers see an
                            // empty list here, not null.
                            otherStorageProductExt.SpecList = productSpecs;
                            // With at least one spec, the first spec in the list gives the
                            // product's default SpecName, SpecId and SalePrice. For specs [{specId
                            // "a", specName "500g", price 3.5}, {specId "b", ...}], the product
                            // shows "500g", id "a", price 3.5.
                            if (productSpecs != null && productSpecs.Count > 0)
                            {
                                otherStorageProductExt.SpecName = productSpecs[0].Specification;
                                otherStorageProductExt.SpecId = productSpecs[0].Id;
                                otherStorageProductExt.SalePrice = productSpecs[0].SalePrice;
                            }
                            // The Add sits inside the "specList" branch, so only products that
                            // carry a spec list are returned.
                            storageProductExtList.Add(otherStorageProductExt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown; the caller cannot tell a partial list
                // from a complete one.
                LOGGER.Error(ex, "组装要货商品信息异常");
            }
            return storageProductExtList;

        }
        /// <summary>
        /// Same shape as BuildOtherStorageProductData, for purchase-receipt data. It also reads
        /// brand, category, the original purchase price and the purchase spec, and each spec gets a
        /// purchase price. As there, only entries with a "specList" key end up in the result.
        /// </summary>
        private List<ProductExt> BuildPurchaseReceiptProductData(List<Dictionary<String, Object>> dataList)
        {
            List<ProductExt> productExtList = new List<ProductExt>();
            try
            {
                if (dataList != null && dataList.Count > 0)
                {
                    foreach (var newProduct in dataList)
                    {
                        ProductExt productExt = new ProductExt();
                        //商品ID
                        productExt.Id = StringUtils.GetDictionaryValue<string>(newProduct, "productId", null);
                        //商品名
                        productExt.Name = StringUtils.GetDictionaryValue<string>(newProduct, "productName", null);
                        productExt.No = StringUtils.GetDictionaryValue<string>(newProduct, "productNo", null);
                        productExt.SubNo = StringUtils.GetDictionaryValue<string>(newProduct, "subNo", null);
                        //UI上点击时用的条码和No相同
                        productExt.BarCode = StringUtils.GetDictionaryValue<string>(newProduct, "productNo", null);
                        //单位名
                        productExt.UnitName = StringUtils.GetDictionaryValue<string>(newProduct, "unitName", null);
                        //商品类型：称重标识
                        productExt.WeightFlag = StringUtils.GetDictionaryValue<int>(newProduct, "weightFlag", null);
                        //商品类型：称重方式
                        productExt.WeightWay = StringUtils.GetDictionaryValue<int>(newProduct, "WeightWay", 1);

                        // These extra fields exist only on this builder's output; the
                        // other-storage builder leaves them unset.
                        productExt.BrandName = StringUtils.GetDictionaryValue<string>(newProduct, "brandName", null);
                        productExt.CategoryName = StringUtils.GetDictionaryValue<string>(newProduct, "categoryName", null);
                        // "purPrice" goes into OriginPurPrice. The per-spec PurPrice below comes
                        // from a different key, "newPurPrice".
                        productExt.OriginPurPrice = StringUtils.GetDictionaryValue<decimal>(newProduct, "purPrice", null);
                        productExt.PurchaseSpec = StringUtils.GetDictionaryValue<decimal>(newProduct, "purchaseSpec", null);

                        //商品属性类型：规格
                        object specListObj = string.Empty;
                        //判断Map里是否有缓存数据，有的话就是多规格
                        if (newProduct.TryGetValue("specList", out specListObj))
                        {
                            //对规格组合进行处理，并add属性
                            var specMapList = JsonUtils.Deserialize<List<Dictionary<string, Object>>>(specListObj.ToString());
                            // Parsing works as in the other-storage builder. A null "specList"
                            // value throws in ToString, and the catch returns what was built so
                            // far.
                            List<ProductSpec> productSpecs = new List<ProductSpec>();
                            if (specMapList != null && specMapList.Count > 0)
                            {
                                foreach (var specMap in specMapList)
                                {
                                    ProductSpec newProductSpec = new ProductSpec();
                                    newProductSpec.Id = StringUtils.GetDictionaryValue<string>(specMap, "specId", null);
                                    newProductSpec.Specification = StringUtils.GetDictionaryValue<string>(specMap, "specName", null);
                                    newProductSpec.SalePrice = StringUtils.GetDictionaryValue<decimal>(specMap, "price", null);
                                    // The purchase price is read from the product dictionary
                                    // (newProduct), not from specMap. Every spec of one product
                                    // therefore gets the same PurPrice.
                                    newProductSpec.PurPrice = StringUtils.GetDictionaryValue<decimal>(newProduct, "newPurPrice", null);
                                    productSpecs.Add(newProductSpec);
                                }
                            }
                            productExt.SpecList = productSpecs;
                            // The first spec fills the product's default SpecName, SpecId,
                            // SalePrice and PurPrice. With no specs these stay unset, but SpecList
                            // is still an empty list.
                            if (productSpecs != null && productSpecs.Count > 0)
                            {
                                productExt.SpecName = productSpecs[0].Specification;
                                productExt.SpecId = productSpecs[0].Id;
                                productExt.SalePrice = productSpecs[0].SalePrice;
                                productExt.PurPrice = productSpecs[0].PurPrice;
                            }
                            // Entries without "specList" are skipped, because the Add is inside
                            // that branch.
                            productExtList.Add(productExt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "组装要货商品信息异常");
            }
            // Returns the list built so far, also after an exception that was logged in the catch.
            return productExtList;

        }

        /// <summary>
        /// Copies typed wholesale items into ProductExt field by field. Unlike the dictionary
        /// builders, every item is added, and the spec fields come straight from the item rather
        /// than from a spec list.
        /// </summary>
        private List<ProductExt> BuildWholesableProductData(List<WholesaleStoreProductItemVModel> dataList)
        {
            List<ProductExt> productExtList = new List<ProductExt>();
            try
            {
                if (dataList != null && dataList.Count > 0)
                {
                    foreach (var newProduct in dataList)
                    {
                        ProductExt productExt = new ProductExt();

                        // Numeric ids are turned into strings with ToString to fit the
                        // string-typed ProductExt fields; the same applies to BrandId, CategoryId
                        // and SpecId.
                        productExt.Id = newProduct.productId.ToString();
                        productExt.Name = newProduct.name;
                        // No takes the barcode, so No and BarCode are the same value here as well.
                        productExt.No = newProduct.barCode;
                        productExt.SubNo = newProduct.subNo;
                        productExt.BarCode = newProduct.barCode;
                        productExt.UnitName = newProduct.unitName;
                        productExt.WeightFlag = newProduct.weightFlag;
                        productExt.WeightWay = newProduct.weightWay;
                        productExt.BrandId = newProduct.brandId.ToString();
                        productExt.CategoryName = newProduct.categoryName;
                        productExt.CategoryId= newProduct.categoryId.ToString();
                        productExt.SalePrice = newProduct.salePrice;
                        productExt.BatchPrice = newProduct.batchPrice;
                        productExt.BatchPrice2 = newProduct.batchPrice2;
                        productExt.BatchPrice3 = newProduct.batchPrice3;
                        productExt.BatchPrice4 = newProduct.batchPrice4;
                        productExt.BatchPrice5 = newProduct.batchPrice5;
                        productExt.BatchPrice6 = newProduct.batchPrice6;
                        productExt.BatchStockFlag = newProduct.batchStockFlag;
                        productExt.StockFlag = newProduct.stockFlag;
                        productExt.SpecId = newProduct.specId.ToString();
                        productExt.SpecName = newProduct.specName;
                        productExt.PurchaseSpec = newProduct.purchaseSpec;
                        productExt.SaleTax= newProduct.saleTax;
                        productExt.StockQuantity= newProduct.warehouseStockQuantity;
                        // validDays is cast explicitly to decimal. An exception anywhere in this
                        // loop is logged, and the items converted so far are returned.
                        productExt.ValidDays = (decimal)newProduct.validDays;

                        productExtList.Add(productExt);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "组装要货商品信息异常");
            }
            return productExtList;

        }

        /// <summary>
        /// Pager callback. e.Data carries the page number to load; the query reuses the current
        /// category filter with an empty search text.
        /// </summary>
        private void OnSearchProductPageClick(object sender, PageEventArgs e)
        {

            int pageNo = e.Data;
            int tatalPageSize = GetTotalPageSize();
            // Each page reloads the query with the page size from GetTotalPageSize, so changing
            // pages never changes the page size.
            DoQuery(pageNo, tatalPageSize, _selectCategoryId, "");

        }


        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

      

        /// <summary>
        /// 关闭按钮的事件统一处理方法
        /// </summary>
        protected override void CloseForm()
        {
            // Closes the owner form first, when there is one, then this form. Both close together
            // whether the user accepts or cancels.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }


        /// <summary>
        /// 底部功能按钮事件
        /// </summary>
        /// <param name="sender">消息源</param>
        /// <param name="e">参数</param>
        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            // Handles clicks from MetroTileItem tiles only; any other sender, or a Tag not listed
            // below, does nothing.
            MetroTileItem metroTileItem = sender as MetroTileItem;
            if (null != metroTileItem)
            {
                // The action is chosen by the tile's Tag text, so a tile's Tag must match one of
                // these case labels exactly.
                string text = metroTileItem.Tag as string;
                switch (text)
                {
                    case "确定":
                        {
                            // The accept event receives the whole _gridProductCollection and runs
                            // before CloseForm, so its handlers see the order while the form is
                            // still open.
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, _gridProductCollection));
                            CloseForm();
                            break;
                        }
                    case "关闭":
                        {
                            CloseForm();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 左侧功能按钮事件
        /// </summary>
        /// <param name="sender">消息源</param>
        /// <param name="e">参数</param>
        private void OnMiddleItemClick(object sender, EventArgs e)
        {
            // Any side-button click first clears the search box.
            this.txtSearchCode.Text = string.Empty;
            MetroTileItem metroTileItem = sender as MetroTileItem;
            if (null != metroTileItem)
            {
                string text = metroTileItem.Tag as string;
                switch (text)
                {
                    case "数量":
                        {
                            // Quantity and delete both require a selected product in _gridProduct;
                            // without one a red toast is shown and nothing else happens.
                            bool hasProduct = true;
                            if (hasProduct && null == _gridProduct)
                            {
                                hasProduct = false;
                                ShowToastNotify(this, "您没有选择要操作的商品", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Red);
                            }

                            //3、打开数量框
                            if (hasProduct)
                            {
                                // Opens the quantity dialog for the selected row; the new value is
                                // applied later, in the dialog's callback.
                                OpenQuantityDialog(_gridProduct);
                            }
                            break;
                        }
                    case "删除":
                        {
                            bool hasProduct = true;
                            if (hasProduct && null == _gridProduct)
                            {
                                hasProduct = false;
                                ShowToastNotify(this, "您没有选择要操作的商品", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Red);
                            }

                            //删除选中的商品
                            if (hasProduct)
                            {
                                RemoveOrderItem();
                            }
                            break;
                        }
                    case "全删":
                        {
                            //清空订单数据
                            gridControl.PrimaryGrid.Rows.Clear();
                            // Clearing all rows also drops the selection and the order collection
                            // (both set to null), then totals are recalculated from the empty
                            // grid.
                            _gridProduct = null;
                            _gridProductCollection = null;
                            RefreshSummary();
                            break;
                        }
                }
            }

        }
        /// <summary>
        /// Removes the grid's active row and its GridProduct from the order, then moves the
        /// selection to a neighbouring row. Returns false on success and true when an exception was
        /// logged.
        /// </summary>
        private bool RemoveOrderItem()
        {
            bool hasError = false;
            try
            {
                GridPanel primaryGrid = gridControl.PrimaryGrid;
                GridContainer gridRow = primaryGrid.ActiveRow;
                // Works from the grid's ActiveRow rather than _gridProduct, and only when that
                // row's Tag is a GridProduct; otherwise nothing is removed.
                if (null != gridRow && gridRow.Tag is GridProduct)
                {
                    GridProduct gridProduct = primaryGrid.ActiveRow.Tag as GridProduct;
                    if (null != gridProduct.GridRow)
                    {
                        // The neighbour is found before the row is removed: the next visible row
                        // if there is one, otherwise the previous one. For rows A, B, C, deleting
                        // C moves the selection to B, and deleting A moves it to B.
                        gridRow = gridProduct.GridRow.NextVisibleRow;
                        if (null == gridRow)
                        {
                            gridRow = gridProduct.GridRow.PrevVisibleRow;
                        }
                        // The row is taken out of both the grid and _gridProductCollection.Items,
                        // so the two stay in step.
                        primaryGrid.Rows.Remove(gridProduct.GridRow);
                        _gridProductCollection.Items.Remove(gridProduct);
                    }
                    // When a neighbour exists, it becomes the selected and active row. When the
                    // last remaining row was deleted there is none, and _gridProduct is cleared.
                    if (null != gridRow)
                    {
                        primaryGrid.SetSelected(gridRow, true);
                        primaryGrid.SetActiveRow(gridRow);
                    }
                    else
                    {
                        _gridProduct = null;
                    }
                }
                return hasError;
            }
            catch (Exception ex)
            {
                hasError = true;
                LOGGER.Error(ex, "删除单品异常");
                // On failure the error is logged and true is returned. The finally block still
                // refreshes the totals.
                return hasError;
            }
            finally
            {
                // Runs on success, on failure and when nothing was removed, so the summary always
                // matches the grid.
                RefreshSummary();
            }
        }

        /// <summary>
        /// 打开数量界面
        /// </summary>
        /// <param name="gridProduct">商品表格对象</param>
        /// <returns></returns>
        private bool OpenQuantityDialog(GridProduct gridProduct)
        {
            bool hasError = false;
            try
            {
                // Reuses a quantity dialog that is already open under that name, and creates a new
                // one only if none is found.
                QuantityDialogForm quantityDialogForm = Application.OpenForms["QuantityDialogForm"] as QuantityDialogForm;
                if (null == quantityDialogForm)
                {
                    quantityDialogForm = new QuantityDialogForm();
                }

                // Callback run with the dialog's result. Only a decimal result is applied; any
                // other data leaves the product unchanged.
                Action<TransparentEventArgs> action = delegate (TransparentEventArgs args)
                {
                    object data = args.Data;
                    // A decimal result becomes the row's new Quantity; the row is then redrawn and
                    // the order totals recalculated through UpdateGridRow.
                    if (data is decimal)
                    {
                        decimal quantity = (decimal)data;
                        gridProduct.Quantity = quantity;
                        UpdateGridRow(gridProduct, true);
                    }
                };
                // Shows the dialog over this form through TransparentForm, with an overlay value
                // of 0.8 and a black colour. The callback above is passed in here.
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), quantityDialogForm, 0.8f, action, null, null, null, "#000000");
                // Called after ShowForm to load the row's current quantity into the dialog, with 1
                // as the second argument.
                quantityDialogForm.RefreshUi(gridProduct.Quantity, 1);
            }
            catch (Exception ex)
            {
                hasError = true;
                LOGGER.Error(ex, "数量更改异常");
            }
            // Returns true only when showing the dialog threw; the chosen quantity arrives later,
            // through the callback.
            return hasError;
        }

        /// <summary>
        /// 更新表格行显示
        /// </summary>
        /// <param name="gridProduct">商品表格行对象</param>
        /// <param name="refreshOrder">是否重新计算订单数据</param>
        private void UpdateGridRow(GridProduct gridProduct, bool refreshOrder = true)
        {
            // A null product is ignored, and then the totals are not recalculated either.
            if (null == gridProduct)
            {
                return;
            }
            try
            {
                //2、刷新表格行
                RefreshRow(gridProduct);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "更新购物车列表行数据发生异常");
            }
            finally
            {
                //4、重新计算订单合计
                if (refreshOrder)
                {
                    // In the finally block, so totals are recalculated even if redrawing the row
                    // failed, whenever refreshOrder is true.
                    RefreshSummary();
                }
            }
        }

        /// <summary>
        /// 刷新表格行显示
        /// </summary>
        /// <param name="gridProduct"></param>
        private void RefreshRow(GridProduct gridProduct)
        {
            // Chooses which price permission to check: "costprice" when _otherStorageFlag is set,
            // otherwise "batchprice" when _customerId is above 0, otherwise "postprice". For
            // example, flag false and customer id 12 give "batchprice"; flag false and id 0 give
            // "postprice".
            string priceAuth = _otherStorageFlag ? "costprice" : _customerId > 0 ? "batchprice" : "postprice";
            // The permission decides whether the price and amount columns are shown. Both are
            // shown or hidden together, and this is checked again on every row refresh.
            if (PELLABEX.Common.Global.Instance.WorkerPriceAuth(priceAuth, "select", "price"))
            {
                gridControl.PrimaryGrid.Columns["price"].Visible = true;
                gridControl.PrimaryGrid.Columns["amount"].Visible = true;
            }
            else
            {
                gridControl.PrimaryGrid.Columns["price"].Visible = false;
                gridControl.PrimaryGrid.Columns["amount"].Visible = false;
            }


            // Only the quantity and amount cells are rewritten; the other cells of the row keep
            // their values.
            GridRow gridRow = gridProduct.GridRow;
            decimal quantity = gridProduct.Quantity;
            decimal amount = gridProduct.Amount;
            gridRow["quantity"].Value = quantity;
            // The amount is rounded to 2 decimal places by OrderUtils.ToRound before display.
            gridRow["amount"].Value = OrderUtils.ToRound(amount, 2);
            // Marks the row for repaint and relayout so the new values appear without rebuilding
            // the grid.
            gridRow.InvalidateRender();
            gridRow.InvalidateLayout();
        }
        private void OnPageDownTouchClick(object sender, EventArgs e)
        {
            // The grid gets focus first so the simulated Page Down key scrolls the grid and not
            // the control that was clicked.
            this.gridControl.Focus();
           
            // Sends the key found under "pgdn" in KeyCodes.Map; paging up below works the same way
            // with "pgup".
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgdn"]);
        }

        private void OnPageUpTouchClick(object sender, EventArgs e)
        {
            this.gridControl.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgup"]);
           
        }


        private void OnSearchKeyboardClick(object sender, EventArgs e)
        {

            // Uses the keyboard form that is already open, if there is one, so only one on-screen
            // keyboard exists.
            FullKeyboardForm keyboard = Application.OpenForms["FullKeyboardForm"] as FullKeyboardForm;
            if (null == keyboard)
            {
                keyboard = new FullKeyboardForm();
                // The Enter handler is attached only when the form is created, so reusing it does
                // not subscribe the handler twice.
                keyboard.EnterClick += OnSearchKeyboardEnterClick;

            }
            //如果已经显示，则点击隐藏
            if (keyboard.VisibleStatus)
            {
                // A second click on the keyboard button hides a visible keyboard instead of
                // showing it again.
                keyboard.CloseFullKeyboard();
                return;
            }
            //本方法触发时，先关闭可能存在的父窗口汉字键盘
            if (!InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.VK_CAPITAL))
            {
                // If Caps Lock is off it is switched on first.
                InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.VK_CAPITAL, true);

                // The show is delayed by 50 ms on a worker thread and then marshalled back to the
                // UI thread through UIControlSafeInvoke, so it runs after the Caps Lock change and
                // not in the same click.
                Task.Factory.StartNew(() => {
                    Thread.Sleep(50);
                    this.UIControlSafeInvoke(() => {
                        keyboard.ShowFullKeyboard(this, txtSearchCode);
                    });
                });
                return;
            }

            // Caps Lock was already on, so the keyboard is shown at once, attached to
            // txtSearchCode.
            keyboard.ShowFullKeyboard(this, txtSearchCode);
        }

        private void OnSearchKeyboardEnterClick(object sender, EventArgs e)
        {
            FullKeyboardForm fullKeyboardForm = sender as FullKeyboardForm;
            // Enter on the on-screen keyboard only hides it; the sender must be the
            // FullKeyboardForm and still visible.
            if (null != fullKeyboardForm && fullKeyboardForm.VisibleStatus)
            {
                fullKeyboardForm.CloseFullKeyboard();
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">是否释放数据</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose (disposing
            // true); base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
