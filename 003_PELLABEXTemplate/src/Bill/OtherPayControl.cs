/*
 * Shows payment modes as a grid of clickable tiles, one page at a time, and raises
 * OtherPayModeClick when a mode is chosen by mouse or by its shortcut key. BindDataSource does the
 * main work. It keeps the list and has OtherPayModeMerge.Merge strip and re-insert previous/next
 * marker entries into that same list. It then cuts out the current page with ListPager and
 * rebuilds the tiles. Clicking a marker tile sets PageNumber to the marker's Pager value and binds
 * again, and a theme change rereads the colours and binds again too.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Bill
{
    /// <summary>
    /// 分页式其他支付方式控件对象
    /// </summary>
    public class OtherPayControl : BaseControl
    {
        // 字段
        private List<PayMode> _dataSource;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Colours come from the theme at construction and are reread in ThemeChangeEventNotify;
        /// BindDataSource paints ordinary tiles with _normalColor and the previous/next tiles with
        /// _pagerColor.
        /// </summary>
        private Color _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "main_color");
        private Color _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "main_color");
        private Color _pagerColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "grid_select_color");
        /// <summary>
        /// One container reused for every bind: its sub-items are cleared and refilled, and it is
        /// put back at the front of itemPanel.
        /// </summary>
        public ItemContainer mainContainer = new ItemContainer();
        /// <summary>
        /// Entries of the page now on screen, markers included; ProcessCmdKey searches only these.
        /// It stays null until the first BindDataSource.
        /// </summary>
        private List<PayMode> pager;
        private MetroTileItem _selectedItem;
        /// <summary>
        /// The defaults give 5 x 2 = 10 tiles per page, marker tiles included.
        /// </summary>
        private int _columns = 2;
        private int _rows = 5;
        /// <summary>
        /// Shared by every tile and owned by the control, which releases it in Dispose.
        /// </summary>
        private Font _tileFont = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);

        // 属性
        public int ItemHeight { get; set; } = 38;

        public int ItemWidth { get; set; } = 78;

        public int ItemSpace { get; set; } = 5;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OtherPayControl()
        {
            this.InitializeComponent();
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            // Subscribes to theme-change messages so the tiles are redrawn with the new colours.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var designMode = base.DesignMode;
        }

        /// <summary>
        /// Runs on a THEME_CHANGE message: rereads the colours, then rebinds so the rebuilt tiles
        /// use them.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "main_color");
            _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "main_color");
            _pagerColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BillHeaderColor, "grid_select_color");
            // An empty or never-bound list is not rebuilt.
            if (_dataSource != null && _dataSource.Count > 0)
            {
                this.BindDataSource(_dataSource);
            }
        }

        // 事件
        public event OtherPayEventHandler OtherPayModeClick;

        /// <summary>
        /// 触发 <see cref="OtherPayModeClick"/> 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="OtherPayModeEventArgs"/> 实例。</param>
        protected virtual void OnOtherPayModeClick(OtherPayModeEventArgs e)
        {
            if (OtherPayModeClick != null)
            {
                OtherPayModeClick(this, e);
            }
        }

        /// <summary>
        /// 绑定数据源。
        /// </summary>
        /// <param name="dataSource">数据源。</param>
        public void BindDataSource(List<PayMode> dataSource)
        {
            try
            {
                // A null argument becomes an empty list, so the later steps still run and clear
                // the panel.
                if (dataSource == null)
                {
                    _dataSource = new List<PayMode>();
                }
                else
                {
                    _dataSource = dataSource;
                }
                // Previous/next markers, left in the stored list by an earlier pass, are not
                // counted.
                this.TotalCount = _dataSource.Count(x => !"__PREV__".Equals(x.Name) && !"__NEXT__".Equals(x.Name));
                // Counts every tile on a page, markers included; with 5 rows and 2 columns it is
                // 10. Rows and Columns must be set before binding, since the marker positions come
                // from them too.
                this.PageSize = this.Columns * this.Rows;
                this.itemPanel.Items.Clear();
                this.mainContainer.SubItems.Clear();
                // Merge changes the list in place and returns it, so _dataSource, and the caller's
                // list when one was passed, now holds the markers. Because Merge first removes old
                // markers, binding again does not stack them.
                List<PayMode> obj = OtherPayModeMerge.Merge(this.Rows, this.Columns, _dataSource, false);
                this.pager = this.ListPager(obj);
                this.mainContainer.Name = "otherPayModeContainer";
                this.mainContainer.MultiLine = (this.Rows > 1);
                this.mainContainer.ItemSpacing = this.ItemSpace;
                this.mainContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

                // Shortcut labels configured for bill payment keys, matched to tiles by mode name
                // below.
                var hookKeyItems = HookKey.Instance.GetHookKeyItemInfo(HookKeyGroupEnum.BillPaymentKey);
                foreach (var entity in this.pager)
                {
                    MetroTileItem item = new MetroTileItem();
                    item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;//左右宽度填充
                    item.EnableMarkup = true;
                    item.OptionGroup = "payMode";
                    item.TileStyle.BorderWidth = 1;
                    item.TileStyle.CornerDiameter = 4;
                    item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    item.TileStyle.BackColor = _normalColor;
                    item.TileStyle.BackColor2 = _normalColor;
                    item.TileStyle.BorderColor = _normalColor;
                    item.TileStyle.BorderColor2 = _normalColor;
                    item.TileStyle.Font = _tileFont;
                    item.Checked = false;
                    item.TileSize = new Size(this.ItemWidth, this.ItemHeight);
                    item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.TileStyle.TextColor = Color.White; 
                    item.TitleTextColor = Color.White;
                    // The PayMode travels with the tile so the mouse handler can tell markers from
                    // payment modes and pass the mode on.
                    item.Tag = entity;

                    switch (entity.Name)
                    {
                        // Marker tiles show only an arrow on the pager colour; their Pager field
                        // holds the page number to go to.
                        case "__PREV__":
                            item.TileStyle.BackgroundImage = Theme.BlackImage;
                            item.Image = Theme.ArrowLeftEnable;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.Text = string.Empty;
                            item.ImageIndent = new Point(0, -2);
                            item.TileStyle.BackColor = _pagerColor;
                            item.TileStyle.BackColor2 = _pagerColor;
                            break;
                        case "__NEXT__":
                            item.TileStyle.BackgroundImage = Theme.BlackImage;
                            item.Image = Theme.ArrowRightEnable;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ImageIndent = new Point(0, -2);
                            item.Text = string.Empty;
                            item.TileStyle.BackColor = _pagerColor;
                            item.TileStyle.BackColor2 = _pagerColor;
                            break;
                        default:
                            // When a hook key item's Module equals the mode name, its KeyCode is
                            // appended; with no match the ?. gives null and the text is just the
                            // name.
                            item.Text = entity.Name + hookKeyItems.Find(x => x.Module == entity.Name)?.KeyCode;
                            break;
                    }

                    // Removing before adding keeps a single handler on the tile.
                    item.MouseDown -= OnMakeMouseDown;
                    item.MouseDown += OnMakeMouseDown;
                    this.mainContainer.SubItems.Add(item);
                }
                // The container goes back in only after it is refilled; Invalidate then repaints
                // the panel.
                itemPanel.Items.Insert(0, this.mainContainer);
                itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; a failure before the container is inserted
                // leaves the panel empty.
                base.LOGGER.Error(ex, "构建支付方式控件内容异常");
            }
        }

        /// <summary>
        /// 快捷键操作
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Only the page on screen is searched, so modes on other pages do not answer their
                // shortcuts. Before the first bind pager is null, and the resulting exception
                // lands in the catch below.
                foreach (var item in this.pager)
                {
                    if (!string.IsNullOrWhiteSpace(item.Shortcut))
                    {
                        // A shortcut string that is not a Keys name is skipped.
                        Keys shortcutKey;
                        // keyData carries modifier flags, so a shortcut naming a single key
                        // matches only when no modifier is held. Each match raises the event, so
                        // two modes sharing a key both fire.
                        if (Enum.TryParse(item.Shortcut.ToUpper(), out shortcutKey) && keyData == shortcutKey)
                        {
                            this.OnOtherPayModeClick(new OtherPayModeEventArgs(item));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error("收银结账-其他方式-快捷键操作异常：" + ex.Message);
            }
            // The base result is returned even after a match, so a matched key still goes on to
            // normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnMakeMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button selects a mode or turns the page.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            MetroTileItem mti = (MetroTileItem)sender;
            PayMode entity = (mti.Tag as PayMode);
            // Marker tiles change the page instead of raising the click event; rebinding rebuilds
            // the tiles for the new page.
            switch (entity.Name)
            {
                case "__PREV__":
                    PageNumber = entity.Pager;
                    BindDataSource(_dataSource);
                    return;
                case "__NEXT__":
                    PageNumber = entity.Pager;
                    BindDataSource(_dataSource);
                    return;
            }
            // Any other tile is a payment mode and is handed to subscribers.
            this.OnOtherPayModeClick(new OtherPayModeEventArgs((PayMode)mti.Tag));
        }

        /// <summary>
        /// 菜单项分页
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> list = new List<T>();
            // Page numbers start at 1: page 2 with PageSize 10 skips 10 and takes the next 10.
            // PageNumber 0, its starting value, gives Skip a negative count, which LINQ treats as
            // zero, so the first page comes back.
            list.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));
            return list;
        }

        /// <summary>
        /// 获取活动项。
        /// </summary>
        public MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            private set { this._selectedItem = value; }
        }
        /// <summary>
        /// 分页大小。
        /// </summary>
        public int PageSize
        {
            get;
            private set;
        }

        /// <summary>
        /// 当前页数。
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.PageSize > 0)
                {
                    // Ceiling division over the real modes, markers excluded: 21 modes at 10 per
                    // page give (21 + 9) / 10 = 3. Before the first bind PageSize is 0 and the
                    // result is 0.
                    return (this.TotalCount + this.PageSize - 1) / this.PageSize;
                }
                return 0;
            }
        }

        /// <summary>
        /// 页数。
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总数。
        /// </summary>
        public int TotalCount
        {
            get;
            private set;
        }

        /// <summary>
        /// 列数。
        /// </summary>
        public int Columns
        {
            get { return this._columns; }
            // Negative values become 1; zero is kept as it is.
            set { this._columns = value < 0 ? 1 : value; }
        }

        /// <summary>
        /// 行数。
        /// </summary>
        public int Rows
        {
            get { return this._rows; }
            set { this._rows = value < 0 ? 1 : value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tile font is created by this control, so it is released here with the container.
            if (disposing)
            {
                _tileFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.itemPanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderBottomWidth = 2;
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.itemPanel.BackgroundStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.itemPanel.BackgroundStyle.BorderColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.itemPanel.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.itemPanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderLeftWidth = 2;
            this.itemPanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderRightWidth = 2;
            this.itemPanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderTopWidth = 2;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerDiameter = 4;
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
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
            this.itemPanel.ItemSpacing = 6;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.Padding = new System.Windows.Forms.Padding(2);
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(184, 238);
            this.itemPanel.TabIndex = 118;
            // 
            // OtherPayControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.Controls.Add(this.itemPanel);
            this.Name = "OtherPayControl";
            this.Size = new System.Drawing.Size(184, 238);
            this.ResumeLayout(false);

        }
        public DevComponents.DotNetBar.ItemPanel itemPanel;

        #endregion
    }

    /// <summary>
    /// Carries the PayMode of the chosen tile, or of the matching shortcut, to OtherPayModeClick
    /// handlers.
    /// </summary>
    public class OtherPayModeEventArgs : EventArgs
    {
        /// <summary>
        /// 当前选中的项
        /// </summary>
        public PayMode Data;

        //
        // 摘要:
        //     Initializes a new instance of the OtherPayModeEventArgs class.
        public OtherPayModeEventArgs(PayMode data)
        {
            Data = data;
        }
    }

    /// <summary>
    /// Places previous/next marker entries inside a flat list of payment modes so that, once cut
    /// into pages of rows * cols, each page carries its own navigation tiles.
    /// </summary>
    public class OtherPayModeMerge
    {
        /// <summary>
        /// 其他支付方式控件构造后台数据并返回
        /// </summary>
        /// <param name="rows">显示行数</param>
        /// <param name="cols">显示列数</param>
        /// <param name="dataSource">数据集</param>
        public static List<PayMode> Merge(int rows, int cols, List<PayMode> dataSource, bool touchEnabled)
        {
            // In touch mode the list is returned unchanged, without markers; BindDataSource always
            // passes false.
            if (touchEnabled)
            {
                return dataSource;
            }

            // Stripping old markers first lets the method run again on a list it has already
            // changed.
            dataSource.RemoveAll(x =>
            {
                return "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name);
            });

            int showOtherPayModesPerPage = rows * cols;
            // Two slots per page are kept for the previous/next tiles. With 5 rows by 2 columns,
            // 10 tiles fit and 8 hold payment modes, so 20 modes give (20 - 2 + 8 - 1) / 8 = 3
            // pages.
            int pagers = (dataSource.Count - 2 + (showOtherPayModesPerPage - 2) - 1) / (showOtherPayModesPerPage - 2);
            // With one page or fewer no markers are added; zero modes in 10-slot pages give (0 - 2
            // + 7) / 8 = 0.
            if (pagers > 1)
            {
                int insertIndex = 0;

                for (int i = 1; i <= pagers; i++)
                {
                    // Page 1 gets only a next tile, in its last slot, so it holds rows * cols - 1
                    // modes; with 10 slots the next tile lands at index 9 and points to page 2.
                    if (i == 1)
                    {
                        insertIndex = i * showOtherPayModesPerPage - 1;
                        dataSource.Insert(insertIndex, new PayMode() { Id = IdWorkerUtils.Instance.NextId(), Name = "__NEXT__", Pager = i + 1 });
                    }
                    else if (i < pagers)
                    {
                        // Middle pages end with a previous tile and then a next tile in their last
                        // two slots. For page 2 of 10-slot pages they go at indices 18 and 19,
                        // leaving 8 modes on that page.
                        insertIndex = i * showOtherPayModesPerPage - 2;
                        dataSource.Insert(insertIndex, new PayMode() { Id = IdWorkerUtils.Instance.NextId(), Name = "__PREV__", Pager = i - 1 });
                        dataSource.Insert(++insertIndex, new PayMode() { Id = IdWorkerUtils.Instance.NextId(), Name = "__NEXT__", Pager = i + 1 });
                    }
                    else
                    {
                        // The last page ends with a previous tile after its remaining modes. For
                        // 20 modes in 10-slot pages this gives 9 on page 1, 8 on page 2 and 3 on
                        // page 3. For 18 modes it gives two pages of 9.
                        dataSource.Add(new PayMode() { Id = IdWorkerUtils.Instance.NextId(), Name = "__PREV__", Pager = i - 1 });
                    }
                }
            }

            return dataSource;
        }
    }
}
