/*
 * Shows a list of Baseparameter reasons as a paged grid of selectable tiles and tracks which tile
 * is selected. BindDataSource has ReasonMerge insert previous/next arrow entries into the list,
 * cuts out the page named by PageNumber with ListPager, and rebuilds one container of tiles.
 * Tapping an arrow tile sets PageNumber from the arrow's Pager and rebinds. A Description of "1"
 * flags a tile as selected, and OnItemCheckedChanged turns that flag into the selected style and
 * the Value that callers read. SelectNext and SelectPre move the flag by one tile and turn pages
 * when they reach an arrow.
 */
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Core;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 商品事件参数
    /// </summary>
    public class ProductEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public ProductEventArgs(ProductExt data)
        {
            this.Data = data;
        }

        /// <summary>
        /// 商品实体
        /// </summary>
        public ProductExt Data;
    }

    /// <summary>
    /// 翻页事件参数
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public PageEventArgs(int data)
        {
            Data = data;
        }

        /// <summary>
        /// 当前页面
        /// </summary>
        public int Data;
    }

    [ToolboxItem(true)]
    public class ReasonControl : BaseControl
    {
        /// <summary>
        /// Tile drawn as selected, or null. It is always set and cleared together with chkedReason.
        /// </summary>
        private MetroTileItem _currentCheckItem = null;     //当前选中商品
        /// <summary>
        /// Data of the selected tile, returned by Value and null whenever nothing is selected.
        /// </summary>
        private Baseparameter chkedReason;
        /// <summary>
        /// The one container that holds the current page's tiles. BindDataSource empties it,
        /// refills it and adds it back as the only item of itemReason, so the selection code
        /// reaches the tiles as itemReason.Items[0].SubItems.
        /// </summary>
        private ItemContainer ic = new ItemContainer();
        /// <summary>
        /// Backing fields for Rows and Columns. Their product is the page size, so the defaults
        /// give 5 × 1 = 5 tiles per page.
        /// </summary>
        private int _rows = 5;     //行数
        private int _columns = 1;  //列数
        private List<Baseparameter> _dataSource;    //数据源

        #region 构造函数

        public ReasonControl()
        {
            InitializeComponent();
        }

        #endregion

        #region 重写

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
        }

        #endregion

        

        #region 选中下一个
        /// <summary>
        /// 选中下一个
        /// </summary>
        public void SelectNext()
        {
            // Moves the selection to the tile after the one flagged "1". If that tile is an arrow,
            // the page in its Pager is bound instead and its first reason becomes selected. If the
            // flagged tile is the last tile, nothing changes.
            var items = this.ic.SubItems;
            if (items.Count == 0)
            {
                return;
            }
            // With nothing selected yet, the first tile is handled as if it were tapped and
            // becomes the selection.
            if (this._currentCheckItem == null && items.Count > 0)
            {
                MetroTileItem current = items[0] as MetroTileItem;
                if (current != null)
                {
                    // OnItemMouseUp has to run first. It sets the flag, or turns the page for an
                    // arrow, and raises ItemClick. OnItemCheckedChanged only selects a tile whose
                    // Description is already "1".
                    OnItemMouseUp(current, null);
                    OnItemCheckedChanged(current, null);
                    return;
                }
            }
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i] as MetroTileItem;
                if (item != null)
                {
                    // The loop stops at the first flagged tile and returns whether or not a tile
                    // follows it.
                    if (item.Description == "1")
                    {
                        if (i + 1 < items.Count)
                        {
                            var next = items[i + 1] as MetroTileItem;
                            if (next != null)
                            {
                                var data = next.Tag as Baseparameter;
                                if (data != null)
                                {
                                    // Example: with page size 5, the fourth reason on page 1 is
                                    // followed by the next arrow at index 4, whose Pager is 2.
                                    // Calling SelectNext there binds page 2 and selects its first
                                    // reason.
                                    switch (data.Mark)
                                    {
                                        case "__PREV__":
                                            next.Description = null;
                                            PageNumber = data.Pager;
                                            BindDataSource(this._dataSource, true);
                                            break;
                                        case "__NEXT__":
                                            next.Description = null;
                                            PageNumber = data.Pager;
                                            BindDataSource(this._dataSource, true);
                                            break;
                                        default:
                                            // Setting the flag first makes OnItemCheckedChanged
                                            // select this tile, and its reset loop clears the old
                                            // tile's flag and style. Unlike a tap, this path does
                                            // not raise ItemClick.
                                            next.Description = "1";
                                            OnItemCheckedChanged(next, null);
                                            break;
                                    }
                                }
                            }
                        }
                       return;
                    }
                }
            }
        }
        #endregion

        #region 选中上一个
        /// <summary>
        /// 选中上一个
        /// </summary>
        public void SelectPre()
        {
            // Mirrors SelectNext, moving toward the previous tile. When the flagged tile is first
            // on the page there is no earlier tile, so the loop runs on without changing anything.
            var items = this.ic.SubItems;
            if (items.Count == 0)
            {
                return;
            }
            // With nothing selected yet, the first tile is handled as if it were tapped and
            // becomes the selection.
            if (this._currentCheckItem == null && items.Count > 0)
            {
                MetroTileItem current = items[0] as MetroTileItem;
                if (current != null)
                {
                    OnItemMouseUp(current, null);
                    OnItemCheckedChanged(current, null);
                    return;
                }
            }
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i] as MetroTileItem;
                if (item != null)
                {
                    if (item.Description == "1")
                    {
                        if (i > 0)
                        {
                            var previous = items[i - 1] as MetroTileItem;
                            if (previous != null)
                            {
                                var data = previous.Tag as Baseparameter;
                                if (data != null)
                                {
                                    // An arrow before the selection turns to the page in its Pager
                                    // and rebinds with the first reason selected. Any other tile
                                    // gets the flag and is selected through OnItemCheckedChanged.
                                    switch (data.Mark)
                                    {
                                        case "__PREV__":
                                            previous.Description = null;
                                            PageNumber = data.Pager;
                                            BindDataSource(this._dataSource, true);
                                            break;
                                        case "__NEXT__":
                                            previous.Description = null;
                                            PageNumber = data.Pager;
                                            BindDataSource(this._dataSource, true);
                                            break;
                                        default:
                                            previous.Description = "1";
                                            OnItemCheckedChanged(previous, null);
                                            break;
                                    }
                                }
                            }
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region 取消选择

        /// <summary>
        /// Clears the selection state and restores the default style on every tile of the current
        /// container, without raising any event. Value returns null afterwards.
        /// </summary>
        public void CancelChecked()
        {
            _currentCheckItem = null;
            chkedReason = null;
            foreach (var item in this.itemReason.Items[0].SubItems)
            {
                var control = item as MetroTileItem;
                if (control == null)
                {
                    continue;
                }
                control.Description = null;
                SetDefaultStyle(control);
            }
        }

        #endregion

        #region 绑定数据

        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="list"></param>
        public void BindDataSource(List<Baseparameter> list, bool checkFirst = false)
        {
            // A null list is replaced by an empty one, which binds no tiles.
            if (list == null)
            {
                list = new List<Baseparameter>();
            }

            // The stored list is the one Merge edits in place, so after binding it holds arrow
            // entries too. Merge strips them on the next bind, which lets page turns rebind this
            // same list without doubling the arrows.
            _dataSource = list;

            // PageSize must be set here because ListPager below slices by it.
            PageSize = Rows * Columns;
            TotalCount = list.Count;

            this.itemReason.Items.Clear();

            #region 数据变更
            List<Baseparameter> myList;
            // Passing false chooses the layout with arrows. Page boundaries in the merged list
            // line up with PageSize because Merge uses the same Rows × Columns.
            myList = ReasonMerge.Merge(Rows, Columns, list, false);
            #endregion

            // PageNumber is 1-based. At its starting value of 0 the skip count is negative, which
            // Skip treats as zero, so page 1 is shown. Example: PageNumber 2 with PageSize 5 takes
            // merged entries 5 to 9.
            myList = ListPager(myList);

            // The container is reused rather than replaced. itemReason was already cleared above,
            // so the container is re-added below as its only item.
            this.ic.SubItems.Clear();
            this.ic.MultiLine = true;
            this.ic.ItemSpacing = ItemSpace;
            this.ic.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            // bfind lets checkFirst select only the first reason tile. Arrow tiles fall into the
            // other cases and are never selected.
            bool bfind = true;
            foreach (var data in myList)
            {
                var item = GetItemTemplate();

                item.EnableMarkup = true;
                item.Name = data.Id;
                item.Tag = data;

                switch (data.Mark)
                {
                    case "__PREV__":
                        item.TitleText = string.Empty;
                        item.ImageIndent = new Point(0, 0);
                        item.Image = Theme.ArrowLeftEnable;
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.Text = string.Empty;
                        break;
                    case "__NEXT__":
                        item.TitleText = string.Empty;
                        item.ImageIndent = new Point(0, 0);
                        item.Image = Theme.ArrowRightEnable;
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.Text = string.Empty;
                        break;
                    default:
                        {
                            item.Text = data.Name;
                            if (checkFirst&&bfind)
                            {
                                item.Description = "1";
                                bfind = false;
                                // itemReason.Items was cleared above, so the reset loop in
                                // OnItemCheckedChanged finds nothing. The tile is selected even
                                // though it has not yet been added to the container.
                                this.OnItemCheckedChanged(item, null);
                            }
                        }
                        break;
                }
                this.ic.SubItems.Add(item);
            }

            itemReason.Items.Add(ic);

            // Repaints the panel so the new page of tiles appears.
            this.itemReason.Invalidate();
        }

        /// <summary>
        /// 创建Item时为每个Item指定事件处理函数
        /// </summary>
        /// <returns></returns>
        private MetroTileItem GetItemTemplate()
        {
            // Builds a tile in the unselected style that SetDefaultStyle also applies, with both
            // handlers attached. TileSize is taken from the panel size at this moment, so resizing
            // the control does not change tile sizes until the next bind.
            MetroTileItem item = new MetroTileItem();
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
            item.EnableMarkup = true;
            item.OptionGroup = "Reason";
            item.TileStyle.Font = Constant.NORMAL_FONT;
            item.TitleTextFont = Constant.NORMAL_FONT;
            item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            item.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            item.TileStyle.WordWrap = true;
            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_not_check_fore_color");
            item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "module_back_color");
            item.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "module_back_color");
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_not_check_fore_color");
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.CornerDiameter = 4;
            item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            item.TileSize = new Size(ItemWidth, ItemHeight);
            // OnItemCheckedChanged depends on OnItemMouseUp having set or cleared the flag first.
            // For arrow tiles, OnItemMouseUp alone does the work.
            item.MouseUp += OnItemMouseUp;
            item.Click += OnItemCheckedChanged;

            return item;
        }

        /// <summary>
        /// Applies the sender's flag. A tile flagged "1" becomes the only selected tile; any other
        /// tile leaves nothing selected. The flag is read into curstate before the reset loop
        /// because that loop clears it on every tile, including the sender.
        /// </summary>
        private void OnItemCheckedChanged(object sender, EventArgs e)
        {
            var curitem = sender as MetroTileItem;
            var curstate = curitem.Description;

            // Arrow tiles only turn pages; their MouseUp has already rebound and selected.
            var curdata = curitem.Tag as Baseparameter;
            if (curdata != null && (curdata.Mark == "__PREV__" || curdata.Mark == "__NEXT__"))
            {
                return;
            }

            //reset all
            if (itemReason.Items.Count > 0)
            {
                // Each tile is cleared first, so at most one tile keeps the flag and the selected
                // style when this method returns.
                foreach (var item in this.itemReason.Items[0].SubItems)
                {
                    _currentCheckItem = null;
                    chkedReason = null;

                    var control = item as MetroTileItem;
                    if (control == null)
                    {
                        continue;
                    }
                    control.Description = null;
                    SetDefaultStyle(control);
                }
            }
            
            if (curstate == "1")
            {
                curitem.Description = "1";
                SetSelectedStyle(curitem);
                _currentCheckItem = curitem;
                chkedReason = curitem.Tag as Baseparameter;
            }
            else
            {
                // Deselecting one tile leaves the whole grid unselected, because the loop above
                // has already cleared the old selection.
                curitem.Description = null;
                _currentCheckItem = null;
                chkedReason = null;
                SetDefaultStyle(curitem);
            }
        }

        /// <summary>
        /// For an arrow tile, clears its flag, moves PageNumber to its Pager and rebinds with the
        /// first reason selected, which replaces every tile including this one. For a reason tile,
        /// sets the flag that OnItemCheckedChanged reads and raises ItemClick with the tile's data.
        /// The mouse arguments are never read, so SelectNext and SelectPre pass null.
        /// </summary>
        private void OnItemMouseUp(object sender, MouseEventArgs e)
        {
            var item = (MetroTileItem)sender;
            var data = item.Tag as Baseparameter;
            switch (data.Mark)
            {
                case "__PREV__":
                    item.Description = null;
                    PageNumber = data.Pager;
                    BindDataSource(this._dataSource, true);
                    break;
                case "__NEXT__":
                    item.Description = null;
                    PageNumber = data.Pager;
                    BindDataSource(this._dataSource, true);
                    break;
                default:
                    item.Description = "1";
                    var reason = item.Tag as Baseparameter;
                    if (reason != null)
                    {
                        OnItemClick(reason);
                    }
                    break;
            }
        }

        #endregion

        #region 点击事件

        /// <summary>
        /// 选项点击事件
        /// </summary>
        public event ClickHandler ItemClick;

        /// <summary>
        /// Raised from OnItemMouseUp for reason tiles only. A selection moved by SelectNext or
        /// SelectPre through OnItemCheckedChanged alone does not raise it.
        /// </summary>
        protected virtual void OnItemClick(Baseparameter reason)
        {
            if (ItemClick != null)
            {
                ItemClick(this, reason);
            }
        }

        public delegate void ClickHandler(object sender, Baseparameter reason);

        #endregion

        #region 状态变更事件

        /// <summary>
        /// 选中状态变更事件
        /// </summary>
        public event CheckChangedHandler CheckChanged;

        protected virtual void OnCheckChanged(Baseparameter reason)
        {
            if (CheckChanged != null)
            {
                CheckChanged(this, reason);
            }
        }

        public delegate void CheckChangedHandler(object sender, Baseparameter reason);

        #endregion

        #region 样式设置

        /// <summary>
        /// 设置item样式
        /// </summary>
        /// <param name="item"></param>
        private void SetSelectedStyle(MetroTileItem item)
        {
            // A selected tile uses the check colour for text and border and the text background
            // colour. Every call reads these colours from the current theme.
            if (item == null)
            {
                return;
            }
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_check_fore_color");
            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_check_fore_color");
            item.TileStyle.BackColor2 = item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "text_back_color");
        }
        /// <summary>
        /// 还原item样式
        /// </summary>
        /// <param name="item"></param>
        private void SetDefaultStyle(MetroTileItem item)
        {
            // Restores the colours that GetItemTemplate gives a new tile.
            if (item == null)
            {
                return;
            }
            item.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_not_check_fore_color");
            item.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "module_back_color");
            item.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "module_back_color");
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN_项目_4_常用标题, "tileItem_not_check_fore_color");
        }
        #endregion

        #region 属性

        /// <summary>
        /// Reason of the selected tile, or null. It changes only through OnItemCheckedChanged and
        /// CancelChecked.
        /// </summary>
        public Baseparameter Value
        {
            get { return this.chkedReason; }
        }

        #region 遥控器设置
        /// <summary>
        /// 行数
        /// 实际值1时自动累加1
        /// 实际2时不变
        /// </summary>
        public int Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                // Any value of 2 or less is stored as 2, so 0, 1 and 2 all give two rows.
                if (value <= 2)
                {
                    _rows = 2;
                }
                else
                {
                    _rows = value;
                }
            }
        }

        /// <summary>
        /// 列数
        /// 小于1时为1
        /// </summary>
        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                // Any value below 1 is stored as 1.
                if (value < 1)
                {
                    _columns = 1;
                }
                else
                {
                    _columns = value;
                }
            }
        }

        /// <summary>
        /// 每个项目的宽度
        /// </summary>
        public int ItemWidth
        {
            get
            {
                // Splits the panel width into equal columns after reserving ItemSpace for each
                // column. Example: width 485 with one column gives (485 - 5) / 1 = 480.
                return (this.itemReason.Width - Columns * ItemSpace) / Columns;
            }
        }

        /// <summary>
        /// 每个项目的高度
        /// 向下取整
        /// </summary>
        public int ItemHeight
        {
            // Integer division rounds down. Example: height 393 with 5 rows gives (393 - 25) / 5 =
            // 73.
            get { return (this.itemReason.Height - Rows * ItemSpace) / (Rows); }
        }
        /// <summary>
        /// 项目间隔容器
        /// </summary>
        public int ItemSpace
        {
            // Fixed gap of 5, used both as the container spacing and in the tile size calculations
            // above.
            get { return 5; }
        }
        #endregion

        #region 分页显示

        /// <summary>
        /// 分页显示
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<Baseparameter> ListPager(List<Baseparameter> data)
        {
            // Builds a new list from the requested slice and leaves data unchanged.
            List<Baseparameter> list = new List<Baseparameter>();

            list.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));

            return list;
        }

        /// <summary>
        /// 页面尺寸
        /// 每页行数*每页列数
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    // Ceiling division: 12 records with PageSize 5 give (12 + 4) / 5 = 3 pages.
                    // PageSize is 0 until the first bind, which gives 0 pages.
                    return (this.TotalCount + PageSize - 1) / PageSize;
                }
                return 0;
            }
        }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总的记录数
        /// </summary>
        public int TotalCount { get; private set; }

        #endregion

        #endregion

        #region 布局

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container when disposing, then lets the base
            // control dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.itemReason = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.SuspendLayout();
            //
            // itemReason
            //
            this.itemReason.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.itemReason.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemReason.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemReason.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemReason.BackgroundStyle.Class = "ItemPanel";
            this.itemReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemReason.ContainerControlProcessDialogKey = true;
            this.itemReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemReason.DragDropSupport = true;
            this.itemReason.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1});
            this.itemReason.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemReason.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemReason.Location = new System.Drawing.Point(0, 0);
            this.itemReason.Name = "itemReason";
            this.itemReason.ReserveLeftSpace = false;
            this.itemReason.Size = new System.Drawing.Size(485, 393);
            this.itemReason.TabIndex = 1;
            this.itemReason.Text = "itemPanel1";
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.Transparent;
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.Transparent;
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ReasonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemReason);
            this.Name = "ReasonControl";
            this.Size = new System.Drawing.Size(485, 393);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region 对象声明

        /// <summary>
        /// Hosts the tile container. It starts with the designer's placeholder tile, which the
        /// first BindDataSource clears.
        /// </summary>
        private DevComponents.DotNetBar.ItemPanel itemReason;
        private System.ComponentModel.IContainer components;
        private MetroTileItem metroTileItem1;

        #endregion
    }
}
