/*
 * Shows product categories as a vertical, paged column of tiles, with a previous-page arrow tile
 * and a next-page arrow tile in two panels docked at the bottom. A resize works out how many tiles
 * fit the main panel's height and rebinds. BindDataSource stores the list, derives the page size
 * and page count, clamps PageNumber, takes the current page through ListPager and rebuilds the
 * tile container. A mouse down on a tile, or CheckItemByIndex, moves the highlight and raises
 * CategoryCheckedChanged with the tile's ProductCategory. The arrow clicks change PageNumber and
 * rebind, and ApplyTheme recolors every tile and raises the event again for the current selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component.Category.Vertical
{
    [ToolboxItem(true)]
    public partial class CategorySubV : BaseControl
    {
        /// <summary>
        /// Holds the last bound list and is reused by resizes and page clicks. A null bind replaces
        /// it with an empty list.
        /// </summary>
        private List<ProductCategory> _dataSource;
        /// <summary>
        /// The highlighted tile. It is restyled back to normal when another tile is chosen, and
        /// ApplyTheme re-highlights it.
        /// </summary>
        private MetroTileItem _selectedItem;
        /// <summary>
        /// The single container for the current page's tiles. BindDataSource reuses it and only
        /// recreates it if it is null or disposed.
        /// </summary>
        private ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber { get; set; } = 1;
        /// <summary>
        /// Despite the name, OnResize sets this to the number of tiles that fit vertically.
        /// PageSize is this value times _rows.
        /// </summary>
        private int _columns = 1;
        private int _rows = 1;
        private int _itemHeight = 36;
        private int _itemWidth = 82;
        private int _itemSpace = 2;
        private MetroTileItem tilePrePage = new MetroTileItem();
        private MetroTileItem tileNextPage = new MetroTileItem();
        /// <summary>
        /// These static fonts are shared by every tile of every instance, so the tiles never own or
        /// dispose them.
        /// </summary>
        private static readonly Font RegularTileFont = new Font("微软雅黑", (float)12, FontStyle.Regular);
        private static readonly Font BoldTileFont = new Font("微软雅黑", (float)12, FontStyle.Bold);
        public CategorySubV()
        {
            InitializeComponent();
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            // PageSize is still 0 here, so PageCount is 0 and the next arrow starts disabled.
            tileNextPage.Image = (PageNumber == PageCount || PageCount == 0) ? Theme.ArrowBottomDisable : Theme.ArrowBottomEnable;
            tilePrePage.Image = Theme.ArrowTopDisable;
            this.BackColor = itemPanel1.BackColor = itemPanel2.BackColor = GetThemeColor("right_table_back_color");
            this.tilePrePage.Name = "tilePrePage";
            this.tilePrePage.Click += OnPrePageClick;
            // Gives the arrow tile the size of itemPanel1 (116x28 in the designer). Each
            // BindDataSource later replaces that size.
            BuildPageButtom(tilePrePage);
            this.itemPanel2.Items.Add(tilePrePage);
            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.Click += OnNextPageClick;
            BuildPageButtom(tileNextPage);
            this.itemPanel1.Items.Add(tileNextPage);
        }

        private void BuildPageButtom(MetroTileItem item)
        {
            // Both arrow tiles are built the same way. Only their images and click handlers
            // differ.
            item.CheckBehavior = eMetroTileCheckBehavior.RightMouseButton;
            item.ImageIndent = new Point(0, 0);
            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
            item.SymbolColor = Color.Empty;
            item.SymbolSize = 24F;
            item.TileSize = itemPanel1.Size;
            item.TileColor = eMetroTileColor.Default;
            item.TileStyle.BackColor = item.TileStyle.BackColor2 = GetThemeColor("BackColor");
            item.TileStyle.Border = eStyleBorderType.None;
            item.TileStyle.BorderColor = Color.Transparent;
            item.TileStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.CornerDiameter = 0;
            item.TileStyle.CornerType = eCornerType.Square;
            item.TileStyle.PaddingLeft = -1;
            item.TileStyle.PaddingRight = -1;
            item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Repaints the panels, every tile on the current page and both arrows with colors read
        /// from the current theme. The arrow images are then recomputed from the page state.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.itemPanel.BackColor = GetThemeColor("right_table_back_color");
            this.BackColor = itemPanel1.BackColor = itemPanel2.BackColor = GetThemeColor("right_table_back_color");
            if (mainContainer != null && mainContainer.SubItems != null && mainContainer.SubItems.Count > 0)
            {
                foreach (var si in mainContainer.SubItems)
                {
                    var item = si as MetroTileItem;
                    if (item != null)
                    {
                        item.TileStyle.BackColor2 = item.TileStyle.BackColor = GetThemeColor("right_table_back_color");
                        item.TileStyle.BorderColor2 = item.TileStyle.BorderColor = Color.Transparent;
                        item.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                        item.TileStyle.BackgroundImage = null;
                    }
                }
                // Re-applies the selected look after the loop above reset every tile. It also
                // raises CategoryCheckedChanged again, so handlers run on each theme change while
                // a category with a Tag is selected.
                if (_selectedItem != null && _selectedItem.Tag != null)
                {
                    _selectedItem.TileStyle.TextColor = Color.White;
                    _selectedItem.TileStyle.BackColor2 = _selectedItem.TileStyle.BackColor = GetThemeColor("right_category_border_color2");
                    _selectedItem.TileStyle.BorderColor2 = _selectedItem.TileStyle.BorderColor = GetThemeColor("right_category_border_color2");
                    _selectedItem.TileStyle.BackgroundImage = null;
                    OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)_selectedItem.Tag));
                }
            }
            this.tilePrePage.TileStyle.BackColor2 = this.tilePrePage.TileStyle.BackColor = GetThemeColor("right_page_back_color");
            this.tilePrePage.TileStyle.BorderColor2 = this.tilePrePage.TileStyle.BorderColor = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BackColor2 = this.tileNextPage.TileStyle.BackColor = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BorderColor2 = this.tileNextPage.TileStyle.BorderColor = GetThemeColor("right_page_back_color");
            tileNextPage.Image = (PageNumber == PageCount || PageCount == 0) ? Theme.ArrowBottomDisable : Theme.ArrowBottomEnable;
            tilePrePage.Image =  PageNumber == 1 ? Theme.ArrowTopDisable : Theme.ArrowTopEnable;
        }

        /// <summary>
        /// Looks up a color by key in the Main group of the globally active theme. Every call reads
        /// the current theme, so later calls pick up a theme switch.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main,key);
        }

        /// <summary>
        /// Rebuilds the page after a resize. The number of tiles that fit is the main panel height
        /// divided by tile height plus spacing, for example 460 / (36 + 2) = 12. With Rows at 1
        /// that gives 12 tiles per page.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resets the width to 82 on every resize, so any value set earlier through ItemWidth
            // is overwritten.
            this.ItemWidth = 82;
            if (ItemWidth + ItemSpace != 0)
            {
                Columns = this.itemPanel.Height / (ItemHeight + ItemSpace);
            }
            // Columns can be 0 when the panel is shorter than one tile plus spacing, and then no
            // rebind happens. The setter only maps negative values to 1.
            if (Columns != 0)
            {
                // _dataSource may still be null before the first bind, and BindDataSource turns
                // that into an empty list.
                BindDataSource(this._dataSource);
            }
        }

        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            if (CategoryCheckedChanged != null)
                CategoryCheckedChanged(this, e);
        }

        /// <summary>
        /// 选择特定的类型 已选中
        /// </summary>
        /// <param name="index"></param>
        public MetroTileItem CheckItemByIndex(int index = 0)
        {
            MetroTileItem item = null;
            // Items[0] is the container that BindDataSource inserts, so the index counts only the
            // tiles of the current page, not the whole list.
            if (itemPanel.Items.Count > 0 && itemPanel.Items[0].SubItems.Count > index)
            {
                var tmpItem = itemPanel.Items[0].SubItems[index] as MetroTileItem;
                if (tmpItem != null)
                {
                    item = tmpItem;
                    // Goes through the same path as a real mouse down, so the highlight moves and
                    // the event fires. The null MouseEventArgs is never read by that handler.
                    this.OnCategoryMouseDown(tmpItem, null);
                }
            }
            return item;
        }

        /// <summary>
        /// 绑定菜品种类数据源
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindDataSource(List<ProductCategory> dataSource)
        {
            try
            {
                // A null argument is stored as an empty list, which gives TotalCount 0, PageCount
                // 0 and an empty page.
                if (dataSource == null)
                {
                    _dataSource = new List<ProductCategory>();
                }
                else
                {
                    _dataSource = dataSource;
                }
                TotalCount = _dataSource.Count;
                // PageSize must be set before PageCount is read, because PageCount is derived from
                // it.
                PageSize = Columns * Rows;
                // Pulls PageNumber back when a larger page size or a shorter list leaves it past
                // the end. For example, 30 items at 24 per page give 2 pages, so page 3 becomes 2.
                // With no pages it becomes 1.
                if (PageNumber > PageCount)
                {
                    PageNumber = Math.Max(PageCount, 1);
                }
                // Makes both arrow tiles one tile width times Rows wide, for example 82 x 1 = 82.
                // This undoes any earlier SetBtnSize.
                tileNextPage.TileSize = tilePrePage.TileSize = new Size(ItemWidth*Rows, 28);
                var currentData = ListPager(_dataSource);

                if (mainContainer == null || mainContainer.IsDisposed)
                {
                    mainContainer = null;
                    mainContainer = new ItemContainer();
                }
                // The old tiles are dropped and new ones are built for the page. _selectedItem may
                // still point at a tile from an earlier build.
                mainContainer.SubItems.Clear(); //先清空
                mainContainer.Name = "categoryContainer";
                mainContainer.MultiLine = true;
                mainContainer.ItemSpacing = ItemSpace;
                mainContainer.LayoutOrientation = eOrientation.Vertical;
                foreach (var info in currentData)
                {
                    MetroTileItem item = new MetroTileItem();
                    //设置文字左右两边边距
                    item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
                    item.EnableMarkup = true;
                    // Tiles that share this option group are treated by the library as one group.
                    item.OptionGroup = "category";
                    item.TileStyle.BorderWidth = 1;
                    item.TileStyle.CornerType = eCornerType.Square;
                    item.TileStyle.BorderWidth = 1;
                    item.TileStyle.BackColor = GetThemeColor("right_table_back_color");
                    item.TileStyle.BackColor2 = GetThemeColor("right_table_back_color");
                    item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = Color.Transparent;
                    item.TileStyle.Font = RegularTileFont;
                    item.TileStyle.TextColor = GetThemeColor("right_category_sub_fore_color");
                    item.TileStyle.CornerType = eCornerType.Rounded;
                    item.TileStyle.CornerDiameter = 16;
                    item.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    item.Checked = false;
                    // Restricts the library's own check toggling to the right mouse button.
                    // Selection styling is done by hand in OnCategoryMouseDown.
                    item.CheckBehavior = eMetroTileCheckBehavior.RightMouseButton;
                    item.TileSize = new Size(ItemWidth, ItemHeight);
                    item.TileStyle.TextAlignment = item.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.Text = info.Name;
                    // The ProductCategory is kept in Tag, and OnCategoryMouseDown casts it back
                    // when it raises the event.
                    item.Tag = info;
                    item.MouseDown -= OnCategoryMouseDown;
                    item.MouseDown += OnCategoryMouseDown;
                    mainContainer.SubItems.Add(item);
                }
                if (itemPanel != null && itemPanel.Items != null)
                {
                    itemPanel.Items.Clear(); //先清空
                    // The container must be at index 0, because CheckItemByIndex reads Items[0].
                    itemPanel.Items.Insert(0, mainContainer);
                    itemPanel.Invalidate();
                }
                // The next arrow is disabled on the last page or when there are no pages. The
                // previous arrow is disabled on page 1.
                tileNextPage.Image = (PageNumber == PageCount || PageCount == 0) ? Theme.ArrowBottomDisable : Theme.ArrowBottomEnable;
                tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable : Theme.ArrowTopEnable;
            }
            catch (Exception ex)
            {
                // Any failure while building is logged and not rethrown, so the panel can be left
                // partly rebuilt.
                LOGGER.Error(ex, "构建商品分类控件内容异常");
            }
        }
        /// <summary>
        /// 设置按钮宽度
        /// </summary>
        /// <param name="width"></param>
        public void SetBtnSize(int width)
        {
            // The width lasts only until the next BindDataSource, which resizes the arrows again.
            this.tileNextPage.TileSize = this.tilePrePage.TileSize = new Size(width, 28);
        }
        /// <summary>
        /// Restores the previous tile to the normal colors and regular font, then gives the new
        /// tile bold white text on the highlight color and raises CategoryCheckedChanged. A mouse
        /// down on the tile that is already selected runs the same steps and raises the event
        /// again.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem item = (MetroTileItem)sender;
            if (item != null)
            {
                if (_selectedItem != null)
                {
                    _selectedItem.TileStyle.BackColor =
                        _selectedItem.TileStyle.BackColor2 = GetThemeColor("right_table_back_color");
                    _selectedItem.TileStyle.BorderColor =
                        _selectedItem.TileStyle.BorderColor2 = Color.Transparent;
                    _selectedItem.TileStyle.TextColor = GetThemeColor("right_category_sub_fore_color");
                    _selectedItem.TileStyle.BackgroundImage = null;
                    _selectedItem.TileStyle.Font = RegularTileFont;
                }

                // This is set before the restyle, so handlers raised below already see the new
                // SelectedItem.
                _selectedItem = item;
                item.TileStyle.Font = BoldTileFont;
                item.TileStyle.BackColor =
                    item.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
                item.TileStyle.BorderColor =
                    item.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");

                item.TileStyle.TextColor = Color.White;
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 16;
                // The cast assumes the tile came from BindDataSource, which puts a ProductCategory
                // in Tag.
                OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)item.Tag));
            }
        }
        /// <summary>
        /// 数据分页
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            // Reads PageNumber and PageSize from the control, so it must run after BindDataSource
            // sets them. A PageSize of 0 gives an empty list.
            List<T> newList = new List<T>();
            // Page 3 of 25 at 12 per page skips 24 and takes 1.
            newList.AddRange((from info in data select info).Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return newList;
        }
        /// <summary>
        /// 当前选择的分类 
        /// </summary>
        public MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            private set { _selectedItem = value; }
        }
        /// <summary>
        /// 清除选择的选项
        /// </summary>
        public void ClearSelectItem()
        {
            // Only drops the reference. The tile keeps its highlighted style and no event is
            // raised.
            _selectedItem = null;
        }
        /// <summary>
        /// 当前页数据数量
        /// </summary>
        public int PageSize { get; private set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    // This is a ceiling division. For example, 25 items at 12 per page give (25 +
                    // 11) / 12 = 3, 24 items give 2, and 0 items give 0.
                    return (TotalCount + PageSize - 1) / (PageSize);
                }
                return 0;
            }
        }
        /// <summary>
        /// 总数据量
        /// </summary>
        public int TotalCount { get; private set; }
        /// <summary>
        /// 列数
        /// </summary>
        public int Columns
        {
            get { return _columns; }
            set
            {
                // Negative values become 1, but 0 is kept. OnResize relies on that when it checks
                // for 0.
                _columns = value < 0 ? 1 : value;
            }
        }
        /// <summary>
        /// 行数
        /// </summary>
        public int Rows
        {
            get { return _rows; }
            set
            {
                _rows = value < 0 ? 1 : value;
            }
        }
        /// <summary>
        /// item高度
        /// </summary>
        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }

        /// <summary>
        /// item宽度
        /// </summary>
        public int ItemWidth
        {
            get { return _itemWidth; }
            set { _itemWidth = value; }
        }
        /// <summary>
        /// item 间距
        /// </summary>
        public int ItemSpace
        {
            get { return _itemSpace; }
            set { _itemSpace = value; }
        }


        /// <summary>
        /// 上一页
        /// </summary>
        private void OnPrePageClick(object sender, EventArgs e)
        {
            if (HasPreviousPage)
            {
                PageNumber--;
                // Rebinds the same list for the new page. The arrow images are refreshed below
                // even when the page did not change.
                BindDataSource(_dataSource);
            }
            tileNextPage.Image = (PageNumber == PageCount || PageCount == 0) ? Theme.ArrowBottomDisable : Theme.ArrowBottomEnable;
            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable : Theme.ArrowTopEnable;
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void OnNextPageClick(object sender, EventArgs e)
        {
            if (HasNextPage)
            {
                PageNumber++;
                // HasNextPage guarantees PageNumber stays at or below PageCount after the
                // increment.
                BindDataSource(_dataSource);
            }
            tileNextPage.Image = (PageNumber == PageCount || PageCount == 0) ? Theme.ArrowBottomDisable : Theme.ArrowBottomEnable;
            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable : Theme.ArrowTopEnable;
        }


        /// <summary>
        /// 是否有前一页
        /// </summary>
        public bool HasPreviousPage
        {
            get { return (PageNumber > 1); }
        }

        /// <summary>
        /// 是否有下一页
        /// </summary>
        public bool HasNextPage
        {
            // Is false when PageCount is 0, so an empty list never pages forward.
            get { return (PageNumber < PageCount); }
        }
    }
}
