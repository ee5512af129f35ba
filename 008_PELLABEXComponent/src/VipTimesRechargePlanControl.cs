/*
 * Shows plans, each with an amount and a count, as a grid of clickable tiles, one page at a time,
 * and reports the chosen plan through TimesCountSchemeClick. OnLoad fits the column and row counts
 * to the control size. BindDataSource then has TimesCountSchemeMerge insert previous/next
 * navigation entries into a copy of the plan list, takes the current page with ListPager and
 * builds one MetroTileItem per entry. A left click on a navigation tile sets PageNumber and
 * rebinds the stored list. A click on a plan tile checks it, and the checked-change handler
 * recolors it, records it as selected and raises the event. Calling BindDataSource before OnLoad
 * pages with the default one row and one column.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class VipTimesRechargePlanControl : BaseControl
    {
        #region 私有字段
        /// <summary>
        /// The list last passed to BindDataSource, or a new empty list for null. Page turns rebind
        /// from it, and only copies of it are handed to Merge.
        /// </summary>
        private List<TimesCountScheme> _dataSource;
        /// <summary>
        /// Set by the checked-change handler when a tile becomes checked, and cleared only by
        /// BindDataSource.
        /// </summary>
        private MetroTileItem _selectedItem;

        /// <summary>
        /// Colors are read from the skin config for the theme current when the control is created.
        /// Tiles are built with the normal set and switch to the selected set while checked.
        /// </summary>
        private System.Drawing.Color _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RechargeControl, "module_back_color");

        private System.Drawing.Color _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RechargeControl, "btn_accept_color");

        private System.Drawing.Color _normalFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RechargeControl, "text_font_color2");

        private System.Drawing.Color _selectFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RechargeControl, "font_white_color");

        private System.Drawing.Color _normalBorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.RechargeControl, "border_color");

        /// <summary>
        /// Columns and rows start at one until OnLoad measures the control. The setters turn
        /// negatives into 1 but let 0 through.
        /// </summary>
        private Int32 _columns = 1;

        private Int32 _rows = 1;
        #endregion

        #region 公共属性
        /// <summary>
        /// 获取或设置子级内容作为内容填充容器的高度
        /// </summary>
        public Int32 ItemHeight
        {
            // OnLoad overwrites this with the height that fills the control evenly over Rows, so a
            // value set before load only affects how many rows fit.
            get;
            set;
        } = 68;

        /// <summary>
        /// 获取或设置子级内容作为内容填充容器的发宽度
        /// </summary>
        public Int32 ItemWidth
        {
            get;
            set;
        } = 120;

        /// <summary>
        /// 获取子级内容和父级容器之间相互填充的空间
        /// </summary>
        public Int32 ItemSpace
        {
            get;
            set;
        } = 2;

        /// <summary>
        /// Returns the last tile that became checked. BindDataSource resets it to null because it
        /// rebuilds every tile.
        /// </summary>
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
        /// 设置每页显示的记录
        /// </summary>
        public Int32 PageSize
        {
            // Set by BindDataSource to Columns * Rows, so a page holds as many tiles as the grid
            // has cells, navigation tiles included.
            get;
            private set;
        }

        /// <summary>
        /// 获取总页数
        /// </summary>
        public Int32 PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    // Ceiling division over the plan count: 10 plans with PageSize 4 gives (10 +
                    // 3) / 4 = 3.
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                return 0;
            }
        }

        /// <summary>
        /// 获取或设置当前页数
        /// </summary>
        public Int32 PageNumber
        {
            // One-based page shown by BindDataSource, set from a navigation tile's Pager value. It
            // starts at 0, which ListPager shows as the first page.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置查询总数
        /// </summary>
        public Int32 TotalCount
        {
            get;
            private set;
        }

        /// <summary>
        /// 获取或设置查询列
        /// </summary>
        public Int32 Columns
        {
            get
            {
                return _columns;
            }

            set
            {
                // Zero is kept here and would give PageSize 0 and an empty page.
                _columns = (value < 0) ? 1 : value;
            }
        }

        /// <summary>
        /// 获取或设置查询行
        /// </summary>
        public Int32 Rows
        {
            get
            {
                return _rows;
            }

            set
            {
                _rows = (value < 0) ? 1 : value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// After InitializeComponent, tiles are kept at ItemWidth by ItemHeight instead of being
        /// stretched to the panel.
        /// </summary>
        public VipTimesRechargePlanControl()
        {
            InitializeComponent();

            //父级内容作为内容填充容器不会缩放子级的内容大小
            this.itemPanel.ResizeItemsToFit = false;

            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }
        #endregion

        #region 事件处理
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Layout is measured only at run time. In the designer the default sizes stay.
            if (this.DesignMode)
            {
                return;
            }

            // Each tile takes its width plus spacing, and the zero check avoids a division by
            // zero. With the 443-pixel width, ItemWidth 120 and ItemSpace 2, wc is 121 and Columns
            // is 443 / 121 = 3.
            int wc = ItemWidth + ItemSpace - 1;
            if (wc != 0)
            {
                Columns = Math.Max(1, this.Width / wc);
            }

            int hc = ItemHeight + ItemSpace - 1;
            if (hc != 0)
            {
                // With height 58, ItemHeight 68 and ItemSpace 2, hc is 69 and 58 / 69 gives 0
                // rows, which the next step raises to 1.
                Rows = this.Height / hc;
            }

            Rows = Rows == 0 ? 1 : Rows;

            // Stretches tiles to fill the height evenly: 58 / 1 - 2 = 56. Width is not stretched,
            // so spare width is left over.
            ItemHeight = this.Height / Rows - ItemSpace;
        }

        /// <summary>
        /// 计次方案点击时触发
        /// </summary>
        public event TimesCountSchemeEventHandler TimesCountSchemeClick;

        /// <summary>
        /// 计次方案点击时触发
        /// </summary>
        protected virtual void OnTimesCountSchemeClick(TimesCountSchemeEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a call on null.
            var handler = this.TimesCountSchemeClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindDataSource(List<TimesCountScheme> dataSource)
        {
            try
            {
                // Tiles are rebuilt below, so the old selection would refer to a tile that is no
                // longer shown.
                this.SelectedItem = null;
                if (dataSource == null)
                {
                    _dataSource = new List<TimesCountScheme>();
                }
                else
                {
                    _dataSource = dataSource;
                }

                TotalCount = _dataSource.Count;
                // Page size comes from the current grid, so binding before OnLoad uses one row and
                // one column.
                PageSize = Columns * Rows;

                this.itemPanel.Items.Clear();

                // Merge edits its list in place, so it gets a copy and _dataSource keeps plans
                // only when the same list is rebound on every page turn.
                var data = TimesCountSchemeMerge.Merge(Rows, Columns, new List<TimesCountScheme>(_dataSource), false);
                // Takes the PageNumber page of the merged list, which already holds navigation
                // entries at the page edges.
                var pageData = ListPager<TimesCountScheme>(data);

                ItemContainer itemContainer = new ItemContainer();
                itemContainer.Name = "timesCountSchemeContainer";
                // Wrapping is enabled only when there is more than one row, so a single-row grid
                // stays on one line.
                itemContainer.MultiLine = Rows > 1;
                itemContainer.ItemSpacing = ItemSpace;
                itemContainer.LayoutOrientation = eOrientation.Horizontal;
                foreach (var item in pageData)
                {
                    var metroTileItem = new MetroTileItem();
                    metroTileItem.TileStyle.PaddingLeft = metroTileItem.TileStyle.PaddingRight = -2;
                    metroTileItem.EnableMarkup = true;
                    // All tiles share one option group, so DotNetBar treats them as a
                    // single-choice set. The CheckedChanged handler recolors tiles as they are
                    // checked and unchecked.
                    metroTileItem.OptionGroup = "timesCountScheme";
                    metroTileItem.TileStyle.BorderWidth = 1;
                    metroTileItem.TileStyle.CornerDiameter = 2;
                    metroTileItem.TileStyle.CornerType = eCornerType.Rounded;
                    metroTileItem.TileStyle.BackColor = _normalColor;
                    metroTileItem.TileStyle.BackColor2 = _normalColor;
                    metroTileItem.TileStyle.BorderColor = _normalBorderColor;
                    metroTileItem.TileStyle.BorderColor2 = _normalBorderColor;
                    metroTileItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    metroTileItem.Checked = false;
                    metroTileItem.TileSize = new System.Drawing.Size(ItemWidth, ItemHeight);
                    metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    metroTileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                    metroTileItem.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
                    metroTileItem.TileStyle.TextColor = _normalFontColor;
                    metroTileItem.TitleTextColor = _normalFontColor;
                    // The tag carries the plan or navigation entry back to the click and checked
                    // handlers.
                    metroTileItem.Tag = item;

                    // Navigation entries are recognized only by their marker names. They show an
                    // arrow and no text, while plans show amount and count in the tile and the
                    // plan name as title.
                    switch (item.Name)
                    {
                        case "__PREV__":
                            {
                                metroTileItem.Image = Resources.箭头左小;
                                metroTileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                                metroTileItem.Text = string.Empty;
                            }
                            break;
                        case "__NEXT__":
                            {
                                metroTileItem.Image = Resources.箭头右小;
                                metroTileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                                metroTileItem.Text = string.Empty;
                            }
                            break;
                        default:
                            {
                                metroTileItem.Text = string.Format("{0}元/{1}次", OrderUtils.ToRound(item.Amount), item.TotalCount);
                                metroTileItem.TitleText = item.Name;
                            }
                            break;
                    }

                    metroTileItem.MouseDown -= new System.Windows.Forms.MouseEventHandler(OnTimesSchemeMouseDown);
                    metroTileItem.MouseDown += new System.Windows.Forms.MouseEventHandler(OnTimesSchemeMouseDown);

                    metroTileItem.CheckedChanged -= new EventHandler(OnTimesSchemeCheckedChanged);
                    metroTileItem.CheckedChanged += new EventHandler(OnTimesSchemeCheckedChanged);

                    itemContainer.SubItems.Add(metroTileItem);
                }
                // After the Clear above, this container is the panel's only item. Invalidate
                // repaints the new tiles.
                itemPanel.Items.Insert(0, itemContainer);
                this.itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failure partway leaves the panel with
                // whatever was built before it, possibly empty.
                LOGGER.Error(ex, "构建计次项目充值控件内容异常");
            }
        }
        #endregion

        #region 私有方法
        private void OnTimesSchemeCheckedChanged(object sender, EventArgs e)
        {
            // Senders that are not MetroTileItem are ignored.
            if (sender is MetroTileItem)
            {
                MetroTileItem item = sender as MetroTileItem;
                if (item.Checked)
                {
                    // Checking records the tile as selected, switches it to the selected colors
                    // and raises TimesCountSchemeClick with the plan from its Tag.
                    _selectedItem = item;
                    item.TileStyle.BackColor = _selectedColor;
                    item.TileStyle.BackColor2 = _selectedColor;
                    item.TileStyle.BorderColor = _selectedColor;
                    item.TileStyle.BorderColor2 = _selectedColor;
                    item.TileStyle.TextColor = _selectFontColor;
                    item.TitleTextColor = _selectFontColor;
                    OnTimesCountSchemeClick(new TimesCountSchemeEventArgs((TimesCountScheme)item.Tag));
                }
                else
                {
                    // Unchecking restores the normal colors but leaves _selectedItem pointing at
                    // this tile.
                    item.TileStyle.BackColor = _normalColor;
                    item.TileStyle.BackColor2 = _normalColor;
                    item.TileStyle.BorderColor = _normalBorderColor;
                    item.TileStyle.BorderColor2 = _normalBorderColor;
                    item.TileStyle.TextColor = _normalFontColor;
                    item.TitleTextColor = _normalFontColor;
                }
            }
        }

        private void OnTimesSchemeMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only left clicks act.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                MetroTileItem item = (MetroTileItem)sender;
                var scheme = item.Tag as TimesCountScheme;
                // Navigation tiles turn the page and rebuild every tile from _dataSource,
                // returning before any tile is checked, so they never become selected.
                switch (scheme.Name)
                {
                    case "__PREV__":
                        {
                            this.PageNumber = scheme.Pager;
                            BindDataSource(_dataSource);
                        }
                        return;
                    case "__NEXT__":
                        {
                            this.PageNumber = scheme.Pager;
                            BindDataSource(_dataSource);
                        }
                        return;
                }
                // Clearing Checked and then setting it makes CheckedChanged run its checked branch
                // even when the tile is already checked, so a repeated click raises
                // TimesCountSchemeClick again.
                item.Checked = false;
                item.Checked = true;
            }
        }

        /// <summary>
        /// 数据分页处理,PageSize为每页条数
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            // Page n starts at item (n - 1) * PageSize, so with PageSize 4, page 2 is items 4 to
            // 7. For page 0 the skip is negative, which Enumerable.Skip treats as skipping
            // nothing. A page past the end gives an empty list.
            List<T> list = new List<T>();
            list.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return list;
        }
        #endregion
    }
    
    #region 计次方案辅助类
    /// <summary>
    /// 计次方案参数
    /// </summary>
    public class TimesCountSchemeEventArgs : EventArgs
    {
        /// <summary>
        /// 通用实体类
        /// </summary>
        public TimesCountScheme Data;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TimesCountSchemeEventArgs(TimesCountScheme data)
        {
            this.Data = data;
        }
    }

    /// <summary>
    /// Prepares the plan list for paging by inserting __PREV__ and __NEXT__ entries so that every
    /// page, navigation included, fits in rows * cols slots. Each entry's Pager holds the page it
    /// leads to.
    /// </summary>
    public class TimesCountSchemeMerge
    {
        /// <summary>
        /// 合并实体对象
        /// </summary>
        /// <param name="rows">显示行数</param>
        /// <param name="cols">显示列数</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="touchEnabled">是否触摸屏</param>
        /// <returns>数据集</returns>
        public static List<TimesCountScheme> Merge(int rows, int cols, List<TimesCountScheme> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                // Touch mode returns the list as it came, with no navigation entries added.
                return dataSource;
            }
            // Removes navigation entries left by an earlier merge, so merging the same list again
            // gives the same layout. A real plan with one of these names is removed as well.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            int perPage = rows * cols;
            int totalCount = dataSource.Count;
            int totalPage = 0;
            if (totalCount <= perPage)
            {
                // A list that fits on one page needs no navigation.
                totalPage = 1;
            }
            else if (totalCount <= (perPage * 2 - 2))
            {
                // With two pages, page 1 gives its last slot to __NEXT__ and page 2 ends with
                // __PREV__, so up to perPage * 2 - 2 plans fit. With 4 slots, 6 plans become 3
                // plus next, then 3 plus previous.
                totalPage = 2;
            }
            else
            {
                // The first page loses one slot and the last page loses one slot, while middle
                // pages lose two. The page count is the ceiling of (totalCount - 2) / (perPage -
                // 2). With 4 tiles per page and 10 plans, that gives (10 - 2 + 2 - 1) / 2 = 4
                // pages: 3 + 2 + 2 + 3 plans.
                totalPage = perPage > 2 ? (totalCount - 2 + (perPage - 2) - 1) / (perPage - 2) : 1;
            }
            // When totalPage is 1, which also covers every case with perPage of 2 or less, the
            // list is returned without navigation entries.
            if (totalPage > 1)
            {
                int selectIndex = 0;
                for (int i = 1; i <= totalPage; i++)
                {
                    if (i == 1)
                    {
                        // Page 1 ends at index perPage - 1, so __NEXT__ takes its last slot and
                        // points to page 2.
                        selectIndex = (i * perPage) - 1;

                        TimesCountScheme next = new TimesCountScheme
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name = "__NEXT__",
                            Pager = i + 1
                        };
                        dataSource.Insert(selectIndex, next);
                    }
                    else if (i < totalPage)
                    {
                        // Earlier insertions keep page i at indexes (i - 1) * perPage to i *
                        // perPage - 1, so __PREV__ and __NEXT__ take its last two slots. With 4
                        // slots, page 2 gets them at indexes 6 and 7.
                        selectIndex = (i * perPage) - 2;

                        TimesCountScheme prev = new TimesCountScheme
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name = "__PREV__",
                            Pager = i - 1,
                        };
                        dataSource.Insert(selectIndex, prev);

                        selectIndex = selectIndex + 1;

                        TimesCountScheme next = new TimesCountScheme
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name = "__NEXT__",
                            Pager = i + 1
                        };
                        dataSource.Insert(selectIndex, next);
                    }
                    else
                    {
                        TimesCountScheme prev = new TimesCountScheme
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name = "__PREV__",
                            Pager = i - 1,
                        };
                        // The last page's plans already sit at the end, so __PREV__ is appended
                        // after them. With 10 plans and 4 slots, plans 7 to 9 are followed by
                        // __PREV__ at index 15.
                        dataSource.Add(prev);
                    }
                }
            }
            return dataSource;
        }
    }
    #endregion
}
