/*
 * Shows recharge plans as a grid of selectable tiles, with paging. OnLoad sets a 3-column, 2-row
 * layout and works out the tile size from the panel. BindDataSource then has
 * PlusRechargeSchemeControlMerge insert PREV/NEXT marker entries into the list, takes the current
 * page with ListPager and rebuilds the tiles. Clicking a plan tile checks it, and the
 * CheckedChanged handler restyles it, records SelectedItem and raises PlusRechargeSchemeClick.
 * Clicking a marker sets PageNumber to the marker's target page and rebinds the same list. OnLoad
 * must run before binding, because Columns, Rows and the tile size keep their 1, 1 and 100
 * defaults until then.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class PlusRechargeSchemeControl : BaseControl
    {
        /// <summary>
        /// Both the normal and the selected back color read the same skin key, so a checked tile
        /// differs from the others only in its main_color border, against the fixed light grey one.
        /// </summary>
        private Color _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Store, "grid_select_color");
        private Color _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Store, "grid_select_color");
        private Color _selectedBoderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Store, "main_color");

        private Color _normalFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Store, "text_font_color2");
        private Color _normalBorderColor = Color.FromArgb(224, 224, 224);
        private static readonly Font _tileFont = new Font("微软雅黑", 12.0F);

        public int ItemHeight { get; set; } = 100;
        public int ItemWidth { get; set; } = 100;
        private int _columns = 1;
        private int _rows = 1;
        private int columnNum = 3;
        private int rowNum = 2;
        public int ItemSpace { get; set; } = 10;

        public PlusRechargeSchemeControl()
        {
            InitializeComponent();
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Designer previews keep the default 1×1 layout and 100-pixel tiles.
            if (DesignMode)
            {
                return;
            }

            // With the designer size of 529 by 156 and ItemSpace 10, the width is (529 - 3*10) / 3
            // = 166 and the height is 156 / 2 - 10 = 68. Spacing is taken out before dividing for
            // the width but after dividing for the height.
            Columns = columnNum;
            int space = _columns * ItemSpace;
            int width = itemPanel.Width - space;
            this.ItemWidth = width / _columns;

            Rows = rowNum; 
            this.ItemHeight = (itemPanel.Height / Rows) - ItemSpace;
        }

        public event PlusRechargeSchemeEventHandler PlusRechargeSchemeClick;

        protected virtual void OnPlusRechargeSchemeClick(PlusRechargeSchemeEventArgs e)
        {
            PlusRechargeSchemeClick?.Invoke(this, e);
        }

        private List<PlusMemberRechargeScheme> _dataSource;
         /// <summary>
         /// Rebuilds every tile from scratch on each call, page changes included. Null is treated
         /// as an empty list and gives an empty container. Merge edits this same list instance and
         /// removes old markers first, so after a bind the list holds the markers, and rebinding
         /// does not stack them.
         /// </summary>
         public void BindDataSource(List<PlusMemberRechargeScheme> dataSource)
        {
            try
            {
                if (dataSource == null)
                {
                    _dataSource = new List<PlusMemberRechargeScheme>();
                }
                else
                {
                    _dataSource = dataSource;
                }
                var totalCount = _dataSource.Count;
                // TotalCount is taken before Merge runs, from the list as it stands at that
                // moment.
                TotalCount = totalCount;
                // With 3 columns and 2 rows this gives 6, the same slot count Merge uses, so each
                // page ends on its own markers.
                PageSize = this.Columns * this.Rows;
                this.itemPanel.Items.Clear();

                List<PlusMemberRechargeScheme> mergers = PlusRechargeSchemeControlMerge.Merge(Rows, Columns, _dataSource, false);
                // PageNumber starts at 0. Skip with a non-positive count skips nothing, so page 0
                // shows the same first PageSize entries as page 1.
                List<PlusMemberRechargeScheme> pagers = ListPager(mergers);

                ItemContainer container = new ItemContainer();
                container.Name = "plusRechargeSchemeContainer";
                container.MultiLine = Rows > 1;
                container.ItemSpacing = ItemSpace;//更改间隔值
                container.LayoutOrientation = eOrientation.Horizontal;
                foreach (var item in pagers)
                {
                    MetroTileItem button = new MetroTileItem();
                    
                    button.TileStyle.PaddingLeft = button.TileStyle.PaddingRight = -2;
                    button.EnableMarkup = true;
                    // Tiles that share this option group are treated by DotNetBar as one choice,
                    // so checking one unchecks the others and their handler restores the normal
                    // style.
                    button.OptionGroup = "plusRechargeScheme";
                    button.TileStyle.BorderWidth = 1;
                    button.TileStyle.CornerDiameter = 4;
                    button.TileStyle.CornerType = eCornerType.Rounded;
                    button.TileStyle.BackColor = _normalColor;
                    button.TileStyle.BackColor2 = _normalColor;
                    button.TileStyle.BorderColor = _normalBorderColor;
                    button.TileStyle.BorderColor2 = _normalBorderColor;
                    button.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    button.Checked = false;
                    button.TileStyle.Font = _tileFont;
                    button.TileSize = new Size(ItemWidth, ItemHeight);
                    button.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    button.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    button.TileStyle.TextColor = _normalFontColor;
                    button.TitleTextColor = _normalFontColor;

                    // Marker entries get an arrow image and no text. Plan entries show the name
                    // and, on a second line, the price after a ￥ sign, so a price of 100 reads
                    // ￥100.
                    switch (item.DetailName)
                    {
                        case "__PREV__":
                            button.Image = Resources.箭头左小;
                            button.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            button.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            button.Image = Resources.箭头右小;
                            button.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            button.Text = string.Empty;
                            break;
                        default:
                            button.Text = string.Format("{0}\r\n￥{1}", item.DetailName, item.Price);
                            break;
                    }

                    // The Tag carries the entry back to both handlers, which use its DetailName
                    // and Pager.
                    button.Tag = item;
                    button.MouseDown -= OnMakeMouseDown;
                    button.MouseDown += OnMakeMouseDown;
                    button.CheckedChanged -= OnPlusRechargeSchemeCheckedChanged;
                    button.CheckedChanged += OnPlusRechargeSchemeCheckedChanged;
                    container.SubItems.Add(button);
                }
                var itemCol = container.SubItems;
                // The first tile is checked automatically only while nothing has been selected
                // yet. The handlers are already attached, so this raises PlusRechargeSchemeClick
                // for that first plan. Later binds, such as page changes, leave all new tiles
                // unchecked.
                if (itemCol.Count > 0 && SelectedItem == null)
                {
                    if (itemCol.Count > 0)
                    {
                        MetroTileItem selectedItem = itemCol[0] as MetroTileItem;
                        if (selectedItem != null)
                        {
                            selectedItem.Checked = true;
                        }
                    }

                }
                itemPanel.Items.Insert(0, container);
                itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Items was cleared earlier, so the panel can
                // be left empty.
                this.LOGGER.Error(ex, "构建支付方式控件内容异常");
            }
        }

        /// <summary>
        /// Reacts to both directions of a check change but raises PlusRechargeSchemeClick only when
        /// a tile becomes checked, passing the plan from its Tag.
        /// </summary>
        private void OnPlusRechargeSchemeCheckedChanged(object sender, EventArgs e)
        {
            if (sender is MetroTileItem)
            {
                MetroTileItem selectItem = sender as MetroTileItem;
                if (selectItem.Checked)
                {
                    _selectedItem = selectItem;
                    selectItem.TileStyle.BackColor = _selectedColor;
                    selectItem.TileStyle.BackColor2 = _selectedColor;
                    selectItem.TileStyle.BorderColor = _selectedBoderColor;
                    selectItem.TileStyle.BorderColor2 = _selectedBoderColor;
                    selectItem.TileStyle.TextColor = _normalFontColor;
                    selectItem.TitleTextColor = _normalFontColor;
                    OnPlusRechargeSchemeClick(new PlusRechargeSchemeEventArgs((PlusMemberRechargeScheme)selectItem.Tag));
                }
                else
                {
                    selectItem.TileStyle.BackColor = _normalColor;
                    selectItem.TileStyle.BackColor2 = _normalColor;
                    selectItem.TileStyle.BorderColor = _normalBorderColor;
                    selectItem.TileStyle.BorderColor2 = _normalBorderColor;
                    selectItem.TileStyle.TextColor = _normalFontColor;
                    selectItem.TitleTextColor = _normalFontColor;
                }
            }


        }

        /// <summary>
        /// Only the left button acts. A marker tile changes page by setting PageNumber to the
        /// marker's Pager and rebinding the whole list, which runs Merge again.
        /// </summary>
        private void OnMakeMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MetroTileItem button = (MetroTileItem)sender;
                PlusMemberRechargeScheme item = button.Tag as PlusMemberRechargeScheme;

                switch (item.DetailName)
                {
                    case "__PREV__":
                        PageNumber = item.Pager;
                        BindDataSource(_dataSource);
                        break;
                    case "__NEXT__":
                        PageNumber = item.Pager;
                        BindDataSource(_dataSource);
                        break;
                    default:
                        // Unchecking and then rechecking makes CheckedChanged fire even when the
                        // tile is already checked, so a repeated click raises
                        // PlusRechargeSchemeClick again.
                        button.Checked = false;
                        button.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns page PageNumber, counted from 1, of PageSize entries. For example, page 2 with
        /// size 6 skips 6 and takes up to 6; a page past the end gives an empty list.
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> result = new List<T>();
            result.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return result;
        }

        public MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            private set { _selectedItem = value; }
        }

        private MetroTileItem _selectedItem;

        public int PageSize { get; private set; }
        /// <summary>
        /// This is ceil(TotalCount / PageSize): 10 entries with size 6 give (10 + 5) / 6 = 2. It is
        /// 0 until a bind sets PageSize.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.PageSize > 0)
                    return (this.TotalCount + this.PageSize - 1) / this.PageSize;
                return 0;
            }
        }
        public int PageNumber { get; set; } 
        public int TotalCount { get; private set; }
        /// <summary>
        /// Negative values become 1; zero is kept as it is.
        /// </summary>
        public int Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value < 0 ? 1 : value;
            }
        }
        /// <summary>
        /// Same clamping as Columns: negative becomes 1, zero is kept.
        /// </summary>
        public int Rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value < 0 ? 1 : value;
            }
        }
    }

    /// <summary>
    /// Carries the plan of the tile that has just become checked.
    /// </summary>
    public class PlusRechargeSchemeEventArgs : EventArgs
    {
        public PlusMemberRechargeScheme Data;

        public PlusRechargeSchemeEventArgs(PlusMemberRechargeScheme data)
        {
            this.Data = data;
        }
    }
}
