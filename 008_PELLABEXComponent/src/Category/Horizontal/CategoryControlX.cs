/*
 * Shows top-level product categories as tiles in a CategoryX grid and re-raises its selection
 * changes as this control's own CategoryCheckedChanged event. OnLoad subscribes to message-bus
 * notifications for hot-selling, product-style and theme changes, and each one rebuilds the list
 * through InitProductCategory; disposal removes those listeners. A rebuild runs in a fixed order:
 * read the cached categories, optionally filter them by visibility, drop categories with no
 * sellable product, store the list, then pick the root categories on a background task and bind
 * them on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Category;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using DevComponents.DotNetBar.Metro;

namespace PELLABEX.Component.Category.Horizontal
{
    [ToolboxItem(true)]
    public partial class CategoryControlX : BaseControl
    {
        /// <summary>
        /// Holds the full filtered list, child categories included; BindMainCategory reads it from
        /// a worker task to pick out the root entries.
        /// </summary>
        private List<ProductCategory> _dataSource;
        /// <summary>
        /// Receives the same list reference as _dataSource in BindDataSource.
        /// </summary>
        public List<ProductCategory> MainCategorys;
        public CategoryControlX()
        {
            InitializeComponent();
            BackColor = this.mainCategory.BackColor = GetThemeColor("BackColor");

            // Removing the handler before adding it keeps the handler subscribed only once.
            this.mainCategory.CategoryCheckedChanged -= OnMainCategoryCheckedChanged;
            this.mainCategory.CategoryCheckedChanged += OnMainCategoryCheckedChanged;
            // Ties listener cleanup to disposal, because the message-bus subscriptions made in
            // OnLoad outlive the control otherwise.
            this.Disposed += OnControlDisposed;

        }

        /// <summary>
        /// 商品宽度 
        /// </summary>
        public void ReSize()
        {
            // The config value counts extra rows, so a missing value or "0" gives 1 row and "1"
            // gives 2 rows.
            this.mainCategory.Rows = Common.Utils.TryConvertUtil.ToInt(Common.Global.Instance.GlobalConfigStringValue("CategoryMainShowRows", "0")) + 1;

            // Each row takes 40 px plus 2 px of spacing, so 2 rows give 84.
            this.Height = 40 * this.mainCategory.Rows + this.mainCategory.Rows * 2;

            // Adds 45 px when there is more than one row and the columns do not fit; with the
            // designer values, 8 × (90 + 2) = 736 > 795 − 98 = 697, so 2 rows give a height of 84
            // + 45 = 129.
            if (this.mainCategory.Columns * (this.mainCategory.ItemWidth + 2) > this.Width - 98 && this.mainCategory.Rows > 1)
            {
                this.Height += 45;
            }

            // Runs after every height adjustment so CategoryX sizes its buttons to the final
            // height.
            this.mainCategory.SetBtnSize(this.Height);

            CheckItemByIndex(0);
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer skips the cache and message-bus setup below.
            if (this.DesignMode)
            {
                return;
            }

            // Only this key is removed before subscribing; the other two are added without a prior
            // removal.
            MsgEvent.RemoveListener("hotSellingProduct:change", HotSellingProductChangeEventNotify);
            MsgEvent.Receive("hotSellingProduct:change", HotSellingProductChangeEventNotify);
            MsgEvent.Receive("productStyle:change", HotSellingProductChangeEventNotify);
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            InitProductCategory();
        }

        /// <summary>
        /// 换肤事件刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            ApplyTheme();
            InitProductCategory();
        }
        /// <summary>
        /// 热销商品页面配置变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void HotSellingProductChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.InitProductCategory();
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            MsgEvent.RemoveListener("hotSellingProduct:change", HotSellingProductChangeEventNotify);
            MsgEvent.RemoveListener("productStyle:change", HotSellingProductChangeEventNotify);
            MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// ApplyTheme
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = this.mainCategory.BackColor = GetThemeColor("BackColor");
            this.mainCategory.ApplyTheme();
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI_CATEGORY, key);
        }

        /// <summary>
        /// 初始化商品数据
        /// </summary>
        public void InitProductCategory()
        {
            var categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
            var categorySettingEnable = Global.Instance.GlobalConfigBoolValue("CategorySettingEnable");
            var _copyCategory = new List<ProductCategory>();
            // When CategorySettingEnable is off, or the cache is null or empty, the cached list is
            // passed on as it is and may be null.
            if (categorySettingEnable && categoryList != null && categoryList.Any())
            {
                categoryList.ForEach(x =>
                {
                    // A hidden category is kept when at least one visible category names it as its
                    // direct parent; deeper descendants are not checked.
                    ProductCategory tmpProductCategory = categoryList.Find(c => c.Visiable && c.ParentId == x.Id);
                    if (x.Visiable || tmpProductCategory != null)
                        _copyCategory.Add(x);
                });
            }
            else
                _copyCategory = categoryList;

            // SelectProductCategory removes entries in place from the list it is given.
            SelectProductCategory(_copyCategory);
            this.BindDataSource(_copyCategory);
            // BindMainCategory also checks index 0 once its background task finishes.
            this.CheckItemByIndex(0);
        }
        /// <summary>
        /// 过滤商品
        /// </summary>
        /// <param name="categoryList"></param>
        private void SelectProductCategory(List<ProductCategory> categoryList)
        {
            var hideCate = new List<ProductCategory>();
            var products = OrderUtils.GetPosCanSaleProduct();
            // With the scale display setting on, only weighed products count, so categories
            // holding only unweighed products are hidden.
            if (this.ShowWeight())
            {
                products = products.FindAll(x => x.WeightFlag == (int)WeightProductStaus.Weigh);
            }
            if (categoryList != null && categoryList.Count > 0)
            {
                foreach (ProductCategory cate in categoryList)
                {
                    // A category is hidden when no sellable product has a CategoryPath containing
                    // the category's Id.
                    if (!products.Exists(x => x.CategoryPath.Contains(cate.Id)))
                    {
                        hideCate.Add(cate);
                    }
                }
            }
            // Removal waits for a second loop because removing from categoryList while enumerating
            // it would throw InvalidOperationException.
            if (hideCate.Count > 0)
            {
                foreach (ProductCategory category in hideCate)
                {
                    categoryList.Remove(category);
                }
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindDataSource(List<ProductCategory> dataSource)
        {
            _dataSource = dataSource;
            MainCategorys = _dataSource;
            this.BindMainCategory();
        }

        public ProductCategory GetMainSelectedCategory()
        {
            ProductCategory result = null;
            // Returns null when nothing is selected or when the selected tile's Tag is not a
            // ProductCategory.
            MetroTileItem item = this.mainCategory.SelectedItem;
            if (item != null)
            {
                ProductCategory category = item.Tag as ProductCategory;
                if (category != null)
                {
                    result = category;
                }
            }
            return result;
        }

        /// <summary>
        /// 指定主类选中 
        /// </summary>
        /// <param name="index"></param>
        public void CheckItemByIndex(int index = 0)
        {
            this.mainCategory.CheckItemByIndex(index);
        }

        /// <summary>
        /// 初始化大类
        /// </summary>
        private void BindMainCategory()
        {
            Task.Factory.StartNew(() =>
            {
                List<ProductCategory> cateSource = null;
                if (_dataSource != null)
                {
                    // Root categories are those whose ParentId is null or empty.
                    cateSource = _dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId));
                    int hotSellingProductEnable = Global.Instance.GlobalConfigIntValue("hotSellingProductEnable");
                    // Only the values 1 and 2 insert the extra hot-selling tile at position 0; any
                    // other value leaves the root list unchanged.
                    if (hotSellingProductEnable == 1 || hotSellingProductEnable == 2)
                    {
                        //添加热卖商品按钮
                        ProductCategory hotSellingCategory = new ProductCategory();
                        hotSellingCategory.Name = "热卖商品";
                        hotSellingCategory.Id = "15638590767";
                        cateSource.Insert(0, hotSellingCategory);
                    }
                }
                return cateSource;
            }).ContinueWith(task =>
            {
                // On failure the exception is logged and the grid keeps its previous items.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "过滤大类异常");
                    return;
                }
                // Binding happens on the UI thread, because this continuation runs on a worker
                // thread.
                this.UIControlSafeInvoke(() =>
                {
                    List<ProductCategory> oriCategories = task.Result;
                    // A null result means _dataSource was null, and the grid is left as it was.
                    if (oriCategories != null)
                    {
                        // Resets paging to the first page before the new items are bound.
                        this.mainCategory.PageNumber = 1;
                        this.mainCategory.BindDataSource(oriCategories);
                        this.mainCategory.CheckItemByIndex(0);
                    }
                }, true, true);
            });
        }

        /// <summary>
        /// 获取销售秤设置
        /// </summary>
        /// <returns></returns>
        private bool ShowWeight()
        {
            // Returns false unless ProductStyleEnable is on and ProductStyleParameter deserializes
            // with ShowWeight equal to 1.
            bool showWeight = false;
            if (Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
            {
                ProductStyleParam styleParam = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
                if (styleParam != null)
                {
                    showWeight = styleParam.ShowWeight == 1;
                }
            }
            return showWeight;
        }
        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMainCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // Wraps e.Data in new event args so subscribers receive this control as the sender
            // instead of the inner grid.
            this.OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }
        public event CategoryEventHandler CategoryCheckedChanged;

        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            CategoryCheckedChanged?.Invoke(this, e);
        }
    }
}
