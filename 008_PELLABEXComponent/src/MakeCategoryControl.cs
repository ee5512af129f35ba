/*
 * Shows make categories as a paged strip of colored tiles, with an added first entry named 全部
 * whose Id is null, and reports which one the user picks. On load, InitProductCategory builds the
 * list from the data cache and hands it to BindDataSource. BindDataSource stores the list, works
 * out the paging and rebuilds the tiles for the current page. OnResize recomputes the column count
 * and tile width from the panel width and rebinds the stored list, and the previous and next
 * buttons change PageNumber and rebind it too. Pressing a tile checks it, and
 * OnCategoryCheckedChanged paints it and raises MakeCategoryCheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    /// <summary>
    /// 做法分类控件
    /// </summary>
    [ToolboxItem(true)]
    public partial class MakeCategoryControl : BaseControl
    {

        //数据源
        List<MakeCategory> _dataSource;
        //当前选中产品类目
        MetroTileItem _selectedItem;

        /// <summary>
        /// 当前的数据页
        /// </summary>
        public int PageNumber { get; set; } = 1;
        /// <summary>
        /// Layout defaults used until OnResize runs: one column and one row, 70x47 tiles and a
        /// 2-pixel gap. OnResize replaces the width and column count.
        /// </summary>
        int _columns = 1;
        int _rows = 1;
        int _itemHeight = 47;
        int _itemWidth = 70;
        int _itemSpace = 2;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MakeCategoryControl()
        {
            // ResizeItemsToFit is turned off after the designer setup so the panel keeps the tile
            // sizes computed in OnResize and BindDataSource.
            InitializeComponent();
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In design mode the method returns before the cache and theme lookups, so the
            // designer shows only the empty strip and the page buttons.
            base.OnLoad(e);
            //设计模式，不执行
            if (this.DesignMode)
            {
                return;
            }
            //绑定搜索类目
            InitProductCategory();

        }

        /// <summary>
        /// 重绘 SIZE
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Example with the designer panel width of 465 and a gap of 2: 465 / (82 + 2) gives 5
            // columns, and 465 / 5 - 2 gives a tile width of 91. A panel narrower than 84 gives 0
            // columns, so the rebind is skipped.
            base.OnResize(e);
            //默认82
            ItemWidth = 82;
            if (ItemWidth + ItemSpace != 0)
            {
                Columns = this.itemPanel.Width / (ItemWidth + ItemSpace);
            }
            if (Columns != 0)
            {
                //按列数平分宽度
                ItemWidth = Convert.ToInt16(this.itemPanel.Width * 1d / (Columns * 1d) - ItemSpace);
                // This may run before OnLoad while _dataSource is still null; BindDataSource then
                // binds an empty list.
                BindDataSource(_dataSource);
            }
        }


        /// <summary>
        /// 做法分类选中改变事件
        /// </summary>
        public event MakeCategoryEventHandler MakeCategoryCheckedChanged;

        /// <summary>
        /// 改变事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMakeCategoryCheckedChanged(MakeCategoryEventArgs e)
        {
            MakeCategoryCheckedChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 初始化产品分类
        /// </summary>
        private void InitProductCategory()
        {
            //产品分类列表
            List<MakeCategory> productCategorieList = new List<MakeCategory>();

            //作为插入的产品分类 “全部”				
            MakeCategory productCategory = new MakeCategory()
            {
                Id = null,
                Name = "全部",
            };

            // The list is still empty here, so the 全部 entry always ends up first, ahead of the
            // cached categories.
            productCategorieList.Insert(0, productCategory);
            // If the cache returns null, the method exits before any binding or theming. The strip
            // then shows only what OnResize bound, and the page buttons keep their designer
            // colors.
            var product = DataCacheManager.GetCacheList<MakeCategory>(DataCacheEnum.MAKE_CATEGORY, false);
            if (product == null)
            {
                return;
            }
            // The result of ObjectUtils.Copy is appended, not the cached list object itself.
            var cloneProduct = ObjectUtils.Copy(product);
            productCategorieList.AddRange(cloneProduct);
            // 绑定数据
            this.BindDataSource(productCategorieList);
            //主题设置
            this.tilePrePage.TileStyle.BackColor = this.tilePrePage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            // The same theme key is used for the fill and the border, so the page buttons have no
            // visible outline.
            this.tilePrePage.TileStyle.BorderColor = this.tilePrePage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");

            this.tileNextPage.TileStyle.BackColor = this.tileNextPage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BorderColor = this.tileNextPage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");
        }

        /// <summary>
        /// Looks up a color by key in the current global theme, using the USING theme group.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.USING, key);
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="dataSource">产品类目数据源</param>
        public void BindDataSource(List<MakeCategory> dataSource)
        {
            // Any failure, such as a Color value that ColorTranslator.FromHtml cannot parse, is
            // logged in the catch below. In that case the panel may be left cleared or partly
            // rebuilt.
            try
            {
                //第一步 存储数据源
                _dataSource = dataSource;
                // A null list is stored as an empty list, so paging and later rebinds never see
                // null.
                if (dataSource == null)
                {
                    _dataSource = new List<MakeCategory>();
                }
                //总数据量
                TotalCount = _dataSource.Count;
                //计算每一页显示的数量
                PageSize = Columns * Rows;
                //当前页超出总页数时，回到最后一页
                if (PageNumber > PageCount)
                {
                    // Example: 12 items with a page size of 5 give a page count of 3, so a
                    // PageNumber of 4 drops to 3. With no items, or a page size of 0, the page
                    // count is 0 and PageNumber becomes 1.
                    PageNumber = Math.Max(PageCount, 1);
                }
                //第二步 清空
                this.itemPanel.Items.Clear();
                //第三步 数据分页
                List<MakeCategory> pageDataSource = this.ListPager<MakeCategory>(_dataSource);
                //第四步 加载明细显示数据
                ItemContainer productContainer = new ItemContainer();
                productContainer.Name = "makeCategoryContainer";
                // Tiles wrap onto more lines only when more than one row is configured; otherwise
                // the page's tiles sit on one horizontal line.
                productContainer.MultiLine = Rows > 1 ? true : false;
                productContainer.ItemSpacing = ItemSpace;
                productContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

                foreach (var item in pageDataSource)
                {
                    MetroTileItem productCategoryTile = new MetroTileItem();
                    // All tiles share the same option group name and are created unchecked. A
                    // selection is not carried over when the page is rebuilt.
                    productCategoryTile.TileStyle.PaddingLeft = productCategoryTile.TileStyle.PaddingRight = -2;
                    //支持markup文本标记
                    productCategoryTile.EnableMarkup = true;
                    productCategoryTile.OptionGroup = "category";
                    productCategoryTile.TileStyle.BorderWidth = 1;
                    productCategoryTile.TileStyle.CornerDiameter = 4;
                    productCategoryTile.TileStyle.CornerType = eCornerType.Rounded;
                    //分类的颜色根据后台设置，后台未设置颜色时使用默认绿色
                    var color = string.IsNullOrEmpty(item.Color) ? "#1ab394" : item.Color;
                    productCategoryTile.TileStyle.BackColor = ColorTranslator.FromHtml(color);
                    productCategoryTile.TileStyle.BackColor2 = ColorTranslator.FromHtml(color);
                    productCategoryTile.TileStyle.BorderColor = ColorTranslator.FromHtml(color);
                    productCategoryTile.TileStyle.BorderColor2 = ColorTranslator.FromHtml(color);
                    productCategoryTile.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    productCategoryTile.Checked = false;
                    productCategoryTile.TileSize = new Size(ItemWidth, ItemHeight);

                    productCategoryTile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    productCategoryTile.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    productCategoryTile.TileStyle.TextColor = Color.White;
                    //设置title的颜色
                    productCategoryTile.TitleTextColor = Color.White;
                    productCategoryTile.Text = item.Name;
                    productCategoryTile.Tag = item;
                    // Removing each handler before adding it ensures a tile never has the same
                    // handler twice.
                    productCategoryTile.MouseDown -= OnCategoryMouseDown;
                    productCategoryTile.MouseDown += OnCategoryMouseDown;
                    productCategoryTile.CheckedChanged -= OnCategoryCheckedChanged;
                    productCategoryTile.CheckedChanged += OnCategoryCheckedChanged;
                    productContainer.SubItems.Add(productCategoryTile);
                }
                // The container is inserted after Clear, so the panel holds exactly one container
                // for the current page. Invalidate repaints the panel.
                this.itemPanel.Items.Insert(0, productContainer);
                this.itemPanel.Invalidate();
            }
            catch (Exception e)
            {

                // Exceptions are logged and not rethrown, so resize and paging calls never fail
                // because of bad category data.
                LOGGER.Error(e, "构建做法分类控件内容异常");
            }
        }

        /// <summary>
        /// 类目选中改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCategoryCheckedChanged(object sender, EventArgs e)
        {
            // When the tile is checked, it is remembered as the selection, painted dark red and
            // reported through MakeCategoryCheckedChanged. When it is unchecked, its color is
            // restored from its category, or the green default if the category has none.
            MetroTileItem productItem = (MetroTileItem)sender;
            if (productItem.Checked)
            {
                //缓存
                _selectedItem = productItem;
                productItem.TileStyle.BackColor = Color.DarkRed;
                productItem.TileStyle.BackColor2 = Color.DarkRed;
                productItem.TileStyle.BorderColor =Color.DarkRed;
                productItem.TileStyle.BorderColor2 = Color.DarkRed;
                OnMakeCategoryCheckedChanged(new MakeCategoryEventArgs((MakeCategory)productItem.Tag));
            }
            else
            {
                var entity = productItem.Tag as MakeCategory;
                var color = string.IsNullOrEmpty(entity.Color) ? "#1ab394" : entity.Color; //默认绿色
                productItem.TileStyle.BackColor = ColorTranslator.FromHtml(color);
                productItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(color);
                productItem.TileStyle.BorderColor = ColorTranslator.FromHtml(color);
                productItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(color);
            }

        }

        /// <summary>
        /// Setting Checked to false and then true makes CheckedChanged fire even when the pressed
        /// tile is already checked. The tile is first repainted in its own color, then dark red,
        /// and the selection event is raised again on every press.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem productItem = (MetroTileItem)sender;
            productItem.Checked = false;
            productItem.Checked = true;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            // Returns one page of the list. Example: with PageNumber 3 and PageSize 5, it skips 10
            // items and takes at most 5, so a 12-item list yields the last 2.
            List<T> newData = new List<T>();
            newData.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));
            return newData;
        }

        /// <summary>
        /// 已经选中的对象
        /// </summary>
        public MetroTileItem SelectedItem
        {
            // This is the last tile that became checked. It is not cleared when the tiles are
            // rebuilt.
            get { return _selectedItem; }
            private set { _selectedItem = value; }
        }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount => PageSize > 0 ? (TotalCount + PageSize - 1) / PageSize : 0;

        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; private set; }

        /// <summary>
        /// 每行多少个
        /// </summary>
        public int Columns { get => _columns; set => _columns = (value < 0) ? 1 : value; }

        /// <summary>
        /// Rows below 1 are stored as 1. Columns, by contrast, accept 0, which makes PageSize 0 and
        /// PageCount 0.
        /// </summary>
        public int Rows { get => _rows; set => _rows = (value <= 0) ? 1 : value; }

        public int ItemHeight { get => _itemHeight; set => _itemHeight = value; }

        public int ItemWidth { get => _itemWidth; set => _itemWidth = value; }

        public int ItemSpace { get => _itemSpace; set => _itemSpace = value; }

        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrePageClick(object sender, EventArgs e)
        {
            // The page number only moves down while it is above 1.
            if (HasPreviousPage)
            {
                this.PageNumber--;
                // Rebinding keeps the current PageNumber while that page still exists.
                BindDataSource(_dataSource);
            }
        }

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNextPageClick(object sender, EventArgs e)
        {
            // The page number only moves up while it is below PageCount, so it cannot pass the
            // last page.
            if (HasNextPage)
            {
                this.PageNumber++;
                BindDataSource(_dataSource);
            }
        }
        /// <summary>
        /// 是否有上页
        /// </summary>
        public bool HasPreviousPage => PageNumber > 1;

        /// <summary>
        /// 是否有下页
        /// </summary>
        public bool HasNextPage => PageNumber < PageCount;
    }

    /// <summary>
    /// 做法分类事件参数
    /// </summary>
    public class MakeCategoryEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the category stored in the chosen tile's Tag. For the 全部 entry, Id is null.
        /// </summary>
        public MakeCategory Data;
        public MakeCategoryEventArgs(MakeCategory data)
        {
            this.Data = data;
        }
    }
}
