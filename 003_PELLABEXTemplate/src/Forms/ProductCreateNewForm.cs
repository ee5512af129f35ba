using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Payment;
using Constant = PELLABEX.Common.Constant;
using PELLABEX.Common;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 新建商品资料
    /// </summary>
    public partial class ProductCreateNewForm : BaseForm
    {
        #region Page Event

        /// <summary>
        /// Server product found by the last lookup whose DeleteFlag is not 1. While it is set,
        /// BeforeAccept skips the category and unit checks and Accept falls back to its UnitId,
        /// CategoryId and SupplierId when the matching control has no selection. InitUi and
        /// save-and-new clear it.
        /// </summary>
        private ProductExt _product;
        /// <summary>
        /// String map from the same lookup, set only together with _product. When non-null, Accept
        /// sends its productId and specId so the server ties the save to the existing product
        /// instead of making a new one.
        /// </summary>
        private Dictionary<string, string> _productInfoMap;
        /// <summary>
        /// True while no create request is in flight. Accept sets it to false just before starting
        /// the request, and each way out of the request sets it back to true: a fault, a server
        /// failure, ReleaseSave, the end of the local save, or the catch block.
        /// </summary>
        private bool isComplete = true;
        
        /// <summary>
        /// Sets the title, routes the title bar close button to OnCloseClick, and turns on the
        /// barcode box's own validation.
        /// </summary>
        public ProductCreateNewForm()
        {
            InitializeComponent();
            newTopControl1.Title = "新建商品档案";
            newTopControl1.CloseClick += OnCloseClick;
            txtBarcode.CheckValidation = true;
        }

        /// <summary>
        /// Binds the unit and supplier combo boxes to the cached lists, showing "name" and
        /// returning "id" as SelectedValue. It then builds the category tree, applies the current
        /// theme and subscribes to theme changes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // When the cache returns null the combo box stays unbound, so its SelectedValue stays
            // null and BeforeAccept refuses to save.
            var productUnit = DataCacheManager.GetCacheList<ProductUnit>(DataCacheEnum.ProductUnit);
            if (productUnit != null)
            {
                cbxUnit.DataSource = productUnit;
                cbxUnit.DisplayMember = "name";
                cbxUnit.ValueMember = "id";
            }

            // The category tree is built with an empty selection list, so no node starts checked.
            var categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, true);
            BindCategoryDataSource(treeCategory, categoryList, new List<string>());

            // Supplier items are Supplier objects, which SearchProduct and SetDefaultProductInfo
            // cast back when matching by Id.
            var supplierList = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier);
            if (supplierList != null)
            {
                cbxSupplier.DataSource = supplierList;
                cbxSupplier.DisplayMember = "name";
                cbxSupplier.ValueMember = "id";
            }

            // Colors are applied once here and again on every THEME_CHANGE message through
            // ThemeChangeEventNotify.
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            //输入框点击事件
            this.txtGoodsPrice.Click -= Txt_Click;
            this.txtPrice.Click -= Txt_Click;
            this.txtValidDays.Click -= Txt_Click;
            this.txtVipPrice.Click -= Txt_Click;
            this.txtInitStock.Click -= Txt_Click;


            // Each handler is removed before it is added. Because removing an unsubscribed handler
            // does nothing, every numeric box ends up with exactly one Txt_Click handler even if
            // OnLoad runs more than once.
            this.txtGoodsPrice.Click += Txt_Click;
            this.txtPrice.Click += Txt_Click;
            this.txtValidDays.Click += Txt_Click;
            this.txtVipPrice.Click += Txt_Click;
            this.txtInitStock.Click += Txt_Click;
        }

        /// <summary>
        /// When the box holds zero, the click selects all of its text, so the first key typed
        /// replaces the "0" default instead of being added to it (typing 5 gives "5", not "05").
        /// </summary>
        private void Txt_Click(object sender, EventArgs e)
        {
            NumericTextBox txt = sender as NumericTextBox;
            if (txt != null&&txt.DecimalValue==0)
            {
                txt.SelectAll();
            }
        }

        /// <summary>
        /// 样式变更通知
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Re-applies every skin color for whichever theme is now current.
            RenderingBackColor();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshUi(string inputVal)
        {
            // Setting Init makes the next BindItem call hide the suggestion list instead of
            // showing it, so the text changes caused by the reset below do not open suggestions.
            // BindItem clears the flag again.
            this.Init = true;
            // The reset clears the barcode, so the input value is put back afterwards, selected
            // and focused, and then handed to the cloud lookup.
            InitUi();
            txtBarcode.Text = inputVal;
            txtBarcode.SelectAll();
            txtBarcode.Focus();
            SearchProduct(inputVal);
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitUi()
        {
            //清空商品信息
            txtBarcode.Text = string.Empty;
            // Only the barcode, name, spec, the three prices, the unit, the stock flag and the
            // lookup state are reset. Origin, shelf days, initial stock, supplier, category and
            // pricing mode keep their previous values.
            txtName.Text = string.Empty;
            this.txtSpecName.Text= string.Empty;

            txtPrice.Text = "0";
            this.txtVipPrice.Text = "0";
            this.txtGoodsPrice.Text = "0";
            // Index 0 is the first cached unit, the same fallback the lookup uses when the
            // server's unit name has no match.
            this.cbxUnit.SelectedIndex = 0;

            //重置保存按钮
            btnSave.Enabled = true;
            this.cbxStockFlag.Checked = true;
            // Clearing both puts the form back into brand-new mode, so BeforeAccept asks for a
            // category again and Accept sends no productId or specId.
            _product = null;
            _productInfoMap = null;
            // Undoes the lock SearchProduct applies when the server already holds the product.
            doubleBufferPanelX1.Enabled = true;
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        private void SearchProduct(string inputVal)
        {
            try
            {
                // A blank barcode leads to no lookup, and the fields are left as they are.
                if (string.IsNullOrWhiteSpace(inputVal))
                {
                    return;
                }
                // When LoadNetwork returns false the lookup is skipped, and so is any toast about
                // its result.
                if (!LoadNetwork())
                {
                    return;
                }

                // The lookup runs only when this line system setting is exactly "1". Null or any
                // other value skips it silently.
                string searchProduct = DataCacheManager.GetLineSystemSet("PRODUCT", "product_search_after_barcode");
                if (searchProduct != "1")
                {
                    return;
                }

                // 开启线程查询云端商品信息
                Task.Factory.StartNew(() =>
                {
                    // The toast opens inside the background task and is closed in the
                    // continuation. That continuation runs on a pool thread, so every control
                    // access below goes through UIControlSafeInvoke.
                    ShowToastNotify(this, "查询中...", 10000);
                    return OrderUtils.Instance.SearchNewProduct(inputVal);
                }).ContinueWith(res =>
                {
                    this.CloseToastNotify(this);
                    // A faulted lookup is only logged. The fields keep what the user typed, and
                    // the repaint at the end is skipped too.
                    if (res.IsFaulted)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            LOGGER.Error("查询新建商品异常");
                        });

                        return;
                    }

                    var result = res.Result;
                    // Item1 is the success flag and Item3 the data dictionary. When Item1 is false
                    // nothing is shown and only the repaint below runs.
                    if (result.Item1)
                    {
                        var data = result.Item3;
                        // A productInfoMap entry means the server knows the barcode. Without it
                        // the user gets a "create it by hand" toast and the barcode is reselected.
                        if (data != null && data.ContainsKey("productInfoMap") && data["productInfoMap"] != null)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // The map arrives as JSON text inside the data dictionary and is
                                // parsed into a string-to-string dictionary.
                                var productInfoMap = JsonUtils.Deserialize<Dictionary<string, string>>(data["productInfoMap"].ToString());

                                this.txtBarcode.Text = inputVal;
                                this.txtName.Text = productInfoMap["name"];
                                // FindString returns the index of the first item whose display
                                // text starts with the unit name, or -1 when none does. In that
                                // case the first unit is chosen, so a server unit that is missing
                                // from the local cache turns into index 0.
                                int uintIndex = this.cbxUnit.FindString(productInfoMap["unit"]);
                                this.cbxUnit.SelectedIndex = uintIndex < 0 ? 0 : uintIndex;

                                bool showMsg = true;
                                string productDefaultStr;
                                // Existing-product case: productId is present and non-null and a
                                // productDefault JSON is attached. Only when that product's
                                // DeleteFlag is not 1 does the form switch to listing it instead
                                // of creating a new one.
                                if (productInfoMap.ContainsKey("productId")
                                    && productInfoMap["productId"] != null
                                    && productInfoMap.TryGetValue("productDefault", out productDefaultStr))
                                {
                                    var productDefault = JsonUtils.Deserialize<ProductExt>(productDefaultStr.ToString());
                                    if (productDefault.DeleteFlag != 1)
                                    {
                                        showMsg = false;
                                        // Keeping both the product and the map is what later makes
                                        // Accept send productId and specId.
                                        ShowToastNotify(this, "服务端已存在该商品，请点击保存上架该商品!", 1000);
                                        _product = productDefault;
                                        _productInfoMap = productInfoMap;
                                        this.txtPrice.Text = productDefault.SalePrice.ToString();
                                        this.txtGoodsPrice.Text = productDefault.PurPrice.ToString();
                                        this.txtVipPrice.Text = productDefault.VipPrice.ToString();
                                        this.cbxStockFlag.Checked = productDefault.StockFlag == 1;
                                        // The field panel is disabled so the prefilled values
                                        // cannot be edited, and only the buttons in the bottom
                                        // panel stay usable.
                                        doubleBufferPanelX1.Enabled = false;
                                        // Suppliers are matched by Id. When none matches, the
                                        // supplier selection is left as it was.
                                        foreach (var item in cbxSupplier.Items)
                                        {
                                            if ((item as Supplier).Id == productDefault.SupplierId)
                                            {
                                                cbxSupplier.SelectedItem = item;
                                                break;
                                            }
                                        }

                                        this.txtProductArea.Text = productDefault.ProductArea;
                                        this.txtValidDays.Text = productDefault.ValidDays.ToString();
                                        // Maps WeightWay 1 to index 1 and 2 to index 2; any other
                                        // value gives index 0. This follows the order of the three
                                        // designer items, and Accept sends the index back as
                                        // weightWay, so a loaded value makes the round trip
                                        // unchanged.
                                        this.cbxWeightWay.SelectedIndex = 0;
                                        if (productDefault.WeightWay == 1)
                                        {
                                            this.cbxWeightWay.SelectedIndex = 1;
                                        }
                                        else if (productDefault.WeightWay == 2)
                                        {
                                            this.cbxWeightWay.SelectedIndex = 2;
                                        }
                                    }
                                }

                                // showMsg is still true when productId or productDefault is
                                // missing, or when the server product has DeleteFlag 1. In all
                                // those cases the panel is unlocked and the user moves on to the
                                // category.
                                if (showMsg)
                                {
                                    ShowToastNotify(this, "服务端未存在该商品，请手动新建!", 1000);
                                    doubleBufferPanelX1.Enabled = true;
                                    this.treeCategory.Focus();
                                }
                                // This runs in both branches whenever productDefault is present.
                                // The same JSON is parsed again as a string map, and
                                // SetDefaultProductInfo then writes its prices, stock flag, unit,
                                // supplier, pricing mode and category over what was set above.
                                if (productInfoMap.ContainsKey("productDefault"))
                                {
                                    _productDefault = JsonUtils.Deserialize<Dictionary<string, string>>(productInfoMap["productDefault"].ToString());

                                    SetDefaultProductInfo();
                                }
                            });
                        }
                        else
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // The form may have been closed while the lookup was running, so
                                // nothing is touched in that case.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }

                                ShowToastNotify(this, "云端未查询到该商品，请手动新建!", 1000);
                                this.txtBarcode.Text = inputVal;
                                this.txtBarcode.SelectAll();
                                this.txtBarcode.Focus();
                            });
                        }
                    }

                    // Runs for every non-faulted result, found or not, to repaint the form after
                    // the changes.
                    this.UIControlSafeInvoke(() =>
                    {
                        this.Invalidate();
                        this.Update();
                    });
                });
            }
            catch (Exception ex)
            {
                // This only catches errors raised before the task starts, such as those from
                // LoadNetwork or the settings read. Errors inside the task show up through
                // res.IsFaulted instead.
                LOGGER.Info(ex, "查询新建商品发生异常");
            }
        }
        /// <summary>
        /// Default values from the last lookup, as raw strings. It starts empty, so
        /// SetDefaultProductInfo does nothing until a lookup fills it. InitUi does not clear it, so
        /// save-and-new applies the same defaults to the next product.
        /// </summary>
        private Dictionary<string, string> _productDefault = new Dictionary<string, string>();

        /// <summary>
        /// Copies _productDefault into the controls. The work is wrapped in an action so it can be
        /// handed to UIControlSafeInvoke, because it is called both from inside a UI-thread lambda
        /// and from the save continuation.
        /// </summary>
        private void SetDefaultProductInfo()
        {
            Action action = () =>
            {
                try
                {
                    if (_productDefault == null || _productDefault.Count == 0)
                    {
                        return;
                    }
                    string deleteFlag;
                    // When deleteFlag is "1" the user is told the barcode already exists, and no
                    // field is filled.
                    if (_productDefault.TryGetValue("deleteFlag", out deleteFlag) && deleteFlag == "1")
                    {
                        ShowToastNotify(this, "商品条码已存在!", 1000);
                        return;
                    }
                    // All nine values are read through the indexer before any control is touched.
                    // If a key is missing, the KeyNotFoundException is caught below and logged,
                    // and every field stays unchanged.
                    string categoryId = _productDefault["categoryId"];
                    string unitId = _productDefault["unitId"];
                    string supplierId = _productDefault["supplierId"];
                    string salePrice = _productDefault["salePrice"];
                    string vipPrice = _productDefault["vipPrice"];
                    string purPrice = _productDefault["purPrice"];
                    string stockFlag = _productDefault["stockFlag"];
                    string weightWay = _productDefault["weightWay"];
                    string weightFlag = _productDefault["weightFlag"];
                    cbxStockFlag.Checked = stockFlag == "1";
                    txtPrice.Text = salePrice;
                    txtGoodsPrice.Text = purPrice;
                    txtVipPrice.Text = vipPrice;
                    // The initial stock is always reset to "0", whatever the defaults hold.
                    txtInitStock.Text = "0";
                    // Units and suppliers are matched by Id against the bound objects. When
                    // nothing matches, the current selection is kept.
                    foreach (var item in cbxUnit.Items)
                    {
                        if ((item as ProductUnit).Id == unitId)
                        {
                            cbxUnit.SelectedItem = item;
                            break;
                        }
                    }

                    foreach (var item in cbxSupplier.Items)
                    {
                        if ((item as Supplier).Id == supplierId)
                        {
                            cbxSupplier.SelectedItem = item;
                            break;
                        }
                    }
                    // weightFlag "0" always gives index 0. Otherwise weightWay "1" gives 1 and
                    // every other value gives 2. For example weightFlag "1" with weightWay "2"
                    // gives 2, and weightFlag "1" with a missing-meaning "0" also gives 2. Accept
                    // sends the reverse: weightFlag "1" for any index above 0.
                    if (weightFlag == "0")
                    {
                        cbxWeightWay.SelectedIndex = 0;
                    }
                    else if (weightWay == "1")
                    {
                        cbxWeightWay.SelectedIndex = 1;
                    }
                    else
                    {
                        cbxWeightWay.SelectedIndex = 2;
                    }

                    // The category is set last, once every other field is filled.
                    SetDefaultCategory(categoryId);
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, "设置默认值错误");
                }
            };
            this.UIControlSafeInvoke(action, false, false);
        }

        /// <summary>
        /// "0" or a blank id means no category, and the selection is left alone. Otherwise every
        /// top-level node is searched: the search-box node and the all-categories node.
        /// </summary>
        private void SetDefaultCategory(string categoryId)
        {
            if (categoryId == "0" || string.IsNullOrWhiteSpace(categoryId))
            {
                return;
            }

            foreach (DevComponents.AdvTree.Node node in this.treeCategory.Nodes)
            {
                SetDefaultCategory(categoryId, node);
            }
        }

        /// <summary>
        /// Depth-first search for the node whose ProductCategory tag has the given Id. A match
        /// stops the descent into that node, but the calling loops still go on through its
        /// siblings, so the last matching node visited becomes the selection.
        /// </summary>
        private void SetDefaultCategory(string categoryId, DevComponents.AdvTree.Node node)
        {
            if (node == null)
            {
                return;
            }
            // The search-box node and the all-categories node carry no ProductCategory, so they
            // never match, but their children are still searched.
            var category = node.Tag as ProductCategory;
            if (category != null && category.Id == categoryId)
            {
                this.treeCategory.SelectedNode = node;
                return;
            }
            if (node.Nodes == null || node.Nodes.Count == 0)
            {
                return;
            }
            foreach (DevComponents.AdvTree.Node childNode in node.Nodes)
            {
                SetDefaultCategory(categoryId, childNode);
            }
        }

        /// <summary>
        /// 保存商品
        /// </summary>
        private void Accept(bool isNew = false)
        {
            // isNew is true for save-and-new (Ctrl+S or btnNew) and false for plain Save (Enter or
            // btnSave). Only the final step after a successful local save differs between the two.
            try
            {
                // ProcessCmdKey sends every Enter here, including one pressed inside a combo box.
                // While suggestions are showing, that Enter belongs to the list, which picks an
                // item in its KeyDown handler, so no save starts.
                if (listBox1.Visible)
                {
                    return;
                }

                //禁用交易按钮
                btnSave.Enabled = btnNew.Enabled = false;

                //保存之前检测
                if (!BeforeAccept())
                {
                    // Both buttons are disabled before validation and re-enabled here when it
                    // fails, so a rejected save leaves the form usable.
                    btnSave.Enabled = btnNew.Enabled = true;
                    return;
                }

                // A save is already in flight. The barcode box is cleared and the buttons stay
                // disabled; the running request enables them again when it finishes.
                if (!isComplete)
                {
                    txtBarcode.Text="";
                    return;
                }
                // From this point until the request ends, isComplete blocks further saves.
                isComplete = false;

                //组成新商品JSON
                var newProduct = new Dictionary<string, string>();
                // Every value is sent as a string, and the server receives the trimmed text
                // fields.
                newProduct["barcode"] = this.txtBarcode.Text.Trim();
                newProduct["name"] = this.txtName.Text.Trim();
                newProduct["salePrice"] = this.txtPrice.DecimalValue.ToString();
                newProduct["purPrice"] = this.txtGoodsPrice.DecimalValue.ToString();
                newProduct["vipPrice"] = this.txtVipPrice.DecimalValue.ToString();
                // Uses the selected unit id when there is one, and otherwise the unit of the
                // server product from the last lookup.
                newProduct["unitId"] = this.cbxUnit.SelectedValue != null ? this.cbxUnit.SelectedValue as string : this._product.UnitId;

                // With no server product, BeforeAccept has already required a node whose Tag is a
                // ProductCategory. With one, an unselected tree falls back to that product's
                // category.
                if (this.treeCategory.SelectedNode != null)
                {
                    var category = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    newProduct["categoryId"] = category.Id;
                }
                else
                {
                    newProduct["categoryId"] = this._product.CategoryId;
                }

                newProduct["supplierId"] = this.cbxSupplier.SelectedValue != null ? this.cbxSupplier.SelectedValue as string : this._product.SupplierId;
                // weightFlag is "1" for index 1 or 2, and weightWay is the raw index. For example,
                // the third item gives weightFlag "1" and weightWay "2"; with nothing selected,
                // SelectedIndex is -1, giving weightFlag "0" and weightWay "-1".
                newProduct["weightFlag"] = this.cbxWeightWay.SelectedIndex > 0 ? "1" : "0";
                newProduct["weightWay"] = this.cbxWeightWay.SelectedIndex.ToString();
                newProduct["validDays"] = this.txtValidDays.IntegerValue.ToString(); ;
                newProduct["productArea"] = this.txtProductArea.Text.Trim();

                newProduct["spec"] = this.txtSpecName.Text.Trim();

                // The initial quantity is sent only when stock is managed, and it goes as the raw
                // box text. TryConvertUtil.ToDecimal is given 0 as its default, so empty or
                // unparsable text counts as 0 and passes. Only a negative value is rejected, and
                // then the guard and buttons are restored because no request was started.
                if (cbxStockFlag.Checked)
                {
                    if (TryConvertUtil.ToDecimal(this.txtInitStock.Text, 0) < 0)
                    {
                        btnSave.Enabled = btnNew.Enabled = true;
                        isComplete = true;
                        ShowToastNotify(this, "勾选管理库存后必需填写大于等于0的初始化库存数量");
                        return;
                    }
                    newProduct["dicSpecInitQuantity"] = this.txtInitStock.Text;
                }

                // The stock flag is always sent, "1" or "0", even when no quantity is.
                newProduct["stockFlag"] = cbxStockFlag.Checked ? "1" : "0";


                // Ties the save to the server product found by the lookup, so the server lists
                // that product instead of creating another.
                if (_productInfoMap != null)
                {
                    newProduct["productId"] = _productInfoMap["productId"];
                    newProduct["specId"] = _productInfoMap["specId"];
                }

                // 开启线程调用后台接口新建商品资料
                Task.Factory.StartNew(() =>
                {
                    // Same toast pattern as the lookup: opened in the task, closed in the
                    // pool-thread continuation below.
                    ShowToastNotify(this, "正在处理...", 10000);
                    return OrderUtils.Instance.CreateNewProduct(newProduct);
                }).ContinueWith(res =>
                {
                    this.CloseToastNotify(this);
                    // A faulted request frees the guard before the disposed check, so it is
                    // released even if the form is already gone. The buttons are re-enabled only
                    // when the form still exists.
                    if (res.IsFaulted)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.isComplete = true;
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.LOGGER.Error("新建商品异常");
                            this.btnSave.Enabled = btnNew.Enabled = true;
                        });
                        return;
                    }

                    var result = res.Result;
                    // Success needs a product, a non-empty spec list and a store-product list. If
                    // any of them is missing the guard is released without a message.
                    if (result.Item1)
                    {
                        var data = result.Item3;
                        if (data != null
                            && data.ContainsKey("product")
                            && data["product"] != null)
                        {
                            var product = JsonUtils.Deserialize<PELLABEX.Entity.Product>(data["product"].ToString());
                            var productSpec = data.ContainsKey("specList") && data["specList"] != null ? JsonUtils.Deserialize<List<PELLABEX.Entity.ProductSpec>>(data["specList"].ToString()) : null;
                            var storeProduct = data.ContainsKey("storeProductList") && data["storeProductList"] != null ? JsonUtils.Deserialize<List<PELLABEX.Entity.StoreProduct>>(data["storeProductList"].ToString()) : null;

                            if (product != null && productSpec != null && productSpec.Count > 0 && storeProduct != null)
                            {
                                // A ProductExt is made by serializing the Product and reading it
                                // back, which copies the fields the two types share. The price and
                                // spec fields are then taken from the first spec.
                                var productExt = JsonUtils.Deserialize<ProductExt>(JsonUtils.Serialize(product));
                                productExt.SalePrice = productSpec[0].SalePrice;
                                productExt.VipPrice = productSpec[0].VipPrice;
                                productExt.SpecId = productSpec[0].Id;
                                productExt.SpecName = productSpec[0].Specification;
                                productExt.PurPrice = productSpec[0].PurPrice;
                                productExt.SpecList = productSpec;
                                productExt.SpecCode= productSpec[0].SpecCode;

                                // Writes an audit entry naming the store, the worker and the new
                                // product, under the new-product module code.
                                var msg = string.Format("门店:{0},[{1}]执行了[新增商品]操作,新增商品为[{2}]", Global.Instance.Store.Name, Global.Instance.Worker.Name,productExt.Name);
                                LogUtils.WriteLog(LogAction.AdditionalRights, ModuleKeyCode.Code_NewProduct, msg);

                                LOGGER.Info(msg);

                                // The local write runs on another task, so the UI is not blocked
                                // while the database and cache are updated.
                                Task.Factory.StartNew(() =>
                                {

                                    // Holding Global.Instance.SyncLock keeps this write from
                                    // overlapping other code that takes the same lock around the
                                    // local database.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (var dataBase = Global.Instance.OpenDataBase)
                                        {
                                            // All rows go through one transaction committed by
                                            // trans.Complete. Each row is inserted only when its
                                            // id is not already stored locally, so saving the same
                                            // server ids again adds no duplicates. An exception
                                            // before Complete faults the task, and the
                                            // continuation reports it.
                                            using (var trans = dataBase.GetTransaction())
                                            {
                                                // 保存商品
                                                if (dataBase.FirstOrDefault<Product>("where id = @0", product.Id) == null)
                                                {
                                                    dataBase.Save(product);
                                                }

                                                // 保存规格
                                                if (productSpec != null && productSpec.Count > 0)
                                                {
                                                    foreach (var item in productSpec)
                                                    {
                                                        if (dataBase.FirstOrDefault<ProductSpec>("where id = @0", item.Id) == null)
                                                        {
                                                            dataBase.Save(item);
                                                        }
                                                    }
                                                }

                                                // 保存门店商品
                                                if (storeProduct != null && storeProduct.Count > 0)
                                                {
                                                    foreach (var item in storeProduct)
                                                    {
                                                        if (dataBase.FirstOrDefault<StoreProduct>("where id = @0", item.Id) == null)
                                                        {
                                                            dataBase.Save(item);
                                                        }
                                                    }
                                                }
                                                trans.Complete();
                                            }
                                        }
                                    }

                                    // 成功提示
                                    this.UIControlSafeInvoke(() => NewDialogForm.ShowAlert(this, "操作成功", string.Format("新增商品[{0}]成功！", productExt.Name)), false, true);
                                    // After the alert, the product cache is reloaded, and the two
                                    // change messages tell listeners to refresh their product
                                    // lists.
                                    ShowToastNotify(this, "更新本地商品缓存中，请稍候。。。");
                                    DataCacheManager.CacheProductExtSilent();

                                    MsgEvent.Send("product:change", true);
                                    MsgEvent.Send("takeoutProduct:change", true);
                                }).ContinueWith(t =>
                                {
                                    // The continuation re-enables the buttons and frees the guard,
                                    // but only when the form still exists.
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        if (this.IsDisposed || !this.IsHandleCreated)
                                        {
                                            return;
                                        }
                                        //启用交易按钮
                                        btnSave.Enabled = btnNew.Enabled = true;
                                        this.isComplete = true;
                                        // When the local save fails, the user is alerted and the
                                        // form keeps its values; the owner is not sent the new
                                        // product.
                                        if (t.IsFaulted)
                                        {
                                            LOGGER.Error(t.Exception, "保存本地商品异常");
                                            DialogForm.ShowAlert(this, "操作提示", "新增商品保存到本地失败！");
                                            return;
                                        }
                                        // Save-and-new clears the lookup state and most fields so
                                        // the next barcode starts fresh, then reapplies the last
                                        // lookup's defaults through SetDefaultProductInfo. Plain
                                        // Save closes the form through the cancel path, which
                                        // first sends NoChange to the owner.
                                        if (isNew)
                                        {
                                            _product = null;
                                            _productInfoMap = null;

                                            this.txtBarcode.Text = "";
                                            this.txtName.Text = "";
                                            this.txtSpecName.Text = "";
                                            this.txtPrice.Text = "";
                                            this.cbxStockFlag.Checked = false;
                                            this.cbxUnit.SelectedIndex = 0;
                                            txtPrice.Text = "";
                                            this.txtVipPrice.Text = "";
                                            this.txtGoodsPrice.Text = "";
                                            this.SetDefaultProductInfo();
                                        }
                                        else
                                        {
                                            OnCancelTouchClick(this, null);
                                        }

                                        // Missing display names are filled from the cached lists
                                        // by id. The ?. operator leaves a name null when no cached
                                        // item matches.
                                        if (string.IsNullOrWhiteSpace(productExt.SupplierName))
                                        {
                                            productExt.SupplierName = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier, true).Find(x => x.Id == product.SupplierId)?.Name;
                                        }

                                        if (string.IsNullOrWhiteSpace(productExt.BrandName))
                                        {
                                            productExt.BrandName = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.ProductBrand, true).Find(x => x.Id == product.BrandId)?.Name;
                                        }

                                        if (string.IsNullOrWhiteSpace(productExt.UnitName))
                                        {
                                            productExt.UnitName = DataCacheManager.GetCacheList<ProductUnit>(DataCacheEnum.ProductUnit, true).Find(x => x.Id == product.UnitId)?.Name;
                                        }

                                        if (string.IsNullOrWhiteSpace(productExt.CategoryName))
                                        {
                                            productExt.CategoryName = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, true).Find(x => x.Id == product.CategoryId)?.Name;
                                        }

                                        // Runs in both modes, so the owner always receives the new
                                        // product as an Edit event after a successful save.
                                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Edit, null, productExt));
                                    });
                                });
                            }
                            else
                            {
                                ReleaseSave();
                            }
                        }
                        else
                        {
                            ReleaseSave();
                        }
                    }
                    else
                    {
                        // The server refused the request. The buttons and guard are restored, and
                        // Item2 and Item3 are shown as "<Item2>Item3".
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }

                            //启用交易按钮
                            btnSave.Enabled = btnNew.Enabled = true;
                            this.isComplete = true;
                            //提示错误信息
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only by errors thrown before the request task starts. The guard and
                // buttons are restored so the user can try again.
                isComplete = true;
                LOGGER.Info(ex, "新建商品资料发生异常");
                btnSave.Enabled = btnNew.Enabled = true;
            }
        }

        /// <summary>
        /// Releases the save guard and re-enables the save buttons on the UI thread.
        /// </summary>
        private void ReleaseSave()
        {
            this.UIControlSafeInvoke(() =>
            {
                this.isComplete = true;
                // The guard is freed first, so it is released even if the form has already been
                // disposed.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                btnSave.Enabled = btnNew.Enabled = true;
            });
        }

        /// <summary>
        /// 保存前检查
        /// </summary>
        private bool BeforeAccept()
        {
            // Checks run in a fixed order: network, supplier, unit, barcode, name, category (only
            // with no server product), retail price, duplicate barcode, then the price rule. The
            // first failure shows a toast and returns false, and most failures focus the offending
            // field.
            if (!LoadNetwork())
            {
                return false;
            }

            if (this.cbxSupplier.SelectedValue == null)
            {
                ShowToastNotify(this, "请选择供应商！");
                this.cbxSupplier.Focus();
                return false;
            }

            if (this.cbxUnit.SelectedValue == null)
            {
                ShowToastNotify(this, "请选择单位！");
                this.cbxUnit.Focus();
                return false;
            }
            string barCode = this.txtBarcode.Text.Trim();
            if (string.IsNullOrEmpty(barCode))
            {
                ShowToastNotify(this, "请输入商品条码！");
                this.txtBarcode.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                ShowToastNotify(this, "请输入商品名称！");
                this.txtName.Focus();
                return false;
            }
            // With a server product, the category and unit can come from that product, so these
            // checks are skipped.
            if (_product == null)
            {
                if (this.treeCategory.SelectedNode == null)
                {
                    ShowToastNotify(this, "请选择商品类别！");
                    return false;
                }
                // A selected node without a ProductCategory tag is the search-box node or the
                // all-categories node, and neither can be saved as a category.
                if (this.treeCategory.SelectedNode != null && !(this.treeCategory.SelectedNode.Tag is ProductCategory))
                {
                    ShowToastNotify(this, "请选择商品类别！");
                    return false;
                }
                if (this.cbxUnit.SelectedValue == null)
                {
                    ShowToastNotify(this, "请选择商品单位！");
                    return false;
                }
            }
            // Only an empty retail price is rejected; "0" passes.
            if (string.IsNullOrEmpty(this.txtPrice.Text.Trim()))
            {
                ShowToastNotify(this, "请输入商品零售价！");
                this.txtPrice.Focus();
                return false;
            }

            // The duplicate check compares the trimmed barcode exactly, case included, against
            // locally sellable products from GetPosCanSaleProduct(false).
            var existProduct = OrderUtils.GetPosCanSaleProduct(false).FirstOrDefault(x => x.BarCode == barCode);
            if (existProduct != null)
            {
                ShowToastNotify(this, "商品条码已存在！");
                this.txtBarcode.Focus();
                return false;
            }
           

            // When this setting is "1", a purchase price above the retail price is rejected and an
            // equal one passes. For example, purchase 5.00 with retail 4.50 is refused, while 5.00
            // with 5.00 is accepted.
            if (DataCacheManager.GetLineSystemSet("PRODUCT", "product_save_salePrice_gt_purPrice") == "1")
            {
                if (this.txtGoodsPrice.DecimalValue > this.txtPrice.DecimalValue)
                {
                    ShowToastNotify(this, "零售价必须大于等于进价！");
                    this.txtPrice.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Save button: a plain save that closes the form on success.
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            Accept();
        }

        /// <summary>
        /// Cancel goes down the same path as the title bar close button.
        /// </summary>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.OnCloseClick(this, null);
        }

        /// <summary>
        /// 页面关闭事件
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closes the form, then tells the owner that nothing changed.
            this.CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.NoChange, null, null));
        }

        #endregion

        #region Form Event

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is always cancelled and the form is only hidden, so Close and the window's
            // close box leave the instance ready to be shown again.
            base.OnFormClosing(e);
            this.Visible = false;
            e.Cancel = true;
        }

        protected override void CloseForm()
        {
            // When there is an owner, it is closed as well, and this form is disposed later.
            if (this.Owner != null)
            {
                this.Owner.Close();
                // The closed owner takes this form's window with it (under Mono into its hidden
                // parent window, where a later show stays unseen): the next 快速建档 makes a new form.
                BeginInvoke(new Action(Dispose));
            }
            base.Close();
        }

        /// <summary>
        /// Esc closes the form and sends NoChange, Enter saves, and Ctrl+S saves and starts a new
        /// product. Any other key does nothing here.
        /// </summary>
        private void DoCmdKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Escape:
                    this.CloseForm();
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.NoChange, null, null));
                    break;
                case Keys.Return:
                    this.Accept();
                    break;
                case Keys.Control | Keys.S:
                    this.Accept(true);
                    break;
                default:
                    break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // DoCmdKey sees every key before the focused control's KeyDown, and the key is not
            // marked handled. An Enter in a combo box therefore reaches Accept first, which backs
            // off while the suggestion list is showing, and then reaches cbxKeyDown, which picks
            // the item.
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        /// <summary>
        /// 绑定树节点数据
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Rebuilds the whole tree. Nodes[1] is the all-categories node, because the search-box
            // node is added first at index 0; expanding it shows the top-level categories.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                tree.Nodes[1].Expand();
            }
        }

        /// <summary>
        /// With an empty parentId, it builds the root layer: an optional search-box node, the
        /// all-categories node, and the top-level categories under it. With a non-empty parentId,
        /// it adds that parent's children under the given node. Each new node recurses for its own
        /// children before it is attached, so the whole subtree is built depth-first.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null, bool isSearch = false)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                // The first node holds a text box in its only cell and works as a filter for the
                // tree. It is created only when isSearch is false, so a search rebuild keeps the
                // existing filter node and its text.
                var firstNode = new DevComponents.AdvTree.Node();
                firstNode.Text = "";
                firstNode.CheckBoxVisible = false;
                firstNode.CheckBoxThreeState = false;
                firstNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                firstNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                firstNode.CheckBoxVisible = false;
                firstNode.Checked = false;
                firstNode.VerticalCellLayoutAlignment = DevComponents.AdvTree.eHorizontalAlign.Left;
                firstNode.Cells.Clear();
                if (!isSearch)
                {
                    PELLABEX.Component.TextBoxEx2 textBoxLogin = new PELLABEX.Component.TextBoxEx2();
                    textBoxLogin.BackColor = System.Drawing.Color.White;
                    textBoxLogin.Border.Class = "TextBoxBorder";
                    textBoxLogin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    textBoxLogin.ButtonCustom.Visible = false;
                    textBoxLogin.CheckValidation = false;
                    textBoxLogin.DisabledBackColor = System.Drawing.Color.White;
                    textBoxLogin.Font = new System.Drawing.Font("微软雅黑", 12F);
                    textBoxLogin.ForeColor = System.Drawing.Color.Black;
                    textBoxLogin.MaxLength = 20;
                    textBoxLogin.Name = "txtName";
                    textBoxLogin.owner = null;

                    textBoxLogin.PreventEnterBeep = true;
                    textBoxLogin.Size = new System.Drawing.Size(100, 29);
                    textBoxLogin.TabIndex = 112;
                    textBoxLogin.WatermarkText = "请输入类别名称";
                    // The text box is new, so removing the handlers before adding them just makes
                    // sure each is attached exactly once.
                    textBoxLogin.TextChanged -= SearchTextBox_TextChanged;
                    textBoxLogin.TextChanged += SearchTextBox_TextChanged;
                    textBoxLogin.KeyDown -= SearchTextBox_KeyDown;
                    textBoxLogin.KeyDown += SearchTextBox_KeyDown;
                    DevComponents.AdvTree.Cell userCell = new DevComponents.AdvTree.Cell();
                    userCell.HostedControl = textBoxLogin;
                    firstNode.Cells.Add(userCell);
                    tree.Nodes.Add(firstNode);
                }

                // This node has no Tag. BeforeAccept rejects it as a category, and
                // SetDefaultCategory never matches it.
                var defaultNode = new DevComponents.AdvTree.Node();
                defaultNode.Text = "全部品类";
                defaultNode.CheckBoxVisible = false;
                defaultNode.CheckBoxThreeState = false;
                defaultNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                defaultNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                defaultNode.CheckBoxVisible = false;
                defaultNode.Checked = false;
                tree.Nodes.Add(defaultNode);

                // Roots are the categories with a null or empty ParentId. When there are none, as
                // in a search result that holds only subcategories, every entry in the list
                // becomes a root.
                var query = dataSource.Where(x => string.IsNullOrEmpty(x.ParentId));
                if (query.Count() == 0)
                {
                    query = dataSource;
                }
                foreach (var entity in query)
                {
                    var node = new DevComponents.AdvTree.Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    // Search rebuilds open each top-level node so the matches can be seen straight
                    // away.
                    node.Expanded = isSearch ? true : false;
                    node.CheckBoxVisible = false;
                    // Nodes whose Id is in selectList start checked. OnLoad and the search both
                    // pass an empty list, so no node is checked.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }

                    node.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    defaultNode.Nodes.Add(node);
                }
            }
            else
            {
                // Child lookup compares ParentId with string.Equals, so a category with a null
                // ParentId matches no parent here.
                foreach (var entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    // The child node keeps its category in Tag, which is how Accept and
                    // SetDefaultCategory read the id back.
                    var node = new DevComponents.AdvTree.Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }

                    node.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Enter in the filter box closes the category drop-down.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sender is TextBoxEx2)
                {
                    this.treeCategory.IsPopupOpen = false;
                }
            }
        }

        /// <summary>
        /// Each keystroke in the filter box removes the all-categories subtree at index 1 and
        /// rebuilds it from cached categories whose Name contains the trimmed text, in search mode.
        /// The count check makes sure that node exists before it is removed.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.treeCategory.Nodes.Count > 1)
            {
                this.treeCategory.Nodes[1].Remove();

                TextBoxEx2 textbox = sender as TextBoxEx2;
                if (textbox != null)
                {
                    // Contains is case-sensitive. Empty text matches every name, so clearing the
                    // filter brings back the full tree, expanded.
                    var query = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, true).Where(x => x.Name.Contains(textbox.Text.Trim())).ToList();
                    BuilderCategoryNode(this.treeCategory, "", query, new List<string>(), null, true);
                }
                // The rebuilt all-categories node is appended after the filter node and expanded
                // so the matches show.
                if (this.treeCategory.Nodes.Count > 1)
                {
                    this.treeCategory.Nodes[1].Expand();
                }
            }
        }


        /// <summary>
        /// 样式变更
        /// </summary>
        public void RenderingBackColor()
        {
            //背景色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "back_trans_color");
            //弹出窗体-顶部
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "top_back_color");

            // Each panel gets one skin color for its canvas, both gradient stops and its border,
            // so it shows as a flat fill in the current theme.
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX1.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");

            this.doubleBufferPanelX2.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX2.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");
            this.doubleBufferPanelX2.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "module_back_color");

            // Only direct children of the field panel are restyled, and only NormalTextBox and
            // NumericTextBox controls. The combo boxes, the category tree and the check box keep
            // their designer styles.
            foreach (Control con in doubleBufferPanelX1.Controls)
            {
                NormalTextBox txt = con as NormalTextBox;
                if (txt != null)
                {
                    txt.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Etched;
                    txt.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_back_color");
                    txt.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_back_color");
                    txt.Border.BorderColor = Color.Gainsboro;
                    txt.Border.BorderColor2 = Color.Gainsboro;
                    txt.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_font_color2");
                    txt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    txt.Border.CornerDiameter = 4;
                }
                NumericTextBox txt2 = con as NumericTextBox;
                if (txt2 != null)
                {
                    txt2.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Etched;
                    txt2.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_back_color");
                    txt2.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_back_color");
                    txt2.Border.BorderColor = Color.Gainsboro;
                    txt2.Border.BorderColor2 = Color.Gainsboro;
                    txt2.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "text_font_color2");
                    txt2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    txt2.Border.CornerDiameter = 4;
                }
            }

            //保存、保存并新增按钮
            this.btnSave.CanvasColor = this.btnNew.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_accept_color");
            // Save and save-and-new share the accept colors, with the border turned off.
            this.btnSave.BackColor1 = this.btnNew.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_accept_color");
            this.btnSave.BackColor2 = this.btnNew.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_accept_color2");
            this.btnSave.Style.Border = this.btnNew.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            //取消按钮
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_cancel_fore_color");
            // The cancel button gets its own text, fill and border colors and a single-line
            // border.
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ModuleForm, "btn_cancel_border_color");
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            // The checked image depends on whether the Black theme is active.
            cbxStockFlag.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Black ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            cbxStockFlag.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Black ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }

        /// <summary>
        /// The pattern matches when the text contains at least one digit or capital letter
        /// anywhere. Text with neither, such as "abc" or "-", is cleared; "a1" is kept because of
        /// the 1. Blank text is never cleared here.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            Regex reg = new Regex("[0-9A-Z]");
            if (reg.IsMatch(this.txtBarcode.Text) == false && string.IsNullOrWhiteSpace(this.txtBarcode.Text) == false)
            {
                this.txtBarcode.Text = string.Empty;
            }
        }

        /// <summary>
        /// Save-and-new button, the same action as Ctrl+S.
        /// </summary>
        private void touchButtonX1_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.Accept(true);
        }

        /// <summary>
        /// Each time focus leaves the barcode box a lookup starts, even if the text has not
        /// changed.
        /// </summary>
        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            SearchProduct(txtBarcode.Text.Trim());
        }
        /// <summary>
        /// One-shot flag: while true, the next BindItem hides the suggestion list instead of
        /// filling it.
        /// </summary>
        bool Init;
        /// <summary>
        /// The combo box the suggestion list currently serves. Each TextChanged handler sets it,
        /// and ChooseItem and listBox1_KeyDown write back to it.
        /// </summary>
        ComboBoxEx currentComboBoxE;
        /// <summary>
        /// Set when the text changes through a selection (SelectedIndexChanged or the Down key)
        /// rather than typing, so the following TextChanged does not reopen suggestions. Each
        /// TextChanged clears it.
        /// </summary>
        bool choosFlag;
        /// <summary>
        /// Shows the suggestions under the current combo box, at the same width. Both controls sit
        /// in the same panel, so the combo box's Location can be used directly.
        /// </summary>
        void BindItem(List<string> list)
        {
            if (!this.Init && list != null && list.Count>0)
            {
                // When the combo text is 50 characters or longer, the list is left exactly as it
                // was; only Init is cleared.
                if (currentComboBoxE.Text.Length < 50)
                {
                    this.listBox1.Items.Clear();
                    this.listBox1.Visible = true;
                    this.listBox1.Width = currentComboBoxE.Width;
                    this.listBox1.Location = new System.Drawing.Point(currentComboBoxE.Location.X, currentComboBoxE.Location.Y + currentComboBoxE.Height);

                    list.ForEach(x =>
                    {
                        this.listBox1.Items.Add(x);
                    });
                }
            }
            else
            {
                this.listBox1.Items.Clear();
                this.listBox1.Visible = false;
            }
            this.Init = false;
        }
        private void cbxSupplier_TextChanged(object sender, EventArgs e)
        {
            this.currentComboBoxE = this.cbxSupplier;
            // Suggestions are cached suppliers whose Name contains the current text,
            // case-sensitively; empty text matches every supplier.
            var list = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier)?.FindAll(x => x.Name.Contains(this.currentComboBoxE.Text));    
            // With no matches, or right after a selection, BindItem is not called, so the list
            // keeps its previous items and visibility.
            if (list != null && list.Count>0&&!choosFlag)
            {
                BindItem(list.Select(x=>x.Name).ToList());
            }
            choosFlag = false;
        }

        private void cbxSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            cbxKeyDown(e);
        }

        /// <summary>
        /// Enter picks the highlighted suggestion, or the first one when none is highlighted. Down
        /// moves focus into the list and highlights the first item, and sets choosFlag so the text
        /// change that may follow does not rebuild the list.
        /// </summary>
        private void cbxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.listBox1.Visible && this.listBox1.Items.Count>0)
                {
                    ChooseItem();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                choosFlag = true;
                this.listBox1.Focus();
                if (this.listBox1.Items.Count > 0)
                {
                    this.listBox1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Up and Down move through the list as usual. Any other key sends focus back to the combo
        /// box with the caret at the end, but the key itself is not passed on to it.
        /// </summary>
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChooseItem();
            }
            else if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up)
            {
                this.currentComboBoxE.Focus();
                this.currentComboBoxE.SelectionStart = this.currentComboBoxE.Text.Length;
            }
        }

        /// <summary>
        /// Copies the chosen suggestion's text into the combo box and puts the caret after it. The
        /// list is always emptied and hidden, even when it had no items.
        /// </summary>
        private void ChooseItem()
        {
            if (currentComboBoxE != null)
            {
                if (this.listBox1.Items.Count > 0)
                {
                    if (listBox1.SelectedItem == null)
                    {
                        listBox1.SelectedItem = listBox1.Items[0];
                    }
                    currentComboBoxE.Text = this.listBox1.SelectedItem.ToString();
                    this.currentComboBoxE.Focus();
                    this.currentComboBoxE.SelectionStart = this.currentComboBoxE.Text.Length;
                }
            }
            this.listBox1.Items.Clear();
            this.listBox1.Visible = false;
        }

        /// <summary>
        /// Hiding keeps the items; BindItem or ChooseItem clears them next time.
        /// </summary>
        private void listBox1_Leave(object sender, EventArgs e)
        {
            this.listBox1.Visible = false;
        }

        /// <summary>
        /// Moving the mouse off the list also hides it, which can close it before the user clicks.
        /// </summary>
        private void listBox1_MouseLeave(object sender, EventArgs e)
        {
            this.listBox1.Visible = false;
        }

        /// <summary>
        /// Clicking an item picks it the same way Enter does.
        /// </summary>
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            ChooseItem();
        }

        private void cbxUnit_TextChanged(object sender, EventArgs e)
        {
            this.currentComboBoxE = this.cbxUnit;
            // Same suggestion rule as for suppliers, applied to the cached unit names.
            var list = DataCacheManager.GetCacheList<ProductUnit>(DataCacheEnum.ProductUnit)?.FindAll(x => x.Name.Contains(this.currentComboBoxE.Text));
            if (list != null && list.Count > 0&&!choosFlag)
            {
                BindItem(list.Select(x => x.Name).ToList());
            }
            choosFlag = false;
        }

        private void cbxUnit_KeyDown(object sender, KeyEventArgs e)
        {
            cbxKeyDown(e);
        }

        /// <summary>
        /// Clicking empty space in the field panel dismisses the suggestions.
        /// </summary>
        private void doubleBufferPanelX1_Click(object sender, EventArgs e)
        {
            this.listBox1.Items.Clear();
            this.listBox1.Visible = false;
        }

        /// <summary>
        /// A selection change marks the coming TextChanged as a selection, not typing.
        /// </summary>
        private void cbxSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            choosFlag = true;
        }

        /// <summary>
        /// Same as for the supplier box: the next TextChanged on the unit box does not open
        /// suggestions.
        /// </summary>
        private void cbxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            choosFlag = true;
        }
    }
}
