/*
 * Shows product categories as a paged strip of selectable tiles between a previous-page and a
 * next-page button. BindDataSource keeps the full list, cuts out the current page with ListPager,
 * and rebuilds the tiles inside one shared container. OnResize works out how many columns fit and
 * how wide each tile is, then rebinds. Clicking a tile restyles the old and new selection and
 * raises CategoryCheckedChanged with the tile's ProductCategory, and CheckItemByIndex does the
 * same from code. _selectedItem is the state shared by binding, clicking and ApplyTheme;
 * ApplyTheme restyles every tile from theme keys and raises the event again for the current
 * selection.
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
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class CategoryX : BaseControl
    {
        /// <summary>
        /// Holds the full unpaged list from the last BindDataSource call. It is never null after a
        /// bind, and the page buttons and resizes rebind from it.
        /// </summary>
        private List<ProductCategory> _dataSource;
        /// <summary>
        /// One container is reused across rebinds. Its sub-items are cleared and refilled, and it
        /// is put back as itemPanel's first item, where CheckItemByIndex looks for it.
        /// </summary>
        private readonly ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Tile currently shown as selected. It points into mainContainer and is moved to the
        /// matching new tile on each rebind.
        /// </summary>
        private MetroTileItem _selectedItem;
        /// <summary>
        /// Page index counted from 1. BindDataSource clamps it to PageCount, and sets it to 1 when
        /// there are no pages.
        /// </summary>
        public int PageNumber { get; set; } = 1;
        private int _columns = 1;
        private int _rows = 1;
        /// <summary>
        /// Default tile size and gap in pixels. OnResize overwrites the width.
        /// </summary>
        private int _itemHeight = 47;
        private int _itemWidth = 105;
        private int _itemSpace = 2;

        public CategoryX()
        {
            InitializeComponent();
            // Tiles keep the TileSize set in BindDataSource instead of being stretched by the
            // panel.
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
        }

        /// <summary>
        /// Tile objects are kept and only their styles change, so a theme switch does not rebuild
        /// the page.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = GetThemeColor("right_category_container_back_color");
            itemPanel.BackColor = GetThemeColor("right_category_container_back_color");

            if (mainContainer.SubItems.Count > 0)
            {
                foreach (var item in mainContainer.SubItems)
                {
                    if (!(item is MetroTileItem tile)) continue;
                    tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("right_category_back_color"); ;
                    tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color");
                    tile.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                    tile.TileStyle.BackgroundImage = null;
                }
                if (_selectedItem != null)
                {
                    if (_selectedItem != null)
                    {
                        _selectedItem.TileStyle.TextColor = Color.White;
                        _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2
                            = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2
                            = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BackgroundImage = null;
                    }
                    // The selection is announced again after restyling, so CategoryCheckedChanged
                    // subscribers get an event on every theme apply while a tile is selected.
                    OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)_selectedItem.Tag));
                }
            }
            tilePrePage.TileStyle.BackColor = tilePrePage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            tilePrePage.TileStyle.BorderColor = tilePrePage.TileStyle.BorderColor2=GetThemeColor("right_page_back_color");
            tileNextPage.TileStyle.BackColor = tileNextPage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            tileNextPage.TileStyle.BorderColor = tileNextPage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");
            // Page-button images come from Theme, which replaces the images set in the designer.
            tileNextPage.Image = Theme.NextPage;
            tilePrePage.Image = Theme.UpPage;
        }

        /// <summary>
        /// Looks up a color by key in the CategoryX group of the current global theme.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CategoryX, key);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The width is reset to the base 105 first, so the column count comes from the base
            // width and not from the width stretched on the last resize.
            ItemWidth = 105;
            if ((ItemWidth + ItemSpace) != 0)
                Columns = itemPanel.Width / (ItemWidth + ItemSpace);
            if (Columns != 0)
            {
                // Spreads the leftover width across the columns: 465 / 4 - 2 = 114.25, which
                // Convert.ToInt16 rounds to 114. A panel narrower than 107 pixels gives 0 columns,
                // and then no rebind happens.
                ItemWidth = Convert.ToInt16(itemPanel.Width * 1.0 / (Columns * 1.0) - ItemSpace);
                // Rebinding rebuilds the tiles with the new width. The page number may be clamped
                // because PageSize changed.
                BindDataSource(_dataSource);
            }
        }

        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// Raised after a tile is checked by mouse or by CheckItemByIndex, and again from
        /// ApplyTheme.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            CategoryCheckedChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The index counts within the current page's tiles. If it is out of range, or no bind has
        /// happened yet, the method returns null and raises nothing. Otherwise it takes the same
        /// path as a click, including the event.
        /// </summary>
        public MetroTileItem CheckItemByIndex(int index = 0)
        {
            MetroTileItem result = null;
            if (itemPanel.Items.Count > 0 && itemPanel.Items[0].SubItems.Count > index)
            {
                if (itemPanel.Items[0].SubItems[index] is MetroTileItem item)
                {
                    result = item;
                    // The handler never reads its MouseEventArgs, so null is passed.
                    OnCategoryMouseDown(item, null);
                }
            }
            return result;
        }

        /// <summary>
        /// This rebuilds the tiles for the current page only. PageSize is Columns × Rows, so with 4
        /// columns and 1 row, page 2 shows items 4 to 7. A rebuild creates new tile objects, so
        /// _selectedItem is moved to the new tile for the same category, or cleared when that
        /// category is not on the page.
        /// </summary>
        public void BindDataSource(List<ProductCategory> dataSource)
        {
            try
            {
                // The selected category is read before the tiles are discarded, so the selection
                // can survive a rebind.
                var selectedCategory = _selectedItem?.Tag as ProductCategory;
                _selectedItem = null;
                _dataSource = dataSource;
                if (dataSource == null)
                    _dataSource = new List<ProductCategory>();

                // Paging totals are refreshed before ListPager runs. With 4 columns, 1 row and 10
                // items, PageCount is 3, and a PageNumber of 5 drops to 3.
                TotalCount = _dataSource.Count;
                PageSize = this.Columns * Rows;
                if (PageNumber > PageCount)
                {
                    PageNumber = Math.Max(1, PageCount);
                }
                // The container is detached from the panel before its sub-items are cleared and
                // refilled.
                itemPanel.Items.Clear();
                var pagedDataSource = ListPager(_dataSource);
                mainContainer.SubItems.Clear();
                mainContainer.Name = "categoryContainer";
                // Tiles wrap onto several lines only when more than one row is configured.
                mainContainer.MultiLine = Rows > 1;
                mainContainer.ItemSpacing = ItemSpace;
                mainContainer.LayoutOrientation = eOrientation.Horizontal;
                foreach (var item in pagedDataSource)
                {
                    var tileItem = new MetroTileItem();
                    tileItem.TileStyle.PaddingLeft = tileItem.TileStyle.PaddingRight = -2;
                    tileItem.EnableMarkup = true;
                    tileItem.OptionGroup = "category";
                    tileItem.TileStyle.BorderWidth = 1;
                    tileItem.TileStyle.CornerDiameter = 8;
                    tileItem.TileStyle.CornerType = eCornerType.Rounded;
                    tileItem.TileStyle.BackColor = GetThemeColor("right_category_back_color");
                    tileItem.TileStyle.BackColor2 = GetThemeColor("right_category_back_color");
                    tileItem.TileStyle.BorderColor = GetThemeColor("right_category_border_color");
                    tileItem.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color");
                    tileItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                    // CornerType and CornerDiameter are set twice, and the later values win. Tiles
                    // end with diagonal corners of diameter 20, matching what OnCategoryMouseDown
                    // sets.
                    tileItem.TileStyle.CornerType = eCornerType.Diagonal;
                    tileItem.TileStyle.CornerDiameter = 20;
                    tileItem.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    tileItem.Checked = false;
                    tileItem.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    tileItem.TileSize = new Size(ItemWidth, ItemHeight);
                    tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    tileItem.Text = item.Name;
                    tileItem.Tag = item;
                    // Removing the handler first keeps it subscribed at most once on this tile.
                    tileItem.MouseDown -= OnCategoryMouseDown;
                    tileItem.MouseDown += OnCategoryMouseDown;
                    // Matching uses Equals, so a list with new ProductCategory instances keeps the
                    // highlight only if ProductCategory's equality treats them as equal. The
                    // matching tile is only restyled here; no CategoryCheckedChanged is raised.
                    if (selectedCategory != null && Equals(item, selectedCategory))
                    {
                        _selectedItem = tileItem;
                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2
                            = GetThemeColor("right_category_border_color2");
                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2
                            = GetThemeColor("right_category_border_color2");
                        tileItem.TileStyle.TextColor = Color.White;
                    }

                    mainContainer.SubItems.Add(tileItem);
                }
                // Inserted at index 0, so CheckItemByIndex finds the tiles under Items[0].
                itemPanel.Items.Insert(0, mainContainer);
                itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed. Because Items was already cleared, the
                // panel may then be left empty.
                LOGGER.Error(ex, "构建商品分类控件内容异常");
            }
        }

        /// <summary>
        /// Sets the previous tile back to normal colors, gives the clicked tile the selected
        /// colors, and raises CategoryCheckedChanged. Clicking the already selected tile raises the
        /// event again. sender must be a MetroTileItem whose Tag is a ProductCategory.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            var checkedTile = (MetroTileItem)sender;
            if (_selectedItem != null)
            {
                _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2
                    = GetThemeColor("right_category_back_color");
                _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2
                    = GetThemeColor("right_category_border_color");
                _selectedItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                _selectedItem.TileStyle.BackgroundImage = null;
            }
            _selectedItem = checkedTile;
            checkedTile.TileStyle.BackColor = checkedTile.TileStyle.BackColor2
                = GetThemeColor("right_category_border_color2");
            checkedTile.TileStyle.BorderColor = checkedTile.TileStyle.BorderColor2
                = GetThemeColor("right_category_border_color2");
            checkedTile.TileStyle.TextColor = Color.White;
            checkedTile.TileStyle.CornerType = eCornerType.Diagonal;
            checkedTile.TileStyle.CornerDiameter = 20;

            OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)checkedTile.Tag));
        }

        /// <summary>
        /// Returns one page as a new list. With PageSize 4 over 10 items, page 3 skips 8 and takes
        /// items 8 and 9. PageSize 0 gives an empty list, and data must not be null.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            //page from 1 to n
            var result = new List<T>();
            result.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return result;
        }

        public MetroTileItem SelectedItem { get => _selectedItem; private set => _selectedItem = value; }

        /// <summary>
        /// Only drops the reference. The tile keeps its selected colors until the next click or
        /// rebind, and the next rebind highlights nothing.
        /// </summary>
        public void ClearSelectItem()
        {
            _selectedItem = null;
        }
        #region Pagination

        public int PageSize { get; private set; }

        /// <summary>
        /// Ceiling division: 10 items with PageSize 4 gives (10 + 3) / 4 = 3 pages. The result is 0
        /// when PageSize is 0.
        /// </summary>
        public int PageCount => PageSize > 0 ? (TotalCount + PageSize - 1) / PageSize : 0;

        public int TotalCount { get; private set; }

        #endregion Pagination

        #region 布局参数

        /// <summary>
        /// Negative values become 1, but 0 is kept. OnResize skips rebinding when it computes 0.
        /// </summary>
        public int Columns { get => _columns; set => _columns = value < 0 ? 1 : value; }

        /// <summary>
        /// Any value of 0 or below becomes 1.
        /// </summary>
        public int Rows { get => _rows; set => _rows = value <= 0 ? 1 : value; }

        public int ItemHeight
        {
            get => _itemHeight;
            set => _itemHeight = value;
        }

        public int ItemWidth
        {
            get => _itemWidth;
            set => _itemWidth = value;
        }

        public int ItemSpace
        {
            get => _itemSpace;
            set => _itemSpace = value;
        }

        #endregion 布局参数

        /// <summary>
        /// Wired to the left tile in the designer. Moves back one page and rebuilds from the stored
        /// list.
        /// </summary>
        private void OnPrePageClick(object sender, EventArgs e)
        {
            if (HasPreviousPage)
            {
                PageNumber -= 1;
                BindDataSource(_dataSource);
            }
        }

        /// <summary>
        /// Moves forward only while PageNumber is below PageCount.
        /// </summary>
        private void OnNextPageClick(object sender, EventArgs e)
        {
            if (HasNextPage)
            {
                PageNumber += 1;
                BindDataSource(_dataSource);
            }
        }

        public bool HasPreviousPage => PageNumber > 1;

        public bool HasNextPage => PageNumber < PageCount;
    }
}
