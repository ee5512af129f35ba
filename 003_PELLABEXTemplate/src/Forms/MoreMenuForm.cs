/*
 * Shows a grid of module tiles in a popup, lets the user pick one with the mouse or arrow keys,
 * and reports the pick through OnAcceptButtonClick while closing itself and its owner. OnLoad
 * derives the grid's rows, columns and tile size from the panel. RefreshUi then stores the module
 * list, and BindDataSource has MoreMenuMerge insert Prev/Next entries into it, cuts out the
 * current page with ListPager and rebuilds the tiles. Checking a tile goes through
 * OnSalesCheckedChanged, which tracks SelectedItem and recolours it. Prev/Next tiles change
 * PageNumber and rebuild, and theme-change messages recolour everything through
 * RenderingBackColor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Template.Forms;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Forms
{
    public partial class MoreMenuForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// One container is reused for every page. BindDataSource empties and refills its SubItems
        /// and puts it back into itemPanel, so the tile collection read by the selection methods is
        /// always the current page.
        /// </summary>
        private ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Column count copied into Columns in OnLoad; the row count is not fixed here but derived
        /// there from the panel height.
        /// </summary>
        private int columnNum = 5;
        /// <summary>
        /// The list given to RefreshUi, kept by reference, or a new empty list when it was null.
        /// MoreMenuMerge.Merge inserts Prev/Next entries into this same list, so it is what later
        /// page changes re-merge and page through.
        /// </summary>
        List<Module> _dataSource;
        /// <summary>
        /// Gap between tiles in pixels, used both for the container spacing and for the width and
        /// height sums in OnLoad.
        /// </summary>
        public int ItemSpace { get; set; } = 7;

        /// <summary>
        /// Starting value only; OnLoad replaces it with the width that fits Columns tiles plus
        /// their gaps.
        /// </summary>
        public int ItemWidth { get; set; } = 100;

        /// <summary>
        /// Used once in OnLoad to estimate the row count, after which it is replaced with the
        /// height that fills the panel evenly.
        /// </summary>
        public int ItemHeight { get; set; } = 42;

        public MoreMenuForm()
        {
            InitializeComponent();
            Name = "MoreMenuForm";
            newTopControl1.Title = "更多";

            // The header's close button reports a No result with no module before closing; see
            // OnTopCloseClick.
            newTopControl1.CloseClick += OnTopCloseClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer, so no layout maths or message registration runs there.
            if (DesignMode)
            {
                return;
            }
            // Worked example with a 570 x 310 item panel: five columns need 5 x 7 = 35 pixels of
            // gap, leaving 535, so each tile is 535 / 5 = 107 wide.
            Columns = columnNum;
            int totalSpace = this._columns * this.ItemSpace;
            int totalWidth = this.itemPanel.Width - totalSpace;
            this.ItemWidth = totalWidth / this._columns;

            // A row is estimated at ItemHeight + ItemSpace - 1 = 48 pixels, so 310 / 48 gives 6
            // rows by integer division. The zero check only avoids dividing by zero; if it fails,
            // Rows keeps its previous value.
            int totalRowSpace = this.ItemHeight + this.ItemSpace - 1;
            if (totalRowSpace != 0)
                this.Rows = this.itemPanel.Height / totalRowSpace;
            // Tiles are then stretched to fill the height: 310 / 6 = 51, minus the 7-pixel gap,
            // gives 44.
            this.ItemHeight = this.itemPanel.Height / this.Rows - this.ItemSpace;
            //注册事件
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
            // The overlay may show the form after the caller's RefreshUi: its keys are laid out again by this size.
            if (_dataSource != null)
            {
                RefreshUi(_dataSource);
            }
        }
        /// <summary>
        /// Reapplies theme colours to the form and to every tile. The checked module tile keeps its
        /// selection and is given the selected look.
        /// </summary>
        public void RenderingBackColor()
        {
            // These three colours come from the MORE theme group, while the tile colours below
            // come from the PRODUCT group through GetThemeColor.
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MORE, "top_back_color");
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MORE, "back_trans_color");
            // Both gradient stops get the same colour, so the panel is painted flat.
            this.doubleBufferPanelX1.Style.BackColor1.Color = this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MORE, "module_back_color");
            // Only tiles tagged with a Module take part in the selected-tile check; any other tile
            // just gets the default colours.
            if (this.mainContainer.SubItems.Count > 0)
            {
                foreach (BaseItem item in this.mainContainer.SubItems)
                {
                    MetroTileItem tileItem = item as MetroTileItem;
                    if (tileItem != null)
                    {
                        Module module = tileItem.Tag as Module;
                        if (module != null)
                        {
                            if (tileItem.Checked)
                            {
                                SetSelectedStyle(tileItem);
                            }
                            else
                            {
                                // Under the blue theme the text colour is parsed from the module's
                                // own Color3 HTML string; other themes use the shared product
                                // foreground colour. BindDataSource and SetDefaultStyle apply the
                                // same rule, so the three places must change together.
                                tileItem.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.BLUE ? ColorTranslator.FromHtml(module.Color3) : this.GetThemeColor("right_bottom_btn_fore_color");
                                tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                                tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                            }
                        }
                        else {
                            // A tile with no Module tag has no Color3, so it takes the theme
                            // foreground colour under every theme.
                            tileItem.TileStyle.TextColor = this.GetThemeColor("right_bottom_btn_fore_color");
                            tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                            tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                        }
                    }
                }
            }
        }
        private Color GetThemeColor(string key)
        {
            // Tile colours come from the PRODUCT group of ThemeUtils for the current global theme,
            // unlike the MORE-group SkinConfig colours used for the frame and the selected tile.
            return ThemeUtils.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.PRODUCT, key);
        }
        /// <summary>
        /// 切换主题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(Object sender, MsgEventArgs args)
        {
            // Runs for each theme-change message registered in OnLoad; it only recolours the
            // existing tiles and does not rebuild them.
            RenderingBackColor();
        }
        /// <summary>
        /// 键盘事件监控
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Arrow keys move through the tiles in their linear order: Down and Right both
                // step forward, Up and Left both step back, regardless of the grid's rows and
                // columns.
                switch (keyData)
                {
                    case Keys.Escape:
                        CloseForm();
                        break;
                    case Keys.Enter:
                        // Enter accepts whatever module the selected tile carries. With nothing
                        // selected, SelectedItem is null, the null-conditional yields null and the
                        // key does nothing here.
                        Module module = ((BaseItem)SelectedItem)?.Tag as Module;
                        if (module != null)
                        {
                            // The form and its owner are closed before the accept event is raised,
                            // so the event handler runs after CloseForm.
                            CloseForm();
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Yes, "", module));
                        }
                        break;
                    case Keys.Down://下
                        SelectNext();
                        break;
                    case Keys.Up://上
                        SelectPre();
                        break;
                    case Keys.Left://左
                        SelectPre();
                        break;
                    case Keys.Right://右
                        SelectNext();
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors from the key handling are logged and swallowed, so the key still reaches
                // the base handler.
                LOGGER.Error(e.Message);
            }
            // The result always comes from the base handler; the cases above do not mark the key
            // as handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void RefreshUi(List<Module> moduleList)
        {
            // Binding comes first so RenderingBackColor sees the new tiles and gives the checked
            // first tile its selected colours.
            this.BindDataSource(moduleList);
            this.RenderingBackColor();
        }
        private void BindDataSource(List<Module> dataSource)
        {
            try
            {

                // A null list is replaced with an empty one, so the count, merge and paging below
                // work on zero items and build no tiles.
                if (dataSource == null)
                {
                    this._dataSource = new List<Module>();
                }
                else
                {
                    this._dataSource = dataSource;
                }

                // Cleared before the old tiles go away; checking the first tile at the end of this
                // method sets it again.
                this.SelectedItem = null;
                // Counted before Merge runs on this call, so on a page change it includes the
                // Prev/Next entries the previous Merge inserted into the same list.
                this.TotalCount = this._dataSource.Count;
                // One page holds exactly one screen of tiles, e.g. 5 x 6 = 30. This matches the
                // page size Merge uses to place its Prev/Next entries.
                this.PageSize = Columns * Rows;
                //先移除容器
                this.itemPanel.Items.Clear();
                //把动态数据投影实体
                List<Module> mergedData = MoreMenuMerge.Merge(Rows, Columns, this._dataSource, false);
                // Merge returns the list it was given, with old markers removed and new ones
                // inserted, so merging again on each page change yields the same layout. ListPager
                // then skips (PageNumber - 1) * PageSize entries. PageNumber starts at 0, which
                // gives a negative skip; Enumerable.Skip treats that as skipping nothing, so the
                // first page is shown.
                List<Module> dynamicData = this.ListPager(mergedData);
                // Each tile gets its own Font below, so the old tiles' fonts are disposed here
                // before the tiles are dropped from the container.
                foreach (BaseItem oldItem in this.mainContainer.SubItems)
                {
                    MetroTileItem oldTile = oldItem as MetroTileItem;
                    if (oldTile != null && oldTile.TileStyle.Font != null)
                    {
                        oldTile.TileStyle.Font.Dispose();
                    }
                }
                this.mainContainer.SubItems.Clear();
                this.mainContainer.Name = "moreMenuContainer";
                // With more than one row the container wraps tiles onto new lines; with one row
                // they stay on a single line.
                this.mainContainer.MultiLine = this.Rows > 1;
                this.mainContainer.ItemSpacing = this.ItemSpace;
                this.mainContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
                // Each page entry becomes one tile tagged with its Module. The click, key and
                // colour code find the module through that tag, including the Prev/Next entries.
                foreach (Module module in dynamicData)
                {
                    MetroTileItem item = new MetroTileItem();
                    item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
                    item.EnableMarkup = true;
                    // All tiles share one option group, so checking one tile unchecks the others
                    // in that group.
                    item.OptionGroup = "moreMenu";
                    item.TileStyle.BorderWidth = 1;//边框线粗细
                    item.TileStyle.CornerDiameter = 20;//圆角角度
                    item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;//圆角
                    item.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.BLUE ? ColorTranslator.FromHtml(module.Color3) : this.GetThemeColor("right_bottom_btn_fore_color");
                    item.TileStyle.BackColor = item.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                    item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                    item.TileSize = new Size(this.ItemWidth, this.ItemHeight);
                    // A new Font for each tile; these are the fonts disposed at the start of the
                    // next rebuild.
                    item.TileStyle.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.TitleTextAlignment = ContentAlignment.BottomCenter;
                    item.Tag = module;
                    // Prev/Next markers show the theme's up and next images with no text. The two
                    // sign aliases show a symbol instead of text and are aligned to the far side.
                    // Any other alias is shown as the tile text.
                    switch (module.Alias)
                    {
                        case "__PREV__":
                            item.TitleText = string.Empty;
                            item.ImageIndent = new Point(0, 0);
                            item.Image = Theme.ProductUpImage;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            item.TitleText = string.Empty;
                            item.ImageIndent = new Point(0, 0);
                            item.Image = Theme.ProductNextImage;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.Text = string.Empty;
                            break;
                        default:
                            if (module.Alias == "➖" || module.Alias == "➕")
                            {
                                item.Symbol = module.Alias == "➖" ? "\uF068" : "\uF067";
                                item.Text = string.Empty;
                                item.SymbolSize = 0f;
                                item.ImageIndent = new Point(0, 0);
                                item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                            }
                            else
                            {
                                item.Text = module.Alias;
                            }
                            break;
                    }
                    // Removing before adding keeps exactly one subscription per handler on the
                    // tile.
                    item.CheckedChanged -= this.OnSalesCheckedChanged;
                    item.CheckedChanged += this.OnSalesCheckedChanged;
                    item.MouseUp -= this.OnSaleMouseUp;
                    item.MouseUp += this.OnSaleMouseUp;
                    this.mainContainer.SubItems.Add(item);
                }
                // The container goes back, as the first item, into the panel that was emptied at
                // the start of this method.
                this.itemPanel.Items.Insert(0, mainContainer);
                if (this.mainContainer.SubItems.Count > 0)
                {
                    // Checking the first tile raises CheckedChanged, which sets SelectedItem and
                    // the selected colours, so each page opens with its first tile selected.
                    MetroTileItem item = this.mainContainer.SubItems[0] as MetroTileItem;
                    if (item != null)
                    {
                        item.Checked = true;
                    }
                }
                this.itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Any failure while building is logged and swallowed, leaving whatever tiles were
                // added before it.
                LOGGER.Error(ex, "构建导购控件内容异常");
            }
        }
        private void OnSaleMouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release acts. The sender is a tile built in BindDataSource, whose
            // Tag holds its Module.
            if (e.Button == MouseButtons.Left)
            {
                Module module = ((BaseItem)((MetroTileItem)sender)).Tag as Module;
                switch (module.Alias)
                {
                    case "__PREV__":
                        // Pager on a marker entry is the target page set by Merge: i - 1 for Prev
                        // and i + 1 for Next, so the rebuild shows that page.
                        this.PageNumber = module.Pager;
                        this.BindDataSource(this._dataSource);
                        break;
                    case "__NEXT__":
                        this.PageNumber = module.Pager;
                        this.BindDataSource(this._dataSource);
                        break;
                    default:
                        CloseForm();
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Yes, "", module));
                        break;
                }
            }
        }
        /// <summary>
        /// 向下选择
        /// </summary>
        public void SelectNext()
        {
            // Moves the check one tile forward. With nothing selected it first checks tile 0, and
            // the loop then finds that tile and moves on, so the first Down lands on tile 1.
            SubItemsCollection collection = this.mainContainer.SubItems;
            if (collection.Count == 0) { return; }
            if (this.SelectedItem == null && collection.Count > 0)
            {
                MetroTileItem item = collection[0] as MetroTileItem;
                if (item != null)
                {
                    item.Checked = true;
                }
            }
            for (int i = 0; i < collection.Count; i++)
            {
                MetroTileItem item = collection[i] as MetroTileItem;
                if (item != null && item.Checked)
                {
                    // On the last tile nothing happens; there is no wrap to the first tile.
                    if (i + 1 >= this.mainContainer.SubItems.Count) break;//已经到头
                    MetroTileItem nextItem = collection[i + 1] as MetroTileItem;
                    if (nextItem == null) break;
                    Module module = ((BaseItem)nextItem).Tag as Module;
                    if (module == null) break;
                    // Stepping onto a marker pages instead of selecting it. Merge places markers
                    // at the end of a page. On a middle page of 30, the step from module 27
                    // reaches Prev at 28 and goes back a page. On the first page, the step from 28
                    // reaches Next at 29 and goes forward.
                    switch (module.Alias)
                    {
                        case "__PREV__":
                            this.PageNumber = module.Pager;
                            this.BindDataSource(this._dataSource);
                            break;
                        case "__NEXT__":
                            this.PageNumber = module.Pager;
                            this.BindDataSource(this._dataSource);
                            break;
                        default:
                            nextItem.Checked = true;
                            break;
                    }
                    // The loop must stop here. After a check, the new tile is checked and would be
                    // advanced again. After a page change, the collection holds the new page's
                    // tiles.
                    break;
                }
            }
        }
        /// <summary>
        /// 向上选择
        /// </summary>
        public void SelectPre()
        {
            // Mirror of SelectNext, moving one tile back. With nothing selected, tile 0 is checked
            // and the loop then stops at it, since there is no earlier tile.
            SubItemsCollection collection = this.mainContainer.SubItems;
            if (collection.Count == 0)
            {
                return;
            }
            if (this.SelectedItem == null && collection.Count > 0)
            {
                MetroTileItem item = collection[0] as MetroTileItem;
                if (item != null)
                {
                    item.Checked = true;
                }
            }
            for (int i = 0; i < collection.Count; i++)
            {
                MetroTileItem item = collection[i] as MetroTileItem;
                if (item != null && item.Checked)
                {
                    // Tile 0 has no predecessor, so the first tile stays selected.
                    if (i <= 0) break;//已经到头
                    MetroTileItem preItem = collection[i - 1] as MetroTileItem;
                    if (preItem == null) break;
                    Module module = ((BaseItem)preItem).Tag as Module;
                    if (module == null) break;
                    switch (module.Alias)
                    {
                        case "__PREV__":
                            this.PageNumber = module.Pager;
                            this.BindDataSource(this._dataSource);
                            break;
                        case "__NEXT__":
                            this.PageNumber = module.Pager;
                            this.BindDataSource(this._dataSource);
                            break;
                        default:
                            preItem.Checked = true;
                            break;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Set only by OnSalesCheckedChanged and cleared at the start of each rebuild. Enter reads
        /// it, and the select methods use it only to detect that nothing is selected.
        /// </summary>
        private MetroTileItem SelectedItem { get; set; }
        /// <summary>
        /// 选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSalesCheckedChanged(object sender, EventArgs e)
        {
            // An unchecked tile clears SelectedItem and gets the default colours; a checked one
            // becomes SelectedItem with the accept colours.
            MetroTileItem item = sender as MetroTileItem;
            if (item.Checked)
            {
                this.SelectedItem = item;
                SetSelectedStyle(item);
            }
            else
            {
                SelectedItem = null;
                SetDefaultStyle(item);
            }
        }

        /// <summary>
        /// 设置选中样式
        /// </summary>
        /// <param name="item"></param>
        private void SetSelectedStyle(MetroTileItem item)
        {
            if (item == null) return;
            // Selected tiles use the MORE group's white text and the accept colour for fill and
            // border, whatever the tile's module colour.
            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "font_white_color");
            item.TitleTextColor = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "font_white_color");
            item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "btn_accept_color");
            item.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "btn_accept_color");
            item.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "btn_accept_color");
            item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.MORE, "btn_accept_color");
        }

        /// <summary>
        /// 设置默认样式
        /// </summary>
        /// <param name="item"></param>
        private void SetDefaultStyle(MetroTileItem item)
        {
            if (item == null) return;
            // Same colour rule that BindDataSource applies to a new tile; under the blue theme it
            // reads Color3 from the tile's Module tag.
            item.TileStyle.TextColor =  Common.Global.Instance.Theme == ThemeEnum.BLUE ? ColorTranslator.FromHtml((item.Tag as Module).Color3) : this.GetThemeColor("right_bottom_btn_fore_color");
            item.TileStyle.BackColor = item.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
        }
        /// <summary>
        /// 通用分页方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            // Builds a new list holding the range. E.g. PageNumber 2 with PageSize 30 takes
            // entries 30 to 59. Past the end it returns fewer items or none.
            List<T> result = new List<T>();
            result.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return result;
        }

        /// <summary>
        /// 获取 分页大小
        /// </summary>
        public int PageSize { get; private set; }
        /// <summary>
        /// 获取 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Ceiling division: 61 entries at 30 per page gives (61 + 29) / 30 = 3 pages. With
                // no page size yet it reports 0.
                return this.PageSize > 0 ? (this.TotalCount + this.PageSize - 1) / this.PageSize : 0;
            }
        }
        /// <summary>
        /// 获取或设置 页码
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount { get; private set; }

        /// <summary>
        /// Starts at 1, so the layout maths has a non-zero divisor before OnLoad sets the column
        /// count.
        /// </summary>
        private int _columns = 1;
        /// <summary>
        /// 获取或设置 列数
        /// </summary>
        public int Columns
        {
            get { return this._columns; }
            // Negative values become 1; zero is kept as given.
            set { this._columns = value < 0 ? 1 : value; }
        }

        private int _rows = 1;
        /// <summary>
        /// 获取或设置 行数
        /// </summary>
        public int Rows
        {
            get { return this._rows; }
            // Same rule as Columns: negatives become 1, zero is kept.
            set { this._rows = value < 0 ? 1 : value; }
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            // Raises the result before closing, the reverse of the selection paths. It passes No
            // and no module, so the handler can tell a dismissal from a pick.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.No, "", null));
            CloseForm();
        }
        /// <summary>
        /// 关闭form
        /// </summary>
        protected override void CloseForm()
        {
            // Closes the owning form first when there is one, then this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            base.Close();
        }
    }
}
