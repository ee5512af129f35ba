/*
 * Shows product categories as a vertical, paged column of tiles with previous and next page
 * buttons below it. BindDataSource keeps the list, sets the page size to Columns × Rows, cuts out
 * the current page with ListPager and rebuilds the tiles in one container inside the main panel.
 * The page tiles sit in two separate panels; clicking them moves PageNumber and rebinds the same
 * list. A mouse-down on a category tile puts the previous tile back to the plain style, highlights
 * the new one, stores it and raises CategoryCheckedChanged. OnResize works out how many tiles fit
 * from the panel height and rebinds, and ApplyTheme repaints the tiles and arrows that already
 * exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component.Category.Vertical
{
    [ToolboxItem(true)]
    public class CategoryV : BaseControl
    {
        /// <summary>
        /// The same container is reused on every bind. Its tiles are cleared and rebuilt, and it is
        /// put back at index 0 of itemPanel. ApplyTheme and CheckItemByIndex read the tiles from
        /// it.
        /// </summary>
        ItemContainer mainContainer = new ItemContainer();

        /// <summary>
        /// PageNumber starts at 1. ListPager skips (PageNumber - 1) × PageSize items, and
        /// BindDataSource lowers it when the list no longer reaches that page.
        /// </summary>
        public int PageNumber { get; set; } = 1;

        /// <summary>
        /// The page tiles live in itemPanel1 and itemPanel2, not in mainContainer, so clearing the
        /// category tiles leaves them alone.
        /// </summary>
        MetroTileItem tilePrePage = new MetroTileItem();
        MetroTileItem tileNextPage = new MetroTileItem();

        /// <summary>
        /// The list is kept so that paging and resizing can rebind without the caller.
        /// BindDataSource swaps null for an empty list.
        /// </summary>
        List<ProductCategory> _dataSource;
        /// <summary>
        /// This is the highlighted tile. BindDataSource does not reset it; only ClearSelectItem and
        /// the mouse-down handler change it.
        /// </summary>
        MetroTileItem _selectedItem;

        /// <summary>
        /// The control owns both fonts and shares them across all tiles: regular for plain tiles,
        /// bold for the selected one. Dispose frees them.
        /// </summary>
        private readonly Font _regularFont = new Font("微软雅黑", 12f, FontStyle.Regular);
        private readonly Font _boldFont = new Font("微软雅黑", 12f, FontStyle.Bold);

       /// <summary>
       /// The Columns and Rows setters turn negative values into 1 but let 0 through.
       /// </summary>
       private int _columns = 1;
        private int _rows = 1;
        private int _itemHeight = 40;
        private int _itemWidth = 82;
        private int _itemSpace = 2;

        private IContainer components = null;
        private ItemPanel itemPanel;
        private ItemPanel itemPanel2;
        private ItemPanel itemPanel1;

        public CategoryV()
        {
            // The panels are created here, so this call has to run before any line below touches
            // them.
            InitializeComponent();

            itemPanel.ResizeItemsToFit = false;

            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";

            // PageSize is still 0 at this point, so PageCount is 0 and the disabled down arrow is
            // picked.
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowBottomDisable :
              Theme.ArrowBottomEnable;

            tilePrePage.Image = Theme.ArrowTopDisable;

            this.BackColor = this.itemPanel1.BackColor = this.itemPanel2.BackColor = GetThemeColor("right_table_back_color");

            tilePrePage.Name = "tilePrePage";
            tilePrePage.Click += OnPrePageClick;
            // BuildPageButtom copies itemPanel1.Size (116×28 from InitializeComponent), so each
            // page tile first fills its panel.
            BuildPageButtom(tilePrePage);
            itemPanel1.Items.Add(tilePrePage);

            tileNextPage.Name = "tileNextPage";
            tileNextPage.Click += OnNextPageClick;
            BuildPageButtom(tileNextPage);
            itemPanel2.Items.Add(tileNextPage);
        }



        /// <summary>
        /// Gives both page tiles the same look: a flat, square, borderless tile filled with the
        /// theme "BackColor". Its starting size is later replaced by BindDataSource and SetBtnSize.
        /// </summary>
        private void BuildPageButtom(MetroTileItem item)
        {
            item.CheckBehavior = eMetroTileCheckBehavior.KeepChecked;
            item.ImageIndent = new Point(0, 0);
            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
            item.SymbolColor = Color.Empty;
            item.SymbolSize = 24F;
            item.TileSize = this.itemPanel1.Size;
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
            if (DesignMode)
                return;
        }

        /// <summary>
        /// First gives every tile in the container the plain theme colours, then repaints the
        /// stored selection with the highlight colours. It raises CategoryCheckedChanged again so
        /// listeners get the selection under the new theme. After that it colours the page tiles
        /// and works out the arrows again.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();

            this.BackColor = this.itemPanel1.BackColor = this.itemPanel2.BackColor = GetThemeColor("right_table_back_color");
            this.itemPanel.BackColor = GetThemeColor("right_table_back_color");

            if (mainContainer.SubItems.Count > 0)
            {
                foreach (var item in mainContainer.SubItems)
                {
                    var metroItem = item as MetroTileItem;
                    if (metroItem != null)
                    {
                        metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = GetThemeColor("right_table_back_color");
                        metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = GetThemeColor("right_table_back_color");
                        metroItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                        metroItem.TileStyle.BackgroundImage = null;
                    }
                }

                if (_selectedItem != null)
                {
                    if (_selectedItem != null)
                    {

                        _selectedItem.TileStyle.TextColor = Color.White;
                        _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");
                        _selectedItem.TileStyle.BackgroundImage = null;
                    }
                    OnCategoryCheckedChanged(new CategoryEventArgs(_selectedItem.Tag as ProductCategory));
                }
            }

            this.tilePrePage.TileStyle.BackColor = tilePrePage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            this.tilePrePage.TileStyle.BorderColor = tilePrePage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BackColor = tileNextPage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            this.tileNextPage.TileStyle.BorderColor = tileNextPage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");

            // The down arrow is disabled on the last page or when there are no pages. The up arrow
            // is disabled on page 1. For example, with 25 items and PageSize 10, PageCount is 3,
            // so page 3 disables the down arrow.
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowBottomDisable :
              Theme.ArrowBottomEnable;

            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable :
              Theme.ArrowTopEnable;
        }

        /// <summary>
        /// Looks up the colour by key in the Category group of the current global theme.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Category, key);
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

                // The width goes back to 82 on every resize. The tile count comes from the height:
                // 460 / (40 + 2) gives 10 with integer division.
                ItemWidth = 82;
                if (ItemWidth + ItemSpace != 0)
                    Columns = this.itemPanel.Height / (this.ItemHeight + ItemSpace);
                // When the panel is too short for even one tile, Columns is 0 and the rebind is
                // skipped. Otherwise the new PageSize (Columns × Rows) takes effect straight away.
                if (Columns != 0)
                    BindDataSource(this._dataSource);
        }

        public event CategoryEventHandler CategoryCheckedChanged;
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the check and
            // the call cannot cause a null call.
            var handler = CategoryCheckedChanged;
            handler?.Invoke(this, e);
        }
        #region 公有方法
        /// <summary>
        /// 设置翻页按钮尺寸
        /// </summary>
        public void SetBtnSize(int width)
        {
            // The height stays at 28 to match the page panels. The next BindDataSource overwrites
            // the width with ItemWidth × Rows.
            this.tilePrePage.TileSize = this.tileNextPage.TileSize = new Size(width, 28);
        }
        /// <summary>
        /// 根据索引设置分类选中状态
        /// </summary>
        public MetroTileItem CheckItemByIndex(int index = 0)
        {
            MetroTileItem rtn = null;
            if (itemPanel.Items.Count > 0 && itemPanel.Items[0].SubItems.Count > index)
            {
                var item = itemPanel.Items[0].SubItems[index] as MetroTileItem;
                if (item != null)
                {
                    rtn = item;
                    OnCategoryMouseDown(item, null);
                }
            }
            return rtn;
        }

        public void BindDataSource(List<ProductCategory> dataSource)
        {
            try
            {
                // Before the control and panel have handles, this returns without storing the
                // list, so such a call leaves _dataSource as it was.
                if (IsDisposed || !IsHandleCreated) return;
                if (itemPanel.IsDisposed || !itemPanel.IsHandleCreated) return;
                this._dataSource = dataSource;
                if (dataSource == null)
                {
                    this._dataSource = new List<ProductCategory>();
                }

                this.TotalCount = this._dataSource.Count;
                // A page size of 0 gives PageCount 0, and ListPager then returns an empty page.
                // Example of the clamp: PageNumber 4 with 15 items and PageSize 10 drops to page
                // 2. An empty list gives page 1.
                this.PageSize = this.Columns * this.Rows;
                if (this.PageNumber > this.PageCount)
                {
                    this.PageNumber = Math.Max(1, this.PageCount);
                }
                // The page tiles are as wide as one tile times Rows, for example 82 × 1 = 82.
                this.tileNextPage.TileSize =
                    this.tilePrePage.TileSize = new Size(this.ItemWidth * this.Rows, 28);

                // The old container is removed from the panel here and inserted again at index 0
                // once its tiles are rebuilt.
                itemPanel?.Items?.Clear();
                var datas = ListPager(this._dataSource);

                mainContainer.SubItems.Clear();
                mainContainer.Name = "categoryContainer";
                mainContainer.MultiLine = true;
                mainContainer.ItemSpacing = ItemSpace;
                mainContainer.LayoutOrientation = eOrientation.Vertical;

                foreach (var item in datas)
                {
                    var metroItem = new MetroTileItem();
                    metroItem.TileStyle.PaddingLeft = metroItem.TileStyle.PaddingRight = -2;
                    metroItem.EnableMarkup = true;
                    metroItem.OptionGroup = "category";
                    metroItem.TileStyle.BorderWidth = 0;
                    metroItem.TileStyle.Border = eStyleBorderType.None;
                    metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = GetThemeColor("right_table_back_color");
                    metroItem.TileStyle.BorderWidth = 0;
                    metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = Color.Transparent;
                    metroItem.TileStyle.BackgroundImage = null;
                    metroItem.TileStyle.Font = _regularFont;
                    metroItem.TileStyle.CornerType = eCornerType.Square;
                    metroItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                    metroItem.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    metroItem.Checked = false;
                    metroItem.CheckBehavior = eMetroTileCheckBehavior.KeepChecked;
                    metroItem.TileSize = new Size(ItemWidth, ItemHeight);
                    metroItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    metroItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    metroItem.Text = item.Name;
                    // Tag holds the ProductCategory, which the mouse-down handler and ApplyTheme
                    // read back when they raise the event.
                    metroItem.Tag = item;
                    // Removing the handler before adding it keeps exactly one MouseDown handler on
                    // the tile.
                    metroItem.MouseDown -= OnCategoryMouseDown;
                    metroItem.MouseDown += OnCategoryMouseDown;
                    mainContainer.SubItems.Add(metroItem);
                }

                if (itemPanel != null && itemPanel.Items != null)
                {
                    itemPanel.Items.Insert(0, mainContainer);
                    itemPanel.Invalidate();
                }

                // The arrows are set here from the page number and page count after clamping.
                tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowBottomDisable :
                  Theme.ArrowBottomEnable;

                tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable :
                  Theme.ArrowTopEnable;
            }
            catch (Exception ex)
            {
                // Any exception during the rebuild is logged and not rethrown, so the panel may
                // keep whatever was built before the failure.
                LOGGER.Error(ex, "构建商品分类控件内容异常");
            }
        }

        /// <summary>
        /// The sender is cast directly, and e is never read, which lets CheckItemByIndex pass null.
        /// The event fires even when the tile that is already selected is pressed again. The new
        /// highlight uses rounded corners of 16 px; the plain style sets no corner type.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            var item = (MetroTileItem)sender;
            if (_selectedItem != null)
            {

                _selectedItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                _selectedItem.TileStyle.BorderWidth = 0;
                _selectedItem.TileStyle.Border = eStyleBorderType.None;
                _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2 = GetThemeColor("right_table_back_color");
                _selectedItem.TileStyle.BorderWidth = 0;
                _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2 = Color.Transparent;
                _selectedItem.TileStyle.BackgroundImage = null;
                _selectedItem.TileStyle.Font = _regularFont;
            }

            item.TileStyle.Font = _boldFont;
            _selectedItem = item;

            item.TileStyle.BackColor = item.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");
            item.TileStyle.TextColor = Color.White;
            item.TileStyle.CornerType = eCornerType.Rounded;
            item.TileStyle.CornerDiameter = 16;

            OnCategoryCheckedChanged(new CategoryEventArgs(item.Tag as ProductCategory));
        }

        /// <summary>
        /// This returns a new list. For example, PageNumber 2 and PageSize 10 skip 10 items and
        /// take the next 10. A PageSize of 0 gives an empty list.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> rdata = new List<T>();
            rdata.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return rdata;
        }

        public MetroTileItem SelectedItem { get => _selectedItem; private set => _selectedItem = value; }

        /// <summary>
        /// Only the reference is dropped. The tile keeps its highlight, and the next mouse-down
        /// does not put it back to the plain style.
        /// </summary>
        public void ClearSelectItem()
        {
            this._selectedItem = null;
        }

        public int PageSize { get; private set; }
        /// <summary>
        /// This is ceiling division: (25 + 10 - 1) / 10 = 3. It returns 0 when there are no items
        /// or when PageSize is 0.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                else
                {
                    return 0;
                }
            }
        }
        public int TotalCount { get; private set; }
     
        /// <summary>
        /// OnResize sets this from the panel height, so it counts how many tiles fit top to bottom.
        /// </summary>
        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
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
                _rows = value < 0 ? 1 : value;
            }
        }
        /// <summary>
        /// The height sets each tile's height and is also the divisor, together with ItemSpace, in
        /// OnResize.
        /// </summary>
        public int ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                _itemHeight = value;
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
                _itemWidth = value;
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
                _itemSpace = value;
            }
        }

       

        private void OnPrePageClick(object sender, EventArgs e)
        {
            // The page moves only when there is an earlier page. The arrows are worked out again
            // even when it does not move.
            if (HasPreviousPage)
            {
                PageNumber--;
                this.BindDataSource(this._dataSource);
            }
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowBottomDisable :
         Theme.ArrowBottomEnable;

            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable :
              Theme.ArrowTopEnable;
        }
        private void OnNextPageClick(object sender, EventArgs e)
        {
            // The page moves only when a later page exists, and then the same list is rebound.
            if (HasNextPage)
            {
                PageNumber++;
                this.BindDataSource(this._dataSource);
            }

            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowBottomDisable :
          Theme.ArrowBottomEnable;

            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowTopDisable :
              Theme.ArrowTopEnable;
        }

        public bool HasPreviousPage => PageNumber > 1;

        /// <summary>
        /// This is false when PageCount is 0, so an empty or unsized control never moves to a next
        /// page.
        /// </summary>
        public bool HasNextPage => PageNumber < PageCount;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                // The fonts are freed only on a real dispose, after the base class has released
                // the panels and their tiles.
                _regularFont.Dispose();
                _boldFont.Dispose();
            }
        }

        /// <summary>
        /// Designer layout: the main panel fills the 116×516 control, and two 28 px panels are
        /// docked at the bottom, one for each page tile. The main panel is vertical and multi-line,
        /// and mouse scrolling and keyboard navigation are turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel = new ItemPanel();
            this.itemPanel1 = new ItemPanel();
            this.itemPanel2 = new ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BackColor = Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = Color.Transparent;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LayoutOrientation = eOrientation.Vertical;
            this.itemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel.Location = new Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new Size(116, 460);
            this.itemPanel.TabIndex = 38;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor = Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = DockStyle.Bottom;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = Color.Transparent;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new Point(0, 460);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new Size(116, 28);
            this.itemPanel1.TabIndex = 44;
            // 
            // itemPanel2
            // 
            this.itemPanel2.BackgroundStyle.BackColor = Color.Transparent;
            this.itemPanel2.BackgroundStyle.BackColor2 = Color.Transparent;
            this.itemPanel2.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel2.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel2.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel2.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel2.BackgroundStyle.PaddingRight = 1;
            this.itemPanel2.BackgroundStyle.PaddingTop = 1;
            this.itemPanel2.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            this.itemPanel2.ContainerControlProcessDialogKey = true;
            this.itemPanel2.Dock = DockStyle.Bottom;
            this.itemPanel2.DragDropSupport = true;
            this.itemPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel2.ForeColor = Color.Transparent;
            this.itemPanel2.KeyboardNavigationEnabled = false;
            this.itemPanel2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel2.Location = new Point(0, 488);
            this.itemPanel2.MouseClientScrollEnabled = false;
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.ReserveLeftSpace = false;
            this.itemPanel2.Size = new Size(116, 28);
            this.itemPanel2.TabIndex = 43;
            // 
            // CategoryV
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.itemPanel2);
            this.Name = "CategoryV";
            this.Size = new Size(116, 516);
            this.ResumeLayout(false);
        }
    }
}
