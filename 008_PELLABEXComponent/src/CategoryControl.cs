/*
 * Shows a two-row category picker: the top row holds root categories, optionally led by a
 * synthetic hot-selling entry, and the bottom row holds the categories under the checked root.
 * InitProductCategory loads the cached categories, optionally filters them by visibility, and
 * drops any category with no sellable product under it. The result is stored in _dataSource, which
 * BindMainCategory and BindSubCategory filter on a background task before binding on the UI thread
 * through BeginInvoke. Checking a tile in either row raises CategoryCheckedChanged. The
 * "hotSellingProduct:change" and "productStyle:change" messages rebuild the whole picker; their
 * listeners are added in OnLoad and removed in Dispose.
 */
namespace PELLABEX.Component
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using DevComponents.DotNetBar.Metro;
  using PELLABEX.Common;
  using PELLABEX.Common.EventsManager;
  using PELLABEX.Common.Utils;
  using PELLABEX.Component.Category.Horizontal;
  using PELLABEX.Core;
  using PELLABEX.Core.Bean;
  using PELLABEX.Core.Utils;
  using PELLABEX.Entity;

  [ToolboxItem(true)]
  public class CategoryControl : BaseControl
  {
    /// <summary>
    /// Filtered category list that both bind methods search; InitProductCategory replaces it each
    /// time it runs, and both background tasks read it when they start.
    /// </summary>
    private List<ProductCategory> _dataSource;

    private IContainer components;

    private CategoryX mainCategory;

    private CategoryX subCategory;

    public CategoryControl()
    {
      this.InitializeComponent();
      this.BackColor = Color.Transparent;
    }

    public event CategoryEventHandler CategoryCheckedChanged;

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // At design time the cache, the config and the message bus are left alone.
      if (this.DesignMode)
      {
        return;
      }

      // The hot-selling listener is removed before it is added again, so a repeated load leaves
      // only one registration for it.
      EventsManager.MsgEvent.RemoveListener("hotSellingProduct:change",
        this.HotSellingProductChangeEventNotify, null);
      EventsManager.MsgEvent.Receive("hotSellingProduct:change",
        this.HotSellingProductChangeEventNotify, null, false);
      EventsManager.MsgEvent.Receive("productStyle:change",
        this.HotSellingProductChangeEventNotify, null, false);
      this.mainCategory.CategoryCheckedChanged += this.OnMainCategoryCheckedChanged;
      this.subCategory.CategoryCheckedChanged += this.OnSubCategoryCheckedChanged;
      this.InitProductCategory();
    }

    protected void HotSellingProductChangeEventNotify(
      object sender, MsgEventArgs args)
    {
      this.InitProductCategory();
    }

    public override void ApplyTheme()
    {
      base.ApplyTheme();
      this.BackColor = this.GetThemeColor("right_category_container_back_color");
      this.mainCategory.ApplyTheme();
      this.subCategory.ApplyTheme();
    }

    private Color GetThemeColor(string key)
    {
      return ThemeUtils.Instance.GetColor(
        Global.Instance.Theme, ThemeGroupEnum.LeftSidebar, key);
    }

    public void InitProductCategory()
    {
      var categoryList = DataCacheManager.GetCacheList<ProductCategory>(
        DataCacheEnum.ProductCategory,
        true);

      var categorySettingEnable = Global.Instance.GlobalConfigBoolValue(
        "CategorySettingEnable", false);

      var copyCategory = new List<ProductCategory>();

      // With the setting on, a category is kept if it is visible itself or has at least one
      // visible direct child; for example, a hidden parent "A" with a visible child "A1" stays.
      // Otherwise copyCategory is the very list the cache returned, so SelectProductCategory
      // removes entries from that list object.
      if (categorySettingEnable && categoryList != null && categoryList.Any())
      {
        categoryList.ForEach(x =>
        {
          ProductCategory child = categoryList.Find(c => c.Visiable && c.ParentId == x.Id);
          if (x.Visiable || child != null)
          {
            copyCategory.Add(x);
          }
        });
      }
      else
      {
        copyCategory = categoryList;
      }

      // Filtering runs before binding, so neither row ever shows a category that has no sellable
      // product.
      this.SelectProductCategory(copyCategory);
      this.BindDataSource(copyCategory);
    }

    /// <summary>
    /// 验证分类是否需要显示在pos机上
    /// </summary>
    /// <param name="categoryList"></param>
    private void SelectProductCategory(List<ProductCategory> categoryList)
    {
      var removeCate = new List<ProductCategory>();
      // When the weight style is on, only weighed products count, so only categories holding
      // weighed products survive.
      var products = OrderUtils.GetPosCanSaleProduct(true);
      if (this.ShowWeight())
      {
        products = products.FindAll(x => x.WeightFlag == (int)WeightProductStaus.Weigh);
      }

      if (categoryList != null && categoryList.Count > 0)
      {
        foreach (var cate in categoryList)
        {
          // A category survives only when at least one remaining product's CategoryPath contains
          // its Id.
          if (!products.Exists(x => x.CategoryPath.Contains(cate.Id)))
          {
            removeCate.Add(cate);
          }
        }
      }

      // Removals are collected first and applied after the loop, because removing from a List
      // while enumerating it with foreach throws.
      if (removeCate.Count > 0)
      {
        foreach (var productCategory in removeCate)
        {
          categoryList.Remove(productCategory);
        }
      }
    }

    public void BindDataSource(List<ProductCategory> dataSource)
    {
      this._dataSource = dataSource;
      this.BindMainCategory();
    }

    /// <summary>
    /// Returns the category stored in the selected main tile's Tag, or null when no tile is
    /// selected or the Tag is not a ProductCategory.
    /// </summary>
    public ProductCategory GetMainSelectedCategory()
    {
      ProductCategory selectedCategory = null;
      MetroTileItem backItem = this.mainCategory.SelectedItem;
      if (backItem != null)
      {
        var category = backItem.Tag as ProductCategory;
        if (category != null)
        {
          selectedCategory = category;
        }
      }
      return selectedCategory;
    }

    public ProductCategory GetSubSelectedCategory()
    {
      ProductCategory selectedCategory = null;
      MetroTileItem backItem = this.subCategory.SelectedItem;
      if (backItem != null)
      {
        var category = backItem.Tag as ProductCategory;
        if (category != null)
        {
          selectedCategory = category;
        }
      }
      return selectedCategory;
    }

    public void CheckItemByIndex(int index = 0)
    {
      this.mainCategory.CheckItemByIndex(index);
    }

    #region 拿大类
    /// <summary>
    /// Roots are the entries whose ParentId is null or empty. When hotSellingProductEnable is 1 or
    /// 2, a synthetic category with a fixed Id is inserted at index 0, so it becomes the first tile
    /// and the first entry handed to BindSubCategory. That Id is checked in BindSubCategory, which
    /// clears the sub row for it.
    /// </summary>
    private void BindMainCategory()
    {
      Task.Factory.StartNew<List<ProductCategory>>(
        () =>
        {
          List<ProductCategory> resultData = null;
          if (this._dataSource != null)
          {
            // 父类别为空字符串的数据
            resultData = this._dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId));

            var enabled = Global.Instance.GlobalConfigIntValue(
              "hotSellingProductEnable");
            if (enabled == 1 || enabled == 2)
            {
              var category = new ProductCategory();
              category.Name = "热卖商品";
              category.Id = "10000000001";
              resultData.Insert(0, category);
            }
          }

          return resultData;
        })
        .ContinueWith((Task<List<ProductCategory>> task) =>
        {
          // A faulted filter is logged and nothing is rebound.
          if (task.IsFaulted)
          {
            this.LOGGER.Error(task.Exception.GetBaseException(), "过滤大类异常");
            return;
          }
          // The control may be disposed, or have no handle yet, by the time the task ends, and
          // BeginInvoke needs a live handle.
          if (this.IsDisposed || !this.IsHandleCreated)
          {
            return;
          }

          this.BeginInvoke(new Action(() =>
          {
            var resultData = task.Result;
            if (resultData != null)
            {
              // Paging restarts at the first page, because the list being bound may be shorter
              // than the page shown before.
              this.mainCategory.PageNumber = 1;
              this.mainCategory.BindDataSource(resultData);

              if (resultData.Count > 0)
              {
                // The sub row is bound for the first root before the first main tile is checked.
                var dataSource = resultData[0];
                this.BindSubCategory(dataSource);
              }
              this.mainCategory.CheckItemByIndex(0);
            }
          }));
        });
    }
    #endregion

    #region 拿中小类
    private void BindSubCategory(ProductCategory entity)
    {
      Task.Factory.StartNew<List<ProductCategory>>(
          () =>
          {
            // Example: for entity Id "5" and a Path of "5,12,", the text ",5,12," contains ",5,",
            // so that entry is taken.
            List<ProductCategory> resultData = null;
            if (this._dataSource != null)
            {
              // Subcategories are matched by the segment "Id," anywhere in Path, so grandchildren
              // come in as well as direct children.
              resultData = this._dataSource.FindAll(x => ("," + x.Path).Contains("," + entity.Id + ","));
            }
            return resultData;
          })
        .ContinueWith((task) =>
        {
          if (task.IsFaulted)
          {
            this.LOGGER.Error(task.Exception.GetBaseException(), "大类点击操作异常");
            return;
          }
          if (this.IsDisposed || !this.IsHandleCreated)
          {
            return;
          }
          this.BeginInvoke(new Action(() =>
          {
            var resultData = task.Result;
            // 点击热卖数据
            if (entity.Id == "10000000001")
            {
              // For the hot-selling entry the sub row is emptied and the filtered result is
              // ignored.
              this.subCategory.BindDataSource(null);
              return;
            }

            if (resultData != null)
            {
              this.subCategory.PageNumber = 1;
              this.subCategory.BindDataSource(resultData);
            }
          }));
        });
    }
    #endregion

    /// <summary>
    /// Returns true only when ProductStyleEnable is set and ProductStyleParameter parses to an
    /// object with ShowWeight equal to 1; if parsing yields null, the result is false.
    /// </summary>
    private bool ShowWeight()
    {
      bool result = false;
      if (Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
      {
        var param = JsonUtils.Deserialize<ProductStyleParam>(
          Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
        if (param != null)
        {
          result = param.ShowWeight == 1;
        }
      }
      return result;
    }

    #region 分类点击事件触发
    private void OnSubCategoryCheckedChanged(object sender, CategoryEventArgs e)
    {
      this.OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
    }

    private void OnMainCategoryCheckedChanged(object sender, CategoryEventArgs e)
    {
      // The sub row is rebuilt for the newly checked root, and then the root itself is reported to
      // subscribers.
      this.BindSubCategory(e.Data);
      this.OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
      // 防止默认点击事件触发两次
      this.subCategory.ClearSelectItem();
    }

    protected virtual void OnCategoryCheckedChanged(
      CategoryEventArgs e)
    {
      // Without subscribers the null-conditional call does nothing.
      this.CategoryCheckedChanged?.Invoke(this, e);
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Both bus listeners are removed so that a later message does not rebuild a disposed
        // control.
        EventsManager.MsgEvent.RemoveListener("hotSellingProduct:change",
          this.HotSellingProductChangeEventNotify, null);
        EventsManager.MsgEvent.RemoveListener("productStyle:change",
          this.HotSellingProductChangeEventNotify, null);
      }
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Both rows dock to the top, and mainCategory is added last, so it sits above subCategory at y
    /// 0 within the 100-pixel height.
    /// </summary>
    private void InitializeComponent()
    {
      this.subCategory = new CategoryX();
      this.mainCategory = new CategoryX();
      this.SuspendLayout();
      // 
      // subCategory
      // 
      this.subCategory.BackColor = SystemColors.Control;
      this.subCategory.Columns = 9;
      this.subCategory.Dock = DockStyle.Top;
      this.subCategory.ItemHeight = 47;
      this.subCategory.ItemSpace = 2;
      this.subCategory.ItemWidth = 88;
      this.subCategory.Location = new Point(0, 50);
      this.subCategory.Name = "subCategory";
      this.subCategory.PageNumber = 0;
      this.subCategory.Rows = 1;
      this.subCategory.Size = new Size(795, 50);
      this.subCategory.TabIndex = 1;
      // 
      // mainCategory
      // 
      this.mainCategory.Columns = 9;
      this.mainCategory.Dock = DockStyle.Top;
      this.mainCategory.ItemHeight = 47;
      this.mainCategory.ItemSpace = 2;
      this.mainCategory.ItemWidth = 88;
      this.mainCategory.Location = new Point(0, 0);
      this.mainCategory.Name = "mainCategory";
      this.mainCategory.PageNumber = 0;
      this.mainCategory.Rows = 1;
      this.mainCategory.Size = new Size(795, 50);
      this.mainCategory.TabIndex = 0;
      // 
      // CategoryControl
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.subCategory);
      this.Controls.Add(this.mainCategory);
      this.Name = "CategoryControl";
      this.Size = new Size(795, 100);
      this.ResumeLayout(false);
    }
  }
}
