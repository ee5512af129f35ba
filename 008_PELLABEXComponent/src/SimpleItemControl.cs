/*
 * Shows a list of SimpleItem entries as a grid of DevComponents metro tiles, one page at a time,
 * and raises SimpleItemClick when a tile is pressed. OnLoad derives Columns, Rows and a fitted
 * ItemHeight from the control size. BindDataSource uses those values, so binding before load lays
 * out a single-tile page. BindDataSource asks SimpleItemMerge to insert pager entries, cuts the
 * current page with ListPager and rebuilds the panel's single ItemContainer of tiles. Pressing a
 * pager tile sets PageNumber and rebinds the stored list; pressing any other tile moves the
 * selection through RefreshItemCheck. Tile colors come from the current theme and are reloaded,
 * with a rebind, when a theme-change message arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;
using NLog;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class SimpleItemControl : BaseControl
    {
        /// <summary>
        /// The list last passed to BindDataSource, or a new empty one for null. It is kept so
        /// paging and theme changes can rebind it, and SimpleItemMerge edits it in place.
        /// </summary>
        private List<SimpleItem> _dataSource;
        private Color _normalColor;
        /// <summary>
        /// Pager tiles use this fixed white rather than a theme color.
        /// </summary>
        private Color _pagerColor = Color.White;
        private Color _selectedColor;
        private Color _normalFontColor;
        private Color _selectFontColor;
        private Color _normalBorderColor;
        /// <summary>
        /// When true, a pressed tile is repainted with the selected colors; when false, tiles keep
        /// their normal look and only the click event is raised.
        /// </summary>
        public bool AllowCheck { get; set; }
        /// <summary>
        /// Both start at 1, so a bind before OnLoad lays out a page of one tile.
        /// </summary>
        private int _columns = 1;
        private int _rows = 1;
        /// <summary>
        /// The tile RefreshItemCheck last painted as selected; the next press repaints it as normal
        /// first.
        /// </summary>
        private MetroTileItem _selectedItem;
        /// <summary>
        /// A single font instance shared by every tile of every instance of this control.
        /// </summary>
        private static readonly Font _tileFont = new Font("微软雅黑", 12);

        /// <summary>
        /// OnLoad recomputes ItemHeight so the rows fill the control's height; ItemWidth is used as
        /// given.
        /// </summary>
        public int ItemHeight { get; set; }
        public int ItemWidth { get; set; }
        public int ItemSpace { get; set; }

        public SimpleItemControl()
        {
            InitializeComponent();
            SetTheme();

            AllowCheck = true;
            ItemHeight = 68;
            ItemWidth = 83;
            ItemSpace = 2;

            this.itemPanel.ResizeItemsToFit = false;

            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";

            // Subscribes to the theme-change message so ThemeChangeEventNotify can reload colors
            // and rebuild the tiles.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
        }

        /// <summary>
        /// Reads the normal, selected and font colors for the current theme from SkinConfig; the
        /// border color is fixed and does not follow the theme. New values show only on tiles built
        /// or repainted afterwards.
        /// </summary>
        private void SetTheme()
        {
            _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.InterfaceStyle, "module_back_color");
            _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.InterfaceStyle, "btn_choose_color");
            _normalFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.InterfaceStyle, "text_font_color2");
            _selectFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.InterfaceStyle, "font_white_color");
            _normalBorderColor = System.Drawing.ColorTranslator.FromHtml("#C2C2C2");
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            SetTheme();
            // There is nothing to redraw until a list has been bound; after that, the stored list
            // is rebound so every tile is rebuilt with the new colors.
            if (_dataSource != null)
            {
                this.BindDataSource(_dataSource);
            }
        }

        /// <summary>
        /// Grid size is worked out once the control has its final size. Example: a width of 443
        /// with ItemWidth 83 and ItemSpace 2 gives 443 / 85 = 5 columns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
                return;

            int width = (this.ItemWidth + this.ItemSpace);
            if (width != 0)
            {
                this.Columns = this.Width / width;
            }

            // Row pitch uses ItemSpace - 1 rather than ItemSpace. With the defaults 68 and 2 on a
            // control 58 pixels high, 58 / 69 gives 0 rows.
            int height = (this.ItemHeight + this.ItemSpace - 1);
            if (height != 0)
            {
                this.Rows = this.Height / height;          
            }

            // A control smaller than one tile yields 0, and both values are raised to 1.
            Rows = Rows == 0 ? 1 : Rows;
            Columns = Columns == 0 ? 1 : Columns;
            // ItemHeight is stretched so the rows fill the height: 58 / 1 - 2 = 56 in the example
            // above.
            ItemHeight = Height / Rows - ItemSpace;
        }

        /// <summary>
        /// Item被单击时触发
        /// </summary>
        public event SimpleItemEventHandler SimpleItemClick;

        /// <summary>
        /// Raises SimpleItemClick only when a handler is attached.
        /// </summary>
        protected virtual void OnSimpleItemClick(SimpleItemEventArgs e)
        {
            if (SimpleItemClick != null)
            {
                SimpleItemClick(this, e);
            }
        }

        /// <summary>
        /// Rebuilds the tiles for the current PageNumber from the given list. Any exception is
        /// logged and swallowed, which can leave the panel empty, since its items are cleared
        /// early.
        /// </summary>
        public void BindDataSource(List<SimpleItem> dataSource)
        {
            try
            {
                if (dataSource == null)
                {
                    _dataSource = new List<SimpleItem>();
                }
                else
                {
                    _dataSource = dataSource;
                }

                // The height left over after Rows tiles and their spacing, added to the first row
                // below. With Height 58, ItemHeight 56, ItemSpace 2 and 1 row, 58 - 58 - 2 = -2,
                // so first-row tiles become 54 high; the value can be negative.
                var top = this.Height - (this.ItemHeight + this.ItemSpace) * this.Rows - this.ItemSpace;

                // TotalCount is read before SimpleItemMerge adds pager entries to the list.
                this.TotalCount = _dataSource.Count;
                this.PageSize = this.Columns * this.Rows;

                this.itemPanel.Items.Clear();

                // Merge strips any pager entries from the list before inserting fresh ones, so
                // rebinding the same stored list does not pile them up.
                List<SimpleItem> models = SimpleItemMerge.Merge(this.Rows, this.Columns, _dataSource, false);
                // Takes the slice for PageNumber; a page is PageSize entries of the merged list,
                // pager tiles included.
                List<SimpleItem> modelz = this.ListPager(models);

                ItemContainer itemContainer = new ItemContainer();
                itemContainer.Name = "simpleItemContainer";
                // Wrapping is enabled only when more than one row fits.
                itemContainer.MultiLine = this.Rows > 1;
                itemContainer.ItemSpacing = this.ItemSpace;
                itemContainer.LayoutOrientation = eOrientation.Horizontal;

                foreach (SimpleItem item in modelz)
                {
                    MetroTileItem metroTileItem = new MetroTileItem();
                    metroTileItem.TileStyle.PaddingLeft = -2;
                    metroTileItem.TileStyle.PaddingRight = -2;
                    metroTileItem.EnableMarkup = true;
                    metroTileItem.OptionGroup = "simpleItem";
                    metroTileItem.TileStyle.BorderWidth = 1;
                    metroTileItem.TileStyle.CornerDiameter = 2;
                    metroTileItem.TileStyle.CornerType = eCornerType.Rounded;
                    metroTileItem.TileStyle.BackColor = _normalColor;
                    metroTileItem.TileStyle.BackColor2 = _normalColor;
                    metroTileItem.TileStyle.BorderColor = _normalBorderColor;
                    metroTileItem.TileStyle.BorderColor2 = _normalBorderColor;
                    metroTileItem.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    metroTileItem.Checked = false;
                    metroTileItem.TileStyle.Font = _tileFont;
                    metroTileItem.CheckBehavior = eMetroTileCheckBehavior.RightButtonClick;

                    int itemWidth = this.ItemWidth;
                    int itemHeight = this.ItemHeight;

                    //首行增加剩余高度
                    if (Columns - itemContainer.SubItems.Count > 0)
                    {
                        // The container holds fewer than Columns tiles only while the first row is
                        // being filled, so only those tiles take the leftover height.
                        itemHeight += top;
                    }
                    metroTileItem.TileSize = new Size(itemWidth, itemHeight);

                    metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    metroTileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    metroTileItem.TileStyle.TextColor = _normalFontColor;
                    metroTileItem.TitleTextColor = this._normalFontColor;

                    // The SimpleItem rides on the tile's Tag; the click handler and the key
                    // lookups read it back from there.
                    metroTileItem.Tag = item;

                    switch (item.Key)
                    {
                        // Pager entries show an arrow on the fixed pager color, and their Pager
                        // field holds the page to jump to.
                        case "__PREV__":
                            metroTileItem.TileStyle.BackColor = _pagerColor;
                            metroTileItem.TileStyle.BackColor2 = _pagerColor;
                            metroTileItem.Image = Resources.箭头左小;
                            metroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;

                            metroTileItem.Text = string.Empty;                            
                            break;
                        case "__NEXT__":
                            metroTileItem.TileStyle.BackColor = _pagerColor;
                            metroTileItem.TileStyle.BackColor2 = _pagerColor;
                            metroTileItem.Image = Resources.箭头右小;
                            metroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            metroTileItem.Text = string.Empty;
                            break;
                        default:
                            // Ordinary entries show their Key as the tile text.
                            metroTileItem.Text = item.Key;                            
                            break;
                    }

                    // Removing the handler before adding it keeps exactly one subscription on the
                    // tile.
                    metroTileItem.MouseDown -= this.OnSimpleItemMouseDown;
                    metroTileItem.MouseDown += this.OnSimpleItemMouseDown;

                    itemContainer.SubItems.Add(metroTileItem);
                }

                // Items was cleared above, so the new container is the panel's only item.
                this.itemPanel.Items.Insert(0, itemContainer);

                this.itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "构建简单控件内容异常");
            }
        }

        /// <summary>
        /// With check true, paints the tile as selected when AllowCheck is on and always raises
        /// SimpleItemClick for its SimpleItem. With check false, restores the normal colors when
        /// AllowCheck is on, and raises SimpleItemClick instead when it is off. A null tile, as
        /// before the first press, does nothing.
        /// </summary>
        private void RefreshItemCheck(MetroTileItem item, bool check)
        {
            if (item == null)
                return;

            if (check)
            {
                if (this.AllowCheck)
                {
                    item.TileStyle.BackColor = this._selectedColor;
                    item.TileStyle.BackColor2 = this._selectedColor;
                    item.TileStyle.BorderColor = this._selectedColor;
                    item.TileStyle.BorderColor2 = this._selectedColor;

                    item.TileStyle.TextColor = this._selectFontColor;
                    item.TitleTextColor = this._selectFontColor;
                }

                this.OnSimpleItemClick(new SimpleItemEventArgs((SimpleItem)item.Tag));
            }
            else
            {
                if (!this.AllowCheck)
                {
                    this.OnSimpleItemClick(new SimpleItemEventArgs((SimpleItem)item.Tag));
                }
                else
                {
                    item.TileStyle.BackColor = this._normalColor;
                    item.TileStyle.BackColor2 = this._normalColor;
                    item.TileStyle.BorderColor = this._normalBorderColor;
                    item.TileStyle.BorderColor2 = this._normalBorderColor;

                    item.TileStyle.TextColor = this._normalFontColor;
                    item.TitleTextColor = this._normalFontColor;
                }
            }
        }

        /// <summary>
        /// Pager tiles switch PageNumber to their Pager value and rebuild from the stored list.
        /// Other tiles first unpaint the previous selection, then become SelectedItem and are
        /// painted and reported. The MouseEventArgs is not read, so SetSelectedItem can pass null.
        /// </summary>
        private void OnSimpleItemMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem metroTileItem = (MetroTileItem)sender;
            SimpleItem item = metroTileItem.Tag as SimpleItem;

            switch (item.Key)
            {
                case "__PREV__":
                    this.PageNumber = item.Pager;
                    this.BindDataSource(this._dataSource);
                    break;
                case "__NEXT__":
                    this.PageNumber = item.Pager;
                    this.BindDataSource(this._dataSource);
                    break;
                default:
                    this.RefreshItemCheck(this.SelectedItem, false);
                    this.SelectedItem = metroTileItem;
                    this.RefreshItemCheck(this.SelectedItem, true);
                    break;
            }
        }

        /// <summary>
        /// Returns page PageNumber, counted from 1, with PageSize entries; for example, page 2 of
        /// size 5 skips 5 and takes 5. PageNumber is 0 when never set, and Skip with a negative
        /// count skips nothing, so that case shows the first page. A PageSize of 0 gives an empty
        /// list.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> rs = new List<T>();
            rs.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));

            return rs;
        }

        public MetroTileItem SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            private set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// Acts as if every tile on the current page whose Key equals key had been pressed, pager
        /// tiles included. key must not be null, since Equals is called on it.
        /// </summary>
        public void SetSelectedItem(string key)
        {
            foreach (Control control in this.Controls)
            {
                ItemPanel itemPanel = control as ItemPanel;
                if (itemPanel != null)
                {
                    foreach (BaseItem itemBase in itemPanel.Items)
                    {
                        ItemContainer itemContainer = itemBase as ItemContainer;
                        if (itemContainer != null)
                        {
                            foreach (BaseItem item in itemContainer.SubItems)
                            {
                                MetroTileItem metroTileItem = item as MetroTileItem;
                                if (metroTileItem != null)
                                {
                                    SimpleItem simpleItem = metroTileItem.Tag as SimpleItem;
                                    if (simpleItem != null && key.Equals(simpleItem.Key))
                                    {
                                        this.OnSimpleItemMouseDown(item, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects every tile on the current page whose SimpleItem Key equals key. An exception
        /// such as a null key is logged and whatever was found so far is returned, so the result is
        /// never null.
        /// </summary>
        public List<MetroTileItem> FindItem(string key)
        {
            List<MetroTileItem> rs = new List<MetroTileItem>();
            try
            {
                foreach (Control control in this.Controls)
                {
                    ItemPanel itemPanel = control as ItemPanel;
                    if (itemPanel != null)
                    {
                        foreach (BaseItem itemBase in itemPanel.Items)
                        {
                            ItemContainer itemContainer = itemBase as ItemContainer;
                            if (itemContainer != null)
                            {
                                foreach (BaseItem item in itemContainer.SubItems)
                                {
                                    MetroTileItem metroTileItem = item as MetroTileItem;
                                    if (metroTileItem != null)
                                    {
                                        SimpleItem simpleItem = metroTileItem.Tag as SimpleItem;
                                        if (simpleItem != null && key.Equals(simpleItem.Key))
                                        {
                                            rs.Add(metroTileItem);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, $"查询指定item错误 key:{key}");
            }

            return rs;
        }

        /// <summary>
        /// Puts data as a notification mark on the first tile matching key. A value of "0" leaves
        /// the tile untouched, so any existing mark stays.
        /// </summary>
        public void UpdateItemMark(string key, string data)
        {
            if (data != "0")
            {
                var items = this.FindItem(key);
                if (items.Count > 0)
                {
                    MetroTileItem item = items[0];
                    item.NotificationMarkText = data;
                    item.NotificationMarkPosition = eNotificationMarkPosition.TopLeft;
                }
            }
        }

        /// <summary>
        /// Set by BindDataSource to Columns * Rows.
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// The ceiling of TotalCount / PageSize; for example, 20 entries at size 10 give 2. It
        /// stays 0 until a page size exists.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                    return (this.TotalCount + this.PageSize - 1) / this.PageSize;
                return 0;
            }
        }

        /// <summary>
        /// 当前第几页（从第一页开始）
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// The entry count of the bound list, recorded by BindDataSource.
        /// </summary>
        public int TotalCount { get; private set; }

        /// <summary>
        /// 每一行显示的列数
        /// </summary>
        public int Columns
        {
            get 
            { 
                return _columns; 
            }
            set
            {
                // Negative values become 1; zero is kept and only corrected in OnLoad.
                _columns = (value < 0 ? 1 : value);
            }
        }

        /// <summary>
        /// 显示多少行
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
                _rows = (value < 0 ? 1 : value);
            }
        }
    }
}
