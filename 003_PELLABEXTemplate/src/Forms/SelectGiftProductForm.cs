/*
 * Shows the gift products of the promotion orders passed in as a grid of checkable rows and hands
 * the checked gifts back to the caller. BindDataSource must run before the form loads: it fills
 * the private master list, and OnLoad renders that list through BindUi. Searching filters the
 * master list and re-renders the grid. Confirming collects the checked rows' gifts, caps their
 * quantity against each promotion's limit, and blocks on an amount limit. Closing by button, title
 * bar or Escape reports Cancel; a passing confirm reports Continue with the gift list. A keyboard
 * hook registered on load and removed in CloseForm drives the grid by keys.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 选择赠品
    /// </summary>
    public partial class SelectGiftProductForm : Core.BaseForm
    {
        /// <summary>
        /// 促销单集合
        /// </summary>
        private List<PromotionOrder> _promotionOrder;

        /// <summary>
        /// 窗体关闭
        /// </summary>
        public static bool dialogFinished;

        /// <summary>
        /// Master list of every gift that resolved to a product and spec. BindUi only ever shows
        /// this list or a filtered subset of it, so searching never loses entries.
        /// </summary>
        private List<PromotionGiftProduct> _giftProductDataSource = new List<PromotionGiftProduct>();

        /// <summary>
        /// 构造
        /// </summary>
        public SelectGiftProductForm()
        {
            // The title and close handler are set after InitializeComponent, so they override
            // whatever the designer assigned.
            InitializeComponent();
            this.newTopControl1.Title = "选择赠品";
            this.newTopControl1.CloseClick += OnTopCloseClick;
        }

        #region 窗体加载

        /// <summary>
        /// All grid events are wired here rather than in the designer, and each is removed before
        /// being added, so a second OnLoad cannot double-fire the handlers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            this.reportGrid1.PostRenderRow -= this.OnOrderGridPostRenderRow;
            this.reportGrid1.PostRenderRow += this.OnOrderGridPostRenderRow;
            this.reportGrid1.RowActivated -= this.GridControlRowActivated;
            this.reportGrid1.RowActivated += this.GridControlRowActivated;
            this.reportGrid1.RowClick -= this.OnReportRowClick;
            this.reportGrid1.RowClick += this.OnReportRowClick;
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
            // Colours are applied once at load and again on every theme-change message through
            // ThemeChangeEventNotify.
            RenderingBackColor();
            // The hook is removed first so the same handler and message key are never registered
            // twice.
            this.UnRegisterHook();
            this.RegisterHook();
            // This renders whatever BindDataSource already collected. If BindDataSource is called
            // after the form has loaded, the grid stays empty until a search.
            BindUi(_giftProductDataSource);
        }

        /// <summary>
        /// 控件行被选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridControlRowActivated(Object sender, GridRowActivatedEventArgs e)
        {
            // NewActiveRow can be null, for example when activation leaves the grid, so only a
            // real new row is handled.
            if (e.NewActiveRow != null)
            {
                GridPanel grid = e.GridPanel;
                // Clearing the old row before selecting the new one keeps a single highlighted row
                // following the active row, such as when arrow keys move through the grid.
                grid.SetSelected(e.OldActiveRow, false);
                grid.SetSelected(e.NewActiveRow, true);
                grid.SetActiveRow(e.NewActiveRow);
            }
        }

        /// <summary>
        /// 主题颜色修改事件
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染颜色
        /// </summary>
        private void RenderingBackColor()
        {
            // Every colour is looked up by key in the payment group of the current theme, so
            // changing Global.Instance.Theme and re-running this method recolours the form.
            touchButtonX1.BackColor1 = touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "vip_btn_search_color");
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "top_back_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "font_white_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "btn_accept_color2");
            // The accept button's Style colours are set as well as BackColor1/BackColor2, so both
            // colour sets follow the theme.
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMent, "btn_accept_color2");

        }

        /// <summary>
        /// 行被鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnReportRowClick(Object sender, GridRowClickEventArgs e)
        {
            GridRow gridRow = e.GridRow;
            // A click anywhere on the row toggles its check box, so the user does not have to hit
            // the small box itself.
            gridRow.Checked = !gridRow.Checked;
            // The event is marked as cancelled once the check state has been toggled here.
            e.Cancel = true;
        }
        /// <summary>
        /// 控件渲染行后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnOrderGridPostRenderRow(Object sender, GridPostRenderRowEventArgs e)
        {
            //渲染行
            GridRow row = e.GridRow as GridRow;
            // The cast yields null for rows that are not plain GridRow instances, and those rows
            // get no extra line.
            if (row != null)
            {
                //寻找最左侧单元格
                var firRect = row.FirstVisibleCell.ContentBounds;
                // The line's y position is the bottom of the last visible cell plus any
                // post-detail height, so it sits under the whole row, detail area included.
                var lastRect = row.LastVisibleCell.ContentBounds;

                // A new pen is created for each rendered row and disposed right after drawing.
                System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                //绘制下边线
                e.Graphics.DrawLine(p, new System.Drawing.Point(0, lastRect.Bottom + row.EffectivePostDetailRowHeight),
                    new System.Drawing.Point(firRect.Left + this.reportGrid1.Width, lastRect.Bottom + row.EffectivePostDetailRowHeight));
                p.Dispose();
            }
        }

        #endregion 窗体加载

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindDataSource(List<PromotionOrder> promotionOrder)
        {
            // The orders are kept for OnConfrimTouchClick, which reads each order's scope type and
            // limits from them.
            _promotionOrder = promotionOrder;
            this.txtCondition.Focus();
            try
            {
                // The grid and the master list are both emptied, so calling this again replaces
                // the previous gifts instead of adding to them.
                reportGrid1.PrimaryGrid.Rows.Clear();
                _giftProductDataSource.Clear();
                if (promotionOrder != null)
                {
                    foreach (PromotionOrder po in promotionOrder)
                    {
                        // The cached product list is fetched inside the loop, once for each
                        // promotion order.
                        var productExtList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.BasicProduct);
                        List<PromotionGiftProduct> gift = po.PromotionEntity.GiftProducts;
                        foreach (var giftProduct in gift)
                        {
                            // A gift is matched to a cached product by ProductId and then to that
                            // product's spec by SpecId. A gift with no matching product or spec
                            // keeps its Product unset and is dropped at the FindAll below.
                            ProductExt productExt = productExtList.FirstOrDefault(x => x.Id == giftProduct.ProductId);//找到赠品对应商品
                            if (productExt != null)
                            {
                                ProductSpec spec = productExt.SpecList.FirstOrDefault(x => x.Id == giftProduct.SpecId);
                                if (spec != null)
                                {
                                    // The spec's prices and id/name are written onto the result of
                                    // ObjectUtils.Copy rather than onto the cached product
                                    // instance.
                                    ProductExt productExtspec = ObjectUtils.Copy(productExt);
                                    productExtspec.SalePrice = spec.SalePrice;
                                    productExtspec.PurPrice = spec.PurPrice;
                                    productExtspec.MinPrice = spec.MinPrice;
                                    productExtspec.VipPrice = spec.VipPrice;
                                    productExtspec.BatchPrice = spec.BatchPrice;
                                    productExtspec.OtherPrice = spec.OtherPrice;
                                    productExtspec.PostPrice = spec.PostPrice;
                                    //重新赋值规格
                                    productExtspec.SpecId = spec.Id;
                                    productExtspec.SpecName = spec.Specification;
                                    // These assignments change the PromotionGiftProduct objects
                                    // owned by the caller's PromotionEntity.GiftProducts.
                                    giftProduct.Product = productExtspec;
                                    // The Reason text fills the first grid column as two lines:
                                    // the promotion number, then the promotion reason.
                                    giftProduct.Reason = po.PromotionSn + "\n" + po.Reason;
                                }
                            }
                        }
                        var temp = gift.FindAll(x => x.Product != null);
                        // FindAll returns a list rather than null, so every resolved gift of this
                        // order is appended.
                        if (temp != null) _giftProductDataSource.AddRange(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception, the gifts already added stay in the master list and the rest
                // are skipped.
                LOGGER.Error(ex, "加载赠品异常");
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindUi(List<PromotionGiftProduct> giftProducts)
        {
            try
            {
                var primaryGrid = reportGrid1.PrimaryGrid;
                primaryGrid.Rows.Clear();
                // Rows are cleared before this check, so a null or empty list leaves an empty
                // grid.
                if (giftProducts == null || giftProducts.Count == 0)
                    return;
                   

                //遍历条
                List<GridRow> rows = new List<GridRow>();
                giftProducts.ForEach(x =>
                {
                    var product = x.Product;
                    if (product != null)
                    {
                        string strName = product.Name;
                        if (!string.IsNullOrEmpty(product.SpecName))
                        {
                            // For example, a product named "Cola" with spec "500ml" is shown as
                            // "Cola(500ml)", while an empty spec name leaves the plain name.
                            strName = string.Format("{0}({1})", strName, product.SpecName);
                        }
                        // The cell values follow the designer's column order: reason, barCode,
                        // name, quantity, salePrice.
                        GridRow gr = new GridRow(x.Reason, product.BarCode, strName, x.Quantity, product.SalePrice);
                        // The Tag carries the gift object itself, which is how the confirm handler
                        // turns checked rows back into gifts.
                        gr.Tag = x;
                        // Each rendered row starts checked, so re-rendering after a search resets
                        // any unchecked rows to checked.
                        gr.Checked = true;

                        rows.Add(gr);
                    }
                });
                if (rows.Count > 0)
                {
                    primaryGrid.Rows.AddRange(rows);
                    this.txtCondition.Focus();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载赠品异常");
            }
        }

        /// <summary>
        /// 关闭窗体,带有返回
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            // This also closes the owner form, then reports Cancel with no gift list.
            this.CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, null, null));
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {
            // The keyboard hook is removed before closing, so the closed form stops receiving
            // global key presses.
            UnRegisterHook();
            if (Owner != null)
            {
                // Closing the owner first means this dialog's owner form is closed along with it.
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 关闭按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, null, null));
        }

        /// <summary>
        /// 搜索按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // An empty condition matches every gift, since Contains("") is true, so searching
                // with a blank box shows the full list again.
                var cond = this.txtCondition.Text.Trim();
                // Matching checks AllCode and Name and is case-sensitive.
                List<PromotionGiftProduct> giftProducts = _giftProductDataSource.FindAll(x => x.Product.AllCode.Contains(cond) ||
                                                                          x.Product.Name.Contains(cond));
                BindUi(giftProducts);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "搜索赠品异常");
            }
        }

        /// <summary>
        /// 全选按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectAllTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            // Only rows currently shown are affected, so after a search the hidden gifts are
            // neither checked nor unchecked.
            foreach (GridRow item in this.reportGrid1.PrimaryGrid.Rows)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// 全不选按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectNoneTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            foreach (GridRow item in this.reportGrid1.PrimaryGrid.Rows)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// 搜索文本框按键被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchTxtCommandKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The Return key runs the same search as the search button; the event args are
                // passed as null because the search handler does not read them.
                this.OnSearchTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 键盘按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKbClick(Object sender, EventArgs e)
        {
            // An already open keyboard form is looked up by name and reused, so repeated clicks
            // toggle one keyboard instead of opening several.
            FullKeyboardForm form = (FullKeyboardForm)Application.OpenForms["FullKeyboardForm"];
            if (form == null) form = new FullKeyboardForm();
            if (form.VisibleStatus)
            {
                form.CloseFullKeyboard();
            }
            else
            {
                form.ShowFullKeyboard(this, this.txtCondition);
            }
        }

        /// <summary>
        /// 确定按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfrimTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            // Gifts are collected only from checked rows whose Tag is a PromotionGiftProduct, in
            // grid order; that order decides which gifts survive the quantity cap.
            List<PromotionGiftProduct> temp = new List<PromotionGiftProduct>();
            //检测已经选中的行
            foreach (GridRow row in reportGrid1.PrimaryGrid.Rows)
            {
                if (row.Checked)
                {
                    PromotionGiftProduct p = row.Tag as PromotionGiftProduct;
                    if (p != null)
                    {
                        temp.Add(p);
                    }
                }
            }
            decimal giftPQty = temp.Sum(x => x.Quantity);//赠品总数量
            // For example, 2 units at 5.00 plus 1 unit at 3.00 give a quantity of 3 and an amount
            // of 13.00.
            decimal giftPAmount = temp.Sum(x => x.Product.SalePrice * x.Quantity);//赠品总金额
            // This flag decides whether the dialog closes with Continue. Either failed check below
            // clears it and leaves the form open.
            bool b = true;
            if (_promotionOrder != null)
            {
                foreach (var p in _promotionOrder)
                {
                    var promotion = p.PromotionEntity;
                    //检查是否超出范围
                    decimal amountlimit = 0, qtylimit = 0;//最大赠送金额，赠品最大数量
                    switch (p.ScopeType)
                    {
                        case "A":
                        case "CAB":
                        case "COB":
                            var mixRule = promotion.MixRules;
                            if (mixRule != null && mixRule.Count > 0)
                            {
                                // For these scope types the limits are the sums over all mix
                                // rules. The category, brand and product scopes below use only
                                // their first entry.
                                amountlimit = mixRule.Sum(x => x.GiftProAmountLimit);
                                qtylimit = mixRule.Sum(x => x.GiftProNumLimit);
                            }
                            break;

                        case "C":
                            var category = promotion.Categorys;
                            if (category != null && category.Count > 0)
                            {
                                var cat = category[0];
                                amountlimit = cat.GiftProAmountLimit;
                                qtylimit = cat.GiftProNumLimit;
                            }
                            break;

                        case "B":
                            var brand = promotion.Brands;
                            if (brand != null && brand.Count > 0)
                            {
                                var bra = brand[0];
                                amountlimit = bra.GiftProAmountLimit;
                                qtylimit = bra.GiftProNumLimit;
                            }
                            break;

                        case "P":
                            var pro = promotion.Products;
                            if (pro != null && pro.Count > 0)
                            {
                                var product = pro[0];
                                amountlimit = product.GiftProAmountLimit;
                                qtylimit = product.GiftProNumLimit;
                            }
                            break;

                        default:
                            break;
                    }
                    // giftPQty keeps its total from before any cap, while temp and giftPAmount
                    // carry the capped list on to the next promotion.
                    if (giftPQty > qtylimit && qtylimit != 0)//超出赠品最大数量则取最大数
                    {
                        List<PromotionGiftProduct> newTemp = new List<PromotionGiftProduct>();
                        foreach (var item in ObjectUtils.DeepCloneByEmit(temp))
                        {
                            // For example, quantities [2, 3, 1] with a limit of 4: the first gift
                            // is kept at 2, the second is trimmed to 4 − 2 = 2, and the third
                            // stops the loop, giving [2, 2].
                            decimal qty = newTemp.Sum(s => s.Quantity);
                            if (qty >= qtylimit)
                            {
                                break;
                            }
                            if (qty + item.Quantity > qtylimit)//超出最大数
                            {
                                item.Quantity = qtylimit - qty;
                            }
                            newTemp.Add(item);
                        }
                        temp = newTemp;
                        // The amount is recomputed from the trimmed list, so the amount check
                        // below sees the capped quantities.
                        giftPAmount = temp.Sum(x => x.Product.SalePrice * x.Quantity);
                    }

                    //赠送金额超出最大金额则给出提示
                    if (b && giftPAmount > amountlimit && amountlimit != 0)
                    {
                        // The toast is shown at most once, because the flag stays cleared for the
                        // remaining promotions.
                        ShowToastNotify(this, string.Format("超过最大赠送金额<{0}>", amountlimit), DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                        b = false;
                    }

                }
            }
            else
            {
                // With no orders stored there are no limits to check, so the user is alerted and
                // the form stays open.
                DialogForm.ShowAlert(this, "操作提示", "促销单不存在", MessageBoxButtons.OK, null);
                b = false;
            }

            if (b)
            {
                this.CloseForm();
                // The form is closed before the result is reported; Continue carries the possibly
                // trimmed gift list.
                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Continue, null, temp));
            }
        }

        /// <summary>
        /// 注册键盘事件
        /// </summary>
        public override void RegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
            {
                // Register and unregister both fall back to the same message key, so pairing calls
                // without arguments removes what was added.
                msg = "选择赠品";
            }
            //在这个页面时 才相应内部的按键
            KeyboardUtils.Instance.RegisterHook(AppHookKeyDown, msg);
        }

        /// <summary>
        /// 取消键盘事件
        /// </summary>
        public override void UnRegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
            {
                msg = "选择赠品";
            }
            //在这个页面时 才相应内部的按键
            KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, msg);
        }

        /// <summary>
        /// 单页全局键盘按下
        /// </summary>
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first on every key before this form's own key handling.
            base.AppHookKeyDown(sender, e);
            var k = e.KeyData;
            switch (k)
            {
                case Keys.Up:
                case Keys.Down:
                    // Arrow keys move focus to the grid so the grid handles them, with row
                    // activation highlighting the new row.
                    this.reportGrid1.Focus();
                    this.ActiveControl = this.reportGrid1;
                    break;
                case Keys.Space:
                    // Space toggles the active row instead of typing into the search box.
                    this.ActiveControl = this.reportGrid1;
                    {
                        var activeRow = this.reportGrid1.PrimaryGrid.ActiveRow as GridRow;
                        if (activeRow != null)
                        {
                            activeRow.Checked = !activeRow.Checked;
                        }
                    }
                    break;
                case Keys.F1:
                    //全选
                    this.OnSelectAllTouchClick(null, null);
                    break;
                case Keys.F2:
                    //全不选
                    foreach (var item in this.reportGrid1.PrimaryGrid.Rows)
                    {
                        var selectRow = item as GridRow;
                        // The cast assumes every row is a GridRow, which holds for rows added by
                        // BindUi.
                        selectRow.Checked = false;
                    }
                    break;
                case Keys.Enter:
                    // Enter searches only when the search box has focus and holds non-blank text;
                    // otherwise it confirms the checked gifts.
                    if (this.txtCondition.Focused && !String.IsNullOrWhiteSpace(this.txtCondition.Text))
                    {
                        OnSearchTouchClick(null, null);
                    }
                    else
                    {
                        OnConfrimTouchClick(null, null);
                    }
                    break;
                case Keys.Escape:
                    CloseForm();
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, null, null));
                    break;

                default:
                    // Any other key moves focus to the search box, so typing while the grid has
                    // focus goes into the search text.
                    this.txtCondition.Focus();
                    break;
            }
        }
    }
}
