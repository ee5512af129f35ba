/*
 * Shows a modal-style menu of modules split into two tile panels, each with its own paging. OnLoad
 * sizes the tiles from the panel dimensions and reads the module cache. It then fills the upper
 * panel with BottomRightMore modules and the lower panel with RightMore modules, and subscribes to
 * theme changes. Clicking a "__PREV__" or "__NEXT__" tile sets PageNumber from the tile's module
 * and rebuilds only that panel. Clicking any other tile closes the form and its owner and passes
 * the module to OnAcceptButtonClick. PageNumber, PageSize and TotalCount are single properties
 * shared by both panels, so each bind overwrites the values left by the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 更多窗体
    /// </summary>
    public class MoreOtherMenuForm : BaseForm
    {
        /// <summary>
        /// Module lists behind the upper and lower panels; each bind method replaces its list with
        /// the filtered list it receives, so later page clicks rebind from the filtered subset.
        /// </summary>
        private List<Module> _dataSource;
        private List<Module> _dataSource1;

        #region 成员对象基本属性

        /// <summary>
        /// 分页大小
        /// </summary>
        public Int32 PageSize { get; private set; }

        /// <summary>
        /// 页数量
        /// </summary>
        public Int32 PageCount
        {
            // Ceiling division, e.g. TotalCount 12 and PageSize 15 give (12 + 14) / 15 = 1 page; a
            // non-positive PageSize yields 0 instead of dividing by zero.
            get
            {
                if (PageSize > 0)
                {
                    return (this.TotalCount + PageSize - 1) / PageSize;
                }

                return 0;
            }
        }

        /// <summary>
        /// 页码
        /// </summary>
        public Int32 PageNumber { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public Int32 TotalCount
        {
            // Set by both bind methods, so it holds the count of whichever panel was bound last.
            get;
            private set;
        }

        #endregion

        #region 分页控件

        /// <summary>
        /// 列数
        /// </summary>
        private Int32 _columns = 1;
        /// <summary>
        /// Negative values are coerced to 1; zero is stored as given.
        /// </summary>
        public Int32 Columns
        {
            get { return _columns; }
            set
            {
                _columns = value < 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 行数
        /// </summary>
        private Int32 _rows = 1;
        /// <summary>
        /// Same coercion as Columns: negatives become 1, zero is kept.
        /// </summary>
        public Int32 Rows
        {
            get { return _rows; }
            set
            {
                _rows = value < 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 项距
        /// </summary>
        public Int32 ItemSpace { get; set; }= 7;

        /// <summary>
        /// 项宽度
        /// </summary>
        public Int32 ItemWidth { get; set; } = 100;

        /// <summary>
        /// 项高度
        /// </summary>
        public Int32 ItemHeight { get; set; } = 42;
        #endregion
        /// <summary>
        /// Reused across rebinds: each bind clears its sub-items and reinserts it at index 0 of its
        /// ItemPanel, and RenderingBackColor walks these sub-items to recolor tiles.
        /// </summary>
        DevComponents.DotNetBar.ItemContainer mainContainer = new DevComponents.DotNetBar.ItemContainer();
        DevComponents.DotNetBar.ItemContainer mainContainer1 = new DevComponents.DotNetBar.ItemContainer();
        /// <summary>
        /// One font instance is shared by every tile in both panels and is disposed in Dispose.
        /// </summary>
        private readonly System.Drawing.Font tileFont = new System.Drawing.Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// The close button on the title bar is routed to OnTopCloseClick, which reports a cancel
        /// before closing.
        /// </summary>
        public MoreOtherMenuForm()
        {
            InitializeComponent();
            this.Name = "MoreOtherMenuForm";
            this.newTopControl1.Title = "更多";
            this.newTopControl1.CloseClick += OnTopCloseClick;
        }

        /// <summary>
        /// Escape closes the form but still passes the key to the base handler; the return value
        /// comes from the base call.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                CloseForm();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Layout must be computed before binding, because the bind methods read Rows, Columns,
        /// ItemWidth and ItemHeight.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, return before any cache or theme access.
            if (this.DesignMode) return;
            this.Columns = this.columnNum;
            // With designer sizes, five columns and a spacing of 7: (570 - 35) / 5 = 107 pixels
            // per tile.
            int totalSpace = _columns * ItemSpace;
            int availableWidth = itemPanel.Width - totalSpace;
            this.ItemWidth = availableWidth / _columns;

            // Uses the initial ItemHeight of 42: 42 + 7 - 1 = 48, so a 160-pixel panel holds 160 /
            // 48 = 3 rows.
            int rowHeight = ItemHeight + ItemSpace - 1;
            if (rowHeight != 0)
                this.Rows = this.itemPanel.Height / rowHeight;

            // Stretches the tiles to fill the panel height: 160 / 3 - 7 = 46.
            this.ItemHeight = this.itemPanel.Height / Rows - this.ItemSpace;

            // Both lists come from the same cache key; a null result is replaced with an empty
            // list so the filters below can run.
            this._dataSource = DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, false);
            this._dataSource1 = DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, false);

            if (_dataSource == null)
            {
                _dataSource = new List<Module>();
            }
            if (_dataSource1 == null)
            {
                _dataSource1 = new List<Module>();
            }

            // Each panel gets a different area filter; the upper panel (itemPanel) receives the
            // BottomRightMore set and the lower panel (itemPanel1) receives the RightMore set.
            BindDataSource(_dataSource.FindAll(x=>x.Area.Names(ModuleArea.BottomRightMore)));
            BindDataSource1(_dataSource1.FindAll(x => x.Area.Names(ModuleArea.RightMore)));
            this.RenderingBackColor();
            // Registers ThemeChangeEventNotify for Constant.THEME_CHANGE so that a theme switch
            // reapplies the colors through RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// 渲染控件背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // Form and panel backgrounds use the Main group of SkinConfig, while tile colors come
            // from GetThemeColor.
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "top_back_color");
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            this.doubleBufferPanelX2.Style.BackColor1.Color = this.doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            this.doubleBufferPanelX3.Style.BackColor1.Color = this.doubleBufferPanelX3.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            // Recolors existing tiles without rebuilding them. Under the Original theme, a tile
            // whose Tag is a Module takes its text color from the module's Color3 HTML string;
            // every other case uses the theme fore color.
            if (this.mainContainer.SubItems.Count > 0)
            {
                foreach (var item in this.mainContainer.SubItems)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem metroItem = item as DevComponents.DotNetBar.Metro.MetroTileItem;
                    if (metroItem != null)
                    {
                        Module module = metroItem.Tag as Module;
                        if (module!=null)
                        {
                            metroItem.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.Original ? ColorTranslator.FromHtml(module.Color3) : GetThemeColor("right_bottom_btn_fore_color");
                            metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                            metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                        }
                        else
                        {
                            metroItem.TileStyle.TextColor = GetThemeColor("right_bottom_btn_fore_color");
                            metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                            metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                        }
                    }
                }
            }
            // Same recoloring for the lower panel's tiles.
            if (this.mainContainer1.SubItems.Count > 0)
            {
                foreach (var item in this.mainContainer1.SubItems)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem metroItem = item as DevComponents.DotNetBar.Metro.MetroTileItem;
                    if (metroItem != null)
                    {
                        Module module = metroItem.Tag as Module;
                        if (module != null)
                        {
                            metroItem.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.Original ? ColorTranslator.FromHtml(module.Color3) : GetThemeColor("right_bottom_btn_fore_color");
                            metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                            metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                        }
                        else
                        {
                            metroItem.TileStyle.TextColor = GetThemeColor("right_bottom_btn_fore_color");
                            metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                            metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取主题颜色
        /// </summary>
        /// <param name="key"></param>
        private Color GetThemeColor(string key)
        {
            // Tile colors are read from the BottomRightSales group through ThemeUtils, not from
            // SkinConfig.
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BottomRightSales, key);
        }

        /// <summary>
        /// 主题色改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 构建界面控件
        /// </summary>
        private void BindDataSource(List<Module> dataSource)
        {
            // Any exception while building the tiles is logged and swallowed, leaving the panel
            // with whatever items exist at that point.
            try
            {
                if (dataSource == null)
                {
                    _dataSource = new List<Module>();
                }
                else
                {
                    _dataSource = dataSource;
                }
                this.TotalCount = this._dataSource.Count;
                // With 5 columns and 3 rows a page holds 15 entries; the merged list is sliced to
                // this size by ListPager.
                this.PageSize = Columns * Rows;

                this.itemPanel.Items.Clear();
                // The merged list is what gets paged, so navigation tiles carrying a Pager value
                // appear among the module tiles shown.
                List<Module> list = MoreMenuMerge.Merge(this.Rows, this.Columns, this._dataSource, false);
                List<Module> values = this.ListPager<Module>(list);

                this.mainContainer.SubItems.Clear();
                this.mainContainer.Name = "moreOtherMenuContainer1";
                // Tiles wrap onto further lines only when more than one row fits.
                this.mainContainer.MultiLine = Rows > 1;
                this.mainContainer.ItemSpacing = ItemSpace;
                this.mainContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
                foreach (var item in values)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem metroItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
                    // OptionGroup places all tiles of this panel in one group, so at most one of
                    // them is checked at a time; the lower panel uses a separate group.
                    metroItem.TileStyle.PaddingLeft = metroItem.TileStyle.PaddingRight = -2;
                    metroItem.EnableMarkup = true;
                    metroItem.OptionGroup = "moreOtherMenu1";
                    metroItem.TileStyle.BorderWidth = 1;
                    metroItem.TileStyle.CornerDiameter = 20;
                    metroItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    // Same color rule as RenderingBackColor, so newly built tiles and recolored
                    // tiles match.
                    metroItem.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.Original ? ColorTranslator.FromHtml(item.Color3) : GetThemeColor("right_bottom_btn_fore_color");
                    metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                    metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                    metroItem.TileSize = new Size(ItemWidth, ItemHeight);
                    metroItem.TileStyle.Font = this.tileFont;
                    metroItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    metroItem.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    metroItem.TitleTextAlignment = ContentAlignment.BottomCenter;
                    // The Module is kept in Tag; click handlers and RenderingBackColor read it
                    // back from there.
                    metroItem.Tag = item;
                    // The navigation aliases become image-only tiles with no text, using the up
                    // and next images; any other alias is shown as the tile text.
                    switch (item.Alias)
                    {
                        case "__PREV__":
                            metroItem.TitleText = string.Empty;
                            metroItem.ImageIndent = new Point(0, 0);
                            metroItem.Image = Common.Theme.Themes.Theme.ProductUpImage;
                            metroItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            metroItem.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            metroItem.TitleText = string.Empty;
                            metroItem.ImageIndent = new Point(0, 0);
                            metroItem.Image = Common.Theme.Themes.Theme.ProductNextImage;
                            metroItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            metroItem.Text = string.Empty;
                            break;
                        default:
                            metroItem.Text = item.Alias;
                            break;
                    }
                    // Removing each handler before adding it keeps exactly one subscription per
                    // tile.
                    metroItem.CheckedChanged -= this.OnSalesCheckedChanged;
                    metroItem.CheckedChanged += this.OnSalesCheckedChanged;
                    metroItem.MouseUp -= this.OnSaleMouseUp;
                    metroItem.MouseUp += this.OnSaleMouseUp;

                    this.mainContainer.SubItems.Add(metroItem);
                }
                // Inserting after the loop keeps the container out of the panel while its tiles
                // are being built; Invalidate then forces a repaint.
                this.itemPanel.Items.Insert(0, this.mainContainer);
                this.itemPanel.Invalidate();
            }
            catch (Exception exp)
            {
                this.LOGGER.Error(exp, "构建其他菜单控件内容异常");
            }
        }
        /// <summary>
        /// 构建界面控件
        /// </summary>
        private void BindDataSource1(List<Module> dataSource)
        {
            // Mirrors BindDataSource for the lower panel, with its own list, container, option
            // group, corner diameter and click handler.
            try
            {
                if (dataSource == null)
                {
                    _dataSource1 = new List<Module>();
                }
                else
                {
                    _dataSource1 = dataSource;
                }
                // Overwrites the TotalCount and PageSize that were set by the upper panel's bind.
                this.TotalCount = this._dataSource1.Count;
                this.PageSize = Columns * Rows;

                this.itemPanel1.Items.Clear();
                List<Module> list = MoreMenuMerge.Merge(this.Rows, this.Columns, this._dataSource1, false);
                // Slices with the shared PageNumber, so the page last chosen in either panel
                // applies here.
                List<Module> values = this.ListPager<Module>(list);

                this.mainContainer1.SubItems.Clear();
                this.mainContainer1.Name = "moreOtherMenuContainer2";
                this.mainContainer1.MultiLine = Rows > 1;
                this.mainContainer1.ItemSpacing = ItemSpace;
                this.mainContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
                foreach (var item in values)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem metroItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
                    metroItem.TileStyle.PaddingLeft = metroItem.TileStyle.PaddingRight = -2;
                    metroItem.EnableMarkup = true;
                    metroItem.OptionGroup = "moreOtherMenu2";
                    metroItem.TileStyle.BorderWidth = 1;
                    metroItem.TileStyle.CornerDiameter = 15;
                    metroItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    metroItem.TileStyle.TextColor = Common.Global.Instance.Theme == ThemeEnum.Original ? ColorTranslator.FromHtml(item.Color3) : GetThemeColor("right_bottom_btn_fore_color");
                    metroItem.TileStyle.BackColor = metroItem.TileStyle.BackColor2 = this.GetThemeColor("right_bottom_btn_back_color");
                    metroItem.TileStyle.BorderColor = metroItem.TileStyle.BorderColor2 = this.GetThemeColor("right_bottom_btn_border_color");
                    metroItem.TileSize = new Size(ItemWidth, ItemHeight);
                    metroItem.TileStyle.Font = this.tileFont;
                    metroItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    metroItem.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    metroItem.TitleTextAlignment = ContentAlignment.BottomCenter;
                    metroItem.Tag = item;
                    switch (item.Alias)
                    {
                        case "__PREV__":
                            metroItem.TitleText = string.Empty;
                            metroItem.ImageIndent = new Point(0, 0);
                            metroItem.Image = Common.Theme.Themes.Theme.ProductUpImage;
                            metroItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            metroItem.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            metroItem.TitleText = string.Empty;
                            metroItem.ImageIndent = new Point(0, 0);
                            metroItem.Image = Common.Theme.Themes.Theme.ProductNextImage;
                            metroItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            metroItem.Text = string.Empty;
                            break;
                        default:
                            metroItem.Text = item.Alias;
                            break;
                    }
                    metroItem.CheckedChanged -= this.OnSalesCheckedChanged;
                    metroItem.CheckedChanged += this.OnSalesCheckedChanged;
                    // Clicks in this panel go to OnOtherMenuMouseUp, which rebinds the lower panel
                    // and not the upper one.
                    metroItem.MouseUp -= this.OnOtherMenuMouseUp;
                    metroItem.MouseUp += this.OnOtherMenuMouseUp;

                    this.mainContainer1.SubItems.Add(metroItem);
                }
                this.itemPanel1.Items.Insert(0, this.mainContainer1);
                this.itemPanel1.Invalidate();
            }
            catch (Exception exp)
            {
                this.LOGGER.Error(exp, "构建更多菜单控件内容异常");
            }
        }


        /// <summary>
        /// 功能菜单-菜单单击事件
        /// </summary>
        private void OnSaleMouseUp(object sender, MouseEventArgs e)
        {
            // Only left-button releases act. A navigation tile copies its module's Pager into
            // PageNumber and rebuilds the upper panel from _dataSource. Any other tile closes the
            // form first, then reports the module with TransparentAction.CUSTOM.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Module module = (sender as DevComponents.DotNetBar.Metro.MetroTileItem).Tag as Module;

                switch (module.Alias)
                {
                    case "__PREV__":
                        this.PageNumber = module.Pager;
                        this.BindDataSource(_dataSource);
                        break;
                    case "__NEXT__":
                        this.PageNumber = module.Pager;
                        this.BindDataSource(_dataSource);
                        break;
                    default:
                        CloseForm();
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CUSTOM, string.Empty, module));
                        break;
                }
            }
        }
        /// <summary>
        /// 更多菜单-菜单单击事件
        /// </summary>
        private void OnOtherMenuMouseUp(object sender, MouseEventArgs e)
        {
            // Same as OnSaleMouseUp for the lower panel, rebuilding it from _dataSource1 on page
            // changes.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Module module = (sender as DevComponents.DotNetBar.Metro.MetroTileItem).Tag as Module;

                switch (module.Alias)
                {
                    case "__PREV__":
                        this.PageNumber = module.Pager;
                        this.BindDataSource1(_dataSource1);
                        break;
                    case "__NEXT__":
                        this.PageNumber = module.Pager;
                        this.BindDataSource1(_dataSource1);
                        break;
                    default:
                        CloseForm();
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CUSTOM, string.Empty, module));
                        break;
                }
            }
        }
        /// <summary>
        /// Shared by both panels: checking a tile applies the accept colors, and unchecking
        /// restores the default colors from the Main group.
        /// </summary>
        private void OnSalesCheckedChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (metroTileItem.Checked)
            {
                SetSelectedStyle(metroTileItem);
            }
            else
            {
                SetDefaultStyle(metroTileItem);
            }
        }
        /// <summary>
        /// A null item is ignored; text, title, back and border colors all come from SkinConfig's
        /// Main group.
        /// </summary>
        private void SetSelectedStyle(DevComponents.DotNetBar.Metro.MetroTileItem item)
        {
            if (item == null) return;

            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "font_white_color");
            item.TitleTextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "font_white_color");
            item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "btn_accept_color");
            item.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "btn_accept_color");
            item.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "btn_accept_color");
            item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "btn_accept_color");
        }

        /// <summary>
        /// Restores plain colors from the Main group, not the BottomRightSales colors that the tile
        /// received when it was built.
        /// </summary>
        private void SetDefaultStyle(DevComponents.DotNetBar.Metro.MetroTileItem item)
        {
            if (item == null) return;

            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "text_font_color2");
            item.TitleTextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "text_font_color2");
            item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            item.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            item.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "border_color");
            item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "border_color");
        }

        /// <summary>
        /// 页面数据分页
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            // Returns a new list holding one page. With PageNumber 2 and PageSize 15 it skips 15
            // and takes 15. While PageNumber is 0 or 1, Skip gets a count of zero or less, which
            // LINQ treats as skipping nothing, so the first page is returned.
            List<T> pageData = new List<T>();
            pageData.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return pageData;
        }

        #region 操作按钮事件
        /// <summary>
        /// 标题右边关闭按钮点击事件
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            // A cancel result with no module is reported before the form closes.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCEL, string.Empty, null));
            CloseForm();
        }
        #endregion

        /// <summary>
        /// Closes the owner form first and then this form.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }
        #region Designer
        /// <summary>
        /// Disposes the shared tile font only on an explicit dispose, after the designer
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.tileFont.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private newTopControl newTopControl1;
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private TouchLabelX touchLabelX1;
        private TouchLabelX touchLabelX2;
        /// <summary>
        /// Column count applied to Columns in OnLoad; it drives the tile width and page size.
        /// </summary>
        private int columnNum = 5;

        /// <summary>
        /// Docking follows reverse add order inside doubleBufferPanelX1. The upper header panel
        /// docks at the top first, then itemPanel, then the lower header, and itemPanel1 fills the
        /// rest. On the form, the title control docks before the filling panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.itemPanel1);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.itemPanel);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 60);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(15);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(600, 410);
            this.doubleBufferPanelX1.TabIndex = 1;
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel1.Location = new System.Drawing.Point(15, 235);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(570, 160);
            this.itemPanel1.TabIndex = 113;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(15, 205);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(15);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(570, 30);
            this.doubleBufferPanelX3.TabIndex = 112;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX1.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX1.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX1.BackgroundStyle.PaddingLeft = 30;
            this.touchLabelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(-10, 0);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.PaddingLeft = -10;
            this.touchLabelX1.Size = new System.Drawing.Size(128, 30);
            this.touchLabelX1.SymbolSize = 24F;
            this.touchLabelX1.TabIndex = 3;
            this.touchLabelX1.Text = "开关类";
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(15, 45);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(570, 160);
            this.itemPanel.TabIndex = 104;
            this.itemPanel.Text = "itemPanel1";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(15, 15);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(15);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(570, 30);
            this.doubleBufferPanelX2.TabIndex = 108;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX2.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX2.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX2.BackgroundStyle.PaddingLeft = 30;
            this.touchLabelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(-10, 0);
            this.touchLabelX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.PaddingLeft = -10;
            this.touchLabelX2.Size = new System.Drawing.Size(128, 30);
            this.touchLabelX2.SymbolSize = 24F;
            this.touchLabelX2.TabIndex = 2;
            this.touchLabelX2.Text = "功能类";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(600, 60);
            this.newTopControl1.TabIndex = 5;
            this.newTopControl1.Title = "更多";
            // 
            // MoreOtherMenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.newTopControl1);
            this.Name = "MoreOtherMenuForm";
            this.Text = "SelectPrintPortForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
