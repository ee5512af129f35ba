/*
 * Shows product categories as a row of tiles for touch selection, fed from the cached category
 * list. On load and on each hot-selling or product-style message, InitProductCategory filters the
 * cache by visibility and by whether a sellable product sits under each category. BindDataSource
 * then stores the result, and BindMainCategory picks the first root entry on a background task and
 * hands it to BindSubCategory. BindSubCategory finds that entry's descendants and binds them to
 * the tile grid on the UI thread. A tile selection in the grid is re-raised as this control's
 * CategoryCheckedChanged event.
 */
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Component.Category.Horizontal
{
    /// <summary>
    /// 水平布局 一级分类(当前版本因为没有一级分类，使用一级分类的控件，来摆放热销功能)
    /// </summary>
    [ToolboxItem(true)]
    public partial class SubCategoryControl : BaseControl
    {
        /// <summary>
        /// 大类数据源
        /// </summary>
        private List<ProductCategory> _dataSource;

        /// <summary>
        /// CTOR
        /// </summary>
        public SubCategoryControl()
        {
            InitializeComponent();
            // Stays transparent until ApplyTheme replaces it with the theme's category container
            // color.
            this.BackColor = System.Drawing.Color.Transparent;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no caches, config or message bus are touched, and the control just
            // shows its designer layout.
            if (DesignMode)
            {
                return;
            }

            //商品变化通知
            MsgEvent.RemoveListener("hotSellingProduct:change", HotSellingProductChangeEventNotify, null);
            // Removing first keeps a reload from registering the same handler twice for this
            // message.
            MsgEvent.Receive("hotSellingProduct:change", HotSellingProductChangeEventNotify, null, false);
            //商品样式变化通知
            MsgEvent.Receive("productStyle:change", HotSellingProductChangeEventNotify, null, false);

            //大类切换
            subCategory.CategoryCheckedChanged += OnSubCategoryCheckedChanged;

            // This is the initial fill; later fills come through the message handler below.
            InitProductCategory();
        }

        protected void HotSellingProductChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Each notification rebuilds from the cache, so the tiles follow the current product
            // and style settings.
            InitProductCategory();
        }

        /// <summary>
        /// 应用皮肤
        /// </summary>
        public override void ApplyTheme()
        {
            // The base theme is applied first, then this control's back color, then the tile grid
            // so the child draws with the same theme.
            base.ApplyTheme();

            //颜色
            BackColor = GetThemeColor("right_category_container_back_color");

            //相关控件
            subCategory.ApplyTheme();
        }

        /// <summary>
        /// 查询皮肤颜色
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private Color GetThemeColor(string key)
        {
            // Colors come from the RIGHT_CATEGORY group of the currently active theme.
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RIGHT_CATEGORY, key);
        }

        /// <summary>
        /// 初始化分类显示
        /// </summary>
        public void InitProductCategory()
        {
            // This runs on the calling thread; only the root and child selection further down
            // moves to background tasks.
            var categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY, true);
            //数据源     特别处理
            var agreement = Global.Instance.GlobalConfigBoolValue("CategorySettingEnable", false);
            List<ProductCategory> _copyCategory = new List<ProductCategory>();
            // With the setting on, a category is kept if it is visible itself or has at least one
            // visible direct child, so a hidden parent with a visible child stays in the list. The
            // cache order is kept.
            if (agreement && categoryList != null && categoryList.Any())
            {
                categoryList.ForEach(x =>
                {
                    ProductCategory cate = categoryList.Find(c => c.Visiable && c.ParentId == x.Id);
                    if (x.Visiable || cate != null)
                    {
                        _copyCategory.Add(x);
                    }
                });
            }
            else
            {
                // No copy is made here, so the list instance returned by the cache call is what
                // SelectProductCategory prunes in place.
                _copyCategory = categoryList;
            }

            ////处理没有商品的分类
            SelectProductCategory(_copyCategory);

            //显示数据
            BindDataSource(_copyCategory);
        }

        /// <summary>
        /// 选中大分类
        /// </summary>
        /// <param name="categoryList"></param>
        private void SelectProductCategory(List<ProductCategory> categoryList)
        {
            //处理没有商品的分类
            List<ProductCategory> removeList = new List<ProductCategory>();

            //有商品的分类
            List<ProductExt> haveProductCategory = OrderUtils.GetPosCanSaleProduct(true);

            // When enabled, only products flagged as weighed count toward a category, so
            // categories holding only unweighed products disappear.
            if (ShowWeight()) // 勾选了 "Show weight-needed products only"
            {
                haveProductCategory = haveProductCategory.FindAll(x => x.WeightFlag == (int)WeightProductStaus.Weigh);
            }

            if (categoryList != null && categoryList.Count > 0)
            {
                foreach (ProductCategory cate in categoryList)
                {
                    // A category survives only when at least one counted product has its Id in
                    // CategoryPath.
                    if (!haveProductCategory.Exists(x => x.CategoryPath.Contains(cate.Id)))
                    {
                        removeList.Add(cate);
                    }
                }
            }

            // Removal waits until after the scan because removing from a list while iterating it
            // with foreach throws.
            if (removeList.Count > 0)
            {
                foreach (ProductCategory cateNeedRemove in removeList)
                {
                    categoryList.Remove(cateNeedRemove);
                }
            }
        }

        /// <summary>
        /// 绑定分类显示大类
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindDataSource(List<ProductCategory> dataSource)
        {
            // Kept in a field because the background tasks in BindMainCategory and BindSubCategory
            // read it later.
            _dataSource = dataSource;
            BindMainCategory();
        }

        /// <summary>
        /// 返回当前大类
        /// </summary>
        /// <returns></returns>
        public ProductCategory GetMainSelectedCategory()
        {
            return null;
        }

        /// <summary>
        /// 返回当前小类类
        /// </summary>
        /// <returns></returns>
        public ProductCategory GetSubSelectedCategory()
        {
            ProductCategory result = null;
            // Null when no tile is selected; a tile whose Tag is not a ProductCategory also yields
            // null.
            MetroTileItem item = subCategory.SelectedItem;
            if (item != null)
            {
                ProductCategory categroy = item.Tag as ProductCategory;
                if (categroy != null)
                {
                    result = categroy;
                }
            }
            return result;
        }

       /// <summary>
       /// 占位方式 无实际作用
       /// </summary>
       /// <param name="index"></param>
        public void CheckItemByIndex(int index = 0)
        {
        }

        /// <summary>
        /// 绑定大类category
        /// </summary>
        private void BindMainCategory()
        {
            //根据条件查询出符合的大类 异步处理
            Task.Factory.StartNew(() =>
            {
                List<ProductCategory> mainCategory = null;

                if (_dataSource != null)
                {
                    // FindAll returns a new list, so inserting the hot-selling entry below does
                    // not change _dataSource.
                    mainCategory = _dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId));
                    
                    //配下了该设备可以看到热卖商品 1支持部分热卖，2支持全部热卖，3不支持热卖
                    var hotSellingProductEnable = Global.Instance.GlobalConfigIntValue("hotSellingProductEnable");
                    // Values 1 and 2 put a synthetic hot-selling entry at index 0; any other value
                    // leaves only the root categories.
                    if (hotSellingProductEnable == 1 || hotSellingProductEnable == 2)
                    {
                        ProductCategory nullPro = new ProductCategory();
                        nullPro.Name = "热卖商品";
                        // BindSubCategory checks for this fixed Id to recognise the synthetic
                        // entry.
                        nullPro.Id = "15638590767";
                        mainCategory.Insert(0, nullPro);
                    }
                    
                }
                return mainCategory;
            }).ContinueWith(task =>
            {
                // Checked first because reading Result of a faulted task would throw again; the
                // error is logged and the grid keeps its previous tiles.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "过滤大类异常");
                    return;
                }

                //显示 主线程中执行
                this.UIControlSafeInvoke(() =>
                {
                    List<ProductCategory> mainCates = task.Result;
                    if (mainCates != null && mainCates.Count > 0)
                    {
                        // Only the first entry is used. With hot selling enabled this is the
                        // synthetic entry; otherwise it is the first root category in cache order.
                        ProductCategory cate = mainCates[0];

                        //直接走绑定小类逻辑
                        BindSubCategory(cate);
                    }
                }, true, true);
            });
        }

        /// <summary>
        /// 绑定小类category
        /// </summary>
        /// <param name="entity"></param>
        private void BindSubCategory(ProductCategory entity)
        {
            //根据条件查询出符合的小类 异步处理
            Task.Factory.StartNew(() =>
            {
                List<ProductCategory> subCategory = null;
                if (_dataSource != null)
                {
                    // Children are matched by the whole segment "Id," inside Path. For Id 12, a
                    // Path of 5,12,30 matches.
                    subCategory = _dataSource.FindAll(x => ("," + x.Path).Contains("," + entity.Id + ","));
                }
                // Null when no data source has been bound, which leaves the grid untouched on the
                // UI side.
                return subCategory;
            }).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "大类点击操作异常");
                    return;
                }

                this.UIControlSafeInvoke(() =>
                {
                    List<ProductCategory> subCategoryList = task.Result;
                    // For the synthetic hot-selling entry, null is bound instead of the path
                    // matches.
                    if (entity.Id == "15638590767")
                    {
                        subCategory.BindDataSource(null);
                        return;
                    }
                    if (subCategoryList != null)
                    {
                        // The page is reset to 1 before binding so a new list does not open on the
                        // page left from the previous one.
                        subCategory.PageNumber = 1;
                        subCategory.BindDataSource(subCategoryList);
                    }
                }, true, true);
            });
        }

        #region 显示效果

        /// <summary>
        /// 是否显示"有码商品（重量）" 
        /// </summary>
        /// <returns>true显示有码商品（重量）否则就不显示</returns>
        private bool ShowWeight()
        {
            // Defaults to false whenever the style feature is off or its JSON parameter
            // deserializes to null.
            bool isShowWeight = false;
            if (Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
            {
                ProductStyleParam productStyle = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
                if (productStyle != null)
                {
                    isShowWeight = productStyle.ShowWeight == 1;
                }
            }

            return isShowWeight;
        }
        #endregion

        #region 点击事件
        private void OnSubCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // The grid's selection is re-raised with this control as sender and a fresh args
            // object holding the same category.
            OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }

        private void OnMainCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            //绑定小类
            BindSubCategory(e.Data);

            //事件通知
            OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));

            //清除小类当前选中项
            this.subCategory.ClearSelectItem();
        }

       
        #endregion

        #region 自定义事件
        /// <summary>
        /// 事件成员
        /// </summary>
        public event CategoryEventHandler CategoryCheckedChanged;

        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            // With no subscribers the call does nothing.
            if (CategoryCheckedChanged != null)
            {
                CategoryCheckedChanged(this, e);
            }
        }
        #endregion

       
    }
}
