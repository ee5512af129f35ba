/*
 * Shows product categories as a paged horizontal strip of selectable tiles between a previous-page
 * arrow and a next-page arrow, and reports each selection through CategoryCheckedChanged.
 * BindDataSource stores the list, sets the page size to Columns times Rows, clamps the page number
 * and rebuilds one container of tiles for the current page. OnResize recomputes Columns and tile
 * width from the panel width, and the arrow handlers step PageNumber; both then rebind the stored
 * list. A tile press restyles the old and new selection and raises the event with the category
 * held in the tile's Tag.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Category.Vertical;
using PELLABEX.Core;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.NUI.Adapter;
using Entity = PELLABEX.Entity;
using PELLABEX.Core.Service;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Component.Category.Horizontal
{
    [ToolboxItem(true)]
    public partial class CategorySubX : BaseControl
    {
        /// <summary>
        /// Last list given to BindDataSource, kept so resizing and paging can rebuild tiles without
        /// the caller; never null after the first successful bind.
        /// </summary>
        private List<Entity.ProductCategory> _dataSource;
        /// <summary>
        /// Reused across binds: its sub items are cleared and refilled, and it is recreated only
        /// when disposed.
        /// </summary>
        private ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Tile drawn as selected; it is not reset on rebind, so it can refer to a tile from an
        /// earlier page build.
        /// </summary>
        private MetroTileItem _selectedItem;
        private MetroTileItem tilePrePage = new MetroTileItem();
        private MetroTileItem tileNextPage = new MetroTileItem();
        /// <summary>
        /// One-based; it is only clamped into range inside BindDataSource, so a caller may set it
        /// too high until the next bind.
        /// </summary>
        public int PageNumber { get; set; } = 1;
        private int _columns = 1;
        private int _rows = 1;
        private int _itemHeight = 40;
        private int _itemWidth = 82;
        private int _itemSpace = 2;
        /// <summary>
        /// Static, so every instance shares these two fonts and tiles switch between them on
        /// selection.
        /// </summary>
        private static readonly System.Drawing.Font _tileFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
        private static readonly System.Drawing.Font _tileFontBold = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
        public CategorySubX()
        {
            InitializeComponent();
            // Side panels and the control share one theme color so the arrows blend into the
            // background.
            itemPanel1.BackColor = itemPanel2.BackColor = BackColor = GetThemeColor("BackColor");
            // PageSize is still 0 here, so PageCount is 0 and the next arrow always starts
            // disabled.
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
            tilePrePage.Image = Theme.ArrowLeftDisable;

            // Tiles keep the sizes computed in BindDataSource instead of being stretched by the
            // panel.
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";

            this.tilePrePage.Name = "tilePrePage";
            this.tilePrePage.Click += OnPrePageClick;
            BuildPageButtom(tilePrePage);
            this.itemPanel1.Items.Add(this.tilePrePage);

            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.Click += OnNextPageClick;
            BuildPageButtom(tileNextPage);
            this.itemPanel2.Items.Add(this.tileNextPage);
        }

        /// <summary>
        /// Applies the shared look for both arrow tiles; height is ItemHeight times Rows at call
        /// time (40 × 1 = 40 with the defaults), and SetBtnSize can later replace it.
        /// </summary>
        private void BuildPageButtom(MetroTileItem item)
        {
            item.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
           
            item.ImageIndent = new System.Drawing.Point(0, 0);
            item.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            item.SymbolColor = System.Drawing.Color.Empty;
            item.SymbolSize = 24F;
            item.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            item.TileSize = new System.Drawing.Size(40, ItemHeight * Rows);

            item.TileStyle.BackColor = item.TileStyle.BackColor2 = GetThemeColor("BackColor");
            item.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = Color.Transparent;
            item.TileStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.CornerDiameter = 4;
            item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            item.TileStyle.PaddingLeft = -1;
            item.TileStyle.PaddingRight = -1;
            item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
        }
        /// <summary>
        /// Recolors the panels, every category tile and both arrows from the current theme, then
        /// refreshes arrow images from the page state.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            itemPanel.BackColor = GetThemeColor("right_category_container_back_color");
            itemPanel1.BackColor = itemPanel2.BackColor = BackColor = GetThemeColor("BackColor");
            // Only runs when tiles exist; with no tiles the selected tile is neither restyled nor
            // reported.
            if (mainContainer != null && mainContainer.SubItems != null && mainContainer.SubItems.Count > 0)
            {
                foreach (var subItem in mainContainer.SubItems)
                {
                    var metroItem = subItem as MetroTileItem;
                    if (metroItem != null)
                    {
                        // These theme keys differ from the ones BindDataSource and
                        // OnCategoryMouseDown use for unselected tiles, so after a theme change
                        // the tiles keep this look until rebuilt.
                        metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = GetThemeColor("right_category_back_color2");
                        metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = GetThemeColor("right_category_back_color2");
                        metroItem.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                        metroItem.TileStyle.BackgroundImage = null;
                    }
                }
                if (_selectedItem != null && _selectedItem.Tag != null)
                {
                    _selectedItem.TileStyle.TextColor = Color.White;
                    _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
                    _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");
                    _selectedItem.TileStyle.BackgroundImage = null;
                    // Raises the selection event again, so handlers receive the current category
                    // on each theme change; the tile's font is left as it was.
                    OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)_selectedItem.Tag));
                }
            }
            tilePrePage.TileStyle.BackColor = tilePrePage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            tilePrePage.TileStyle.BorderColor = tilePrePage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");
            tileNextPage.TileStyle.BackColor = tileNextPage.TileStyle.BackColor2 = GetThemeColor("right_page_back_color");
            tileNextPage.TileStyle.BorderColor = tileNextPage.TileStyle.BorderColor2 = GetThemeColor("right_page_back_color");
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
            tilePrePage.Image = PageNumber == 1 ?  Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
        }
        /// <summary>
        /// Every color comes from the global theme's Login group; only the key varies.
        /// </summary>
        private System.Drawing.Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Login, key);
        }
        /// <summary>
        /// Derives the column count and tile width from the panel width, then rebuilds tiles.
        /// Example: width 465 gives Columns = (465 + 100) / (82 + 2) = 6, and ItemWidth = 465 / 6 −
        /// 2 = 75.5, which Convert.ToInt16 rounds to the even value 76.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resetting to 82 first makes the column count depend only on the panel width, not on
            // the width left by the previous resize.
            ItemWidth = 82;
            if (ItemWidth + ItemSpace != 0)
            {
                this.Columns = (itemPanel.Width + 100)/(ItemWidth + ItemSpace);
            }
            if (this.Columns != 0)
            {
                // Convert.ToInt16 rounds to the nearest integer, sending halves to the even
                // neighbor, rather than truncating.
                ItemWidth = Convert.ToInt16((itemPanel.Width * 1.0 / (this.Columns*1.0)) - ItemSpace);
                BindDataSource(_dataSource);
            }
        }


        #region CategoryCheckedChanged 事件

        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// Handlers run synchronously on the caller's thread, for both real presses and calls from
        /// CheckItemByIndex or ApplyTheme.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            CategoryCheckedChanged?.Invoke(this, e);
        }

        #endregion
        
        /// <summary>
        /// 默认选中类目
        /// </summary>
        /// <returns></returns>
        public MetroTileItem CheckItemByIndex(int index = 0)
        {
            var result = default(MetroTileItem);
            if (itemPanel != null && itemPanel.Items != null && itemPanel.Items.Count > 0)
            {
                if (itemPanel.Items[0].SubItems.Count > index)
                {
                    var enableItem = itemPanel.Items[0].SubItems[index] as MetroTileItem;
                    if (enableItem != null)
                    {
                        result = enableItem;
                        this.OnCategoryMouseDown(enableItem, null);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets both arrows to 40 wide and five pixels shorter than the given height, replacing the
        /// height BuildPageButtom set.
        /// </summary>
        public void SetBtnSize(int height)
        {
            tilePrePage.TileSize = tileNextPage.TileSize = new Size(40, height - 5);
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="dataSource">数据源</param>
        public void BindDataSource(List<Entity.ProductCategory> dataSource)
        {
            try
            {
                // Returns before storing the list when the control or its panel has no window
                // handle, so an early bind is lost until a later call such as OnResize.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                if(itemPanel.IsDisposed || !itemPanel.IsHandleCreated)
                {
                    return;
                }
                if (itemPanel == null || itemPanel?.Items == null)
                {
                    return;
                }
                if (dataSource == null)
                {
                    _dataSource = new List<ProductCategory>();
                }
                else
                {
                    this._dataSource = dataSource;
                }
                this.TotalCount = _dataSource.Count;

                //商品分类
                this.PageSize = this.Columns * this.Rows;
                // Keeps the page valid after the list shrinks: on page 5 with 7 items and PageSize
                // 5, PageCount is 2, so PageNumber becomes 2; with no items it becomes 1.
                if (this.PageNumber > this.PageCount)
                {
                    this.PageNumber = Math.Max(1, this.PageCount);
                }
                var pageTable = ListPager(_dataSource);

                //重置内容
                if (mainContainer == null || mainContainer.IsDisposed)
                {
                    mainContainer = null;
                    mainContainer = new ItemContainer();
                }
                mainContainer.SubItems.Clear();

                mainContainer.Name = "categoryContainer";
                // Wrapping is only allowed when more than one row is configured.
                mainContainer.MultiLine = Rows > 1;
                mainContainer.ItemSpacing = ItemSpace;
                mainContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

                foreach (var item in pageTable)
                {
                    MetroTileItem imageButton = new MetroTileItem();
                    imageButton.TileStyle.PaddingLeft = imageButton.TileStyle.PaddingRight = -2;
                    imageButton.EnableMarkup = true;
                    // The tiles share a radio-style group, but the selected look is painted by
                    // OnCategoryMouseDown, not by the library's checked state.
                    imageButton.OptionGroup = "category";
                    imageButton.TileStyle.BorderWidth = 1;
                    imageButton.TileStyle.BackColor = GetThemeColor("BackColor");
                    imageButton.TileStyle.BackColor2 = GetThemeColor("BackColor");
                    imageButton.TileStyle.BorderColor = imageButton.TileStyle.BorderColor2 = Color.Transparent;
                    imageButton.TileStyle.Font = _tileFont;
                    imageButton.TileStyle.TextColor = GetThemeColor("right_category_sub_fore_color");
                    imageButton.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    imageButton.TileStyle.CornerDiameter = 16;
                    imageButton.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    imageButton.Checked = false;
                    imageButton.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
                    imageButton.TileSize = new System.Drawing.Size(ItemWidth, ItemHeight);
                    imageButton.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    imageButton.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    imageButton.Text = item.Name;
                    // The category is stored on the tile and cast back to ProductCategory when the
                    // tile is pressed or the theme is applied.
                    imageButton.Tag = item;
                    // Unsubscribing first keeps the handler attached exactly once.
                    imageButton.MouseDown -= OnCategoryMouseDown;
                    imageButton.MouseDown += OnCategoryMouseDown;
                    mainContainer.SubItems.Add(imageButton);
                }
                if (itemPanel != null && itemPanel.Items != null)
                {
                    itemPanel.Items.Clear();
                    // CheckItemByIndex reads tiles from Items[0], so the container must stay the
                    // only or first item.
                    itemPanel.Items.Insert(0, mainContainer);
                    this.itemPanel.Invalidate();

                }
                // The previous arrow is disabled on page 1, the next arrow on the last page or
                // when there are no pages.
                tilePrePage.Image = PageNumber == 1 ?  Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
                tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the panel may show a partly rebuilt page.
                LOGGER.Error(ex, $"构建商品分类控件内容异常");
            }
        }

        /// <summary>
        /// Resets the former tile to the unselected style, highlights the pressed tile with bold
        /// white text and raises the event with its category. The mouse arguments are not read, so
        /// a null value is accepted. Pressing the selected tile again restyles it and raises the
        /// event again.
        /// </summary>
        private void OnCategoryMouseDown(object sender, MouseEventArgs e)
        {
            // The direct cast throws for a sender that is not a MetroTileItem; a null sender skips
            // all work.
            var selectedItem = (MetroTileItem)sender;
            if (selectedItem != null)
            {
                if (_selectedItem != null)
                {
                    _selectedItem.TileStyle.BackColor = _selectedItem.TileStyle.BackColor2 = GetThemeColor("BackColor");
                    _selectedItem.TileStyle.BorderColor = _selectedItem.TileStyle.BorderColor2 = Color.Transparent;
                    _selectedItem.TileStyle.TextColor = GetThemeColor("right_category_sub_fore_color");
                    _selectedItem.TileStyle.BackgroundImage = null;
                    _selectedItem.TileStyle.Font = _tileFont;
                }
                _selectedItem = selectedItem;
                selectedItem.TileStyle.Font = _tileFontBold;
                selectedItem.TileStyle.BackColor = selectedItem.TileStyle.BackColor2 = GetThemeColor("right_category_border_color2");
                selectedItem.TileStyle.BorderColor = selectedItem.TileStyle.BorderColor2 = GetThemeColor("right_category_border_color2");
                selectedItem.TileStyle.TextColor = Color.White;
                selectedItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                selectedItem.TileStyle.CornerDiameter = 16;
                OnCategoryCheckedChanged(new CategoryEventArgs((ProductCategory)selectedItem.Tag));
            }

        }

        /// <summary>
        /// Returns one page of the list using the one-based PageNumber: page 3 with PageSize 5
        /// skips 10 and takes up to 5. A PageSize of 0 yields an empty page.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> result = new List<T>();
            result.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));
            return result;
        }

        public MetroTileItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            private set
            {
                _selectedItem = value;
            }
        }

        /// <summary>
        /// Only drops the reference; the tile keeps its highlight, and the next press will not
        /// restore that tile's unselected style.
        /// </summary>
        public void ClearSelectItem()
        {
            _selectedItem = default(MetroTileItem);
        }

        /// <summary>
        /// Set only by BindDataSource, as Columns times Rows.
        /// </summary>
        public int PageSize { get; private set; }

        public int PageCount
        {
            get
            {
                if (this.PageSize > 0)
                {
                    // Ceiling division: 23 items at 5 per page gives (23 + 4) / 5 = 5 pages; an
                    // empty list gives 0.
                    return (TotalCount + this.PageSize - 1) / this.PageSize;
                }
                return 0;
            }
        }

        public int TotalCount { get; private set; }

        public int Columns
        {
            get
            {
                return _columns;
            }
            // Negative values become 1, but 0 is kept, which makes PageSize 0 and leaves the strip
            // empty on the next bind.
            set
            {
                if (value < 0)
                {
                    value = 1;
                }
                _columns = value;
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
                if (value < 0)
                {
                    value = 1;
                }
                _rows = value;
            }
        }

        /// <summary>
        /// Used for each tile's height and for the arrow height when the arrows are built.
        /// </summary>
        public int ItemHeight
        {
            get
            {
                return this._itemHeight;
            }
            set
            {
                this._itemHeight = value;
            }
        }

        /// <summary>
        /// OnResize overwrites this value, so a value set by the caller lasts only until the next
        /// resize.
        /// </summary>
        public int ItemWidth
        {
            get
            {
                return this._itemWidth;
            }
            set
            {
                this._itemWidth = value;
            }
        }

        /// <summary>
        /// Used both as the gap between tiles and in the column and width calculations in OnResize.
        /// </summary>
        public int ItemSpace
        {
            get
            {
                return this._itemSpace;
            }
            set
            {
                this._itemSpace = value;
            }
        }
        /// <summary>
        /// Steps back and rebinds only when a previous page exists, then refreshes both arrows even
        /// when no step was taken.
        /// </summary>
        private void OnPrePageClick(object sender, System.EventArgs e)
        {
            if (this.HasPreviousPage)
            {
                this.PageNumber--;
                this.BindDataSource(_dataSource);
            }
            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
        }

        /// <summary>
        /// Steps forward and rebinds only when a next page exists; the arrows are refreshed in
        /// either case.
        /// </summary>
        private void OnNextPageClick(object sender, System.EventArgs e)
        {
            if (this.HasNextPage)
            {
                this.PageNumber++;
                this.BindDataSource(_dataSource);
            }
            tilePrePage.Image = PageNumber == 1 ? Theme.ArrowLeftDisable : Theme.ArrowLeftEnable;
            tileNextPage.Image = PageNumber == PageCount || PageCount == 0 ? Theme.ArrowRightDisable : Theme.ArrowRightEnable;
        }

        public bool HasPreviousPage
        {
            get
            {
                return this.PageNumber > 1;
            }
        }

        /// <summary>
        /// False when PageCount is 0, so an empty or unbound strip never pages forward.
        /// </summary>
        public bool HasNextPage
        {
            get
            {
                return this.PageNumber < this.PageCount;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private ItemPanel itemPanel;
        private ItemPanel itemPanel1;
        private ItemPanel itemPanel2;

        /// <summary>
        /// Lays out a fill panel for the tiles between a 49-pixel panel docked left and one docked
        /// right for the arrows. The fill panel is added first, so WinForms docks it last and it
        /// takes the space between the side panels.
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
            this.PerformLayout();
        }
        #endregion
    }
}
