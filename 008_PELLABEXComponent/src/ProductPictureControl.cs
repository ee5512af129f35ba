/*
 * Shows products as a grid of picture tiles sized to the control, with the last grid cell holding
 * previous-page and next-page buttons. ReCalSize chooses the rows and columns, InitItems rebuilds
 * the tile controls, and BindDataSource fills the tiles from the current page of the stored list.
 * BindDataSource loads pictures from the local image folder on background tasks, which hand each
 * image back to the UI thread. Paging is local through PageNumber, or is raised through
 * OnPageClick with Pager when NewPageNum is positive. Theme, picture and style messages, and
 * resize events, all lead back to ReCalSize or BindDataSource using the stored data and price
 * settings.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using JumpKick.HttpLib;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using System.Diagnostics;
using static PELLABEX.Core.AISteelyard.AISteelyardUtil;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class ProductPictureControl : ProductControlBase, IDisposable
    {
        /// <summary>
        /// Last list given to BindDataSource, after its filtering. Theme, resize and paging
        /// handlers rebind from it, so they keep showing the same products.
        /// </summary>
        private List<ProductExt> _dataSource;
        ItemContainer mainContainer = new ItemContainer();
        public Int32 ItemSpace { get; set; } = 5;
        public Font TileFont { get; set; } = Constant.NORMAL_FONT;
        /// <summary>
        /// Filled by InstallProductImage with product Id to local image path. Dictionary.Add throws
        /// on a duplicate Id.
        /// </summary>
        Dictionary<string, string> productImageDic =new Dictionary<string,string> ();

        /// <summary>
        /// Cleared when ReCalSize lays out around an on-screen keyboard, so OnResize stops
        /// recomputing the grid. ReCalSize sets it back on its next call.
        /// </summary>
        bool isAutoReSize = true;
        public ContextMenuStrip contextMenuStrip1;
        private PriceTypeEnum _priceType;//价格类型
        /// <summary>
        /// Kept only so that rebinds triggered from inside this control pass the same showPriceType
        /// to each tile's Init.
        /// </summary>
        private string _showPriceType;
        /// <summary>
        /// Invoked after an AI learning record is deleted for a product that is showing as an AI
        /// result.
        /// </summary>
        public Action RefreshAi;

        private MetroTileItem _selectedItem;
        /// <summary>
        /// One control per grid cell except the last one, in row-major order. BindDataSource fills
        /// these by index from the current page.
        /// </summary>
        private List<ProductItemControl> _itemList = new List<ProductItemControl>();
        /// <summary>
        /// Static, so InitItems calls are serialized across every instance of this control, not
        /// only within one.
        /// </summary>
        private static readonly object lockItem=new object();

        private System.ComponentModel.IContainer components = null;
        private ItemPanel itemPanel;
        private ItemPanel itemPanelPage;
        private MetroTileItem itemLastPage;
        private MetroTileItem itemNextPage;

        public ProductPictureControl()
        {
            InitializeComponent();
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            // Theme changes and product picture changes both go to ThemeChangeEventNotify. That
            // handler rebinds the current page so colours and images are reloaded.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);

            //监听商品图片变化
            MsgEvent.Receive(Constant.PRODUCT_PICTURE_CHANGE, ThemeChangeEventNotify, null, false);

            var btnAiDelete = new ToolStripMenuItem();
            btnAiDelete.Name = "btnAiDelete";
            btnAiDelete.Font = new Font("微软雅黑", 10f);
            btnAiDelete.Text = "删除AI识别记录".PadLeft(15, ' ');
            btnAiDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnAiDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnAiDelete.Width = 50;
            // Removing the handler before adding it keeps the click wired once.
            btnAiDelete.Click -= BtnAiDelete_Click;
            btnAiDelete.Click += BtnAiDelete_Click;

            // This menu is not attached here. OnProductMouseDown attaches it to a tile on
            // right-click and stores that tile in Tag.
            contextMenuStrip1 = new ContextMenuStrip();
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(50, 22);
            contextMenuStrip1.ShowImageMargin = false;
            contextMenuStrip1.Items.Add(btnAiDelete);
        }

        private void BtnAiDelete_Click(object sender, EventArgs e)
        {
            // Tag is set only by OnProductMouseDown, and only for an AI-flagged product while the
            // AI steelyard is active.
            if (contextMenuStrip1.Tag != null && contextMenuStrip1.Tag is ProductItemControl)
            {
                ProductItemControl item = contextMenuStrip1.Tag as ProductItemControl;
                if (item.Tag is ProductExt && (item.Tag as ProductExt).AiFlag == (int)TrueFalseEnum.YES)
                {
                    ProductExt product = item.Tag as ProductExt;
                    // The callback reports success or failure of clearing the learning data for
                    // the single product passed in the list.
                    AISteelyardUtil.ClearStudyData((status, errmsg) =>
                    {
                        if (status)
                        {
                            LOGGER.Info(string.Format("商品{0}删除学习记录成功", product.Name));
                            ShowToastNotify(this, "删除学习记录成功");
                            VoicePlayerUtils.PlayScanProductVoice(string.Format("商品{0}删除记录成功", product.Name.Replace(",", "")), true);
                            // Only when the tile is showing an AI result, the owner is asked to
                            // refresh and then a new matching request is forced, 100 ms after the
                            // refresh call.
                            if (item.IsAI)
                            {
                                RefreshAi?.Invoke();
                                System.Threading.Thread.Sleep(100);
                                AISteelyardUtil.AddMatchingRequestForcibly(false);
                            }

                        }
                        else
                        {
                            LOGGER.Error(string.Format("商品{0}删除学习记录失败,异常原因:{1}", product.Name, errmsg));
                            ShowToastNotify(this, "删除学习记录失败");
                        }
                    }, new List<ProductExt>() { product });
                }
            }
        }
        /// <summary>
        /// 主题变化通知(刷新字样、部分颜色数据)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">参数1:Theme主题包对象、...</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // newDataSourceFlag is false, so PageNumber is kept and the same page is redrawn
            // rather than jumping back to page 1.
            BindDataSource(_dataSource, _priceType, false, false, NewPageNum, _showPriceType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, no paging or style handlers are attached and no resize relayout
            // happens.
            if (DesignMode)
            {
                return;
            }
            itemLastPage.MouseDown += ItemLastPage_MouseDown;
            itemNextPage.MouseDown += ItemNextPage_MouseDown;
            MsgEvent.Receive("productStyle:change", ProductStyleChangedEventNotify, null, false);
            this.Resize += new EventHandler(OnResize);
        }

        private void ItemNextPage_MouseDown(object sender, MouseEventArgs e)
        {
            // A positive NewPageNum means paging is handled outside this control: Pager moves and
            // the owner is told through OnPageClick. Otherwise the stored list is paged locally.
            if (this.NewPageNum > 0)
            {
                if (Pager < NewPageNum)
                {
                    OnPageClick(new PageEventArgs(++Pager));
                }
            }
            else
            {
                // The page stops at PageCount. For example, with PageCount 3, page 3 stays 3 and
                // page 2 becomes 3. The rebind passes false so PageNumber is not reset.
                PageNumber = PageCount <= PageNumber ? PageCount : PageNumber + 1;
                BindDataSource(_dataSource, _priceType, false, false, NewPageNum, _showPriceType);
            }
        }

        private void ItemLastPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.NewPageNum > 0)
            {
                // With external paging, a request before page 1, or a total of one page, resets
                // Pager to 1 and shows a notice instead of raising a page event.
                if (Pager <= 1 || NewPageNum <= 1)
                {
                    Pager = 1;
                    this.ShowToastNotify(this, "当前是第一页", 2000);
                }
                else
                {
                    OnPageClick(new PageEventArgs(--Pager));
                }
            }
            else
            {
                // Local paging is clamped at 1 and then redrawn without resetting the page.
                PageNumber = PageNumber <= 1 ? 1 : PageNumber - 1;
                BindDataSource(_dataSource, _priceType, false, false, NewPageNum, _showPriceType);
            }
        }
        /// <summary>
        /// 商品显示样式变更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">参数1:双击/单击</param>
        protected void ProductStyleChangedEventNotify(object sender, MsgEventArgs args)
        {
            // The style message may arrive off the UI thread, so the relayout is marshalled onto
            // the control's thread.
            this.UIControlSafeInvoke(() =>
            {
                ReCalSize();
            });
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CP = base.CreateParams;
                // Makes Windows paint this control and its children in one double-buffered pass,
                // which reduces flicker when many tiles repaint together.
                CP.ExStyle = CP.ExStyle | 0x2000000; // WS_EX_COMPOSITED
                return CP;
            }
        }

        #region "属性及方法"

        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = System.Drawing.Color.Transparent;
            itemPanel.BackColor = System.Drawing.Color.Transparent;

            // Recolours only tiles found two levels deep, as MetroTileItems inside ItemContainers
            // inside mainContainer. Other items are left unchanged.
            if (mainContainer.SubItems.Count > 0)
            {
                foreach (var item in mainContainer.SubItems)
                {
                    var container = item as ItemContainer;
                    if (container != null && container.SubItems.Count > 0)
                    {
                        foreach (var children in container.SubItems)
                        {
                            var metro = children as MetroTileItem;
                            if (metro != null)
                            {
                                metro.TileStyle.TextColor = GetThemeColor("right_product_name_fore_color");
                                metro.TitleTextColor = GetThemeColor("right_product_price_fore_color");
                            }
                        }
                    }
                }
            }
            itemNextPage.TileStyle.BorderColor = GetThemeColor("right_product_page_back_color");
            itemNextPage.TileStyle.BorderColor2 = GetThemeColor("right_product_page_back_color");
            itemNextPage.TileStyle.BackColor = GetThemeColor("right_product_page_back_color");
            itemNextPage.TileStyle.BackColor2 = GetThemeColor("right_product_page_back_color");

            itemLastPage.TileStyle.BorderColor = GetThemeColor("right_product_page_back_color");
            itemLastPage.TileStyle.BorderColor2 = GetThemeColor("right_product_page_back_color");
            itemLastPage.TileStyle.BackColor = GetThemeColor("right_product_page_back_color");
            itemLastPage.TileStyle.BackColor2 = GetThemeColor("right_product_page_back_color");

            // This rule matches the one in BindDataSource. Here "next" looks enabled when the list
            // is empty or a later page exists.
            itemNextPage.TileStyle.BackgroundImage = PageCount == 0 || PageNumber < PageCount ? Theme.ProductNextImage : Theme.ProductNextImageDisable;
            // "Previous" shows its disabled image on page 1 or when there are no products.
            itemLastPage.TileStyle.BackgroundImage = PageNumber == 1 || TotalCount == 0 ? Theme.ProductPreImageDisable : Theme.ProductUpImage;
        }

        private Color GetThemeColor(string key)
        {
            // Every colour in this control comes from the current global theme's bedside
            // product-screen group, looked up by key.
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CSC床边屏_商品专屏, key);
        }

        /// <summary>
        /// 窗口大小变化时，重新计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnResize(object sender, EventArgs e)
        {
            // Resize can fire while the form is missing, closing or not yet created. Recomputing
            // then would lay out against an unusable parent, so the call only logs.
            Form parent = FindForm();
            if (parent == null || parent.IsDisposed || !parent.IsHandleCreated)
            {
                LOGGER.Error($"Picture-OnResize异常,父窗口为空或已释放,IsDisposed:{parent?.IsDisposed},IsHandleCreated:{parent?.IsHandleCreated}");
                return;
            }
            // A minimized form is skipped, so the grid is not rebuilt for its collapsed size.
            if (parent.WindowState != FormWindowState.Minimized && (parent.WindowState == FormWindowState.Normal || parent.WindowState == FormWindowState.Maximized))
            {
                if (isAutoReSize)
                {
                    ReCalSize();
                }
            }
        }

        /// <summary>
        /// Chooses rows and columns, derives tile size, rebuilds the tiles and rebinds the current
        /// data. A positive keyBoardHeight lays the grid out over the keyboard's height and reports
        /// the leftover gap through action.
        /// </summary>
        public override void ReCalSize(bool aiMode = false, int keyBoardHeight = 0, Action<Int32> action = null)
        {
            isAutoReSize = true;
            bool styleEnable = Global.Instance.GlobalConfigBoolValue("ProductStyleEnable");
            var param = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
            var calSize = CalSize;//AI模式单独计算。
            // When the configured style is enabled, parses and the base CalSize flag allows it,
            // the configured rows, columns and font are used as given, whatever the control's
            // size.
            if (styleEnable && param != null && calSize)
            {
                Columns = param.Columns;
                Rows = param.Rows;
                TileFont = Global.Instance.GetSystemFont(param.Font);
            }
            else if (!aiMode)
            {
                // The variable named width holds the control's Height and picks Rows. The variable
                // named height holds its Width and picks Columns. For example, a 766×553 control
                // gets 5 columns and 3 rows.
                Int32 width = this.Height;//图片控件的高度   540-568
                Int32 height = this.Width;//图片控件的宽度  766-955
                if (height < 500)
                {
                    Columns = 3;
                }
                else if (height >= 500 && height < 600)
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
                    Columns = 7;
                }
                else if (height >= 1400 && height < 2000)
                {
                    Columns = 8;
                }
                else if (height >= 2000)
                {
                    Columns = 9;
                }
                if (width < 650)
                {
                    Rows = 3;
                }
                else if (width >= 650 && width < 1000)
                {
                    Rows = 4;
                }
                else if (width >= 1000)
                {
                    Rows = 5;
                }
                TileFont = TileFont;
            }
            else
            {
                // AI mode without a configured style always uses a fixed 2×5 grid.
                Rows = 2;
                Columns = 5;
            }
            // Integer division, then subtract the gap. With no padding, a width of 766 and 5
            // columns gives 766/5 − 5 = 148. A height of 553 and 3 rows gives 553/3 − 5 = 179.
            ItemWidth = (this.Width - this.Padding.Left - this.Padding.Right) / Columns - ItemSpace;
            ItemHeight = (this.Height + keyBoardHeight - this.Padding.Top - this.Padding.Bottom) / Rows - ItemSpace;
            if (keyBoardHeight > 0)
            {//键盘需要重新计算行高以及底部距离
                isAutoReSize = false;
                // The rows that fit in the keyboard area: round((keyboard − tile height) / tile
                // height), with at least 1. For example, keyboard 300 and tile 279 round to 0, so
                // Rows becomes 1.
                Rows = (Int32)Math.Round((keyBoardHeight - ItemHeight * 1M) / ItemHeight);
                if (Rows <= 0)
                {
                    Rows = 1;
                }
                if (action != null)
                {
                    // Reports the space left under the rows. With the numbers above, 300 − 279×1 −
                    // 2×5 = 11.
                    action(keyBoardHeight - ItemHeight * Rows - (Rows + 1) * ItemSpace);
                }
            }
            InitItems();
            BindDataSource(_dataSource, _priceType, true, false, NewPageNum, _showPriceType);
        }

        /// <summary>
        /// Disposes every child except the one at index 0, which is itemPanelPage because
        /// InitializeComponent adds it first. Disposing a control removes it from its parent, so
        /// index 1 is refilled each pass until only one child is left.
        /// </summary>
        public void ClearChildrenControls(Control parent)
        {
            try
            {
                if (parent == null || parent.IsDisposed)
                {
                    return;
                }
                int count = parent.Controls.Count;
                if (count == 0)
                {
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    if (parent.Controls != null && parent.Controls.Count > 1 && parent.Controls[1] != null)
                    {
                        ClearChildrenControls1(parent.Controls[1]);
                        var item = parent.Controls[1] as ProductItemControl;
                        if (item != null && item.ProductImage != null)
                        {
                            // A tile's picture is disposed separately from the tile, before the
                            // tile itself.
                            item.ProductImage.Dispose();
                        }
                        parent.Controls[1].Dispose();
                    }
                }
            }
            catch (Exception ex)
            { LOGGER.Error(ex, "清除控件错误"); }
        }
        /// <summary>
        /// Disposes all children recursively, depth first. It always takes index 0, because each
        /// dispose shifts the remaining children down by one.
        /// </summary>
        public void ClearChildrenControls1(Control parent)
        {
            try
            {
                if (parent == null || parent.IsDisposed)
                {
                    return;
                }
                int count = parent.Controls.Count;
                if (count == 0)
                {
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    if (parent.Controls != null && parent.Controls.Count > 0 && parent.Controls[0] != null)
                    {
                        ClearChildrenControls1(parent.Controls[0]);
                        parent.Controls[0].Dispose();
                    }
                }

            }
            catch (Exception ex)
            { LOGGER.Error(ex, "清除控件错误"); }
        }

        private void InitItems()
        {
            lock (lockItem)
            {
                // Pixels left over after the whole tiles and gaps. These are used below to anchor
                // the page buttons in the last cell.
                Int32 offsetX = this.Width - this.Padding.Left - this.Padding.Right - (ItemWidth + ItemSpace) * Columns - ItemSpace;
                Int32 offsetY = this.Height - this.Padding.Top - this.Padding.Bottom - (ItemHeight + ItemSpace) * Rows - ItemSpace;
                _itemList.Clear();

                // Old tiles are disposed before new ones are added. Only itemPanelPage survives in
                // itemPanel.
                ClearChildrenControls(itemPanel);
                // One cell is kept for the page buttons. For example, 4 rows × 5 columns show 19
                // products per page.
                PageSize = Columns * Rows - 1;
                int x = 5;
                int y = 0;
                for (int m = 0; m < Rows; m++)
                {
                    for (int j = 0; j < Columns; j++)
                    {
                        // (m+1)(j+1) equals Rows×Columns only at the last row and last column, so
                        // just that cell is skipped.
                        if ((m + 1) * (j + 1) == Rows * Columns)
                        {
                            break;
                        }
                        var item = new ProductItemControl();
                        item.Location = new Point(x, y);
                        item.SettingSize(ItemWidth, ItemHeight);
                        itemPanel.Controls.Add(item);
                        x += (ItemWidth + ItemSpace);
                        item.OnProductTouchClick += OnProductMouseDown;
                        _itemList.Add(item);
                    }
                    y += ItemHeight + ItemSpace;
                    x =5;
                }
                // Places the page-button panel over the last grid cell, measuring back from the
                // right and bottom edges by the leftover offsets and one tile size.
                itemPanelPage.Location = new Point(this.Width - this.Padding.Right - offsetX - ItemWidth - ItemSpace - mainContainer.ItemSpacing, this.Height - this.Padding.Bottom - offsetY - mainContainer.ItemSpacing - ItemHeight - ItemSpace - itemPanel.Padding.Left - 6);
                itemPanelPage.Size = new Size(ItemWidth, ItemHeight);
                itemPanelPage.ItemSpacing = ItemSpace;
                // Each button takes half the cell width less the spacing. For example, a 148-wide
                // tile gives (148 − 5)/2 − 2 = 69.
                itemNextPage.TileSize = itemLastPage.TileSize = new Size((ItemWidth - itemPanelPage.ItemSpacing) / 2 - 2, ItemHeight + 3);
                itemNextPage.CheckBehavior = itemLastPage.CheckBehavior = eMetroTileCheckBehavior.None;
                itemPanelPage.Invalidate();
                itemPanel.Invalidate();
            }
        }

        /// <summary>
        /// 绑定数据源，更改商品显示列表
        /// </summary>
        /// <param name="dataSource">商品列表</param>
        /// <param name="priceType">价格类型</param> 
        /// <param name="newDataSourceFlag">是否是一个新的数据源</param>
        /// <param name="mallFlag">是商城</param> 
        public override void BindDataSource(List<ProductExt> dataSource, PriceTypeEnum priceType, bool newDataSourceFlag = true, bool mallFlag = false, int pageNum = 0, string showPriceType = null)
        {
            // Records whether paging is external (positive) or local (zero) for the page buttons
            // and later rebinds.
            this.NewPageNum = pageNum;
            _showPriceType = showPriceType;
            // Products with this one bar code are never shown. A null list is treated as empty, so
            // the counts and paging below still work.
            dataSource = dataSource?.FindAll(x => x.BarCode != "YSWM888888");
            if (dataSource == null)
            {
                dataSource = new List<ProductExt>();
            }
            if (_itemList.Count == 0)
            {
                InitItems();
            }

            _dataSource = dataSource;
            _priceType = priceType;
            TotalCount = dataSource.Count;
            // The selection is cleared on every bind.
            SelectedItem = null;
            Stopwatch wth = new Stopwatch();
            wth.Start();
            // The setting is parsed as an integer and passed to each tile's Init.
            var day = StringUtils.GetInt(DataCacheManager.GetLineSystemSet("PRODUCT", "product_newProductDay"));
            LOGGER.Info("加载商品时间——1:" + wth.ElapsedMilliseconds.ToString());
            wth.Restart();
            // Only a new data source returns to page 1. Theme, style and paging rebinds keep the
            // current page.
            if (newDataSourceFlag)
            {
                PageNumber = 1;
            }

            var dt = ListPager(dataSource);

            try
            {
                List<Task> tasks = new List<Task>();
                for (int i = 0; i < _itemList.Count; i++)
                {
                    Stopwatch wth2 = new Stopwatch();
                    wth2.Start();
                    var item = _itemList[i];
                    // Tiles past the end of the page are hidden, not removed, so the grid layout
                    // stays fixed.
                    if (dt.Count > i)
                    {
                        var product = dt[i];
                        item.Visible = true;
                        item.Tag = product;

                        item.PriceType = _priceType;
                        item.ShowOutOfStockFlag = ShowOutOfStockFlag;
                        item.Init(product, day, TileFont, showPriceType);
                        // The previous product's picture is disposed before a new one is loaded,
                        // so a tile never keeps the last product's image.
                        if (item.ProductImage != null)
                        {
                            var oldImage = item.ProductImage;
                            item.ProductImage = null;
                            oldImage?.Dispose();
                        }
                        if (item.Tag != null)
                        {
                            var tagProduct = (ProductExt)item.Tag;

                            if (tagProduct != null && !string.IsNullOrWhiteSpace(tagProduct.StorageAddress))
                            {
                                string storageAddress = tagProduct.StorageAddress;
                                string installFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images\\productImg");
                                string fileName = string.Empty;
                                // The file name is the text after the last '/'. Without a '/', the
                                // name is empty and the path is the folder itself. File.Exists
                                // returns false for a folder, so no load starts.
                                if (storageAddress.Contains("/"))
                                {
                                    fileName = storageAddress.Substring(storageAddress.LastIndexOf('/') + 1);
                                }

                                var targetFileName = installFolderPath + Path.DirectorySeparatorChar + fileName;
                                if (File.Exists(targetFileName))
                                {
                                    try
                                    {
                                        // item and tagProduct are declared inside the loop, so
                                        // each task keeps its own tile and product.
                                        tasks.Add(Task.Run(() =>
                                        {
                                            var path = targetFileName;
                                            Action<Image> loadImage = (img) =>
                                            {
                                                // The image is assigned on the UI thread. A load for
                                                // a product no longer on the tile is dropped. Any
                                                // picture already on the tile is disposed first.
                                                this.UIControlSafeInvoke(() =>
                                                {
                                                    // If the tile has been rebound to another product
                                                    // before the load finishes, the image belongs to
                                                    // nobody and is disposed.
                                                    if (!ReferenceEquals(item.Tag, tagProduct))
                                                    {
                                                        img?.Dispose();
                                                        return;
                                                    }
                                                    if (item.ProductImage != null)
                                                    {
                                                        item.ProductImage.Dispose();
                                                        item.ProductImage = null;
                                                    }
                                                    item.ProductImage = img;
                                                    item.Invalidate();
                                                });
                                            };
                                            // loadImage is passed as the callback that receives
                                            // the loaded image.
                                            ImageExtensions.FromFile(path, loadImage);
                                        }));
                                    }
                                    catch
                                    {
                                        LOGGER.Error("商品控件加载图片异常");
                                    }
                                   
                                }
                            }
                        }
                    }
                    else
                    {
                        item.Visible = false;
                    }
                    LOGGER.Info("加载商品时间——D:" + wth2.ElapsedMilliseconds.ToString());
                }
                // Blocks only until the first started load finishes. The others assign their
                // images later through the UI-thread callback.
                Task.WaitAny(tasks.ToArray());
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex.Message);
            }
            LOGGER.Info("加载商品时间——2:" + wth.ElapsedMilliseconds.ToString());
            wth.Restart();
            this.itemPanel.Invalidate();
            var panelItemPageList = this.itemPanel.Controls.Find("itemPanelPage", false);
            if (!this.itemPanelPage.IsDisposed && this.itemPanelPage.IsHandleCreated)
                this.itemPanelPage.Visible = PageCount > 1;
            LOGGER.Info("加载商品时间——3:" + wth.ElapsedMilliseconds.ToString());
            wth.Stop();
            // With external paging the buttons are always shown. With local paging they are shown
            // only when there is more than one page.
            if (this.NewPageNum > 0)
            {
                itemPanelPage.Visible = true;
            }
            else
            {
                itemPanelPage.Visible = PageCount > 1;
            }
            // For example, 40 products with a page size of 19 give 3 pages, so "next" is enabled
            // on pages 1 and 2 and disabled on page 3.
            itemNextPage.TileStyle.BackgroundImage = PageCount == 0 || PageNumber < PageCount ? Theme.ProductNextImage : Theme.ProductNextImageDisable;
            itemLastPage.TileStyle.BackgroundImage = PageNumber == 1 || TotalCount == 0 ? Theme.ProductPreImageDisable : Theme.ProductUpImage;
        }
        /// <summary>
        /// 商品列表鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        void OnProductMouseDown(object sender, EventArgs e)
        {
            var mouseE = e as MouseEventArgs;
            if (mouseE != null)
            {
                var item = sender as ProductItemControl;
                if (item != null)
                {
                    var product = item.Tag as ProductExt;
                    if (product != null)
                    {
                        // A left button raises the product click. Any other button only prepares
                        // the AI context menu.
                        if (mouseE.Button == MouseButtons.Left)
                        {
                            OnProductClick(new ProductEventArgs((ProductExt)item.Tag));
                        }
                        else
                        {
                            // The menu is detached first, so a product without an AI flag, or an
                            // inactive steelyard, gets no menu left over from an earlier
                            // right-click.
                            item.ContextMenuStrip = null;
                            contextMenuStrip1.Tag = null;
                            if (product.AiFlag == (int)TrueFalseEnum.YES && AISteelyardUtil.IsActived())
                            {
                                item.ContextMenuStrip = contextMenuStrip1;
                                contextMenuStrip1.Tag = item;
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// 分页 根据总页数与当前页数取显示列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> result = new List<T>();
            // Takes one page by position. For example, PageNumber 3 with PageSize 19 skips 38
            // items and takes at most 19, which is the last 2 of 40.
            result.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return result;
        }

        /// <summary>
        /// 当前选中的商品项
        /// </summary>
        public MetroTileItem SelectedItem { get => _selectedItem; private set => _selectedItem = value; }

        /// <summary>
        /// 每页显示的行数乘以列数的值
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// 页码总数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Ceiling division, guarded against a zero page size. For example, (40 + 18) / 19
                // = 3.
                return PageSize <= 0 ? 0 : (TotalCount + PageSize - 1) / PageSize;
            }
        }

        /// <summary>
        /// 数据总量
        /// </summary>
        public int TotalCount { get; private set; }

        private int _columns = 1;

        /// <summary>
        /// 显示列数
        /// </summary>
        public int Columns
        {
            get { return _columns; }
            // Negative values are stored as 1. Zero is kept as given.
            set { _columns = value < 0 ? 1 : value; }
        }

        private int _rows = 1;

        /// <summary>
        /// 显示行数
        /// </summary>
        public int Rows
        {
            get { return _rows; }
            set { _rows = value < 0 ? 1 : value; }
        }
        #endregion

        /// <summary>
        /// Makes sure every cached product that has a storage address has its picture in the local
        /// image folder. It downloads missing files while online, then deletes any file in the
        /// folder that no product names.
        /// </summary>
        void InstallProductImage()
        {
            try
            {
                List<string> productPath = new List<string>();
                // Fixed at 140×110, so the "!704w768h" suffix below is added only if this size is
                // 704×768.
                Size imageSize = new Size(140, 110);
                //download file
                var installFolderPath = System.AppDomain.CurrentDomain.BaseDirectory;
                var imageFolderPath = System.IO.Path.Combine(installFolderPath, "images/productImg");
                if (!Directory.Exists(imageFolderPath))
                    Directory.CreateDirectory(imageFolderPath);
                List<ProductExt> productList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT_CACHE);
                //只保存有图片地址的
                if (productList != null)
                    productList = productList.FindAll(x => !string.IsNullOrEmpty(x.StorageAddress));
                if (productList != null && productList.Count > 0)
                {
                    foreach (var item in productList)
                    {
                        string fileName = string.Empty;
                        var storageAddress = item.StorageAddress;
                        if (!string.IsNullOrEmpty(storageAddress) && storageAddress.Contains("/"))
                        {
                            fileName = storageAddress.Substring(storageAddress.LastIndexOf('/') + 1);
                        }

                        if (!string.IsNullOrEmpty(fileName))
                        {
                            var targetFileName = imageFolderPath + Path.DirectorySeparatorChar + fileName;
                            productPath.Add(fileName);
                            // A duplicate product Id makes Add throw. The catch then ends the
                            // whole loop, so the folder cleanup below does not run.
                            productImageDic.Add(item.Id, targetFileName);

                            if (!System.IO.File.Exists(targetFileName))
                            {
                                if (!Common.Global.Instance.Online)
                                {
                                    LOGGER.Info("离线，无法下载商品{0}图片", item.BarCode);
                                }
                                else
                                {
                                    var url = storageAddress;
                                    if (imageSize.Width == 704 && imageSize.Height == 768)
                                    {
                                        url += "!704w768h";
                                    }
                                    Http.Get(url)
                                       .DownloadTo(targetFileName,
                                       (bytesCopied, totalBytes) =>
                                       {
                                           if (totalBytes.HasValue)
                                               LOGGER.Info("Downloading: " + (bytesCopied * 100 / totalBytes) + "%");
                                       },
                                       (header) =>
                                       {
                                           LOGGER.Info("Download Complete");
                                       }).Go();
                                }
                            }
                        }
                    }
                }
                // Files are matched by name only, against the names collected above. A file that
                // no product uses is deleted.
                DirectoryInfo di = new DirectoryInfo(imageFolderPath);
                foreach (var file in di.GetFiles())
                {
                    if (!productPath.Contains(file.Name))
                    {
                        file.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "商品图片下载异常");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// itemPanel fills the control and gets itemPanelPage as its first child control, which
        /// ClearChildrenControls depends on. itemPanelPage holds the previous and next tiles in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanelPage = new DevComponents.DotNetBar.ItemPanel();
            this.itemLastPage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemNextPage = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerDiameter = 2;
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel.BackgroundStyle.PaddingRight = 1;
            this.itemPanel.BackgroundStyle.PaddingTop = 1;
            this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Controls.Add(this.itemPanelPage);
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "YOUR-LICENSE-KEY";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(763, 553);
            this.itemPanel.TabIndex = 40;
            // 
            // itemPanelPage
            // 
            this.itemPanelPage.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanelPage.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanelPage.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanelPage.BackgroundStyle.CornerDiameter = 2;
            this.itemPanelPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanelPage.BackgroundStyle.PaddingBottom = 1;
            this.itemPanelPage.BackgroundStyle.PaddingLeft = 1;
            this.itemPanelPage.BackgroundStyle.PaddingRight = 1;
            this.itemPanelPage.BackgroundStyle.PaddingTop = 1;
            this.itemPanelPage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanelPage.ContainerControlProcessDialogKey = true;
            this.itemPanelPage.DragDropSupport = true;
            this.itemPanelPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanelPage.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanelPage.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemLastPage,
            this.itemNextPage});
            this.itemPanelPage.KeyboardNavigationEnabled = false;
            this.itemPanelPage.LicenseKey = "YOUR-LICENSE-KEY";
            this.itemPanelPage.Location = new System.Drawing.Point(643, 451);
            this.itemPanelPage.MouseClientScrollEnabled = false;
            this.itemPanelPage.MultiLine = true;
            this.itemPanelPage.Name = "itemPanelPage";
            this.itemPanelPage.ReserveLeftSpace = false;
            this.itemPanelPage.Size = new System.Drawing.Size(117, 99);
            this.itemPanelPage.TabIndex = 41;
            // 
            // itemLastPage
            // 
            this.itemLastPage.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.itemLastPage.Name = "itemLastPage";
            this.itemLastPage.SymbolColor = System.Drawing.Color.Empty;
            this.itemLastPage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.itemLastPage.TileSize = new System.Drawing.Size(57, 156);
            this.itemLastPage.TileStyle.BackColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BackgroundImage = Resources.箭头左小;
            this.itemLastPage.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.itemLastPage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.Class = "MetroTileGroupTitle";
            this.itemLastPage.TileStyle.CornerDiameter = 2;
            this.itemLastPage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemLastPage.TileStyle.PaddingBottom = -5;
            this.itemLastPage.TileStyle.PaddingLeft = -1;
            this.itemLastPage.TileStyle.PaddingRight = -1;
            this.itemLastPage.TileStyle.PaddingTop = -1;
            this.itemLastPage.TileStyle.TextColor = System.Drawing.Color.White;
            this.itemLastPage.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.itemLastPage.TitleTextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // itemNextPage
            // 
            this.itemNextPage.ImageIndent = new System.Drawing.Point(0, 0);
            this.itemNextPage.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemNextPage.Name = "itemNextPage";
            this.itemNextPage.SymbolColor = System.Drawing.Color.Empty;
            this.itemNextPage.SymbolSize = 40F;
            this.itemNextPage.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.itemNextPage.TileSize = new System.Drawing.Size(57, 156);
            this.itemNextPage.TileStyle.BackColor = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BackColor2 = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BackgroundImage = Resources.箭头右小;
            this.itemNextPage.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.itemNextPage.TileStyle.BorderColor = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.BorderColor2 = System.Drawing.Color.White;
            this.itemNextPage.TileStyle.Class = "MetroTileGroupTitle";
            this.itemNextPage.TileStyle.CornerDiameter = 2;
            this.itemNextPage.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemNextPage.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemNextPage.TileStyle.TextColor = System.Drawing.Color.White;
            this.itemNextPage.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProductPictureControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.itemPanel);
            this.Name = "ProductPictureControl";
            this.Size = new System.Drawing.Size(763, 553);
            this.itemPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
