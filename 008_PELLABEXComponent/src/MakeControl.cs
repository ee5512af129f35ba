/*
 * Shows a grid of option tiles and pages through them. OnLoad fits the column and row counts to
 * the control's size and stretches the tile height to fill it. BindDataSource then passes the list
 * through MakeMerge, which adds previous and next marker entries. It takes the current page with
 * ListPager and rebuilds a single ItemContainer of MetroTileItems. A left mouse-down on a marker
 * tile sets PageNumber and rebinds the kept list; on any other tile it raises MakeClick with that
 * tile's MakeInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class MakeControl : PELLABEX.Core.BaseControl
    {
        /// <summary>
        /// Backing values for Columns and Rows. Both start at 1 and their setters never store less
        /// than 1, so the later division by Rows and the page size never use zero.
        /// </summary>
        private int _columns = 1;
        private int _rows = 1;
        /// <summary>
        /// The list from the last BindDataSource call, kept so page navigation can rebind it.
        /// MakeMerge removes and inserts marker entries in this same list instance.
        /// </summary>
        private List<MakeInfo> _dataSource;
        private MetroTileItem _selectedItem;

        /// <summary>
        /// 项目高度
        /// </summary>
        public int ItemHeight { get; set; } = 68;
        /// <summary>
        /// 项目的宽度
        /// </summary>
        public int ItemWidth { get; set; } = 83;
        /// <summary>
        /// 项目间距
        /// </summary>
        public int ItemSpace { get; set; } = 2;
        public MakeControl()
        {
            InitializeComponent();

            // Tiles keep the TileSize set in BindDataSource instead of being stretched by the
            // panel.
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }

        /// <summary>
        /// 当控件加载时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no sizing is done, so Columns and Rows stay at 1.
            if (DesignMode)
            {
                return;
            }

            // A tile's slot is its width plus spacing. For example, a width of 422 with
            // 83 + 2 = 85 gives 4 columns. The setter keeps the result at least 1.
            int oneItmeWidth = this.ItemWidth + this.ItemSpace;
            if (oneItmeWidth != 0)
            {
                Columns = this.Width / oneItmeWidth;
            }

            // Rows use height plus spacing minus one. A height of 303 with 68 + 2 - 1 = 69 gives 4
            // rows, and ItemHeight then becomes 303 / 4 - 2 = 73 so the rows fill the height.
            int oneItmeHeight = this.ItemHeight + this.ItemSpace - 1;
            if (oneItmeHeight != 0)
            {
                Rows = this.Height / oneItmeHeight;
            }

            // 重置Item高度, 保证垂直高度铺满
            this.ItemHeight = this.Height / this.Rows - this.ItemSpace;
        }

        /// <summary>
        /// Raised only for option tiles, never for previous or next tiles.
        /// </summary>
        public event MakeEventHandler MakeClick;
        protected virtual void OnMakeClick(MakeEventArgs e)
        {
            MakeClick?.Invoke(this, e);
        }

        /// <summary>
        /// Rebuilds the whole panel for the current PageNumber, and a null list is replaced by an
        /// empty one. The grid depends on Columns, Rows and ItemHeight from OnLoad; called before
        /// the control loads, it lays out a 1 by 1 grid.
        /// </summary>
        public void BindDataSource(List<MakeInfo> dataSource)
        {
            try
            {
                if (dataSource == null)
                {
                    _dataSource = new List<MakeInfo>();
                }
                else
                {
                    _dataSource = dataSource;
                }

                // 计算水平空余部分
                int leftWidth = this.Width - this.Padding.Left - this.Padding.Right - ((ItemWidth + ItemSpace) * Columns) - ItemSpace;
                // 计算垂直空余部分
                int topHeight = this.Height - this.Padding.Top - this.Padding.Bottom - ((ItemHeight + ItemSpace) * Rows) - ItemSpace;

                // 每页大小
                PageSize = Columns * Rows;

                // Clearing first leaves only the newly built page container in the panel.
                this.itemPanel.Items.Clear();

                // 作法合并
                List<MakeInfo> setDataSource = MakeMerge.Merge(Rows, Columns, _dataSource, false);
                // 总记录数
                TotalCount = setDataSource.Count;
                // 做法分页
                List<MakeInfo> model = ListPager<MakeInfo>(setDataSource);

                // 构建区域容器
                DevComponents.DotNetBar.ItemContainer makeContainer = new DevComponents.DotNetBar.ItemContainer();
                makeContainer.Name = "makeContainer";
                makeContainer.MultiLine = Rows > 1; // 动态判断一行还是多行
                makeContainer.ItemSpacing = ItemSpace; // 元素间距
                makeContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
                // Half of the spare space pads the left and top. With zero padding, width 422 and
                // 4 columns, the spare width is 422 - 340 - 2 = 80, giving 40 on the left. Height
                // 303 with 4 rows of 73 leaves 1, giving 0 on top.
                makeContainer.TitleStyle.PaddingLeft = leftWidth / 2;
                makeContainer.TitleStyle.PaddingTop = topHeight / 2; //点击调整与上边的留白

                // 构建ProductTile 与相应事件
                foreach (var item in model)
                {
                    MetroTileItem makeMetroTileItem = new MetroTileItem();
                    makeMetroTileItem.TileStyle.PaddingLeft = makeMetroTileItem.TileStyle.PaddingRight = -2;
                    makeMetroTileItem.EnableMarkup = true; // 允许标记语言,需要设置字体大小时使用
                    makeMetroTileItem.OptionGroup = "make";
                    makeMetroTileItem.TileStyle.BorderWidth = 1;
                    makeMetroTileItem.TileStyle.CornerDiameter = 4;
                    makeMetroTileItem.TileStyle.CornerType = eCornerType.Rounded;
                    // A blank Color falls back to a fixed default. FromHtml parses the string, and
                    // that one color is used for both fill and border.
                    string color = string.IsNullOrEmpty(item.Color) ? "#226462" : item.Color;
                    makeMetroTileItem.TileStyle.BackColor =
                    makeMetroTileItem.TileStyle.BackColor2 =
                    makeMetroTileItem.TileStyle.BorderColor =
                    makeMetroTileItem.TileStyle.BorderColor2 = System.Drawing.ColorTranslator.FromHtml(color);
                    makeMetroTileItem.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    makeMetroTileItem.Checked = false;
                    makeMetroTileItem.TileSize = new System.Drawing.Size(ItemWidth, ItemHeight);
                    makeMetroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    makeMetroTileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                    makeMetroTileItem.TitleTextAlignment = ContentAlignment.BottomCenter;
                    // The caption shows AddPrice rounded to two places only when it is positive,
                    // and is blank otherwise.
                    makeMetroTileItem.TitleText = item.AddPrice > 0 ? item.AddPrice.ToRound(2).ToString() : "";
                    makeMetroTileItem.TileStyle.TextColor = System.Drawing.Color.White;
                    makeMetroTileItem.TitleTextColor = System.Drawing.Color.White;
                    // Tag holds the MakeInfo so the mouse handler can tell markers from options
                    // and hand the option back to listeners.
                    makeMetroTileItem.Tag = item;
                    // Marker entries are recognised by their Description and drawn as centered
                    // arrow images with no text or caption.
                    switch (item.Description)
                    {
                        case "__PREV__":
                            makeMetroTileItem.TitleText = string.Empty;
                            makeMetroTileItem.ImageIndent = new Point(0, 0);
                            makeMetroTileItem.Image = Theme.ArrowLeftEnable;
                            makeMetroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            makeMetroTileItem.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            makeMetroTileItem.TitleText = string.Empty;
                            makeMetroTileItem.ImageIndent = new Point(0, 0);
                            makeMetroTileItem.Image = Theme.ArrowRightEnable;
                            makeMetroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            makeMetroTileItem.Text = string.Empty;
                            break;
                        default:
                            if (item.QtyFlag != 1)
                            {
                                makeMetroTileItem.TitleText = item.AddPrice > 0 ? item.AddPrice.ToRound(2).ToString() : "";
                            }
                            makeMetroTileItem.Text = item.Description;
                            break;
                    }
                    // Removing the handler before adding it keeps exactly one MouseDown
                    // subscription per tile.
                    makeMetroTileItem.MouseDown -= OnMakeMouseDown;
                    makeMetroTileItem.MouseDown += OnMakeMouseDown;
                    makeContainer.SubItems.Add(makeMetroTileItem);
                }

                // After the Clear above, this container is the panel's only item, and Invalidate
                // repaints it.
                this.itemPanel.Items.Insert(0, makeContainer);
                this.itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the caller gets no error and the
                // panel stays as far as it got.
                LOGGER.Error(ex, "构建做法控件内容异常");
            }
        }

        /// <summary>
        /// 做法项鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMakeMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MetroTileItem item = (MetroTileItem)sender;
                MakeInfo info = item.Tag as MakeInfo;
                switch (info.Description)
                {
                    case "__PREV__":
                        // A marker's Pager holds the page it leads to. Rebinding the kept list
                        // lets MakeMerge strip and reinsert the markers before the new page is
                        // taken.
                        PageNumber = info.Pager;
                        BindDataSource(_dataSource); // 绑定上一页
                        break;
                    case "__NEXT__":
                        PageNumber = info.Pager;
                        BindDataSource(_dataSource); // 绑定下一页
                        break;
                    default:
                        // Tag was set to a MakeInfo in BindDataSource, so the listener receives
                        // the original option.
                        OnMakeClick(new MakeEventArgs((MakeInfo)item.Tag));
                        break;
                }
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<T> ListPager<T>(List<T> data)
        {
            List<T> list = new List<T>();
            // Page 2 with PageSize 8 skips 8 and takes 8. With PageNumber still at its default 0
            // the skip count is negative, which Skip treats as none, so the first page is
            // returned.
            list.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return list;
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
        /// 获取每页显示的记录数
        /// </summary>
        public int PageSize
        {
            get;
            private set;
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                //默认每页大小为0则返回0页
                if (PageSize > 0)
                {
                    // Ceiling division over the merged list, so marker entries count too.
                    // TotalCount 14 with PageSize 8 gives (14 + 7) / 8 = 2.
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageNumber
        {
            // Set by the marker tiles or by callers; nothing here compares it to PageCount.
            get;
            set;
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount
        {
            get;
            private set;
        }

        /// <summary>
        /// 列数
        /// </summary>
        public int Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                // Values below 1 are stored as 1.
                this._columns = value < 1 ? 1 : value;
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
                _rows = value < 1 ? 1 : value;
            }
        }
    }

    /// <summary>
    /// Carries the clicked option to MakeClick listeners.
    /// </summary>
    public class MakeEventArgs : EventArgs
    {
        public MakeInfo Data;

        public MakeEventArgs(MakeInfo data)
        {
            this.Data = data;
        }
    }

    public class MakeMerge
    {
        public static List<MakeInfo> Merge(int rows, int cols, List<MakeInfo> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                // When touchEnabled is true the list is returned untouched, including any existing
                // markers.
                return dataSource;
            }
            else
            {
                // Markers from an earlier call are removed first, because BindDataSource passes
                // the same list again on every page change.
                dataSource.RemoveAll(x => "__PREV__".Equals(x.Description) || "__NEXT__".Equals(x.Description));
                // Each page reserves two slots for navigation in the count below. For example,
                // rows 2 and cols 4 give total 8, and 13 options give (11 + 6 - 1) / 6 = 2 pages.
                int total = rows * cols;
                // 计算总页数
                int pages = total > 2 && dataSource.Count > total ? ((dataSource.Count - 2) + (total - 2) - 1) / (total - 2) : 1;
                // 只有一页直接展示
                if (pages > 1)
                {
                    int index = 0; // 插入的序号
                    for (int i = 1; i <= pages; i++)
                    {
                        if (i == 1) // 第1页插入下一页
                        {
                            // Page 1 gets NEXT in its last slot. With total 8 that is index 7,
                            // after 7 options.
                            index = (i * total) - 1;
                            dataSource.Insert(index, new MakeInfo()
                            {
                                Id = Common.Utils.IdWorkerUtils.Instance.NextId(), Description = "__NEXT__", Pager = i + 1
                            });
                        }
                        else
                        {
                            if (i < pages) // 中间插入上一页和下一页
                            {
                                // A middle page gets PREV and NEXT in its last two slots. For page
                                // 2 with total 8 they land at 14 and 15, after options at 8 to 13.
                                index = (i * total) - 2;
                                dataSource.Insert(index, new MakeInfo()
                                {
                                    Id = Common.Utils.IdWorkerUtils.Instance.NextId(), Description = "__PREV__", Pager = i - 1
                                });
                                index += 1;
                                dataSource.Insert(index, new MakeInfo()
                                {
                                    Id = Common.Utils.IdWorkerUtils.Instance.NextId(),
                                    Description = "__NEXT__",
                                    Pager = i + 1
                                });
                            }
                            else // 最后一页插入上一页
                            {
                                // The last page gets PREV appended after whatever options remain.
                                dataSource.Add(new MakeInfo()
                                {
                                    Id = Common.Utils.IdWorkerUtils.Instance.NextId(), Description = "__PREV__", Pager = i - 1
                                });
                            }
                        }
                    }
                }
                return dataSource;
            }
        }
    }
}
