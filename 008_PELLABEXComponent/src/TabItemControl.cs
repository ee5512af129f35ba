/*
 * Shows a list of TabItem entries as a grid of DotNetBar metro tiles, one page at a time, and
 * raises TabItemClick when a tile is checked or, with AllowCheck off, unchecked. OnLoad derives
 * Rows, Columns and ItemHeight from the control's size; before load both Rows and Columns are 1,
 * and BindDataSource reads them to size pages. BindDataSource keeps the list in _dataSource, lets
 * TabItemMerge insert __PREV__ and __NEXT__ marker entries, cuts out page PageNumber with
 * ListPager and rebuilds mainContainer. Clicking a marker tile sets PageNumber and binds again,
 * and a theme-change message re-reads colors, rebinds and checks the first tile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class TabItemControl : PELLABEX.Core.BaseControl
    {
        /// <summary>
        /// Last list passed to BindDataSource, or an empty list when null was passed; TabItemMerge
        /// edits it in place, and SetTheme and the marker tiles bind it again.
        /// </summary>
        private List<TabItem> _dataSource = null;
        
        /// <summary>
        /// Backing fields for Columns and Rows; both start at 1 and OnLoad recomputes them from the
        /// control size.
        /// </summary>
        private int _columns = 1;
        private int _rows = 1;

        /// <summary>
        /// Container built by the latest BindDataSource and inserted into itemPanel; it is null
        /// until the first bind, which SetTheme checks before looking for a tile to check.
        /// </summary>
        private ItemContainer mainContainer;

        /// <summary>
        /// 是否允许选中
        /// </summary>
        public bool AllowCheck { get; set; } = true;

        /// <summary>
        /// 正常状态下的背景色
        /// </summary>
        private Color _normalColor;

        /// <summary>
        /// 选中时的背景色
        /// </summary>
        private Color _selectedColor;

        /// <summary>
        /// 现实翻页时的背景色
        /// </summary>
        private Color _pagerColor;
        public TabItemControl()
        {
            InitializeComponent();
            // Theme colors are read here and again on every THEME_CHANGE message, which reaches
            // SetTheme through ThemeChangeEventNotify.
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.ResizeItemsToFit = false;
            SetTheme();
            PELLABEX.Common.EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Reads all colors from the current global theme's skin in group Category2. The order
        /// matters: colors are set before rebinding because BindDataSource copies _normalColor and
        /// _pagerColor into each new tile, and the rebind runs before the loop so the tile it
        /// checks belongs to the new container.
        /// </summary>
        private void SetTheme()
        {
            _normalColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "module_back_color");
            _selectedColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "back_color");
            // _pagerColor reads the same skin key as _normalColor, so marker tiles get the same
            // background as normal tiles.
            _pagerColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "module_back_color");
            base.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "module_back_color");
            this.itemPanel.ForeColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "item_font_color");
            if(_dataSource != null)
            { 
                //重新绑定数据
                this.BindDataSource(_dataSource);
            }

            //绑定选中项
            if (this.mainContainer != null)
            {
                // Checks only the first MetroTileItem and stops; when the tile raises
                // CheckedChanged, OnTabItemCheckedChanged gives it the selected colors and raises
                // TabItemClick for its TabItem.
                for (var i = 0; i < mainContainer.SubItems.Count; i++)
                {
                    MetroTileItem item = mainContainer.SubItems[i] as MetroTileItem;
                    if (item != null)
                    {
                        item.Checked = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Handler registered with EventsManager in the constructor; the message arguments are not
        /// read.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.SetTheme();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the size-based layout below is skipped and the designer values stay.
            if (base.DesignMode)
            {
                return;
            }

            // Each column counts as ItemWidth + ItemSpace. Example: width 738, ItemWidth 120
            // and ItemSpace 0 give 738 / 120 = 6 columns.
            int widthHalf = ItemWidth + ItemSpace;
            // Avoids division by zero when ItemWidth and ItemSpace add up to 0; Columns then keeps
            // its old value.
            if (widthHalf != 0)
            {
                this.Columns = this.Width / widthHalf;
            }

            // Rows is derived like Columns. Example: height 40, ItemHeight 38 and ItemSpace 0 give
            // 40 / 38 = 1 row.
            int heightHalf = ItemHeight + ItemSpace;
            if (heightHalf != 0)
            {
                this.Rows = this.Height / heightHalf;
            }

            // A control smaller than one item yields 0, which the setters let through since they
            // only replace negatives, so 0 is raised to 1 here. ItemHeight is then stretched so
            // the rows fill the height: 40 / 1 - 0 = 40.
            this.Rows = this.Rows == 0 ? 1 : this.Rows;
            this.Columns = this.Columns == 0 ? 1 : this.Columns;

            //自动计算子项的高度
            this.ItemHeight = this.Height / this.Rows - this.ItemSpace;
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        public event TabItemEventHandler TabItemClick;

        /// <summary>
        /// Raises TabItemClick with this control as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnTabItemClick(TabItemEventArgs e)
        {
            if (TabItemClick != null)
            {
                TabItemClick(this, e);
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindDataSource(List<TabItem> dataSource)
        {
            // Any exception while building tiles is logged and not rethrown; itemPanel may then be
            // left empty, since its items are cleared before the tiles are built.
            try
            {
                // A null source binds an empty list and so shows no tiles.
                if (dataSource == null)
                {
                    _dataSource = new List<TabItem>();
                }
                else
                {
                    _dataSource = dataSource;
                }
                // TotalCount is the list's length at this point, before TabItemMerge removes or
                // adds marker entries.
                this.TotalCount = _dataSource.Count;
                // One page holds Columns * Rows tiles, markers included; a 6 x 1 grid gives 6.
                this.PageSize = this.Columns * this.Rows;

                this.itemPanel.Items.Clear();

                // Merge, with touch support off, edits _dataSource in place and inserts __NEXT__
                // and __PREV__ entries so each PageSize slice already contains its own pager
                // tiles.
                List<TabItem> itemSource = TabItemMerge.Merge(this.Rows, this.Columns, _dataSource, false);
                // ListPager then takes page PageNumber from the merged list.
                List<TabItem> currentSource = ListPager(itemSource);

                //创建项目容器
                mainContainer = new ItemContainer();
                mainContainer.Name = "tabItemContainer";
                // Line wrapping is only turned on when there is more than one row.
                mainContainer.MultiLine = this.Rows > 1;
                mainContainer.ItemSpacing = this.ItemSpace;
                mainContainer.LayoutOrientation = eOrientation.Horizontal;
                

                // Builds one tile per entry of the page; each tile starts with the normal colors,
                // unchecked, and sized ItemWidth x ItemHeight.
                foreach (var item in currentSource)
                {
                    //添加项目
                    MetroTileItem tileItem = new MetroTileItem();
                    tileItem.TileStyle.PaddingLeft = tileItem.TileStyle.PaddingRight = -2;
                    tileItem.EnableMarkup = true;
                    // All tiles share the option group "tabItem", so checking one unchecks the one
                    // checked before; that unchecking is what the else branch of
                    // OnTabItemCheckedChanged handles.
                    tileItem.OptionGroup = "tabItem";

                    tileItem.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
                    tileItem.TileStyle.BorderWidth = 0;
                    tileItem.TileStyle.CornerDiameter = 0;
                    tileItem.TileStyle.CornerType = eCornerType.Square;
                    tileItem.TileStyle.BackColor = _normalColor;
                    tileItem.TileStyle.BackColor2 = _normalColor;
                    tileItem.TileStyle.BorderColor = _normalColor;
                    tileItem.TileStyle.BorderColor2 = _normalColor;
                    tileItem.TitleTextAlignment = ContentAlignment.MiddleCenter;


                    tileItem.Checked = false;



                    int width = this.ItemWidth;

                    int height = this.ItemHeight;

                    tileItem.TileSize = new System.Drawing.Size(width, height);
                    tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    tileItem.TileStyle.TextColor = System.Drawing.Color.Black;
                    tileItem.TitleTextColor = System.Drawing.Color.Black;

                    //绑定数据对象
                    tileItem.Tag = item;
                    //设置文字

                    switch (item.Key)
                    {
                        //翻上一页
                        case "__PREV__":
                            // Marker tiles show an arrow image and no text; OnTabItemMouseDown
                            // reads their Pager value from the Tag to change page.
                            tileItem.TileStyle.BackColor = _pagerColor;
                            tileItem.TileStyle.BackColor2 = _pagerColor;
                            tileItem.Image = PELLABEX.Component.Properties.Resources.箭头左小;
                            tileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                            tileItem.Text = string.Empty;
                            break;
                        //翻下一页
                        case "__NEXT__":
                            tileItem.TileStyle.BackColor = _pagerColor;
                            tileItem.TileStyle.BackColor2 = _pagerColor;
                            tileItem.Image = PELLABEX.Component.Properties.Resources.箭头右小;
                            tileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                            tileItem.Text = string.Empty;
                            break;
                        //正常商品分类
                        default:
                            // Any other key is shown as the tile text.
                            tileItem.Text = item.Key;
                            break;
                    }

                    //设置点击事件
                    tileItem.MouseDown -= this.OnTabItemMouseDown;
                    // MouseDown drives paging and re-checking, while CheckedChanged drives
                    // coloring and TabItemClick.
                    tileItem.MouseDown += this.OnTabItemMouseDown;

                    tileItem.CheckedChanged -= OnTabItemCheckedChanged;
                    tileItem.CheckedChanged += OnTabItemCheckedChanged;

                    mainContainer.SubItems.Add(tileItem);
                }
                // The new container fills the cleared itemPanel, and Invalidate repaints it.
                itemPanel.Items.Insert(0, mainContainer);
                itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "构建简单控件内容异常");
            }
        }

        #region 选中事件
        /// <summary>
        /// Handles both directions of a tile's check state. Checking records SelectedItem, applies
        /// the selected colors and one extra pixel of height when AllowCheck is on, and always
        /// raises TabItemClick. Unchecking raises TabItemClick only when AllowCheck is off;
        /// otherwise it restores normal colors and removes the extra pixel.
        /// </summary>
        private void OnTabItemCheckedChanged(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Metro.MetroTileItem)
            {
                DevComponents.DotNetBar.Metro.MetroTileItem item = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
                if (item.Checked)
                {
                    _selectedItem = item;
                    if (AllowCheck)
                    {
                        item.TileStyle.BackColor = _selectedColor;
                        item.TileStyle.BackColor2 = _selectedColor;
                        item.TileStyle.BorderColor = _selectedColor;
                        item.TileStyle.BorderColor2 = _selectedColor;
                        item.TileStyle.TextColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "item_font_color");
                        item.TitleTextColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "item_font_color");
                        // Grows the checked tile by one pixel and the unchecked branch subtracts
                        // it, so checks and unchecks must stay paired to keep the height. Example:
                        // 40 becomes 41, then back to 40.
                        item.TileSize = new System.Drawing.Size(item.TileSize.Width, item.TileSize.Height + 1);
                    }

                    // Raised whether or not AllowCheck is on, with the TabItem kept in the tile's
                    // Tag.
                    this.OnTabItemClick(new TabItemEventArgs(item.Tag as TabItem));
                }
                else
                {
                    // With AllowCheck off there are no selected colors to undo, so unchecking is
                    // reported as a click instead.
                    if(!AllowCheck)
                    {
                        this.OnTabItemClick(new TabItemEventArgs(item.Tag as TabItem));
                    }
                    else
                    {
                        item.TileStyle.BackColor = _normalColor;
                        item.TileStyle.BackColor2 = _normalColor;
                        item.TileStyle.BorderColor = _normalColor;
                        item.TileStyle.BorderColor2 = _normalColor;
                        item.TileSize = new System.Drawing.Size(item.TileSize.Width, item.TileSize.Height-1);
                    }

                    // Both branches reset the text color from the skin.
                    item.TileStyle.TextColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "item_font_color");
                    item.TitleTextColor = PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Category2, "item_font_color");
                }
            }
        }
        #endregion


        /// <summary>
        /// 单个子项中的点击事件
        /// </summary>
        private void OnTabItemMouseDown(object sender, MouseEventArgs e)
        {
            // Marker tiles switch to the page in their Pager value and rebuild the tiles; other
            // tiles are unchecked and checked again, so clicking an already checked tile still
            // raises TabItemClick. The mouse arguments are never read, which lets SetSelectedItem
            // pass null.
            DevComponents.DotNetBar.Metro.MetroTileItem item = (DevComponents.DotNetBar.Metro.MetroTileItem)sender;
            TabItem tabItem = item.Tag as TabItem;
            switch (tabItem.Key)
            {
                case "__PREV__":
                    // Example: a __NEXT__ tile made on page 1 holds Pager 2, so ListPager then
                    // skips the first PageSize entries.
                    this.PageNumber = tabItem.Pager;
                    this.BindDataSource(_dataSource);
                    break;
                case "__NEXT__":
                    this.PageNumber = tabItem.Pager;
                    this.BindDataSource(_dataSource);
                    break;
                default:
                    item.Checked = false;
                    item.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 内存分页方法
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            // Returns a new list; page numbers start at 1. Example: PageNumber 2 and PageSize 6
            // skip 6 entries and take the next 6. While PageNumber is still 0, Skip gets a
            // negative count, which LINQ treats as 0, so the first page is returned.
            List<T> newData = new List<T>();
            newData.AddRange(data.Skip((this.PageNumber - 1) * PageSize).Take(PageSize));
            return newData;
        }

        /// <summary>
        /// Tile last checked, set in OnTabItemCheckedChanged; rebinding does not reset it, so it
        /// can refer to a tile no longer shown.
        /// </summary>
        private MetroTileItem _selectedItem;
        /// <summary>
        /// 选中项
        /// </summary>
        public MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            private set { _selectedItem = value; }
        }

        /// <summary>
        /// 设置选中
        /// </summary>
        public void SetSelectedItem(string key)
        {
            // Searches only the tiles of the page now shown, so a key on another page selects
            // nothing. Each match is handled as a mouse click with null arguments. key must not be
            // null, since Equals is called on it.
            foreach (Control ctrl in this.Controls)
            {
                ItemPanel outItemPanel = ctrl as ItemPanel;
                if (outItemPanel != null)
                {
                    foreach (var outItem in outItemPanel.Items)
                    {
                        ItemContainer container = outItem as ItemContainer;
                        if (container != null)
                        {
                            foreach (var item in container.SubItems)
                            {
                                MetroTileItem tileitem = item as MetroTileItem;
                                if (tileitem != null)
                                {
                                    TabItem tabItem = tileitem.Tag as TabItem;
                                    if (tabItem != null && key.Equals(tabItem.Key))
                                    {
                                        this.OnTabItemMouseDown(item, null);
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        #region 分页属性
        /// <summary>
        /// 每页容量
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Ceiling division. Example: TotalCount 13 and PageSize 6 give (13 + 5) / 6 = 3,
                // and 12 gives 17 / 6 = 2. Before the first bind PageSize is 0 and the result is
                // 0.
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

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; private set; }
        #endregion


        #region 占位属性
        /// <summary>
        /// 列数
        /// </summary>
        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                // Negative values become 1, but 0 is kept; OnLoad raises 0 to 1.
                _columns = value < 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                // Same rule as Columns.
                _rows = value < 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public int ItemWidth { get; set; } = 120;

        /// <summary>
        /// 高度
        /// </summary>
        public int ItemHeight { get; set; } = 38;

        /// <summary>
        /// 子项之间的留空
        /// </summary>
        public int ItemSpace { get; set; }
        #endregion
    }
}
