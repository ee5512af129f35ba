/*
 * Shows member recharge offers as checkable tiles, one page at a time, and reports the chosen
 * offer to subscribers. Tile size and Rows are set in OnLoad, so a bind made before load uses one
 * row and the default 60 by 285 tiles. BindDataSource sorts the offers, builds one container of
 * tiles for the requested page and checks the first tile. Checking a tile, from code or by a left
 * mouse press, restyles it and raises MemberSmallRechargeClick with the offer kept in its Tag. The
 * pager buttons rebind the same sorted list at the neighbouring page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class MemberSmallRechargeControl : BaseControl
    {
        /// <summary>
        /// Holds the offers sorted by StartAmount; the pager rebinds from this list, so it is never
        /// re-sorted from the caller's order.
        /// </summary>
        private List<MemberSmallRecharge> _dataSource;
        private Color _normalColor = Color.FromArgb(239, 244, 247);
        private Color _selectedColor = Color.FromArgb(241, 250, 255);
        private Color _selectedBoderColor = Color.FromArgb(48, 165, 228);
        /// <summary>
        /// Read from the skin settings for the current theme when the control is constructed, so a
        /// later theme change does not reach it.
        /// </summary>
        private Color _normalFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MemberPayment, "text_font_color2");
        private Color _normalBorderColor = Color.FromArgb(224, 224, 224);
        /// <summary>
        /// Page count from the last bind, counted in pages of Rows tiles; it bounds the "next"
        /// button.
        /// </summary>
        private int totalPage;
        private MetroTileItem _selectedItem;
        private static readonly Font _tileFont = new Font("微软雅黑", 12, FontStyle.Regular);

        public int ItemHeight { get; set; } = 285;

        public int ItemWidth { get; set; } = 60;


        /// <summary>
        /// 当点击赠送金额控件后，触发的事件集合
        /// </summary>
        public event MemberSmallRechargeEventHandler MemberSmallRechargeClick;

        /// <summary>
        /// One-based page shown by the last bind.
        /// </summary>
        private int currentPage = 1;
        private int _columns = 1;
        /// <summary>
        /// Column and row counts applied to Columns and Rows in OnLoad; until then both stay at 1.
        /// </summary>
        private int columnNum = 1;
        private int _rows = 1;
        private int rowNum = 3;

        public int ItemSpace { get; set; } = 10;

        #region 构造方法

        public MemberSmallRechargeControl()
        {
            InitializeComponent();
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";//隐藏背景颜色
        }
        #endregion

        /// <summary>
        /// 当加载内容控件时加载此事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            Columns = columnNum;
            // Reserves one ItemSpace per column. With the designer width 290 and one column: (290
            // - 10) / 1 = 280 pixels per tile.
            var width = (_columns) * ItemSpace;
            var workingWidth = itemPanel.Width - width;
            ItemWidth = workingWidth / _columns;

            Rows = rowNum;

            // Integer division, so with the designer height 220 and three rows: 220 / 3 = 73,
            // minus 10 gives 63.
            ItemHeight = (itemPanel.Height / (Rows)) - (ItemSpace);
        }

        /// <summary>
        /// 当赠送金额被点击后，触发当前按钮事件集合
        /// </summary>
        protected virtual void OnMemberSmallRechargeClick(MemberSmallRechargeEventArgs e)
        {
            MemberSmallRechargeClick?.Invoke(this, e);
        }

        /// <summary>
        /// 根据传入的数据集合，将充值方案集合展示出来
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindDataSource(List<MemberSmallRecharge> dataSource, int pageNum = 1)
        {
            try
            {
                // A null list shows the empty-offer notice and continues with an empty list, so
                // the rest of the method still runs and clears the panel.
                if (dataSource == null)
                {
                    checkoutControl2.Visible = true;
                    _dataSource = new List<MemberSmallRecharge>();
                }
                else
                {
                    checkoutControl2.Visible = false;
                    _dataSource = dataSource.OrderBy(x => x.StartAmount).ToList();
                }
                TotalCount = _dataSource.Count;
                // PageSize and TotalCount feed only ListPager and PageCount; the tile page below
                // is sliced by Rows.
                PageSize = Columns * Rows;

                SelectedItem = null;
                itemPanel.Items.Clear();
                // Ceiling of Count / Rows. Seven offers over three rows: 6 / 3 + 1 = 3. An empty
                // list gives -1 / 3 + 1 = 1, because C# division truncates toward zero.
                totalPage = ((_dataSource.Count - 1) / Rows) + 1;
                currentPage = pageNum;
                // Page 2 with three rows skips 3 offers and takes the next 3.
                var listItems = _dataSource.Skip((pageNum - 1) * Rows).Take(Rows).ToList();

                if (totalPage > 1)
                {
                    touchButtonX12.Visible = true;
                    touchButtonX15.Visible = true;
                }
                else
                {
                    touchButtonX12.Visible = false;
                    touchButtonX15.Visible = false;
                }

                ItemContainer container = new ItemContainer();
                container.Name = "memberSmallRechargeContainer";
                container.MultiLine = Rows > 1;
                container.ItemSpacing = ItemSpace;
                container.LayoutOrientation = eOrientation.Horizontal;

                foreach (MemberSmallRecharge recharge in listItems)
                {
                    MetroTileItem tile = new MetroTileItem();
                    // All tiles share one OptionGroup, which makes them exclusive options;
                    // unchecking the previous tile runs the normal-style branch of the checked
                    // handler.
                    tile.TileStyle.PaddingLeft = tile.TileStyle.PaddingRight = -2;
                    tile.EnableMarkup = true;

                    tile.OptionGroup = "memberSmallRecharge";
                    tile.TileStyle.BorderWidth = 1;
                    tile.TileStyle.CornerDiameter = 4;
                    tile.TileStyle.CornerType = eCornerType.Rounded;
                    tile.TileStyle.BackColor = _normalColor;
                    tile.TileStyle.BackColor2 = _normalColor;
                    tile.TileStyle.BorderColor = _normalBorderColor;
                    tile.TileStyle.BorderColor2 = _normalBorderColor;
                    tile.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    tile.Checked = false;

                    tile.TileStyle.Font = _tileFont;
                    tile.TileSize = new Size(ItemWidth, ItemHeight);

                    tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;

                    tile.TileStyle.TextColor = _normalFontColor;
                    tile.TitleTextColor = _normalFontColor;
                    tile.Text = string.Format("充{0}元送{1}元", recharge.RechargeAmount.ToRound(), recharge.GiftAmount.ToRound());

                    tile.Tag = recharge;
                    
                    // Removing before adding keeps a single subscription; on a fresh tile the
                    // removal does nothing.
                    tile.MouseDown -= new MouseEventHandler(OnMakeMouseDown);
                    tile.MouseDown += new MouseEventHandler(OnMakeMouseDown);

                    tile.CheckedChanged -= new EventHandler(OnPlusRechargeSchemeCheckedChanged);
                    tile.CheckedChanged += new EventHandler(OnPlusRechargeSchemeCheckedChanged);
                    container.SubItems.Add(tile);
                }
                var subItems = container.SubItems;
                // SelectedItem was cleared above, so every bind and page turn starts with its first
                // offer chosen and reported.
                if (subItems.Count > 0 && SelectedItem == null)
                {
                    if (subItems[0] is MetroTileItem selectedItem)
                    {
                        selectedItem.Checked = true;
                    }
                }
                // The container is inserted only after its tiles are built, so the first tile is
                // checked before the container reaches the panel.
                itemPanel.Items.Insert(0, container);

                itemPanel.Invalidate();
            }
            catch (Exception e)
            {
                // Any failure while building is logged and not rethrown, so the panel keeps
                // whatever items it had reached.
                LOGGER.Error(e, "构建支付方式控件内容异常");
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        private void OnPageTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (sender is TouchButtonX btn)
            {
                // The Tag values "last" and "next" come from the designer's two page buttons.
                switch (btn.Tag as string)
                {
                    case "last":
                        // At the first or last page the press does nothing, so the page never
                        // leaves the range 1 to totalPage.
                        if (currentPage > 1)
                        {
                            BindDataSource(_dataSource, currentPage - 1);
                        }

                        break;
                    case "next":
                        if (currentPage < totalPage)
                        {
                            BindDataSource(_dataSource, currentPage + 1);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// 当赠送方案被选中后，设置选中的样式
        /// </summary>
        private void OnPlusRechargeSchemeCheckedChanged(object sender, EventArgs e)
        {
            if (sender is MetroTileItem)
            {
                var item = sender as MetroTileItem;
                if (item != null && item.Checked)
                {
                    // Remembering the checked tile exposes it through SelectedItem until the
                    // next rebind.
                    _selectedItem = item;
                    item.TileStyle.BackColor = _selectedColor;
                    item.TileStyle.BackColor2 = _selectedColor;
                    item.TileStyle.BorderColor = _selectedBoderColor;
                    item.TileStyle.BorderColor2 = _selectedBoderColor;
                    item.TileStyle.TextColor = _normalFontColor;
                    item.TitleTextColor = _normalFontColor;
                    // Tag always holds the MemberSmallRecharge set while the tile was built.
                    OnMemberSmallRechargeClick(new MemberSmallRechargeEventArgs((MemberSmallRecharge)item.Tag));
                }
                else
                {
                    item.TileStyle.BackColor = _normalColor;
                    item.TileStyle.BackColor2 = _normalColor;
                    item.TileStyle.BorderColor = _normalBorderColor;
                    item.TileStyle.BorderColor2 = _normalBorderColor;
                    item.TileStyle.TextColor = _normalFontColor;
                    item.TitleTextColor = _normalFontColor;
                }
            }
        }

        /// <summary>
        /// 鼠标单击赠送金额控件后触发此事件
        /// </summary>
        private void OnMakeMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MetroTileItem item = (MetroTileItem)sender;
                // Clearing and then setting Checked makes the changed event fire even when the
                // tile is already checked, so pressing the selected offer reports it again.
                item.Checked = false;
                item.Checked = true;
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        public List<T> ListPager<T>(List<T> data)
        {
            var pagerList = new List<T>();
            // Uses PageNumber and PageSize, not the tile pager's page. PageNumber 2 with PageSize
            // 3 skips 3 items and returns up to 3.
            pagerList.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return pagerList;
        }

        public MetroTileItem SelectedItem { get => _selectedItem; private set => _selectedItem = value; }

        public int PageSize { get; private set; }

        /// <summary>
        /// Ceiling division: TotalCount 7 and PageSize 3 give (7 + 3 - 1) / 3 = 3. It is 0 while
        /// PageSize is 0.
        /// </summary>
        public int PageCount => PageSize > 0 ? ((TotalCount + PageSize) - 1) / PageSize : 0;

        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }


        /// <summary>
        /// 列数小于0时取1
        /// </summary>
        public int Columns
        {
            get => _columns;
            // Only negative values become 1; zero is stored as given.
            set => _columns = value < 0 ? 1 : value;
        }

        /// <summary>
        /// 行数小于0时取1
        /// </summary>
        public int Rows
        {
            get => _rows;
            set => _rows = value < 0 ? 1 : value;
        }
    }

}
