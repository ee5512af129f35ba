/*
 * Runs the takeout product tab. A category strip on top drives a product grid that is filled in a
 * background task from TakeoutProductUtils, and a side panel of buttons switches the tab between
 * browse mode and the 下架 or 调价 modes, held in _modeType. A product tap is routed by that mode
 * either to a confirm-then-remove call or to a price-adjust overlay. The 上架 button opens a product
 * picker, and the picked spec ids are sent upward. After a successful 上架 or 下架 call, the local
 * pos_store_product rows get their mallFlag changed, the product cache is rebuilt and
 * "takeoutProduct:change" is broadcast. This control listens for that message itself, but only
 * after Reload has registered the listener, and then rebinds the grid for the selected category.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Core;
using PELLABEX.Template.Tabs;
using PELLABEX.Core.Utils;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Component.Forms;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutProductControl : AbstractTabItem
    {
        /// <summary>
        /// Set from the Tag of the last mode button tapped, and reset to None by Reload.
        /// DoProductClick acts only for 下架 and 调价, so grid taps do nothing in None or 上架 mode.
        /// </summary>
        private TakeOutProductModeEnum _modeType;

        public TakeoutProductControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer also hosts the control, and runtime event wiring must not happen there.
            if (this.DesignMode) return;

            //切换类别
            categoryControl1.CategoryCheckedChanged -= OnCategoryCheckedChanged;
            // Removing the handler before adding it keeps exactly one subscription if OnLoad runs
            // more than once, so one category tap triggers one load.
            categoryControl1.CategoryCheckedChanged += OnCategoryCheckedChanged;
            productControl1.ProductClick -= OnProductClick;
            productControl1.ProductClick += OnProductClick;
        }

        /// <summary>
        /// Puts the tab back into browse mode: the three action buttons show and 退出 is hidden, the
        /// same layout OnButtonTouchClick gives for None.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);

            /* 消息接受 */
            MsgEvent.RemoveListener("takeoutProduct:change", ProductDataSourceChange);
            // The listener is removed and then added, the same pattern as the events in OnLoad, so
            // that calling Reload repeatedly is meant to leave a single registration.
            MsgEvent.Receive("takeoutProduct:change", ProductDataSourceChange);

            _modeType = TakeOutProductModeEnum.None;
            btnAdjust.Visible = true;
            btnUp.Visible = true;
            btnOff.Visible = true;
            btnBack.Visible = false;
        }

        public override void RefreshUi()
        {
            base.RefreshUi();

        }

        /// <summary>
        /// Runs when TakeOutProductUp or TakeOutProductOff broadcast after their cache rebuild. The
        /// sender and the payload are ignored, and the grid is simply reloaded.
        /// </summary>
        protected void ProductDataSourceChange(object sender, MsgEventArgs args)
        {
            LOGGER.Info(">>>>>>>>>>> 收到网店商品变动消息通知");

            // 刷新网店商品
            RefereshProductList();
        }

        /// <summary>
        /// Rebinds the grid for the category currently selected in the strip and passes that
        /// category's Path as the filter. With no selection, only the completion line is logged.
        /// Exceptions are logged and not rethrown, since the caller is a message handler.
        /// </summary>
        private void RefereshProductList()
        {
            try
            {
                PELLABEX.Entity.ProductCategory category = categoryControl1.GetMainSelectedCategory();
                if (category != null)
                {
                    string categoryParentIds = category.Path;

                    // 加载指点类别的商品
                    LoadProduct(categoryParentIds);
                }

                // LoadProduct only starts a task, so this line is logged before the grid has
                // actually been rebound.
                LOGGER.Info(">>>>>>>>>>> 网店商品变动完成");
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "刷新网店商品发生异常");
            }
        }
        /// <summary>
        /// A category tap loads by the tapped category's Id. RefereshProductList passes the
        /// selected category's Path instead.
        /// </summary>
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            ProductCategory productCategory = e.Data;
            this.LoadProduct(productCategory.Id);
        }

        //加载指点类别的商品
        private void LoadProduct(string categoryId)
        {
            // Starts the fetch as a task and returns at once. This try only catches a failure to
            // start the task; errors thrown inside it show up as IsFaulted in the continuation.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    List<ProductExt> productExts = null;

                    // The second argument, 1, is passed as it stands. Item1 reports success and
                    // Item3 holds the list. On failure productExts stays null, and null is what
                    // gets bound.
                    var tuple = TakeoutProductUtils.Instance.GetAllTakeoutProductLists(categoryId, 1);
                    if (tuple.Item1)
                    {
                        productExts = tuple.Item3;
                        productExts?.ForEach(x =>
                        {
                            // Every product returned here gets MallFlag 1 before it reaches the
                            // grid.
                            x.MallFlag = 1;
                        });
                    }

                    return productExts;
                }).ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        LOGGER.Error(task.Exception.GetBaseException(), "加载对应分类的网店商品到商品控件异常");
                    }
                    else
                    {
                        // The tab may have been closed while the fetch was running. A disposed
                        // control, or one without a handle, cannot be invoked on, so the result is
                        // dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        // The binding touches the grid, so it runs inside UIControlSafeInvoke
                        // rather than on the continuation's thread.
                        this.UIControlSafeInvoke(() =>
                        {
                            // The stopwatch covers only BindDataSource, not the remote fetch.
                            var sw = Stopwatch.StartNew();
                            productControl1.BindDataSource(task.Result);

                            LOGGER.Error("分类切换，显示网店商品耗时<{0}>", sw.ElapsedMilliseconds);
                            sw.Stop();
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载网店商品信息异常");
            }
        }

        /// <summary>
        /// Shared by 退出, 调价 and 下架. Each button's Tag must spell an enum member name exactly, or
        /// Enum.Parse throws. 退出 carries Tag "None", which returns to browse mode. If the sender is
        /// not a TouchButtonX, the previous mode is kept and its layout reapplied.
        /// </summary>
        private void OnButtonTouchClick(object sender, TouchButtonXEventArgs e)
        {
            TouchButtonX btn = sender as TouchButtonX;
            if (btn != null)
            {
                _modeType =
                      (TakeOutProductModeEnum)Enum.Parse(typeof (TakeOutProductModeEnum), btn.Tag.ToString());
            }

            switch (_modeType)
            {
                // In remove mode only 下架 and 退出 stay visible, so the user can tap products or
                // leave.
                case TakeOutProductModeEnum.下架:
                    {
                        btnAdjust.Visible = false;
                        btnUp.Visible = false;
                        btnOff.Visible = true;
                        btnBack.Visible = true;
                    }
                    break;
                // In price mode only 调价 and 退出 stay visible.
                case TakeOutProductModeEnum.调价:
                    {
                        btnAdjust.Visible = true;
                        btnUp.Visible = false;
                        btnOff.Visible = false;
                        btnBack.Visible = true;
                    }
                    break;
                // Browse layout, identical to the one Reload sets. Any mode without a case here
                // leaves visibility as it was.
                case TakeOutProductModeEnum.None:
                    {
                        btnAdjust.Visible = true;
                        btnUp.Visible = true;
                        btnOff.Visible = true;
                        btnBack.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Each grid tap goes through DoProductClick with OrderItemJoinType.None.
        /// </summary>
        private void OnProductClick(object sender, ProductEventArgs e)
        {
            ProductExt data = e.Data;
            DoProductClick(data, OrderItemJoinType.None);
        }

        /// <summary>
        /// Dispatches a tapped product by the current mode. In 下架 mode it asks for confirmation and
        /// then removes that spec; in 调价 mode it opens the price form. Other modes fall through the
        /// switch and nothing happens.
        /// </summary>
        private void DoProductClick(ProductExt product, OrderItemJoinType joinType)
        {
            switch (_modeType)
            {
                case TakeOutProductModeEnum.下架:
                    {
                        List<string> specIds = new List<string>();

                        // The spec is added to the prompt in parentheses only when SpecName is
                        // set. For example, Name "Tea" with SpecName "Large" reads [Tea](Large).
                        var message = $"确定将商品[{product.Name}]下架？";
                        if (!string.IsNullOrEmpty(product.SpecName))
                        {
                            message = $"确定将商品[{product.Name}]({product.SpecName})下架？";
                        }
                        if (DialogForm.ShowConfirm(this, "商品下架",
                            message))
                        { 
                            // Removal works on spec ids, so the tapped product's SpecId is wrapped
                            // in a one-element list for TakeOutProductOff.
                            specIds.Add(product.SpecId);
                            if (specIds.Count > 0)
                            {
                                TakeOutProductOff(specIds);
                            }
                        }
                    }
                    break;
                case TakeOutProductModeEnum.调价:
                    {
                        ProductAdjustPrice(product);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the spec picker as an overlay. When it closes, the chosen spec's prices, validity
        /// dates, id and name are copied onto product; if the close was OK, the same mode action as
        /// in DoProductClick is applied to that spec. The return value is false on every path.
        /// </summary>
        private bool SelectSpecDialog(ProductExt product)
        {
            var result = false;
            try
            {
                // An open form registered under the name MoreSpecForm is reused; otherwise a new
                // SelectSpecForm is created.
                var instance = (SelectSpecForm)Application.OpenForms["MoreSpecForm"];
                if (instance == null)
                {
                    instance = new SelectSpecForm();
                }

                Action<TransparentEventArgs> doCloseAction = delegate (TransparentEventArgs args)
                {
                    // The copy runs before the OK check, so product's fields change on any close
                    // whose Data is a ProductSpec.
                    ProductSpec spec = args.Data as ProductSpec;
                    product.SalePrice = spec.SalePrice;
                    product.PurPrice = spec.PurPrice;
                    product.MinPrice = spec.MinPrice;
                    product.VipPrice = spec.VipPrice;
                    product.VipPrice2 = spec.VipPrice2;
                    product.VipPrice3 = spec.VipPrice3;
                    product.VipPrice4 = spec.VipPrice4;
                    product.VipPrice5 = spec.VipPrice5;
                    product.BatchPrice = spec.BatchPrice;
                    product.OtherPrice = spec.OtherPrice;

                    product.PlusFlag = spec.PlusFlag;
                    product.PlusPrice = spec.PlusPrice;

                    product.ValidStartDate = spec.ValidStartDate;
                    product.ValidendDate = spec.ValidendDate;
                    product.PostPrice = spec.PostPrice;
                    // SpecId and SpecName are replaced here, so the confirmation text and the
                    // removed id below refer to the picked spec, not the original one.
                    product.SpecId = spec.Id;
                    product.PurchaseSpec = spec.PurchaseSpec;
                    product.SpecName = spec.Specification;

                    if (args.Action == TransparentAction.OK)
                    {
                        switch (_modeType)
                        {
                            case TakeOutProductModeEnum.下架:
                                {
                                    List<string> specIds = new List<string>();

                                    var message = $"确定将商品[{product.Name}]下架？";
                                    if (!string.IsNullOrEmpty(product.SpecName))
                                    {
                                        message = $"确定将商品[{product.Name}]({product.SpecName})下架？";
                                    }
                                    if (DialogForm.ShowConfirm(this, "商品下架",
                                        message))
                                    {
                                        specIds.Add(product.SpecId);
                                        if (specIds.Count > 0)
                                        {
                                            TakeOutProductOff(specIds);
                                        }
                                    }
                                }
                                break;
                            case TakeOutProductModeEnum.调价:
                                {
                                    ProductAdjustPrice(product);
                                }
                                break;
                        }

                    }
                };

                TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), instance, 0.8f,
                    doCloseAction, null, null, "#000000");

                // The picker is filled with the product's current spec after ShowForm has been
                // called.
                instance.RefreshUi(product.SpecId, product);
            }
            catch (Exception ex)
            {
                result = false;
                LOGGER.Error(ex, "选规格发生异常");
            }
            return result;
        }

        /// <summary>
        /// 商品快速调价
        /// </summary>
        private bool ProductAdjustPrice(ProductExt product)
        {
            // Shows the price-adjust form as an overlay over the owning form and returns. Whatever
            // the form does afterwards happens through its own close callback, not through this
            // return value.
            var result = false;
            try
            {
                // An open ProductAdjustPriceForm is reused if present; otherwise a new one is
                // made.
                var instance = (ProductAdjustPriceForm)Application.OpenForms["ProductAdjustPriceForm"];
                if (instance == null)
                {
                    instance = new ProductAdjustPriceForm();
                }

                Action<TransparentEventArgs> doCloseAction = delegate (TransparentEventArgs args)
                {
                    if (args.Data != null)
                    {
                        var dataJson = args.Data.ToString();
                        if (!string.IsNullOrEmpty(dataJson))
                        {

                        }
                    }
                };

                TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), instance, 0.8f,
                    doCloseAction, null, null, "#000000");
                // Loads the tapped product into the form after it has been shown. The true and
                // null arguments are passed as they stand.
                instance.RefreshUi(product, true, null);
            }
            catch (Exception ex)
            {
                result = true;
                LOGGER.Error(ex, "商品快速调价异常");
            }
            return result;
        }
        /// <summary>
        /// The 上架 flow sets the mode from the button's Tag and opens the product picker. On OK, it
        /// sends the SpecId of every picked product to TakeOutProductUp. The side-panel layout is
        /// not changed here, and _modeType stays at 上架, so grid taps are ignored until another mode
        /// button is pressed.
        /// </summary>
        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            TouchButtonX btn = sender as TouchButtonX;
            if (btn != null)
            {
                _modeType =
                      (TakeOutProductModeEnum)Enum.Parse(typeof(TakeOutProductModeEnum), btn.Tag.ToString());
            }

            try
            {
                var instance = (SelectWeightForm)Application.OpenForms["SelectWeightForm"];
                if (instance == null)
                {
                    instance = new SelectWeightForm();
                }

                Action<TransparentEventArgs> doCloseAction = delegate (TransparentEventArgs args)
                {
                    if (args.Action == TransparentAction.OK)
                    {
                        // Data must be a List<ProductExt>. Another type or null is ignored, and so
                        // is an empty list, because specIds then has Count 0.
                        List<ProductExt> products = args.Data as List<ProductExt>;
                        if (products != null)
                        {
                            if (products != null)
                            {
                                List<string> specIds = new List<string>();
                                foreach (var item in products)
                                {
                                    specIds.Add(item.SpecId);
                                }
                                if (specIds.Count > 0)
                                {
                                    TakeOutProductUp(specIds);
                                }
                            }
                        }
                    }
                };

                TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), instance, 0.8f,
                    doCloseAction, null, null, "#000000");

                // The six flags configure the picker and are passed as they stand.
                instance.RefreshUi(false, null, true, true, true, false);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "选择网店上架的商品发生异常");
            }
        }

        /// <summary>
        /// 网店上架商品
        /// </summary>
        private void TakeOutProductUp(List<string> specIds)
        {
            // Runs the remote call in a background task. The continuation then closes the toast
            // and either reports a fault, shows the server message, or on success marks the rows
            // locally and triggers a refresh.
            try
            {
                Task.Factory.StartNew<Tuple<bool, string, Dictionary<string, object>>>(delegate ()
                {
                    // The progress toast is raised from inside the task. CloseToastNotify in the
                    // continuation runs whichever way the task ended.
                    base.ShowToastNotify(this, "网店商品上架中...");

                    var result = TakeoutProductUtils.Instance.TakeoutProductUp(specIds);

                    return result;
                }).ContinueWith(delegate (Task<Tuple<bool, string, Dictionary<string, object>>> res)
                {
                    CloseToastNotify(this);

                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "网店商品上架异常");
                        // The tab may have been closed while the call was in flight, so each UI
                        // invoke is guarded. The inner check repeats the guard after marshalling.
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "网店商品上架发生异常");
                        }, true);
                        return;
                    }

                    // Item1 is the success flag and Item2 the message shown on failure. Item3 is
                    // not read here.
                    Tuple<bool, string, Dictionary<string, object>> result = res.Result;
                    if (result.Item1)
                    {
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            // Re-checked because the control can be disposed between the outer
                            // check and the marshalled call.
                            if (IsDisposed || !this.IsHandleCreated) return;

                            base.ShowToastNotify(this, "网店商品上架成功！");

                            // 刷新单个商品者
                            lock (Global.Instance.SyncLock)
                            {
                                // All spec rows are updated under Global.Instance.SyncLock in one
                                // transaction. The change is committed only when Complete is
                                // reached, so an exception part-way leaves no partial update.
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    using (var tran = db.GetTransaction())
                                    {
                                        foreach (var item in specIds)
                                        {
                                            // Writes 1 per spec; TakeOutProductOff writes 0 for
                                            // the same column.
                                            db.Execute("update pos_store_product set mallFlag = 1 where specId = @0", item);
                                        }
                                        tran.Complete();
                                    }
                                }
                            }

                            // 刷新商品列表
                            Task.Factory.StartNew(() =>
                            {
                                // The cache rebuild runs in its own task, and the broadcast is
                                // sent only after it. Listeners such as ProductDataSourceChange
                                // therefore react only once the rebuild has finished.
                                DataCacheManager.CacheProductExtSilent();
                                MsgEvent.Send("takeoutProduct:change", true);
                            });

                        }, true);
                    }
                    else
                    {
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            DialogForm.ShowAlert(this, "操作提示", result.Item2);
                        }, true);

                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only when starting the task throws. Failures inside the task are handled
                // in the continuation instead.
                NewFailDialogForm.ShowAlert(this, "操作提示", "网店商品上架发生异常");
                LOGGER.Error(ex, "网店商品上架发生异常");
            }
        }

        /// <summary>
        /// 网店下架商品
        /// </summary>
        private void TakeOutProductOff(List<string> specIds)
        {
            // Mirror of TakeOutProductUp for removal, with the same toast, disposal checks and
            // refresh chain, except that the local rows get mallFlag 0.
            try
            {
                Task.Factory.StartNew<Tuple<bool, string, Dictionary<string, object>>>(delegate ()
                {
                    base.ShowToastNotify(this, "网店商品下架中...");

                    var result = TakeoutProductUtils.Instance.TakeoutProductOff(specIds);

                    return result;
                }).ContinueWith(delegate (Task<Tuple<bool, string, Dictionary<string, object>>> res)
                {
                    CloseToastNotify(this);

                    // A faulted remote call is logged and alerted. The local rows, the cache and
                    // the grid are left untouched.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "网店商品下架异常");
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "网店商品下架发生异常");
                        }, true);
                        return;
                    }

                    // On failure Item2 is shown to the user as it stands; on success only Item1 is
                    // used.
                    Tuple<bool, string, Dictionary<string, object>> result = res.Result;
                    if (result.Item1)
                    {
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            if (IsDisposed || !this.IsHandleCreated) return;
                            base.ShowToastNotify(this, "网店商品下架成功！");

                            // 刷新单个商品者
                            lock (Global.Instance.SyncLock)
                            {
                                // This is the same locked, single-transaction update as in
                                // TakeOutProductUp, so either all listed specs change or none do.
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    using (var tran = db.GetTransaction())
                                    {
                                        foreach (var item in specIds)
                                        {
                                            // Writing 0 reverses the 1 that TakeOutProductUp
                                            // writes for these specs.
                                            db.Execute("update pos_store_product set mallFlag = 0 where specId = @0", item);
                                        }
                                        tran.Complete();
                                    }
                                }
                            }

                            // 刷新商品列表
                            Task.Factory.StartNew(() =>
                            {
                                // The broadcast reaches this control's own
                                // ProductDataSourceChange, which rebinds the currently selected
                                // category after the cache rebuild.
                                DataCacheManager.CacheProductExtSilent();
                                MsgEvent.Send("takeoutProduct:change", true);
                            });
                        }, true);
                    }
                    else
                    {
                        if (IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(delegate
                        {
                            DialogForm.ShowAlert(this, "操作提示", result.Item2);
                        }, true);

                    }
                });
            }
            catch (Exception ex)
            {
                // Only a failure to start the task lands here; errors from the remote call go
                // through the faulted branch above.
                NewFailDialogForm.ShowAlert(this, "操作提示", "网店商品下架发生异常");
                LOGGER.Error(ex, "网店商品下架发生异常");
            }
        }
    }
}
