/*
 * Lets the user find one product specification and give it a new retail and member price, sends
 * the change to the server, and then mirrors it in the local database. A host fills the control
 * through RefreshUi, or the user finds a product with the search box, the Enter key or the select
 * button. Each successful route fills the read-only boxes and sets _product, which the save path
 * depends on. When a product has several specifications, the host-supplied _action picks one and
 * calls back with it. Saving validates in SaveBefore and runs the server call on a background
 * task. On success it updates the local store row, logs, refreshes the product cache and raises
 * CancelButtonTouchClick so the host can close the control.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 询价单产品编辑
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ProductAdjustPriceControl : BaseControl
    {
        /// <summary>
        /// The specification whose prices are being changed. It is set only by RefreshUi,
        /// SelectSpec, SelectProduct or the _action callbacks, and SaveBefore refuses to save while
        /// it is null.
        /// </summary>
        private ProductExt _product;//当前选择的产品      
        /// <summary>
        /// When true, the price change is sent as a mall adjustment. The select button is hidden,
        /// and the local pos_store_product row is not updated after a successful save.
        /// </summary>
        private bool _mallAdjustFlag = false;//商城调价标题
        /// <summary>
        /// Host-supplied spec chooser. It receives a product whose SpecList has more than one
        /// entry, with SelectedSpec cleared, plus a callback to run with the chosen product. If it
        /// is null, a multi-spec match is silently not loaded.
        /// </summary>
        public Action<ProductExt, Action<ProductExt>> _action;

        public ProductAdjustPriceControl()
        {
            InitializeComponent();
        }
        #region 事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Theme colours are applied on every load, and again whenever a THEME_CHANGE message
            // arrives through the receiver registered below.
            this.RenderingBackColor();
            txtSearch.Focus();
            // The search text is cleared before any stored product is redisplayed. RefreshUi then
            // puts the product's barcode back, so SaveBefore's keyword check still passes.
            txtSearch.Text = string.Empty;
            // The overlay may show the control after the caller's RefreshUi: the product it was given is shown again.
            if (_product != null)
            {
                RefreshUi(_product, _mallAdjustFlag, _action);
            }
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitUi()
        {
            txtSearch.Text = string.Empty;
            txtBarcode.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtSubNo.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtName.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtUnit.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtSpec.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtOldPrice.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtOldVipPrice.Text = Constant.DEFAULT_EMPTY_CHAR;
            txtPrice.Text = string.Empty;
            txtVipPrice.Text = string.Empty;
            btnSave.Enabled = true;
        }


        /// <summary>
        /// 刷新控件
        /// </summary>
        public void RefreshUi(ProductExt product, bool mallAdjustFlag, Action<ProductExt, Action<ProductExt>> action = null)
        {
            _action = action;
            InitUi();

            if (product != null)
            {
                txtSearch.Text = product.BarCode;
                txtBarcode.Text = product.BarCode;
                txtSubNo.Text = product.SubNo;
                txtName.Text = product.Name;
                txtUnit.Text = product.UnitName;
                txtSpec.Text = product.SpecName;
                txtOldPrice.Text = product.SalePrice.ToString();
                txtOldVipPrice.Text = product.VipPrice.ToString();
                _product = product;
                // Focus moves straight to the new retail price, since the product is already
                // known.
                txtPrice.Focus();
            }
            else
            {
                txtSearch.Focus();
            }
            // In mall mode the user cannot pick a different product, so only the product passed in
            // can be adjusted.
            if (mallAdjustFlag)
            {
                #region UI控制

                btnSelect.Visible = false;

                #endregion
            }
            else
            {
                btnSelect.Visible = true;

            }

            // Stored last, so OnLoad can replay RefreshUi with the same mode if the control is
            // shown after this call.
            _mallAdjustFlag = mallAdjustFlag;
        }
        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonSaveClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Read before SaveBefore runs. An empty box is then replaced by the product's
                // current price, so a one-sided change keeps the other price. For example, retail
                // "15" with an empty member box and VipPrice 12 sends "15" and "12".
                string price = txtPrice.Text.Trim();
                string vipPrice = txtVipPrice.Text.Trim();
                btnSave.Enabled = false;
                if (SaveBefore())
                {
                    if (string.IsNullOrEmpty(price))
                    {
                        price = _product.SalePrice.ToString();
                    }
                    if (string.IsNullOrEmpty(vipPrice))
                    {
                        vipPrice = _product.VipPrice.ToString();
                    }
                    
                    // The server call runs on a pool thread while a toast shows progress for up to
                    // 10000 ms. The continuation below also runs off the UI thread, so every
                    // control update in it goes through UIControlSafeInvoke.
                    Task.Factory.StartNew(() =>
                    {
                        ShowToastNotify(this, "正在处理...", 10000);
                        return OrderUtils.Instance.ProductAdjustPrice(_product, price, vipPrice, _mallAdjustFlag);

                    }).ContinueWith((res) =>
                    {
                        CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            // A disposed control, or one without a handle, cannot marshal to the
                            // UI thread, so the fault is not reported there.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                LOGGER.Error("商品快速调价异常");
                                btnSave.Enabled = true;
                            });
                        }


                        Tuple<bool, string, Dictionary<string, object>> result = res.Result;
                        // Item1 is the server's success flag. On failure, Item2 and Item3 are
                        // formatted into the alert text.
                        if (result.Item1)
                        {
                            // Global.Instance.SyncLock serialises this write with other code that
                            // takes the same lock around the local database.
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    //执行一些SQL
                                    using (var sqlTransaction = db.GetTransaction())
                                    {
                                        // The local row is written with the same strings that were
                                        // sent to the server, so a blank input box falls back to
                                        // the price the product already had and that column is
                                        // written back unchanged. A web (mall) price is the shop's, so the till's row is left.
                                        if (!_mallAdjustFlag)
                                        {
                                            // The row is matched by specId, so only the chosen
                                            // specification's store row changes, not the product's
                                            // other specs.
                                            db.Update<StoreProduct>("set salePrice = @0, vipPrice = @1 where specId = @2", new object[] { price, vipPrice, _product.SpecId });
                                        }

                                        //非常重要，没有此操作，所做的调整不会起效果
                                        sqlTransaction.Complete();
                                    }
                                }
                            }
                            // The audit text records store, worker, product and the final price
                            // strings, including any fallback values, and is written both to the
                            // module log and to LOGGER.
                            var content = string.Format("门店:{0},[{1}]执行了[快速调价]操作,调价商品为[{2}],更改后商品售价为{3},会员价为{4}",
                                Global.Instance.Store.Name, Global.Instance.Worker.Name, _product.Name, price, vipPrice);
                            //记录日志
                            LogUtils.WriteLog(LogAction.Edit, ModuleKeyCode.MODULE_349, content);
                            LOGGER.Info(content);

                            // The cache reload and change notifications run on another task so the
                            // success dialog is not delayed. Other views listening for
                            // product:change or takeoutProduct:change reload from the refreshed
                            // cache.
                            Task.Factory.StartNew(() =>
                            {
                                DataCacheManager.CacheProductExtSilent(false);
                                EventsManager.MsgEvent.Send("product:change", true, null);
                                EventsManager.MsgEvent.Send("takeoutProduct:change", true, null);
                            });


                            this.UIControlSafeInvoke(() =>
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", string.Format("商品[{0}]快速调价成功！", _product.Name));
                                // Raises CancelButtonTouchClick so the host can close the control
                                // after a successful adjustment.
                                OnCancelClick(this, null);
                            });
                        }
                        else
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3), MessageBoxButtons.OK);
                                btnSave.Enabled = true;
                            });
                        }

                    });
                }
                else
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Reached when something fails on the UI thread before the task starts, for
                // example decimal.Parse throwing in SaveBefore on text that is not a number.
                NewFailDialogForm.ShowAlert(this, "操作提示", "保存商品的新价格发生错误");
                btnSave.Enabled = true;
                LOGGER.Error(ex, "保存商品的新价格发生错误");

            }
        }

        /// <summary>
        /// 确定提交之前
        /// </summary>
        /// <returns></returns>
        Boolean SaveBefore()
        {
            if (!LoadNetwork())
            {
                return false;
            }

            string queryProduct = txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(queryProduct))
            {
                ShowToastNotify(this, "请输入商品条码、自编码、助记码、名称！");
                txtSearch.Focus();
                return false;
            }
            if (_product == null)
            {
                ShowToastNotify(this, "请先搜索商品！");
                txtSearch.Focus();
                return false;
            }
            if (_product != null && queryProduct != _product.BarCode && queryProduct != _product.SubNo && queryProduct != _product.Rem)
            {
                ShowToastNotify(this, "请先更新商品信息！");
                txtSearch.Focus();
                return false;
            }
            string price = txtPrice.Text.Trim();
            string vipPrice = txtVipPrice.Text.Trim();
            if (string.IsNullOrEmpty(price) && string.IsNullOrEmpty(vipPrice))
            {
                ShowToastNotify(this, "请至少调整一种商品价格！");
                txtPrice.Focus();
                return false;
            }

            // Both retail and member prices are compared with the same MinPrice. For example, with
            // MinPrice 8, a member price of "7.5" is rejected even if the retail price is valid.
            if (!string.IsNullOrEmpty(price) && decimal.Parse(price) < _product.MinPrice)
            {
                ShowToastNotify(this, string.Format("零售价不能低于最低售价{0}！", _product.MinPrice));
                txtPrice.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(vipPrice) && decimal.Parse(vipPrice) < _product.MinPrice)
            {
                ShowToastNotify(this, string.Format("会员价不能低于最低售价{0}！", _product.MinPrice));
                txtVipPrice.Focus();
                return false;
            }
            var productSalePrice = DataCacheManager.GetLineSystemSet("PRODUCT", "product_save_salePrice_gt_purPrice");
            // The purchase-price rule reads txtPrice.DecimalValue rather than the trimmed text,
            // and it ignores the member price.
            if (productSalePrice == "1" && _product.PurPrice > txtPrice.DecimalValue)
            {
                ShowToastNotify(this, string.Format("零售价必须大于等于进价{0}！", _product.PurPrice));
                txtPrice.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 搜索商品
        private void SearchProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            SearchProduct();
        }
        /// <summary>
        /// 搜索商品
        /// </summary>
        private void SearchProduct()
        {
            try
            {
                if (!LoadNetwork())
                {
                    return;
                }

                // This result only gates the search. A failed local query returns null, and the
                // method then ends without a message.
                List<ProductExt> containSpecProductList = GetContainSpecProductList();
                string keyword = txtSearch.Text;
                List<ProductExt> selectProductList = new List<ProductExt>();
                if (containSpecProductList != null)
                {
                    if (string.IsNullOrEmpty(keyword))
                    {
                        ShowToastNotify(this, "请输入商品条码、自编码、助记码、名称！");
                        return;
                    }

                    // The keyword is matched as a substring in five fields, and the one excluded
                    // barcode is left out. A null barcode, sub number, remark or short name
                    // matches nothing.
                    selectProductList = OrderUtils.GetPosCanSaleProduct(false).FindAll(x => x.BarCode != "YSWM888888" &&
                            ((x.BarCode ?? string.Empty).Contains(keyword)
                             || (x.SubNo ?? string.Empty).Contains(keyword)
                             || (x.Rem ?? string.Empty).Contains(keyword)
                             || x.Name.Contains(keyword)
                             || (x.ShortName ?? string.Empty).Contains(keyword))
                    );
                    // Zero matches also land here, letting the user browse in the picker instead
                    // of seeing an empty result.
                    if (selectProductList.Count != 1)
                    {
                        SelectProduct(keyword);
                        return;
                    }
                    SelectSpec(selectProductList);
                }
            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "搜索商品异常");
                LOGGER.Error(ex, "搜索商品异常");
            }
        }

        /// <summary>
        /// 选择商品规格
        /// </summary>
        /// <param name="selectProductList"></param>
        private void SelectSpec(List<ProductExt> selectProductList)
        {
            var firstProduct = selectProductList.FirstOrDefault();
            if (firstProduct.SpecList.Count > 1)
            {
                // SelectedSpec is cleared so the chooser starts with no specification preselected.
                firstProduct.SelectedSpec = null;
                _action?.Invoke(firstProduct, product =>
                {
                    txtSearch.Text = product.BarCode;
                    txtBarcode.Text = product.BarCode;
                    txtSubNo.Text = product.SubNo;
                    txtName.Text = product.Name;
                    txtUnit.Text = product.UnitName;
                    txtSpec.Text = product.SpecName;
                    txtOldPrice.Text = product.SalePrice.ToString();
                    txtOldVipPrice.Text = product.VipPrice.ToString();
                    _product = product;
                    txtPrice.Focus();
                });

                return;
            }

            txtSearch.Text = firstProduct.BarCode;
            txtBarcode.Text = firstProduct.BarCode;
            txtSubNo.Text = firstProduct.SubNo;
            txtName.Text = firstProduct.Name;
            txtUnit.Text = firstProduct.UnitName;
            txtSpec.Text = firstProduct.SpecName;
            txtOldPrice.Text = firstProduct.SalePrice.ToString();
            txtOldVipPrice.Text = firstProduct.VipPrice.ToString();
            _product = firstProduct;
        }
        /// <summary>
        /// 显示多规格商品列表（调价单）
        /// </summary>
        /// <returns></returns>
        private List<ProductExt> GetContainSpecProductList()
        {
            List<ProductExt> productList = null;
            try
            {
                string sql = @"select p.`id`, p.`tenantId`, p.`categoryId`, p.`categoryPath`, p.`type`, p.`no`, p.`barCode`, p.`subNo`, p.`otherNo`, p.`name`, p.`english`, p.`rem`, p.`shortName`, p.`unitId`, p.`brandId`, p.`storageType`, p.`storageAddress`, sp.`supplierId`, sp.`managerType`, p.`purchaseControl`, p.`purchaserCycle`, p.`validDays`, p.`productArea`, p.`status`, p.`spNum`, sp.`stockFlag`, p.`batchStockFlag`, p.`weightFlag`, p.`weightWay`, p.`steelyardCode`, p.`labelPrintFlag`, sp.`foreDiscount`, sp.`foreGift`, p.`promotionFlag`, sp.`branchPrice`, sp.`foreBargain`, p.`returnType`, p.`returnRate`, sp.`pointFlag`, p.`pointValue`, p.`introduction`, p.`purchaseTax`, p.`saleTax`, p.`lyRate`, p.`allCode`, p.`deleteFlag`, p.`allowEditSup`, p.`ext1`, p.`ext2`, p.`ext3`, p.`createUser`, p.`createDate`, p.`modifyUser`, p.`modifyDate`, ps.specification as specName, ps.id as specId,
                                            pc.name as categoryName, pc.code as categoryNo, pu.name as unitName, pb.name as brandName, sp.batchPrice, sp.minPrice, sp.otherPrice, sp.postPrice, sp.purPrice, sp.salePrice, sp.vipPrice, ps.isDefault,
                                             su.name as supplierName, kp.chudaFlag, kp.chuda,kp.chupinFlag, kp.chupin, kp.labelFlag as chudaLabelFlag, kp.labelValue as chudaLabel
                                                     from pos_product p 
                                                     inner join pos_product_spec ps on p.id = ps.productId
                                                     inner join pos_store_product sp on ps.id = sp.specId
                                                     left join pos_product_unit pu on p.unitId = pu.id
                                                     left join pos_product_category pc on p.categoryId = pc.id
                                                     left join pos_product_brand pb on p.brandId = pb.id
                                                     left join pos_supplier su on sp.supplierId = su.id
                                                     left join pos_kit_plan_product kp on p.id = kp.productId
                                                     where sp.status in (1, 2) and ps.deleteFlag = 0 order by p.categoryId, p.barCode;";
                using (NPoco.Database db = Global.Instance.OpenDataBase)
                {
                    productList = db.Fetch<ProductExt>(sql);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询显示多规格商品列表发生错误");
            }

            return productList;
        }
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            SelectProduct(null);
        }
        /// <summary>
        /// Opens the product picker over the form, reusing an open SelectWeightForm if there is
        /// one. A cancel returns focus to the search box. A selected ProductExt fills the boxes at
        /// once and becomes _product. Its barcode is then looked up among sellable products, and if
        /// the first hit has more than one specification, _action may replace the shown product
        /// with the chosen spec.
        /// </summary>
        private void SelectProduct(string value)
        {
            SelectWeightForm menuSetWeightForm = Application.OpenForms["SelectWeightForm"] as SelectWeightForm;
            if (menuSetWeightForm == null)
            {
                menuSetWeightForm = new SelectWeightForm();
            }

            // FindForm() must return a form with the control already placed on it. The overlay is
            // shown over that form and its owner.
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm().Owner, menuSetWeightForm, 0.8f, args =>
            {
                var action = args.Action;
                if (action == TransparentAction.Cancel)
                {
                    txtSearch.Focus();
                }
                else if (action == TransparentAction.Select && args.Data != null)
                {
                    var product = args.Data as ProductExt;
                    if (product != null)
                    {
                        txtSearch.Text = product.BarCode;
                        txtBarcode.Text = product.BarCode;
                        txtSubNo.Text = product.SubNo;
                        txtName.Text = product.Name;
                        txtUnit.Text = product.UnitName;
                        txtSpec.Text = product.SpecName;
                        txtOldPrice.Text = product.SalePrice.ToString();
                        txtOldVipPrice.Text = product.VipPrice.ToString();
                        _product = product;
                        txtPrice.Focus();

                        List<ProductExt> containSpecProductList = OrderUtils.GetPosCanSaleProduct(false).FindAll(x => x.BarCode == _product.BarCode);
                        ProductExt firstProduct = containSpecProductList?.FirstOrDefault();
                        if (firstProduct != null)
                        {
                            if (firstProduct.SpecList?.Count > 1)
                            {
                                firstProduct.SelectedSpec = null;
                                _action?.Invoke(firstProduct, p =>
                                {
                                    txtSearch.Text = p.BarCode;
                                    txtBarcode.Text = p.BarCode;
                                    txtSubNo.Text = p.SubNo;
                                    txtName.Text = p.Name;
                                    txtUnit.Text = p.UnitName;
                                    txtSpec.Text = p.SpecName;
                                    txtOldPrice.Text = p.SalePrice.ToString();
                                    txtOldVipPrice.Text = p.VipPrice.ToString();
                                    _product = p;
                                    txtPrice.Focus();
                                });
                            }
                        }
                    }
                }
            });
            // The picker is refreshed after ShowForm so it opens with the search value passed in,
            // which is null from the select button.
            menuSetWeightForm.RefreshUi(false, value, false, true, false, true);
        }
        #endregion

        #region 取消
        public delegate void SearchEventHandler(Object sender, TouchButtonXEventArgs e);

        /// <summary>
        /// Raised with a null event argument both by the Cancel button and after a successful save.
        /// Host code subscribes to close or hide the control.
        /// </summary>
        public event SearchEventHandler CancelButtonTouchClick;
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, TouchButtonXEventArgs e)
        {
            if (CancelButtonTouchClick != null)
            {
                CancelButtonTouchClick(this, null);
            }
        }
        #endregion
        /// <summary>
        /// Only the Return key starts a search; other keys pass through unchanged.
        /// </summary>
        private void DoCmdKey(Keys keyData)
        {
            if (keyData == Keys.Return) //回车
            {
                SearchProduct();
            }
        }

        /// <summary>
        /// When IsNotInText() is false, the key is reported as unhandled and the base class is not
        /// consulted. Otherwise Enter searches before normal key processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (!IsNotInText())
            {
                return false;
            }
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor()
        {
            //访问当前账户中所对应门店的皮肤进行背景色渲染
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "back_trans_color");
            //头部区域
            panelTop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            // Both gradient stops, the canvas and the border take the same module colour, so each
            // panel renders as one flat colour.
            panelTop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            panelTop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            panelTop.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            doubleBufferPanelX1.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "module_back_color");
            // Only direct children of panelTop are restyled. That holds every text and numeric box
            // in this control.
            foreach (Control ctrl in panelTop.Controls)
            {
                if (ctrl is NormalTextBox)
                {
                    //文本区域渲染
                    ((NormalTextBox)ctrl).Border.Border = eStyleBorderType.Solid;
                    ((NormalTextBox)ctrl).Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_back_color");
                    ((NormalTextBox)ctrl).Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_back_color");
                    ((NormalTextBox)ctrl).Border.BorderColor = Color.Gainsboro;
                    ((NormalTextBox)ctrl).Border.BorderColor2 = Color.Gainsboro;
                    ((NormalTextBox)ctrl).ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_font_color2");
                    ((NormalTextBox)ctrl).Border.CornerType = eCornerType.Rounded;
                    ((NormalTextBox)ctrl).Border.CornerDiameter = 4;
                }

                if (ctrl is NumericTextBox)
                {
                    //文本区域渲染
                    ((NumericTextBox)ctrl).Border.Border = eStyleBorderType.Solid;
                    ((NumericTextBox)ctrl).Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_back_color");
                    ((NumericTextBox)ctrl).Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_back_color");
                    ((NumericTextBox)ctrl).Border.BorderColor = Color.Gainsboro;
                    ((NumericTextBox)ctrl).Border.BorderColor2 = Color.Gainsboro;
                    ((NumericTextBox)ctrl).ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "text_font_color2");
                    ((NumericTextBox)ctrl).Border.CornerType = eCornerType.Rounded;
                    ((NumericTextBox)ctrl).Border.CornerDiameter = 4;
                }
            }
            // Save takes the theme's two accept colours, and its border is removed.
            btnSave.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_accept_color");
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_accept_color");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_accept_color2");
            btnSave.Style.Border = eBorderType.None;

            //button区域色彩渲染
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_GROUP_17, "btn_cancel_border_color");
            // Cancel keeps a single-line border in the theme's cancel border colour.
            btnCancel.Style.Border = eBorderType.SingleLine;
        }
    }
}
