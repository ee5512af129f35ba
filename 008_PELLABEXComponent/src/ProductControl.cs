/*
 * Shows products as a paged grid of tiles and raises a click event for the product the user picks.
 * ReCalSize works out columns, rows and tile size from configuration or from the control's size.
 * InitAllItems then builds one reusable cell per grid position, except one position kept for the
 * previous/next tiles. BindDataSource caches the list and display options, slices out the current
 * page and fills those cells through BuildItemContent. Paging, theme changes, resizes and keyboard
 * moves all reuse the cached state by calling BindDataSource again, and InitAllItems must run
 * first because binding only fills cells that already exist.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using System.Collections.Generic;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using System.Linq;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Core.Utils;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Component
{
    /// <summary>
    /// 商品展示区
    /// </summary>
    [ToolboxItem(true)]
    public partial class ProductControl : ProductControlBase
    {
        /// <summary>
        /// 缓存数据源
        /// </summary>
        private List<ProductExt> _dataSource = null;

        /// <summary>
        /// 当前页的数据源
        /// </summary>
        private List<ProductExt> currentProductList = null;

        /// <summary>
        /// 价类型
        /// </summary>
        private PriceTypeEnum _priceType;

        /// <summary>
        /// 库存
        /// </summary>
        private bool showStock;

        /// <summary>
        /// 隐藏价格
        /// </summary>
        private bool hidePrice;

        /// <summary>
        /// 显示商品条码
        /// </summary>
        private bool showBarcode;

        /// <summary>
        /// 市斤可用
        /// </summary>
        private bool showUsejin;

        /// <summary>
        /// 显示单位
        /// </summary>
        private bool showUnit;

        /// <summary>
        /// 称重标志显示
        /// </summary>
        private bool showWeightBadge;

        /// <summary>
        /// 权限 - 显示的价格类型使用权限
        /// </summary>
        private string _showPriceType;

        /// <summary>
        /// 会员商城标识
        /// </summary>
        private bool _mallFlag;

        /// <summary>
        /// 当前选中项的位置
        /// </summary>
        private int chooseIndex;

        /// <summary>
        /// Height in pixels of the plus-price label row under each tile. InitAllItems and
        /// BuildItemContent subtract it from ItemHeight so the tile and the label together fill one
        /// cell, e.g. ItemHeight 105 gives an 87-pixel tile above an 18-pixel label.
        /// </summary>
        private int _priceHeight = 18;
        /// <summary>
        /// ReCalSize clears this when a keyboard height is passed, so OnResize stops recalculating
        /// and the keyboard layout is kept; the next direct ReCalSize call sets it back to true.
        /// </summary>
        private bool isAutoReSize = true;

        #region 界面标识

        /// <summary>
        /// Badge backgrounds cached from Theme. BuildItemContent picks one of these eight from
        /// three choices: new or not, on promotion or not, and weighed with the weight badge shown
        /// or not. ThemeChangeEventNotify reloads all of them.
        /// </summary>
        private Image _blackImage = Theme.BlackImage;
        private Image _newImage = Theme.NewImage;
        private Image _promotionImage = Theme.PromotionImage;
        private Image _newPromotionImage = Theme.NewPromotionImage;
        private Image _zhongImage = Theme.ZhongImage;
        private Image _newZhongImage = Theme.NewZhongImage;
        private Image _promotionZhongImage = Theme.PromotionZhongImage;
        private Image _newPromotionZhongImage = Theme.NewPromotionZhongImage;

        #endregion

        /// <summary>
        /// 商品块之间间距
        /// </summary>
        public int ItemSpace { set; get; } = 5;

        #region 初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        public ProductControl()
        {
            InitializeComponent();

            // Tile sizes are computed exactly in ReCalSize and InitAllItems, so the panel is kept
            // from resizing items to fit.
            itemPanel.ResizeItemsToFit = false;

            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            // Subscribes for the control's lifetime; on a theme change the badge images are
            // swapped and the grid is re-rendered.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Reloads the cached badge images from Theme, then rebinds the cached list with
        /// newDataSourceFlag false so the current page is kept and every visible tile is redrawn
        /// with the new images.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            _blackImage = Theme.BlackImage;
            _newImage = Theme.NewImage;
            _promotionImage = Theme.PromotionImage;
            _newPromotionImage = Theme.NewPromotionImage;
            _zhongImage = Theme.ZhongImage;
            _newZhongImage = Theme.NewZhongImage;
            _promotionZhongImage = Theme.PromotionZhongImage;
            _newPromotionZhongImage = Theme.NewPromotionZhongImage;
            BindDataSource(_dataSource, _priceType, false, _mallFlag, NewPageNum, _showPriceType);
        }

        /// <summary>
        /// 加载完成绑定事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer it returns before hooking paging, messages and resizing, so none of
            // the configuration-reading code below runs on the design surface.
            if (DesignMode)
            {
                return;
            }
            // Paging reacts to MouseDown on the two tiles inside itemPanelPage. PageNext and
            // PagePrevious call these same handlers with null arguments, which the handlers never
            // read.
            this.itemLastPage.MouseDown += ItemLastPage_MouseDown;
            this.itemNextPage.MouseDown += ItemNextPage_MouseDown;

            // Style changes announced elsewhere re-run ReCalSize through
            // ProductStyleChangedEventNotify.
            MsgEvent.Receive("productStyle:change", ProductStyleChangedEventNotify);

            // The first grid layout and bind happen here, before Resize is hooked.
            ReCalSize();

            Resize += OnResize;
        }

        /// <summary>
        /// Advances one page. When NewPageNum is positive, paging is external: Pager counts pages
        /// and OnPageClick asks the owner for the next one, only while Pager is below NewPageNum.
        /// For example, NewPageNum 3 with Pager 2 raises page 3, and later presses do nothing.
        /// Otherwise PageNumber steps locally, capped at PageCount, and the cached list is rebound
        /// without resetting the page.
        /// </summary>
        private void ItemNextPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (NewPageNum > 0)
            {
                if (NewPageNum > Pager)
                {
                    OnPageClick(new PageEventArgs(++Pager));
                }
                return;
            }
            if (PageNumber >= PageCount)
            {
                PageNumber = PageCount;
            }
            else
            {
                PageNumber++;
            }
            if (SelectedItem != null)
            {
                // The old highlight is cleared before rebinding, because the rebind sets
                // SelectedItem to null while the same tile object is reused for the next page's
                // product.
                SelectedItem.TileStyle.BorderColor = SelectedItem.TileStyle.BorderColor2 = Color.Transparent;
            }
            BindDataSource(_dataSource, _priceType, false, _mallFlag, NewPageNum, _showPriceType);
        }

        /// <summary>
        /// Steps back one page, in the same two modes as ItemNextPage_MouseDown. In external mode,
        /// on the first page or when NewPageNum is at most 1, it pins Pager to 1 and shows a toast
        /// instead of raising OnPageClick. In local mode PageNumber stops at 1.
        /// </summary>
        private void ItemLastPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (NewPageNum > 0)
            {
                if (Pager <= 1 || NewPageNum <= 1)
                {
                    Pager = 1;
                    ShowToastNotify(this, "当前是第一页");
                    return;
                }
                OnPageClick(new PageEventArgs(--Pager));
                return;
            }
            if (PageNumber <= 1)
            {
                PageNumber = 1;
            }
            else
            {
                PageNumber--;
            }
            if (SelectedItem != null)
            {
                SelectedItem.TileStyle.BorderColor = SelectedItem.TileStyle.BorderColor2 = Color.Transparent;
            }
            BindDataSource(_dataSource, _priceType, false, _mallFlag, NewPageNum, _showPriceType);
        }
        protected void ProductStyleChangedEventNotify(object sender, MsgEventArgs args)
        {
            // ReCalSize rebuilds UI items, so it runs through UIControlSafeInvoke instead of
            // directly on the caller's thread.
            this.UIControlSafeInvoke(() =>
            {
                ReCalSize();
            }, true, true);
        }

        /// <summary>
        /// Recolors tiles that are already built, plus the two paging tiles. Only the MetroTileItem
        /// in each cell is recolored; plus-price labels keep the color InitAllItems gave them until
        /// the next rebuild.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();

            this.BackColor = System.Drawing.Color.Transparent;

            this.itemPanel.BackColor = System.Drawing.Color.Transparent;
            if (mainContainer.SubItems.Count > 0)
            {
                foreach (var subitem in mainContainer.SubItems)
                {
                    var container = subitem as DevComponents.DotNetBar.ItemContainer;
                    if (container != null && container.SubItems.Count > 0)
                    {
                        foreach (var subItem in container.SubItems)
                        {
                            var item = subItem as DevComponents.DotNetBar.Metro.MetroTileItem;
                            if (item != null)
                            {
                                // Name text and price title colors come from the RIGHT_PAGE theme
                                // group, the same keys InitAllItems uses for new tiles.
                                item.TileStyle.TextColor = this.GetThemeColor("right_product_name_fore_color");
                                item.TitleTextColor = this.GetThemeColor("right_product_price_fore_color");
                            }
                        }
                    }
                }
            }

            //下一页
            this.itemNextPage.TileStyle.BorderColor = this.GetThemeColor("right_product_page_back_color");
            this.itemNextPage.TileStyle.BorderColor2 = this.GetThemeColor("right_product_page_back_color");
            // Border and background of the paging tiles share one theme color, so each tile is
            // flat and only the arrow image from Theme stands out.
            this.itemNextPage.TileStyle.BackColor = this.GetThemeColor("right_product_page_back_color");
            this.itemNextPage.TileStyle.BackColor2 = this.GetThemeColor("right_product_page_back_color");
            this.itemNextPage.TileStyle.BackgroundImage = Theme.ProductNextImage;

            //上一页
            this.itemLastPage.TileStyle.BorderColor = this.GetThemeColor("right_product_page_back_color");
            this.itemLastPage.TileStyle.BorderColor2 = this.GetThemeColor("right_product_page_back_color");
            this.itemLastPage.TileStyle.BackColor = this.GetThemeColor("right_product_page_back_color");
            this.itemLastPage.TileStyle.BackColor2 = this.GetThemeColor("right_product_page_back_color");
            this.itemLastPage.TileStyle.BackgroundImage = Theme.ProductUpImage;
        }

        /// <summary>
        /// Every color lookup in this class except the stock and selection colors goes through
        /// here: the RIGHT_PAGE group of the current global theme, by key.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RIGHT_PAGE, key);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs in the Win32 extended style WS_EX_COMPOSITED (0x02000000), which paints the
                // window and its children bottom-to-top with double buffering and so reduces
                // flicker when many tiles redraw.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void OnResize(object sender, EventArgs e)
        {
            // FindForm returns null when the control is not on a form; state is then null and
            // nothing is recalculated. Minimized windows are skipped as well, so minimizing does
            // not rebuild the grid.
            FormWindowState? state = this.FindForm()?.WindowState;
            if (state.HasValue && (state.GetValueOrDefault() == FormWindowState.Normal || state.GetValueOrDefault() == FormWindowState.Maximized))
            {
                // This stays false after a keyboard layout until ReCalSize is called directly.
                if (isAutoReSize)
                {
                    ReCalSize();
                }
            }
        }

        /// <summary>
        /// 根据屏幕尺寸重新计算成品高度、宽度
        /// </summary>
        public override void ReCalSize(bool aiMode = false, int keyBoardHeight = 0, Action<int> action = null)
        {
            // Any direct call re-enables automatic resizing; the keyboard branch below may turn it
            // off again.
            isAutoReSize = true;
            // The configured style overrides the size-based layout only when ProductStyleEnable is
            // on, ProductStyleParameter parses and CalSize is set; in that case the font also
            // comes from the configured style.
            var productStyleEnable = Global.Instance.GlobalConfigBoolValue("ProductStyleEnable");
            var productStyleParameter = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));

            // The local named width holds the control's height plus the keyboard height, and
            // height holds the control's width. So columns below follow the control's width and
            // rows its height. For example, a 763×553 control with no keyboard gets 5 columns, and
            // 5 rows when CalSize is set.
            var width = this.Height + keyBoardHeight;
            var height = this.Width;
            if (productStyleEnable && productStyleParameter != null && CalSize)
            {
                Columns = productStyleParameter.Columns;
                Rows = productStyleParameter.Rows;

                TileFont = Global.Instance.GetSystemFont(productStyleParameter.Font);
            }
            else if (!aiMode)
            {
                // Column thresholds by control width: under 600 gives 4, 600–799 gives 5, 800–999
                // gives 6, 1000–1399 gives 8, 1400–1999 gives 10, and 2000 and up gives 12.
                if (height < 600)
                {
                    Columns = 4;
                }
                else if (height >= 600 && height < 800)
                {
                    Columns = 5;
                }
                else if (height >= 800 && height < 1000)
                {
                    Columns = 6;
                }
                else if (height >= 1000 && height < 1400)
                {
                    Columns = 8;
                }
                else if (height >= 1400 && height < 2000)
                {
                    Columns = 10;
                }
                else if (height >= 2000)
                {
                    Columns = 12;
                }

                // Row thresholds by control height plus keyboard: under 500, or whenever CalSize
                // is off, gives 3; 500–599 gives 5; 600–799 gives 6; 800–999 gives 7; 1000 and up
                // gives 8.
                if (width < 500 || !CalSize)
                {
                    Rows = 3;
                }
                else if (width >= 500 && width < 600)
                {
                    Rows = 5;
                }
                else if (width >= 600 && width < 800)
                {
                    Rows = 6;
                }
                else if (width >= 800 && width < 1000)
                {
                    Rows = 7;
                }
                else if (width >= 1000)
                {
                    Rows = 8;
                }

                TileFont = Constant.NORMAL_FONT;
            }
            else
            {
                // aiMode without a configured style uses a fixed 2-row by 5-column grid and leaves
                // TileFont unchanged.
                Rows = 2;
                Columns = 5;
            }

            // Each cell gets the padded size divided evenly among columns and rows, minus the gap.
            // Integer division drops the remainder, which InitAllItems treats as margin. For
            // 763×553 with no padding, 5 columns and 5 rows: 763/5 = 152 − 5 = 147 wide and 553/5
            // = 110 − 5 = 105 high.
            ItemWidth = (this.Width - this.Padding.Left - this.Padding.Right) / Columns - ItemSpace;
            ItemHeight = (this.Height + keyBoardHeight - this.Padding.Top - this.Padding.Bottom) / Rows - ItemSpace;

            if (keyBoardHeight > 0)
            {
                isAutoReSize = false;
                // With a keyboard, Rows is replaced by how many rows fit in the keyboard height
                // after one ItemHeight is taken off, rounded with decimal Math.Round (ties to
                // even) and floored at 1. ItemHeight itself stays as computed above. For example,
                // keyBoardHeight 300 and ItemHeight 105 give (300 − 105)/105 ≈ 1.86, so Rows
                // becomes 2.
                Rows = (int)Math.Round(Convert.ToDecimal(keyBoardHeight - (decimal)ItemHeight * 1) / ItemHeight);
                if (Rows <= 0)
                {
                    Rows = 1;
                }
                if (action != null)
                {
                    // The callback receives the vertical space left after Rows tiles and Rows + 1
                    // gaps; continuing the example, 300 − 105×2 − 3×5 = 75.
                    action(keyBoardHeight - ItemHeight * Rows - (Rows + 1) * ItemSpace);
                }
            }

            // The cells are rebuilt before binding because BindDataSource only fills cells that
            // exist. newDataSourceFlag true sends the view back to page 1, since PageSize may have
            // changed.
            InitAllItems();

            BindDataSource(_dataSource, _priceType, true, _mallFlag, NewPageNum, _showPriceType);
        }

        /// <summary>
        /// Static, so one lock is shared by every ProductControl instance, and rebuilds of
        /// different controls run one at a time.
        /// </summary>
        private static readonly object lockItem = new object();

        /// <summary>
        /// 重新初始化控件，切换配置后使用
        /// </summary>
        private void InitAllItems()
        {
            try
            {
                lock (lockItem)
                {
                    // Horizontal leftover after Columns cells of ItemWidth + ItemSpace and one
                    // trailing gap; half of it becomes the left padding. With the numbers above:
                    // 763 − 152×5 − 5 = −2, which halves to −1 because integer division truncates
                    // toward zero. leftMarginSpace does the same vertically: 553 − 110×5 − 5 = −2.
                    int itemsSpace = this.Width - this.Padding.Left - this.Padding.Right - (ItemWidth + ItemSpace) * Columns - ItemSpace;
                    int leftMarginSpace = this.Height - this.Padding.Top - this.Padding.Bottom - (ItemHeight + ItemSpace) * Rows - ItemSpace;

                    // One grid position is kept for itemPanelPage, so a 5×5 grid shows 24 products
                    // per page; ListPager and PageCount both use this value.
                    PageSize = Columns * Rows - 1;
                    // The previous cells are disposed before the item lists are cleared and
                    // rebuilt.
                    ClearChildrenControls(itemPanel);

                    itemPanel.Items.Clear();
                    mainContainer.SubItems.Clear();

                    mainContainer.Name = "productContainer";
                    // mainContainer is the only top-level item placed in itemPanel. Horizontal
                    // layout with ItemSpace gaps lines the cells up left to right, and MultiLine
                    // lets them wrap onto Rows lines.
                    mainContainer.MultiLine = Rows > 1;
                    mainContainer.ItemSpacing = ItemSpace;
                    mainContainer.LayoutOrientation = eOrientation.Horizontal;
                    mainContainer.TitleStyle.PaddingLeft = itemsSpace / 2;
                    mainContainer.TitleStyle.PaddingTop = leftMarginSpace / 2;
                    // Builds PageSize cells. Each is a vertical container holding the product tile
                    // on top and the plus-price label beneath; BuildItemContent later finds the
                    // two by their Description values.
                    var size = PageSize;
                    while (size > 0)
                    {
                        size--;

                        var container = new DevComponents.DotNetBar.ItemContainer();
                        mainContainer.SubItems.Add(container);
                        container.BackgroundStyle.Border = eStyleBorderType.Solid;
                        container.BackgroundStyle.BorderColor = Color.Transparent;
                        container.BackgroundStyle.BorderColor2 = Color.Transparent;
                        container.BackgroundStyle.BorderWidth = 0;
                        container.ItemSpacing = 0;
                        container.LayoutOrientation = eOrientation.Vertical;
                        container.MultiLine = false;
                        container.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;

                        var productNameItem = new MetroTileItem();
                        // Each item gets a fresh id from IdWorkerUtils as its Name.
                        productNameItem.Name = IdWorkerUtils.Instance.NextId();
                        // BuildItemContent looks for this marker to find the tile in its cell. Tag
                        // stays null until a product is bound, and OnProductMouseDown ignores
                        // tiles without a product.
                        productNameItem.Description = "productNameItem";
                        productNameItem.Tag = null;
                        productNameItem.TileStyle.PaddingLeft = 0;
                        productNameItem.TileStyle.PaddingRight = 2;
                        productNameItem.EnableMarkup = true;
                        productNameItem.OptionGroup = "product";
                        productNameItem.TileStyle.BorderWidth = 0;
                        productNameItem.TileStyle.BackColor = Color.Transparent;
                        productNameItem.TileStyle.BackColor2 = Color.Transparent;
                        productNameItem.TileStyle.BorderColor = Color.Transparent;
                        productNameItem.TileStyle.BorderColor2 = Color.Transparent;
                        productNameItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                        productNameItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                        productNameItem.TileStyle.Font = TileFont;
                        // Radio-style check behavior within OptionGroup "product". Keyboard
                        // selection sets Checked as well as the border color.
                        productNameItem.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                        productNameItem.Checked = false;
                        productNameItem.TitleTextAlignment = ContentAlignment.BottomRight;
                        productNameItem.TileStyle.TextColor = this.GetThemeColor("right_product_name_fore_color");
                        productNameItem.TitleTextColor = this.GetThemeColor("right_product_price_fore_color");
                        productNameItem.TileStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;

                        // Clicks are handled on MouseUp despite the handler's name; removing the
                        // handler before adding it keeps a single subscription.
                        productNameItem.MouseUp -= OnProductMouseDown;
                        productNameItem.MouseUp += OnProductMouseDown;

                        // The tile starts with room for the label beneath it. BuildItemContent
                        // grows it to the full ItemHeight and hides the label for products without
                        // a plus price.
                        productNameItem.TileSize = new Size(ItemWidth, ItemHeight - _priceHeight);
                        container.SubItems.Add(productNameItem);

                        // The label is ItemWidth wide and _priceHeight high, with the plus image
                        // to the left of right-aligned text.
                        var plusLabelItem = GetLabelItem(ItemWidth, _priceHeight);
                        plusLabelItem.TextAlignment = StringAlignment.Far;
                        plusLabelItem.ForeColor = GetThemeColor("right_product_plus_price_fore_color");
                        plusLabelItem.Image = Resources.plus;
                        plusLabelItem.ImagePosition = eImagePosition.Left;
                        plusLabelItem.ImageTextSpacing = 0;
                        plusLabelItem.PaddingLeft = 0;
                        plusLabelItem.PaddingRight = 2;
                        plusLabelItem.Font = TileFont;
                        plusLabelItem.MouseUp += PlusPriceLabel_MouseDown;
                        // Tag points at the tile above, so PlusPriceLabel_MouseDown can forward a
                        // click on the label as a click on that tile.
                        plusLabelItem.Tag = productNameItem;
                        plusLabelItem.Description = "plusPriceLabel";
                        container.SubItems.Add(plusLabelItem);
                    }

                    //标签项
                    itemPanel.Items.Insert(0, mainContainer);
                    itemPanel.Invalidate();

                    // Places the paging panel over the last grid position, at the bottom right,
                    // matching the cell left out of PageSize. With the sizes above, zero padding
                    // and ItemSpacing 5: x = 763 + 2 − 147 − 5 − 5 = 608.
                    itemPanelPage.Location = new Point(this.Width - this.Padding.Right - itemsSpace - ItemWidth - ItemSpace - mainContainer.ItemSpacing,
                        this.Height - this.Padding.Bottom - leftMarginSpace - mainContainer.ItemSpacing - ItemHeight - ItemSpace - itemPanel.Padding.Left);
                    itemPanelPage.Size = new Size(ItemWidth, ItemHeight);
                    itemPanelPage.ItemSpacing = ItemSpace;

                    // Splits one cell into two side-by-side paging tiles: (147 − 5)/2 − 2 = 69
                    // pixels wide and 104 high.
                    this.itemNextPage.TileSize = this.itemLastPage.TileSize = new Size((ItemWidth - this.itemPanelPage.ItemSpacing) / 2 - 2, ItemHeight - 1);
                    this.itemNextPage.CheckBehavior = this.itemLastPage.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    this.itemPanelPage.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so whatever cells were built before the failure
                // remain.
                LOGGER.Error(ex, "初始化商品块异常");
            }
        }

        /// <summary>
        /// 清除ItemPanel下所有控件
        /// </summary>
        /// <param name="parent"></param>
        public void ClearChildrenControls(ItemPanel parent)
        {
            // Returns at once for a panel that is null or disposed, or that has no child controls
            // or no items. Otherwise the children of the first item (mainContainer here) are torn
            // down by ClearChildrenControls1, then every top-level item is disposed and the list
            // emptied. Exceptions are logged, not thrown.
            try
            {
                if (parent == null || parent.IsDisposed || parent.Controls.Count == 0 || parent.Items.Count == 0)
                {
                    return;
                }
                SubItemsCollection itemCollection = parent.Items[0].SubItems;
                if (itemCollection != null && itemCollection.Count > 0)
                {
                    ClearChildrenControls1(parent.Items[0].SubItems);
                }

                for (int i = 0; i < parent.Items.Count; i++)
                {
                    parent.Items[i].Dispose();
                }
                parent.Items.Clear();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "清除控件错误");
            }
        }

        /// <summary>
        /// 清除ItemPanel下所有控件
        /// </summary>
        /// <param name="collection"></param>
        public void ClearChildrenControls1(DevComponents.DotNetBar.SubItemsCollection collection)
        {
            // Tears down two levels. For each cell container, each child (tile or label) has its
            // own sub-items cleared and is disposed; then the container is cleared and disposed;
            // finally the collection is emptied. An empty collection returns early.
            try
            {
                if (collection.Count == 0)
                {
                    return;
                }

                int count = collection.Count;
                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < collection[i].SubItems.Count; j++)
                    {
                        collection[i].SubItems[j].SubItems.Clear();
                        collection[i].SubItems[j].Dispose();
                    }
                    collection[i].SubItems.Clear();
                    collection[i].Dispose();
                }
                collection.Clear();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "清除控件错误");
            }
        }

        /// <summary>
        /// 构建项内内容
        /// </summary>
        /// <param name="container"></param>
        /// <param name="product"></param>
        private void BuildItemContent(DevComponents.DotNetBar.ItemContainer container, ProductExt product, bool mallFlag = false)
        {
            // Fills one prebuilt cell with a product. It finds the tile and plus label by
            // Description, stores ObjectUtils.Copy of the product in the tile's Tag, and sets the
            // price title, name text, stock badge image, tile size and badge background. If either
            // part is missing it throws; BindDataSource catches and logs that, leaving the later
            // cells unfilled.
            MetroTileItem productNameItem = null;
            LabelItem plusLabelItem = null;

            foreach (var item in container.SubItems)
            {
                var product1 = item as MetroTileItem;
                if (product1 != null)
                {
                    if (product1.Description == "productNameItem")
                        productNameItem = product1;
                }

                var labelItem = item as LabelItem;
                if (labelItem != null && labelItem.Description == "plusPriceLabel")
                {
                    plusLabelItem = labelItem;
                }
            }

            if (productNameItem == null || plusLabelItem == null)
            {
                throw new Exception("非法的商品容器");
            }

            // Number of days a product counts as new, read from the line system setting; a product
            // is badged as new while CreateDate plus this many days is not yet past.
            int plusDay = StringUtils.GetInt(DataCacheManager.GetLineSystemSet("PRODUCT", "product_newProductDay"));

            // The Tag and all texts below use this copy, and OnProductMouseDown hands the Tag
            // object to OnProductClick.
            var tempProduct = ObjectUtils.Copy(product);

            productNameItem.Tag = tempProduct;
            productNameItem.Checked = false;

            decimal choosePrice = 0;
            // The price follows the stored _priceType, not a parameter. REMOVE shows the sale
            // price like BASE, and any type not listed leaves the price at 0.
            switch (_priceType)
            {
                case PriceTypeEnum.BASE:
                    choosePrice = tempProduct.SalePrice;
                    break;
                case PriceTypeEnum.POST:
                    choosePrice = tempProduct.PostPrice;
                    break;
                case PriceTypeEnum.PUR:
                    choosePrice = tempProduct.PurPrice;
                    break;
                case PriceTypeEnum.MIN:
                    choosePrice = tempProduct.MinPrice;
                    break;
                case PriceTypeEnum.PFJ:
                    choosePrice = tempProduct.BatchPrice;
                    break;
                case PriceTypeEnum.QTJ:
                    choosePrice = tempProduct.OtherPrice;
                    break;
                case PriceTypeEnum.VIP:
                    choosePrice = tempProduct.VipPrice;
                    break;
                case PriceTypeEnum.REMOVE:
                    choosePrice = tempProduct.SalePrice;
                    break;
                default:
                    break;
            }

            var priceStr = string.Empty;
            productNameItem.TitleText = string.Empty;
            if (!hidePrice)
            {
                // When 市斤 display is on, a weighed product with WeightWay 1 has its price halved
                // and rounded, and its unit is shown as 市斤 below; for example 12.50 becomes 6.25.
                if (showUsejin && tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && tempProduct.WeightWay == 1)
                {
                    choosePrice = choosePrice / 2M;
                    choosePrice = DecimalUtils.ToRound(choosePrice);
                }
                if (mallFlag)
                {
                    // Mall prices are rounded with OrderUtils first, then with DecimalUtils like
                    // every other price.
                    choosePrice = OrderUtils.ToRound(choosePrice);
                }
                var price = DecimalUtils.ToRound(choosePrice).ToString();
                // A worker without select permission on the configured price type sees "￥" with no
                // amount.
                if (!string.IsNullOrEmpty(_showPriceType) && !Global.Instance.WorkerPriceAuth(_showPriceType, "select", "price"))
                {
                    price = "";
                }

                productNameItem.TitleText = string.Format("￥{0}", price);
                priceStr = productNameItem.TitleText;
            }

            var unitName = ObjectUtils.DeepCloneByEmit(tempProduct.UnitName);
            if (showUnit && !string.IsNullOrEmpty(unitName))
            {
                if (showUsejin && tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && tempProduct.WeightWay == 1)
                {
                    unitName = "市斤";
                }
                // Appends "/unit" to the price, e.g. "￥6.25/市斤". With hidePrice set, priceStr is
                // empty and the title becomes just "/" followed by the unit.
                if (!productNameItem.TitleText.Contains(unitName))
                {
                    productNameItem.TitleText = string.Format("{0}/{1}", priceStr, unitName);
                }
            }

            if (showBarcode)
            {
                // The first text line holds the barcode, or is left empty so the name sits on the
                // second line. In the second case names over 20 characters are cut to their first
                // 20 plus "...", and with prices hidden the text is centered vertically.
                productNameItem.Text = string.Format("{0}\r\n{1}", tempProduct.BarCode, tempProduct.Name);
            }
            else
            {
                //商品名称整体下移...
                if (hidePrice)
                {
                    productNameItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                }
                productNameItem.Text = string.Format("{0}\r\n{1}", string.Empty, tempProduct.Name.Length > 20 ? tempProduct.Name.Substring(0, 20) + "..." : tempProduct.Name);
            }
            //多规格会员商品
            if (mallFlag && !string.IsNullOrEmpty(tempProduct.SpecName))
            {
                // Mall products with a spec name show the full name with the spec in parentheses,
                // replacing the text set above.
                productNameItem.Text = string.Format("{0}\r\n{1}({2})", string.Empty, tempProduct.Name, tempProduct.SpecName);
            }

            // Both background slots are cleared first, because only one of them is set below
            // depending on PlusFlag, and cells are reused across pages.
            container.BackgroundStyle.BackgroundImage = null;
            productNameItem.TileStyle.BackgroundImage = null;

            // Stock badge: a bitmap 90% of the tile width and 22 pixels high (132 pixels for
            // ItemWidth 147), cleared to the theme stock color at alpha 200 and filled through
            // FillRound. The stock quantity is drawn in white, or in the theme stock fore color
            // when the quantity is zero or less.
            if ((showStock || ShowOutOfStockFlag) && tempProduct.StockFlag == 1)
            {
                var picWidth = (int)(ItemWidth * 0.9);
                var picHeight = 22;
                var bmp = new Bitmap(picWidth, picHeight);
                var bgColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RIGHT_PAGE, "right_product_stock_back_color");

                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(200, bgColor.R, bgColor.G, bgColor.B));
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    var view = new RectangleF(0, 0, picWidth, picHeight);

                    using (var font = new Font("微软雅黑", 9, FontStyle.Bold))
                    using (var format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        FormatFlags = StringFormatFlags.NoWrap
                    })
                    using (SolidBrush bgBrush = new SolidBrush(bgColor))
                    {
                        FillRound(view, g, bgBrush, 8);

                        Color greenColor = Color.White;
                        if (tempProduct.StockQuantity <= 0)
                        {
                            greenColor = GetThemeColor("right_product_stock_fore_color");
                        }
                        using (SolidBrush greenBrush = new SolidBrush(greenColor))
                        {
                            g.DrawString(string.Format("库存 {0}", tempProduct.StockQuantity), font, greenBrush, new RectangleF(0, 2, picWidth, picHeight), format);
                        }
                    }
                    g.Dispose();
                }

                // The previous bitmap is detached from the tile before it is disposed. The new
                // badge is shifted up by 30 pixels and aligned bottom-center.
                var oldImage1 = productNameItem.Image;
                productNameItem.Image = null;
                if (oldImage1 != null)
                {
                    oldImage1.Dispose();
                }
                productNameItem.Image = bmp;
                productNameItem.ImageIndent = new Point(0, -30);
                productNameItem.ImageTextAlignment = ContentAlignment.BottomCenter;
            }
            else if (productNameItem.Image != null)
            {
                // A product without a stock badge drops and disposes any bitmap left in this
                // reused cell by an earlier product.
                var oldImage2 = productNameItem.Image;
                productNameItem.Image = null;
                oldImage2.Dispose();
            }

            // With a plus price, the tile is shortened by _priceHeight and the label shown beneath
            // it, so the badge background goes on the container to span both. Without one, the
            // tile takes the whole cell and carries the badge itself.
            if (tempProduct.PlusFlag)
            {
                productNameItem.TileSize = new Size(ItemWidth, ItemHeight - _priceHeight);
                productNameItem.TileStyle.PaddingBottom = -4;
                plusLabelItem.Visible = true;
                plusLabelItem.Text = string.Format("￥{0}", DecimalUtils.ToRound(tempProduct.PlusPrice).ToString());
                if (showUnit && !string.IsNullOrEmpty(unitName))
                {
                    plusLabelItem.Text = string.Format("￥{0}/{1}", DecimalUtils.ToRound(tempProduct.PlusPrice).ToString(), unitName);
                }
                // New means CreateDate plus plusDay is now or later. With plusDay 7, a product
                // created 3 days ago is new and one created 8 days ago is not. The image then
                // depends on PromotionNow and, when showWeightBadge is on, on whether the product
                // is weighed.
                var createDate = Convert.ToDateTime(tempProduct.CreateDate);
                createDate = createDate.AddDays(plusDay);
                if (createDate.CompareTo(DateTime.Now) >= 0)
                {
                    if (tempProduct.PromotionNow)
                    {
                        container.BackgroundStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _newPromotionZhongImage : _newPromotionImage;
                    }
                    else
                    {
                        container.BackgroundStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _newZhongImage : _newImage;
                    }
                }
                else
                {
                    if (tempProduct.PromotionNow)
                    {
                        container.BackgroundStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _promotionZhongImage : _promotionImage;
                    }
                    else
                    {
                        container.BackgroundStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _zhongImage : _blackImage;
                    }
                }
            }
            else
            {
                productNameItem.TileSize = new Size(ItemWidth, ItemHeight);
                productNameItem.TileStyle.PaddingBottom = 0;
                plusLabelItem.Visible = false;
                // The same date and badge choice as the plus branch, with CreateDate parsed
                // through TryConvertUtil.
                var createDate = TryConvertUtil.ToDateTime(tempProduct.CreateDate);
                createDate = createDate.AddDays(plusDay);
                if (createDate.CompareTo(DateTime.Now) >= 0)
                {
                    if (tempProduct.PromotionNow)
                    {
                        productNameItem.TileStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _newPromotionZhongImage : _newPromotionImage;
                    }
                    else
                    {
                        productNameItem.TileStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _newZhongImage : _newImage;
                    }
                }
                else
                {
                    if (tempProduct.PromotionNow)
                    {
                        productNameItem.TileStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _promotionZhongImage : _promotionImage;
                    }
                    else
                    {
                        productNameItem.TileStyle.BackgroundImage = tempProduct.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge ? _zhongImage : _blackImage;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定商品，沿用当前的价格类型
        /// </summary>
        public void BindDataSource(List<ProductExt> dataSource)
        {
            // Keeps the current price type. Through the defaults it also resets to page 1, clears
            // the mall flag and external page count, and drops the price permission type.
            BindDataSource(dataSource, _priceType);
        }

        /// <summary>
        /// 绑定商品
        /// </summary>
        public override void BindDataSource(List<ProductExt> dataSource, PriceTypeEnum priceType, bool newDataSourceFlag = true, bool mallFlag = false, int pageNum = 0, string showPriceType = null)
        {
            // The list and options are stored in fields so that paging, theme changes and resizes
            // can rebind the same data. newDataSourceFlag true resets to page 1, and false keeps
            // the current page. Exceptions anywhere in the bind are logged and not rethrown.
            try
            {
                // Products with one fixed barcode value are left out of the display. A null list
                // becomes an empty one, so TotalCount and PageCount are 0.
                dataSource = dataSource?.FindAll(x => x.BarCode != "YSWM888888");
                if (dataSource == null)
                {
                    dataSource = new List<ProductExt>();
                }
                if (newDataSourceFlag)
                {
                    PageNumber = 1;
                }
                _dataSource = dataSource;
                _priceType = priceType;
                NewPageNum = pageNum;
                this._showPriceType = showPriceType;
                this._mallFlag = mallFlag;
                // TotalCount drives PageCount: 50 products with PageSize 24 give (50 + 23)/24 = 3
                // pages.
                TotalCount = dataSource.Count;
                // The selection is cleared on every bind, so keyboard navigation starts again from
                // the first tile afterwards.
                SelectedItem = null;
                currentProductList = ListPager(dataSource);

                // Display flags are read from ProductStyleParameter only when ProductStyleEnable
                // is on; otherwise they keep their previous values, which are all false on a new
                // control.
                if (Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
                {
                    var productStyleParameter = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
                    if (productStyleParameter != null)
                    {
                        hidePrice = productStyleParameter.HidePrice == 1;
                        showBarcode = productStyleParameter.ShowBarcode == 1;
                        showUsejin = productStyleParameter.ShowUsejin == 1;
                        showUnit = productStyleParameter.ShowUnit == 1;
                        showStock = productStyleParameter.ShowStock == 1;
                        showWeightBadge = productStyleParameter.ShowWeightBadge == 1;
                    }
                }

                // index walks the page slice while i walks the cells. With 24 cells and a last
                // page of 2 products, cells 0 and 1 are filled and cells 2 to 23 are hidden.
                var index = 0;
                //display  items
                for (var i = 0; i < mainContainer.SubItems.Count; i++)
                {
                    var container = mainContainer.SubItems[i] as DevComponents.DotNetBar.ItemContainer;
                    if (container != null)
                    {
                        if (currentProductList.Count > index)
                        {
                            var product = currentProductList[index];
                            container.Visible = true;
                            BuildItemContent(container, product, mallFlag);
                            index++;
                        }
                        else
                        {
                            container.Visible = false;
                        }
                    }
                }

                //刷新
                itemPanel.Invalidate();
                // With external paging the paging tiles are always shown; otherwise they are shown
                // only when there is more than one page.
                if (NewPageNum > 0)
                {
                    itemPanelPage.Visible = true;//向多分页的页码下一页后，该方法中，数据显示一下页的数据并通过一页条数来控制是否显示，暂时强制显示 2018-01-05
                }
                else
                {
                    this.itemPanelPage.Visible = PageCount > 1;
                }

                // The arrows show disabled images at the ends. Next is disabled on the last page
                // but enabled when there are no pages at all; previous is disabled on page 1 or
                // when the list is empty.
                itemNextPage.TileStyle.BackgroundImage = (PageCount == 0 || PageNumber < PageCount) ? Theme.ProductNextImage : Theme.ProductNextImageDisable;
                itemLastPage.TileStyle.BackgroundImage = (PageNumber == 1 || TotalCount == 0) ? Theme.ProductPreImageDisable : Theme.ProductUpImage;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "构建商品控件内容异常");
            }
        }

        /// <summary>
        /// Passes the label's Tag, the tile above it, as the sender, so OnProductMouseDown reads
        /// the product from that tile.
        /// </summary>
        private void PlusPriceLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender is LabelItem labelItem)
            {
                OnProductMouseDown(labelItem.Tag, e);
            }
        }

        /// <summary>
        /// ContainerNewLineAfter breaks the container's layout after the label. The only call here
        /// passes ItemWidth and _priceHeight, so the default size is not used.
        /// </summary>
        private LabelItem GetLabelItem(int width = 140, int height = 180)
        {
            var labelItem = new LabelItem();
            labelItem.Name = IdWorkerUtils.Instance.NextId();
            labelItem.WordWrap = true;
            labelItem.ContainerNewLineAfter = true;
            labelItem.Width = width;
            labelItem.Height = height;

            return labelItem;
        }

        #endregion

        #region 键盘操作类

        /// <summary>
        /// The keyboard methods map directions onto ChooseItems; PageNext and PagePrevious reuse
        /// the paging tile handlers.
        /// </summary>
        public void SelectPre()
        {
            ChooseItems(ChooseDirectionEnum.LEFT);
        }

        public void SelectNext()
        {
            ChooseItems(ChooseDirectionEnum.RIGHT);
        }

        public void PageNext()
        {
            ItemNextPage_MouseDown(null, null);
        }

        public void SelectDown()
        {
            ChooseItems(ChooseDirectionEnum.DOWN);
        }

        public void SelectUp()
        {
            ChooseItems(ChooseDirectionEnum.UP);
        }

        public void PagePrevious()
        {
            ItemLastPage_MouseDown(null, null);
        }

        /// <summary>
        /// Moves the highlight one step. With nothing selected, it selects the tile of the first
        /// cell. Otherwise it walks the cells, works out a target from the loop index i, and moves
        /// only at the cell whose tile is SelectedItem. chooseIndex mirrors that cell's position
        /// and decides when to cross a page. The chosen tile gets the theme accept border color and
        /// Checked.
        /// </summary>
        private void ChooseItems(ChooseDirectionEnum chooseDirectionEnum)
        {
            var productItems = mainContainer.SubItems;
            var chooseColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRODUCT_RIGHT_PAGE, "btn_accept_border_color");
            if (productItems.Count == 0)
            {
                return;
            }
            if (SelectedItem == null)
            {
                if (productItems.Count > 0)
                {
                    // Cells are containers, so the direct cast fails and the container's first
                    // sub-item, the product tile, is used instead.
                    var firstItem = new MetroTileItem();
                    var tileItem = productItems[0] as MetroTileItem;
                    if (tileItem != null)
                    {
                        firstItem = tileItem;
                    }
                    else
                    {
                        var containItem = productItems[0] as DevComponents.DotNetBar.ItemContainer;
                        if (containItem != null)
                        {
                            var tileItem2 = containItem.SubItems[0] as MetroTileItem;
                            if (tileItem2 != null)
                            {
                                firstItem = tileItem2;
                            }
                        }
                    }
                    firstItem.TileStyle.BorderColor = firstItem.TileStyle.BorderColor2 = chooseColor;
                    chooseIndex = 0;
                    SelectedItem = firstItem;
                    firstItem.Checked = true;
                }
            }
            else
            {
                if (productItems.Count > 0)
                {
                    var newChooseIndex = 0;
                    var chooseFlag = false;
                    var resetToIndexZero = false;

                    for (var i = 0; i < productItems.Count; i++)
                    {
                        var container = productItems[i] as DevComponents.DotNetBar.ItemContainer;
                        if (container == null)
                        {
                            continue;
                        }
                        switch (chooseDirectionEnum)
                        {
                            case ChooseDirectionEnum.LEFT:
                                {
                                    // Left: chooseFlag only allows targets above 0, so moving into
                                    // cell 0 goes through resetToIndexZero. At cell 0 on a later
                                    // page it goes back a page and selects that page's last
                                    // product, e.g. index 23 for a full page of 24.
                                    newChooseIndex = i - 1;
                                    chooseFlag = newChooseIndex > 0;
                                    resetToIndexZero = SelectedItem == container.SubItems[0] && !(i > 1);
                                    if (chooseIndex == 0 && PageNumber > 1)
                                    {
                                        ItemLastPage_MouseDown(null, null);
                                        DefaultItemStyle(productItems, chooseColor, currentProductList.Count - 1);
                                        return;
                                    }
                                }
                                break;
                            case ChooseDirectionEnum.RIGHT:
                                {
                                    // Right: on the last page the highlight stays on the last
                                    // product. From the last cell of the page, it moves to the
                                    // next page and selects its first tile.
                                    newChooseIndex = i + 1;
                                    if (PageNumber == PageCount && (newChooseIndex + 1) > currentProductList.Count)
                                    {
                                        SelectedItem.TileStyle.BorderColor = SelectedItem.TileStyle.BorderColor2 = chooseColor;
                                        return;
                                    }
                                    chooseFlag = newChooseIndex < productItems.Count;
                                    resetToIndexZero = newChooseIndex == productItems.Count;
                                    if (newChooseIndex == productItems.Count)
                                    {
                                        ItemNextPage_MouseDown(null, null);
                                        DefaultItemStyle(productItems, chooseColor);
                                        return;
                                    }
                                }
                                break;
                            case ChooseDirectionEnum.DOWN:
                                {
                                    // Down: the target is one row below, i + Columns; with 5
                                    // columns, cell 3 moves to 8. On the last page the highlight
                                    // stays put when that cell has no product. Below the bottom
                                    // row of an earlier page it moves to the next page's first
                                    // tile.
                                    int tempNewChooseIndex = i + Columns;
                                    if (PageNumber == PageCount && (tempNewChooseIndex + 1) > currentProductList.Count)
                                    {
                                        SelectedItem.TileStyle.BorderColor = SelectedItem.TileStyle.BorderColor2 = chooseColor;
                                        return;
                                    }
                                    if (tempNewChooseIndex <= productItems.Count)
                                    {
                                        newChooseIndex = tempNewChooseIndex;
                                        chooseFlag = newChooseIndex < productItems.Count;
                                    }
                                    else
                                    {
                                        if (PageNumber < PageCount)
                                        {
                                            ItemNextPage_MouseDown(null, null);
                                            DefaultItemStyle(productItems, chooseColor);
                                            return;
                                        }
                                    }
                                }
                                break;
                            case ChooseDirectionEnum.UP:
                                {
                                    // Up: in the top row, where chooseIndex is below Columns,
                                    // nothing happens on page 1, and otherwise it goes back a page
                                    // and selects that page's first tile. Elsewhere it moves to i
                                    // − Columns, e.g. 8 to 3.
                                    int tempNewChooseIndex = i - Columns;
                                    if (PageNumber == 1)
                                    {
                                        if (chooseIndex < Columns)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (chooseIndex < Columns)
                                        {
                                            ItemLastPage_MouseDown(null, null);
                                            DefaultItemStyle(productItems, chooseColor);
                                            return;
                                        }
                                    }


                                    if (tempNewChooseIndex <= productItems.Count)
                                    {
                                        newChooseIndex = tempNewChooseIndex;
                                        chooseFlag = newChooseIndex >= 0;
                                    }
                                }
                                break;
                            default:
                                break;
                        }

                        // Runs for every cell the loop reaches: each tile is unchecked and the
                        // current highlight loses its border, then the move itself happens at the
                        // matching cell.
                        var tileitem = container.SubItems[0] as MetroTileItem;
                        if (tileitem != null && SelectedItem != null)
                        {
                            tileitem.Checked = false;
                            SelectedItem.TileStyle.BorderColor = SelectedItem.TileStyle.BorderColor2 = Color.Transparent;
                            if (resetToIndexZero)
                            {
                                // resetToIndexZero selects the first cell; chooseIndex takes
                                // newChooseIndex, which is 0 when coming from cell 1.
                                var item = productItems[0].SubItems[0] as MetroTileItem;
                                if (item != null)
                                {
                                    chooseIndex = newChooseIndex;
                                    SelectedItem = item;
                                    item.Checked = true;
                                    item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = chooseColor;
                                    return;
                                }
                            }

                            if (tileitem == SelectedItem && chooseFlag)
                            {
                                var newContainer = productItems[newChooseIndex] as DevComponents.DotNetBar.ItemContainer;
                                if (newContainer != null)
                                {
                                    var newItem = newContainer.SubItems[0] as MetroTileItem;
                                    if (newItem != null)
                                    {
                                        newItem.Checked = true;
                                        newItem.TileStyle.BorderColor = newItem.TileStyle.BorderColor2 = chooseColor;

                                        SelectedItem = newItem;
                                        chooseIndex = newChooseIndex;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void DefaultItemStyle(DevComponents.DotNetBar.SubItemsCollection subItems, Color chooseColor, int selectIndex = 0)
        {

            // Runs after a page change. If a selection still exists it is only recolored. Local
            // paging rebinds and clears SelectedItem, so in that case the tile in cell selectIndex
            // becomes selected.
            if (SelectedItem != null)
            {
                SelectedItem.TileStyle.BorderColor2 = SelectedItem.TileStyle.BorderColor = chooseColor;
                return;
            }
            var item = subItems[selectIndex].SubItems[0] as MetroTileItem;
            if (item != null)
            {
                chooseIndex = selectIndex;
                SelectedItem = item;
                item.Checked = true;
                item.TileStyle.BorderColor2 = item.TileStyle.BorderColor = chooseColor;
            }
        }
        #endregion

        #region 通知上层组件数据变化

        private void OnProductMouseDown(object sender, MouseEventArgs e)
        {
            // Left button only; it is wired to MouseUp. sender is the clicked tile, or the tile
            // forwarded by PlusPriceLabel_MouseDown. Its Tag holds the copied product, and empty
            // tiles with a null Tag raise nothing.
            if (e.Button == MouseButtons.Left) //鼠标左键单击
            {
                var mouseDownItem = (MetroTileItem)sender;
                var product = mouseDownItem.Tag as ProductExt;
                if (product != null)
                {
                    OnProductClick(new ProductEventArgs(product));
                }
            }
        }
        #endregion

        #region 分页

        /// <summary>
        /// 取得分页数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            var list = new List<T>();

            // With PageSize 24 and PageNumber 3, it skips 48 items and takes up to 24; a page past
            // the end yields an empty list.
            list.AddRange(data.Skip((this.PageNumber - 1) * PageSize).Take(PageSize));
            return list;
        }

        public MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            // Only this class's binding, paging and keyboard code change the selection.
            private set { _selectedItem = value; }
        }

        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Ceiling division of TotalCount by PageSize. It is 0 while PageSize is not
                // positive, as before InitAllItems runs, and 0 for an empty list.
                return PageSize > 0 ? ((TotalCount + this.PageSize - 1) / PageSize) : 0;
            }
        }

        /// <summary>
        /// 总数据数
        /// </summary>
        public int TotalCount { get; private set; }

        private MetroTileItem _selectedItem;
        /// <summary>
        /// Both start at 1 until ReCalSize sets real values.
        /// </summary>
        private int _columns = 1;
        private int _rows = 1;

        /// <summary>
        /// 列数
        /// </summary>
        public int Columns
        {
            get { return _columns; }
            // Negative values become 1; zero is stored as given. Rows follows the same rule.
            set { this._columns = (value < 0) ? 1 : value; }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int Rows
        {
            get { return _rows; }
            set { this._rows = (value < 0) ? 1 : value; }
        }

        #endregion

        private void metroTileItem50_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Font given to tiles and labels when InitAllItems builds them. ReCalSize replaces it with
        /// the configured or normal font, so existing tiles keep the old font until the next
        /// rebuild.
        /// </summary>
        public System.Drawing.Font TileFont { get; set; } = Constant.NORMAL_FONT_BOLD;

    }
}
