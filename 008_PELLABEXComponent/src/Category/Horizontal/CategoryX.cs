/*
 * Shows product categories as a paged strip of selectable DotNetBar tiles, with a previous-page
 * tile on the left and a next-page tile on the right. BindDataSource stores the full list, sets
 * PageSize to Columns times Rows, clamps PageNumber, takes the current slice through ListPager and
 * rebuilds the tiles in mainContainer. OnResize and both page buttons call it again with the
 * stored list. Selecting a tile, by mouse or through CheckItemByIndex, goes through
 * OnCategoryMouseDown, which moves the highlight, records the tile and raises
 * CategoryCheckedChanged with the ProductCategory held in the tile's Tag. ApplyTheme recolors
 * everything and raises the event again for the current selection.
 */
namespace PELLABEX.Component.Category.Horizontal
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using PELLABEX.Common;
    using PELLABEX.Common.Theme.Themes;
    using PELLABEX.Common.Utils;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.SuperGrid;
    using System.Drawing;

    /// <summary>
    /// Layout, set in InitializeComponent: itemPanel1 is docked left and holds the previous-page
    /// tile, itemPanel2 is docked right and holds the next-page tile, and itemPanel fills the
    /// middle with mainContainer as its first item.
    /// </summary>
    [ToolboxItem(true)]
    public class CategoryX : BaseControl
    {
        /// <summary>
        /// Full, unpaged list from the last BindDataSource call; a null argument is replaced with
        /// an empty list there, so it is only null before the first bind.
        /// </summary>
        private List<ProductCategory> _dataSource;
        private IContainer components;
        /// <summary>
        /// Created once and reused: each bind clears and refills its tiles and reinserts it at
        /// index 0 of itemPanel, where CheckItemByIndex looks for it.
        /// </summary>
        private ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Tile highlighted last by OnCategoryMouseDown; it is restyled back to normal when another
        /// tile is selected, and set to null only by ClearSelectItem.
        /// </summary>
        private MetroTileItem _selectedItem=null;
        private ItemPanel itemPanel;
        /// <summary>
        /// Shared by all tiles: unselected tiles use the regular font, and the selected tile
        /// switches to the bold one.
        /// </summary>
        private static readonly Font _tileFont = new Font("微软雅黑", 12F, FontStyle.Regular);
        private static readonly Font _tileFontBold = new Font("微软雅黑", 12F, FontStyle.Bold);
        #region 分页绑定产品分类属性
        /// <summary>
        /// One-based page index; BindDataSource pulls it back to PageCount when it is past the end,
        /// and to 1 when there are no pages.
        /// </summary>
        public int PageNumber { get; set; } = 1;
        #endregion
        #region 分类列表--每行数量
        /// <summary>
        /// Tiles per row; OnResize recalculates it from the panel width before rebinding.
        /// </summary>
        private int _columns = 1;
        #endregion
        #region 分类列表--行数量
        /// <summary>
        /// Row count; with more than one row the container wraps tiles onto several lines, and the
        /// arrow tiles are built ItemHeight times Rows tall.
        /// </summary>
        private int _rows = 1;
        #endregion
        #region 分类列表--行高
        private int _itemHeight = 40;
        #endregion
        #region 分类列表--子项宽
        /// <summary>
        /// Starting width only: OnResize resets it to 82 before each column calculation and then
        /// stretches it to fill the row.
        /// </summary>
        private int _itemWidth =82;
        #endregion
        #region 分类列表--选项间隙
        /// <summary>
        /// Gap in pixels between tiles, used both as the container's spacing and in OnResize's
        /// column formula.
        /// </summary>
        private int _itemSpace = 2;
        #endregion
        ItemPanel itemPanel1;
        ItemPanel itemPanel2;
        private MetroTileItem tilePrePage = new MetroTileItem();
        private MetroTileItem tileNextPage = new MetroTileItem();
        /// <summary>
        /// Raised with the selected tile's category on each click, on CheckItemByIndex, and on
        /// ApplyTheme when a tile is selected.
        /// </summary>
        public event CategoryEventHandler CategoryCheckedChanged;

        public CategoryX()
        {
            // Must run first, because it creates the three panels the following lines configure.
            this.InitializeComponent();
            itemPanel.ResizeItemsToFit = false;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            
            // PageSize is still 0 here, so PageCount is 0 and the next arrow starts disabled; the
            // previous arrow is disabled because PageNumber starts at 1.
            this.tileNextPage.Image = this.PageNumber == this.PageCount || this.PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
            this.tilePrePage.Image = Theme.ArrowLeftDisable;

            this.tilePrePage.Name = "tilePrePage";
            this.tilePrePage.Click += new EventHandler(this.OnPrePageClick);            
            // Arrow height is taken from ItemHeight times Rows at this point, so later changes to
            // either do not resize the arrows; SetBtnSize does.
            this.BuildPageButtom(tilePrePage);

            this.itemPanel1.BackColor = this.itemPanel2.BackColor = this.BackColor = GetThemeColor("BackColor");            
            itemPanel1.Items.Add(tilePrePage);

            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.Click += new EventHandler(this.OnNextPageClick);            
            this.BuildPageButtom(tileNextPage);            
            this.itemPanel2.Items.Add(this.tileNextPage);
        }

        /// <summary>
        /// Styles an arrow tile as a borderless 40-pixel-wide tile in the theme background color,
        /// with height ItemHeight times Rows (40 with the defaults).
        /// </summary>
        private void BuildPageButtom(MetroTileItem item)
        {
            item.CheckBehavior = eMetroTileCheckBehavior.ToggleCheck;
            item.ImageIndent = new Point(0, 0);
            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
            item.SymbolColor = Color.Empty;
            item.SymbolSize = 30f;
            item.TileColor = eMetroTileColor.Default;
            item.TileSize = new Size(40, ItemHeight*Rows);
            item.TileStyle.BackColor = item.TileStyle.BackColor2 = GetThemeColor("BackColor");
            item.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            item.TileStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.PaddingLeft = -1;
            item.TileStyle.BorderWidth = 0;
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = Color.Transparent;
            item.TileStyle.PaddingRight = -1;            
            item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Recolors every tile on the current page with the category theme colors, then re-applies
        /// the highlight to the selected tile and raises CategoryCheckedChanged for it, so
        /// subscribers receive the selection again after each theme change. The arrow tiles are
        /// recolored and their images refreshed regardless of whether the page has tiles.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.itemPanel1.BackColor = this.itemPanel2.BackColor = this.BackColor = GetThemeColor("BackColor");
            this.itemPanel.BackColor = GetThemeColor("right_category_container_back_color");

            // The highlight and the event are applied only when the current page has at least one
            // tile.
            if (mainContainer.SubItems.Count > 0)
            {
                foreach (var item in mainContainer.SubItems)
                {
                    MetroTileItem ti = item as MetroTileItem;
                    if (ti != null)
                    {
                        ti.TileStyle.BackColor2 = ti.TileStyle.BackColor = GetThemeColor("right_category_back_color");
                        ti.TileStyle.BorderColor2 = ti.TileStyle.BorderColor = GetThemeColor("right_category_border_color");
                        ti.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                        ti.TileStyle.BackgroundImage = null;
                    }
                }

                if (_selectedItem != null)
                {
                    if (_selectedItem != null)
                    {
                        _selectedItem.TileStyle.TextColor = Color.White;
                        _selectedItem.TileStyle.BackColor2 = _selectedItem.TileStyle.BackColor = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BorderColor2 = _selectedItem.TileStyle.BorderColor = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BackgroundImage = null;
                    }

                    // The cast relies on BindDataSource putting a ProductCategory into each tile's
                    // Tag.
                    OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)_selectedItem.Tag));
                }
            }


            this.tilePrePage.TileStyle.BackColor2 = this.tilePrePage.TileStyle.BackColor = GetThemeColor("right_page_back_color");
            this.tilePrePage.TileStyle.BorderColor2 = this.tilePrePage.TileStyle.BorderColor = GetThemeColor("right_page_back_color");

            this.tileNextPage.TileStyle.BackColor2 = this.tileNextPage.TileStyle.BackColor = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BorderColor2 = this.tileNextPage.TileStyle.BorderColor = GetThemeColor("right_page_back_color");

            // Next is disabled on the last page or when there are no pages; previous is disabled
            // on page 1.
            this.tileNextPage.Image = this.PageNumber == this.PageCount || this.PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
            this.tilePrePage.Image = this.PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
        }

        /// <summary>
        /// Looks the key up in the POSConfig group of the global current theme, so every color in
        /// this control follows the theme active when it is styled.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POSConfig, key);
        }
        /// <summary>
        /// Fits as many tiles per row as the middle panel allows and widens them to fill it, then
        /// rebinds so PageSize follows the new column count.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            #region 计算选项宽度
            this.ItemWidth = 82;
            // With the defaults the divisor is 82 + 2 = 84; the check only matters if ItemSpace is
            // set to -82.
            if ((ItemWidth + ItemSpace) != 0)
            {
                // Integer division of (width + 82) / 84. For the designer width 465 this is 547 /
                // 84 = 6 columns; a width of 0 gives 82 / 84 = 0 columns.
                this.Columns = (this.itemPanel.Width + this.ItemWidth) / (ItemWidth + ItemSpace);
            }

            // With zero columns, which happens for widths under 2 pixels, the width and the
            // current tiles are left unchanged.
            if (Columns != 0)
            {
                // Convert.ToInt16 rounds half to even: 465 / 6 - 2 = 75.5 becomes 76, so six tiles
                // of 76 pixels fill the row.
                this.ItemWidth = Convert.ToInt16((this.itemPanel.Width*1.0) / (Columns*1.0) - this.ItemSpace);
                // Rebinding is needed because PageSize depends on Columns. PageNumber is kept
                // unless it is past the last page.
                BindDataSource(this._dataSource);
            }
            #endregion
        }       

        /// <summary>
        /// Protected virtual; an override must call this base method or subscribers to
        /// CategoryCheckedChanged are not notified.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            if (this.CategoryCheckedChanged != null)
            {
                this.CategoryCheckedChanged(this, e);
            }
        }
        /// <summary>
        /// 设置指定序号菜单的选中状态
        /// </summary>
        /// <returns></returns>
        public MetroTileItem CheckItemByIndex(int index=0)
        {
            // Reads Items[0] of itemPanel, which BindDataSource keeps as mainContainer, and
            // selects the tile at index on the current page by the same path as a click. It
            // returns null when there are no tiles or index is past the end. Before the control's
            // handle exists, OnCategoryMouseDown returns at once, so the tile is returned without
            // being highlighted or the event being raised.
            MetroTileItem item = null;
            if (this.itemPanel.Items.Count > 0 && this.itemPanel.Items[0].SubItems.Count > index)
            {
                var it = this.itemPanel.Items[0].SubItems[index] as MetroTileItem;
                if (it != null)
                {
                    item = it;
                    this.OnCategoryMouseDown(it,null);
                }
            }

            return item;
        }
        public void SetBtnSize(int height)
        {

            // Both arrow tiles become 40 pixels wide and 3 pixels shorter than the given height;
            // for example, 81 gives 78.
            this.tileNextPage.TileSize = tilePrePage.TileSize = new Size(40, height-3);
            

        }
        /// <summary>
        /// Example: 15 categories with 6 columns and 1 row give a PageSize of 6 and a PageCount of
        /// 3, and page 3 shows the last three categories. If the list later shrinks to 5 while on
        /// page 3, PageCount becomes 1 and PageNumber is pulled back to 1. An empty or null list
        /// gives a PageCount of 0 and a PageNumber of 1.
        /// </summary>
        public void BindDataSource(List<ProductCategory> dataSource)
        {
            try
            {
                this._dataSource = dataSource;
                if (dataSource == null)
                {
                    this._dataSource = new List<ProductCategory>();
                }
                this.TotalCount = this._dataSource.Count;
                // Recomputed on every bind, so it always reflects the latest Columns from
                // OnResize.
                this.PageSize = Columns*Rows;
                if (this.PageNumber > this.PageCount)
                {
                    this.PageNumber = Math.Max(1, this.PageCount);
                }
                List<ProductCategory> productCategoryList = this.ListPager(this._dataSource);

                // The previous page's tiles are discarded and new ones are created for the current
                // slice.
                this.mainContainer.SubItems.Clear();
                this.mainContainer.Name = "categoryContainer";
                this.mainContainer.MultiLine = (Rows > 1);
                this.mainContainer.ItemSpacing = ItemSpace;
                this.mainContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
                foreach (ProductCategory category in productCategoryList)
                {// ProductCategory
                    MetroTileItem subItem = new MetroTileItem();
                    subItem.TileStyle.PaddingLeft = subItem.TileStyle.PaddingRight = -2;
                    subItem.EnableMarkup = true;
                    subItem.OptionGroup = "category";
                    subItem.TileStyle.BorderWidth = 0;
                    subItem.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
                    // These are the same unselected colors and borders that OnCategoryMouseDown
                    // restores when a tile loses the highlight.
                    subItem.TileStyle.BackColor = subItem.TileStyle.BackColor2 = GetThemeColor("BackColor");
                    subItem.TileStyle.BorderWidth = 0;
                    subItem.TileStyle.BorderColor = subItem.TileStyle.BorderColor2 = Color.Transparent;
                    subItem.TileStyle.BackgroundImage = null;
                    subItem.TileStyle.Font = _tileFont;
                    subItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                    subItem.TileStyle.CornerType = eCornerType.Inherit;
                    subItem.TileStyle.CornerDiameter = 0;
                    subItem.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    subItem.Checked = false;
                    subItem.CheckBehavior = eMetroTileCheckBehavior.ToggleCheck;
                    // Width comes from OnResize's last calculation and height from ItemHeight.
                    subItem.TileSize = new Size(ItemWidth, this.ItemHeight);
                    subItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    subItem.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    subItem.Text = category.Name;
                    // ApplyTheme and OnCategoryMouseDown read this back as the ProductCategory
                    // carried by CategoryCheckedChanged.
                    subItem.Tag = category;
                    subItem.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.OnCategoryMouseDown);
                    subItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCategoryMouseDown);
                    this.mainContainer.SubItems.Add(subItem);
                }

                //显示页号--S                
                if (this.itemPanel != null && this.itemPanel.Items != null)
                {
                    // Removing and then inserting keeps exactly one copy of the container, always
                    // at index 0, which CheckItemByIndex depends on.
                    if (this.itemPanel.Items.Contains(mainContainer))
                    {
                        this.itemPanel.Items.Remove(mainContainer);
                    }
                    this.itemPanel.Items.Insert(0, mainContainer);
                    this.itemPanel.Invalidate();
                }
                this.tileNextPage.Image = this.PageNumber == this.PageCount || this.PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
                this.tilePrePage.Image = this.PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
                //显示页号--E   

            }
            catch (Exception ex)
            {
                // Exceptions are logged through base.LOGGER and not rethrown, so OnResize and the
                // page buttons continue after a failed bind.
                base.LOGGER.Error(ex, "构建商品分类控件内容异常");
            }
        }
        /// <summary>
        /// Handles MouseDown on category tiles and is also called directly by CheckItemByIndex with
        /// null event arguments. It restores the previously selected tile to the unselected style,
        /// then gives the new tile the bold font, highlight color, white text and rounded corners
        /// before raising the event.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // A null sender casts to null: the old tile is still restyled, but no new tile is
            // highlighted and no event is raised.
            MetroTileItem item = (MetroTileItem)sender;

            if (_selectedItem != null)
            {
                _selectedItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                _selectedItem.TileStyle.BorderWidth = 0;
                _selectedItem.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
                _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2 = GetThemeColor("BackColor");
                _selectedItem.TileStyle.BorderWidth = 0;
                _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2 = Color.Transparent;
                _selectedItem.TileStyle.BackgroundImage = null;
                _selectedItem.TileStyle.Font = _tileFont;
            }

            if (item != null && !item.IsDisposed)
            {
                item.TileStyle.Font = _tileFontBold;
                _selectedItem = item;
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");
                item.TileStyle.TextColor = Color.White;
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 16;
                // Raised on every call, including when the already selected tile is pressed again.
                OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)item.Tag));
            }
        }
        #region 分页处理
        /// <summary>
        /// Returns a new list holding the slice for the current page: it skips (PageNumber - 1)
        /// times PageSize items and takes PageSize. For example, page 2 with a PageSize of 6 yields
        /// items 7 to 12; a PageSize of 0 yields an empty list. BindDataSource only passes a
        /// non-null list.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {//构造一个list<t>对象。这个是返回的分页的记录

            List<T> result = new List<T>();
            //将数据加到result中
            result.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));
            return result;//将这个返回去。
        }

        public MetroTileItem SelectedItem
        {
            get
            {
                // Tile set by the last OnCategoryMouseDown, or null after ClearSelectItem.
                return _selectedItem;
            }

            private set
            {
                _selectedItem = value;
            }
        }
        /// <summary>
        /// 清除选中
        /// </summary>
        public void ClearSelectItem()
        {
            // Only drops the reference: no tile is restyled and no event is raised, so a
            // highlighted tile keeps its look until the list is rebound.
            _selectedItem = null;
        }
        /// <summary>
        /// Set only by BindDataSource, to Columns times Rows; it is 0 until the first bind.
        /// </summary>
        public int PageSize { get; private set; }
        public int PageCount
        {
            get
            {
                if (this.PageSize > 0)
                {
                    // Ceiling division: 15 items with a size of 6 give 20 / 6 = 3 pages, 12 items
                    // give 17 / 6 = 2, and 0 items give 0.
                    return (this.TotalCount + this.PageSize - 1) / this.PageSize;
                }
                return 0;
            }
        }

        /// <summary>
        /// Count of the full list, set on each bind.
        /// </summary>
        public int TotalCount { get; private set; }

        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                // Negative values become 1, but 0 is kept, which makes PageSize and PageCount 0 so
                // no tiles are shown.
                _columns = value < 0 ? 1 : value;
            }
        }

        public int Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                // Same rule as Columns: negative becomes 1 and 0 is kept, which leaves every page
                // empty.
                _rows = value < 0 ? 1 : value;
            }
        }

        public int ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                // Not validated; it takes effect on the next bind.
                _itemHeight = value ;
            }
        }

        public int ItemWidth
        {
            get
            {
                return _itemWidth;
            }
            set
            {
                // Any value set here is overwritten by the next OnResize, which starts again from
                // 82.
                _itemWidth = value ;
            }
        }

        public int ItemSpace
        {
            get
            {
                return _itemSpace;
            }
            set
            {
                // Used in OnResize's divisor, so a change shows only after the next resize and
                // rebind.
                _itemSpace = value ;
            }
        }


        /// <summary>
        /// Steps back one page and rebinds only when a previous page exists; the arrow images are
        /// refreshed in either case.
        /// </summary>
        private void OnPrePageClick(object sender, EventArgs e)
        {
            if (this.HasPreviousPage)
            {
                PageNumber--;                
                BindDataSource(_dataSource);
            }
            this.tilePrePage.Image = this.PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
            this.tileNextPage.Image = this.PageNumber == this.PageCount || this.PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
        }

        /// <summary>
        /// Steps forward one page and rebinds only when PageNumber is below PageCount; the arrow
        /// images are refreshed in either case.
        /// </summary>
        private void OnNextPageClick(object sender, EventArgs e)
        {
            if (this.HasNextPage)
            {
                PageNumber++;                
                BindDataSource(_dataSource);
            }
            this.tilePrePage.Image = this.PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
            this.tileNextPage.Image = this.PageNumber == this.PageCount || this.PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
        }
        public bool HasPreviousPage
        {
            get
            {
                return this.PageNumber > 1;
            }
        }

        // Properties
        public bool HasNextPage
        {
            get
            {
                // With no data PageCount is 0, so this stays false for any PageNumber of 1 or
                // more.
                return this.PageNumber < this.PageCount;
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adding the Fill panel before the two edge panels puts it at the front of the z-order, so
        /// WinForms docks it last and it gets only the space between the 49-pixel left and right
        /// panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel
            // 

            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(49, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(465, 81);
            this.itemPanel.TabIndex = 38;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.itemPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(49, 81);
            this.itemPanel1.TabIndex = 43;
            // 
            // itemPanel2
            // 
            this.itemPanel2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel2.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel2.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel2.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel2.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel2.BackgroundStyle.PaddingRight = 1;
            this.itemPanel2.BackgroundStyle.PaddingTop = 1;
            this.itemPanel2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel2.ContainerControlProcessDialogKey = true;
            this.itemPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemPanel2.DragDropSupport = true;
            this.itemPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel2.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel2.KeyboardNavigationEnabled = false;
            this.itemPanel2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel2.Location = new System.Drawing.Point(514, 0);
            this.itemPanel2.MouseClientScrollEnabled = false;
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.ReserveLeftSpace = false;
            this.itemPanel2.Size = new System.Drawing.Size(49, 81);
            this.itemPanel2.TabIndex = 44;
            // 
            // CategoryX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;            
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.itemPanel2);
            this.Controls.Add(this.itemPanel1);
            this.Name = "CategoryX";
            this.Size = new System.Drawing.Size(563, 81);
            this.ResumeLayout(false);

        }
    }
}
