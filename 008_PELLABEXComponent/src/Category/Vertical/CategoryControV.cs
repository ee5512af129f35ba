using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component.Category.Vertical
{
    /// <summary>
    /// The main goods categories of the till as a column (the vertical counterpart of
    /// CategoryControlX): one tile a top-level category, with 热卖商品 first when hot selling is on.
    /// Choosing a tile raises CategoryCheckedChanged with this control as the sender.
    /// </summary>
    [ToolboxItem(true)]
    public class CategoryControV : BaseControl
    {
        /// <summary>
        /// The id CategoryControlX gives the hot-selling tile.
        /// </summary>
        private const string HotSellingCategoryId = "15638590767";

        private const int PageButtonHeight = 28;

        private IContainer components = null;
        private CategoryV mainCategory;

        public CategoryControV()
        {
            InitializeComponent();
            mainCategory.CategoryCheckedChanged += (s, e) => OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            MsgEvent.Receive(Constant.THEME_CHANGE, (s, args) => mainCategory.ApplyTheme());
            InitProductCategory();
        }

        /// <summary>
        /// Fits as many rows as the height holds under the two page buttons, sizes the page
        /// buttons to the width and selects the first category.
        /// </summary>
        public void ReSize()
        {
            mainCategory.Rows = RowsFor(Height, mainCategory.ItemHeight, mainCategory.ItemSpace);
            mainCategory.SetBtnSize(Width);
            mainCategory.CheckItemByIndex(0);
        }

        /// <summary>
        /// Rows of tiles of itemHeight plus itemSpace that fit in height below the two page
        /// buttons; at least one.
        /// </summary>
        public static int RowsFor(int height, int itemHeight, int itemSpace)
        {
            int step = itemHeight + itemSpace;
            if (step <= 0)
            {
                return 1;
            }
            return Math.Max(1, (height - PageButtonHeight * 2) / step);
        }

        /// <summary>
        /// The categories shown: the top-level ones (no parent), behind the hot-selling tile when
        /// hot selling is on (setting 1 or 2).
        /// </summary>
        public static List<ProductCategory> MainCategories(IEnumerable<ProductCategory> categories, int hotSellingProductEnable)
        {
            var result = (categories ?? Enumerable.Empty<ProductCategory>()).Where(x => string.IsNullOrEmpty(x.ParentId)).ToList();
            if (hotSellingProductEnable == 1 || hotSellingProductEnable == 2)
            {
                result.Insert(0, new ProductCategory { Id = HotSellingCategoryId, Name = "热卖商品" });
            }
            return result;
        }

        private void InitProductCategory()
        {
            var categories = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
            if (Global.Instance.GlobalConfigBoolValue("CategorySettingEnable") && categories != null)
            {
                // As in CategoryControlX: a hidden category stays while one of its children shows.
                categories = categories.FindAll(x => x.Visiable || categories.Exists(c => c.Visiable && c.ParentId == x.Id));
            }
            mainCategory.PageNumber = 1;
            mainCategory.BindDataSource(MainCategories(categories, Global.Instance.GlobalConfigIntValue("hotSellingProductEnable")));
            mainCategory.CheckItemByIndex(0);
        }

        public event CategoryEventHandler CategoryCheckedChanged;

        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            CategoryCheckedChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainCategory = new CategoryV();
            this.SuspendLayout();
            this.mainCategory.Columns = 1;
            this.mainCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainCategory.ItemHeight = 40;
            this.mainCategory.ItemSpace = 2;
            this.mainCategory.ItemWidth = 90;
            this.mainCategory.Location = new System.Drawing.Point(0, 0);
            this.mainCategory.Name = "mainCategory";
            this.mainCategory.PageNumber = 1;
            this.mainCategory.Rows = 1;
            this.mainCategory.Size = new System.Drawing.Size(92, 500);
            this.mainCategory.TabIndex = 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainCategory);
            this.Name = "CategoryControV";
            this.Size = new System.Drawing.Size(92, 500);
            this.ResumeLayout(false);
        }
    }
}
