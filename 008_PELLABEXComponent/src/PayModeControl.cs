/*
 * Shows one page of payment-method tiles in an ItemPanel and raises PayModeClick when a tile is
 * chosen. BindDataSource takes the list and can fold codes "04" and "05" into one "0405" entry.
 * PayModeMerge.Merge then inserts "__PREV__" and "__NEXT__" marker entries so that each page of
 * Rows*Columns slots carries its own navigation tiles, and ListPager cuts out the slice for
 * PageNumber. OnLoad sizes Rows, Columns and ItemHeight from the control, and BindDataSource reads
 * them for PageSize and tile size, so a bind before load uses the defaults. Clicking a marker
 * changes PageNumber and rebinds the same list; clicking any other tile checks it, recolours it
 * and raises the event.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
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
	/// <summary>
	/// 支付方式控件
	/// </summary>
	[ToolboxItem(true)]
	public class PayModeControl : BaseControl
	{

		#region 属性

		/// <summary>
		/// The getter is private, so callers can switch the "04"/"05" folding on or off, but only
		/// BindDataSource reads the flag.
		/// </summary>
		public bool IsMergeScanPay { private get; set; } = true;

		#region 苹果风控件尺寸大小

		/// <summary>
		/// Holds 1 until OnLoad divides the control width by the item width plus spacing;
		/// BindDataSource multiplies it by Rows to get PageSize.
		/// </summary>
		private int _columns = 1;

		/// <summary>
		/// 每行显示个数 
		/// </summary>
		public int Columns
		{
			get
			{
				return _columns;
			}
			set
			{
				// A negative value falls back to 1, but 0 is accepted as it stands. OnLoad repairs
				// a zero Rows or Columns.
				_columns = value < 0 ? 1 : value;
			}
		}
		/// <summary>
		/// Same rule as _columns: negative values become 1, and OnLoad replaces a zero with 1 after
		/// computing it from the height.
		/// </summary>
		private int _rows = 1;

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
				_rows = value < 0 ? 1 : value;
			}
		}
		/// <summary>
		/// 控件之间的高度
		/// </summary>
		public int ItemHeight { get; set; } = 68;
		/// <summary>
		///  控件之间的宽度
		/// </summary>
		public int ItemWidth { get; set; } = 83;
		/// <summary>
		/// 项之间的间距
		/// </summary>
		public int ItemSpace { get; set; } = 2;        
        #endregion

        #endregion

        #region 变量

        /// <summary>
        /// These colours stay Transparent only until the constructor calls RenderingBackColor. They
        /// are copied onto each tile when it is built, and again whenever its checked state
        /// changes.
        /// </summary>
        private Color _normalColor = Color.Transparent;
		private Color _selectedColor = Color.Transparent;
		private Color _normalFontColor = Color.Transparent;
        private Color _selectFontColor = Color.Transparent;
		private Color _normalBorderColor = Color.Transparent;
		/// <summary>
		/// Holds the list passed to BindDataSource itself, not a copy, so the scan-pay folding and
		/// Merge's marker inserts change the caller's list too. Page clicks and theme changes
		/// rebind from it.
		/// </summary>
		private List<PayMode> _dataSource;
		private MetroTileItem _selectedItem;

        /// <summary>
        /// Each control instance loads its own set of tile images; the No switch in BindDataSource
        /// picks among them.
        /// </summary>
        private Image scanPayImage= Properties.Resources.微信_支付宝;
        private Image cardPayImage = Properties.Resources.储值卡;
        private Image bankPayImage = Properties.Resources.银联;
        private Image cashPayImage = Properties.Resources.现金;
        private Image alipayImage = Properties.Resources.icon_Alipay;
        private Image wxpayImage = Properties.Resources.icon_WeChat;
        private Image yunshanfuImage = Properties.Resources.icon_UnionPay;
        private Image szhbImage= Properties.Resources.szhb;
        private Image yzfImage = Properties.Resources.yzf;
        /// <summary>
        /// Static, so every PayModeControl shares one font object for tile text.
        /// </summary>
        private static readonly Font _tileFont = new Font("微软雅黑", 12);

        private IContainer components = null;
        private ItemPanel itemPanel;
        #endregion
        /// <summary>
        /// The ItemPanel must exist before RenderingBackColor and the panel settings below run, so
        /// InitializeComponent comes first.
        /// </summary>
        public PayModeControl()
		{
			InitializeComponent();
            RenderingBackColor();
            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            // On a theme change the colours are reloaded and, if a list was bound before, every
            // tile is rebuilt so it picks up the new colours. The rebuilt tiles start unchecked.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, (sender, args) =>
            {
                RenderingBackColor();
                if (_dataSource != null)
                    BindDataSource(_dataSource);
            }, null, false);
        }

        #region 换肤
        /// <summary>
        /// Reads five colours for the current Global theme from the PayMode group of SkinConfig.
        /// Tiles built earlier keep their old colours until they are rebuilt.
        /// </summary>
        private void RenderingBackColor()
        {
            _normalColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMode, "module_back_color");
            _selectedColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMode, "btn_accept_color");
            _normalFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMode, "text_font_color2");
            _selectFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMode, "font_white_color");
            _normalBorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayMode, "border_color");
        }

        #endregion

        #region 事件

        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In the designer the sizes are left at their property values.
			if (DesignMode)
				return;
            // Each column is taken as the item width plus spacing. For example, width 443 /
            // (83+2=85) gives 5 columns.
            int width = ItemWidth + ItemSpace;
            if (width != 0)
                Columns = this.Width / width;
            // One pixel less than the item height plus spacing is used as the row pitch. With the
            // designer size of 58 and the defaults, 58 / (68+2-1=69) is 0 rows, which the next
            // line raises to 1.
            int height = ItemHeight + ItemSpace - 1;
            if (height != 0)
                Rows = this.Height / height;
            Rows = Rows == 0 ? 1 : Rows;
            Columns = Columns == 0 ? 1 : Columns;
			// Stretches the tile height to fill the control. Continuing the example, 58 / 1 row -
			// 2 spacing gives tiles 56 pixels high instead of 68.
			ItemHeight = this.Height / Rows - ItemSpace;
        }

		/// <summary>
		/// 支付方式点击事件
		/// </summary>
		public event PayModeEventHandler PayModeClick;
		/// <summary>
		/// Raised only from OnPayModeCheckedChanged, when a tile becomes checked.
		/// </summary>
		protected virtual void OnPayModeClick(PayModeEventArgs e)
		{
			PayModeClick?.Invoke(this, e);
		}
		#endregion

		#region 绑定菜品支付方式

		public void BindDataSource(List<PayMode> dataSource)
		{
			try
			{
				// A null argument binds an empty list, which clears the panel and shows no tiles.
				if (dataSource == null)
				{
					_dataSource = new List<PayMode>();
				}
				else
				{
					_dataSource = dataSource;
				}

                // 是否合并扫码支付
                if (IsMergeScanPay)
                {
                    // If code "04" exists, it is renumbered "0405" and any "05" entry is removed;
                    // if only "05" exists, that entry becomes "0405". The objects themselves are
                    // renumbered, so on the next rebind neither code remains and this block does
                    // nothing.
                    if (_dataSource.Exists(x => x.No == "04" || x.No == "05"))
                    {
                        var wxPayMode = _dataSource.FirstOrDefault(x => x.No == "04");
                        var aliPayMode = _dataSource.FirstOrDefault(x => x.No == "05");
                        if (wxPayMode != null)
                        {
                            wxPayMode.No = "0405";
                            if (aliPayMode != null)
                            {
                                _dataSource.Remove(aliPayMode);
                            }
                        }
                        else if (aliPayMode != null)
                        {
                            aliPayMode.No = "0405";
                            if (wxPayMode != null)
                            {
                                _dataSource.Remove(wxPayMode);
                            }
                        }
                    }
                }

                // Counted before Merge adds the navigation markers for this call, so PageCount is
                // based on this count.
                TotalCount = _dataSource.Count;

                PageSize = Columns * Rows;
                //支付方式清零
                itemPanel.Items.Clear();
                // touchEnabled is false here, so Merge always strips old markers and adds new
                // ones, changing _dataSource in place.
                var newdatasource = PayModeMerge.Merge(Rows, Columns, _dataSource, false);
                // PageNumber starts at 0, so Skip gets (0-1)*PageSize, a negative count; Skip then
                // returns every item and the first page is shown.
                var pagerdata = ListPager(newdatasource);
                var container = new ItemContainer();
                container.Name = "payModeContainer";
                // Wrapping is turned on only when more than one row fits.
                container.MultiLine = Rows > 1;
                container.ItemSpacing = ItemSpace;
                container.LayoutOrientation = eOrientation.Horizontal;
                foreach (PayMode pay in pagerdata)
                {
                    var item = new MetroTileItem();
                    // Every tile starts unchecked with the normal colours. Its Tag keeps the
                    // PayMode so that both click handlers can read it back.
                    item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
                    item.EnableMarkup = true;
                    item.OptionGroup = "payMode";
                    item.TileStyle.BorderWidth = 1;
                    item.TileStyle.CornerDiameter = 2;
                    item.TileStyle.CornerType = eCornerType.Rounded;
                    item.TileStyle.BackColor = _normalColor;
                    item.TileStyle.BackColor2 = _normalColor;
                    item.TileStyle.BorderColor = _normalBorderColor;
                    item.TileStyle.BorderColor2 = _normalBorderColor;
                    item.TitleTextAlignment = ContentAlignment.MiddleCenter;
                    item.Checked = false;
                    item.TileStyle.Font = _tileFont;
                    item.TileSize = new Size(ItemWidth, ItemHeight);
                    item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    item.TileStyle.TextColor = _normalFontColor;
                    item.TitleTextColor = _normalFontColor;
                    item.Tag = pay;

                    //微信、支付宝  合且为一个按钮
                    switch (pay.Name)
                    {
                        // Marker tiles show an arrow image only. Their PayMode has no No, so they
                        // never reach the inner switch.
                        case "__PREV__":
                            item.Image = Properties.Resources.箭头左小;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.Text = string.Empty;
                            break;
                        case "__NEXT__":
                            item.Image = Properties.Resources.箭头右小;
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.Text = string.Empty;
                            break;
                        default:
                            switch (pay.No)
                            {
                                // The folded scan-pay tile shows only its combined image and no
                                // caption.
                                case "0405":
                                    item.Image = scanPayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                    item.ImageIndent = new Point(1, 0);
                                    item.Text = string.Empty;
                                    item.Name = "0405";
                                    break;
                                case "04":
                                    item.Image = alipayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = pay.Name;
                                    item.Name = "04";
                                    break;
                                case "05":
                                    item.Image = wxpayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = pay.Name;
                                    item.Name = "05";
                                    break;
                                case "09":
                                    item.Image = yunshanfuImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    // For codes "09", "12" and "13" the caption is fixed here
                                    // instead of taken from pay.Name.
                                    item.Text = "云闪付";
                                    item.Name = "09";
                                    break;
                                case "12":
                                    item.Image = szhbImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = "数字人民币";
                                    item.Name = "12";
                                    break;
                                case "13":
                                    item.Image = yzfImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = "翼支付";
                                    item.Name = "13";
                                    break;
                                 case "01":
                                    item.Image = cashPayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = pay.Name;
                                    item.Name = "01";
                                    break;
                                case "02":
                                    item.Image = cardPayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = pay.Name;
                                    item.Name = "02";
                                    break;
                                case "03":
                                    item.Image = bankPayImage;
                                    item.ImageTextAlignment = ContentAlignment.MiddleLeft;
                                    item.ImageIndent = new Point(8, -3);
                                    item.Text = pay.Name;
                                    item.Name = "03";
                                    break;
                                // Any code not listed gets no image, only the name as text.
                                default:
                                    item.Text = pay.Name;
                                    break;
                            }
                            break;
                    }
                    // Removing before adding keeps a single subscription for each handler.
                    item.MouseDown -= OnMakeMouseDown;
                    item.MouseDown += OnMakeMouseDown;
                    item.CheckedChanged -= OnPayModeCheckedChanged;
                    item.CheckedChanged += OnPayModeCheckedChanged;
                    container.SubItems.Add(item);
                }
                // Items was cleared above, so this container is the panel's only item.
                itemPanel.Items.Insert(0, container);
				itemPanel.Invalidate();
			}
			catch (Exception ex)
			{
				// Errors are logged rather than thrown, so a failed bind can leave the panel
				// partly filled or empty.
				LOGGER.Error(ex, "构建支付方式控件内容异常");
			}
		}

		/// <summary>
		/// The checked branch stores the tile as SelectedItem, paints it with the selected colours
		/// and raises PayModeClick with the tile's PayMode. The unchecked branch restores the
		/// normal colours.
		/// </summary>
		private void OnPayModeCheckedChanged(object sender, EventArgs e)
		{
			if (sender is MetroTileItem)
			{
				MetroTileItem item = sender as MetroTileItem;
				if (item.Checked)
				{
					_selectedItem = item;
					item.TileStyle.BackColor = _selectedColor;
					item.TileStyle.BackColor2 = _selectedColor;
					item.TileStyle.BorderColor = _selectedColor;
					item.TileStyle.BorderColor2 = _selectedColor;
					item.TileStyle.TextColor = _selectFontColor;
					item.TitleTextColor = _selectFontColor;
					OnPayModeClick(new PayModeEventArgs(item.Tag as PayMode));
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
		/// Only left-button presses act. Marker tiles carry the page number they lead to in Pager,
		/// so a click sets PageNumber and rebuilds every tile from the stored list.
		/// </summary>
		private void OnMakeMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				var item = (MetroTileItem)sender;
				var tag = item.Tag as PayMode;
                switch (tag.Name)
                {
                    case "__PREV__":
                        PageNumber = tag.Pager;
                        BindDataSource(_dataSource);
                        break;
                    case "__NEXT__":
                        PageNumber = tag.Pager;
                        BindDataSource(_dataSource);
                        break;
                    default:
                        //支付方式点击
                        {
                            // Setting Checked to false and then true makes CheckedChanged fire
                            // with Checked true even when the tile was already checked, so
                            // clicking the same tile again raises PayModeClick again.
                            item.Checked = false;
                            item.Checked = true;
                            break;
                        }

                }
			}
		}

		/// <summary>
		/// Returns the PageSize items of page PageNumber, counting from 1; for example, page 2 with
		/// PageSize 5 gives items 5 to 9. A page past the end gives an empty list.
		/// </summary>
		public List<T> ListPager<T>(List<T> data)
		{
			//创建新集合
			List<T> result = new List<T>();
			result.AddRange(data.Skip(((PageNumber - 1) * PageSize)).Take(PageSize));
			return result;
		}
		#endregion

		#region 返回已选项
		public MetroTileItem SelectedItem
		{
			get { return _selectedItem; }
			private set { _selectedItem = value; }
		}
		#endregion

		#region 分页、排序

		/// <summary>
		/// Set to Rows*Columns on every BindDataSource call, and zero until the first call.
		/// </summary>
		public int PageSize { get; private set; }

		/// <summary>
		/// Rounds up: TotalCount 9 with PageSize 5 gives (9+4)/5 = 2. It stays 0 until a bind sets
		/// PageSize.
		/// </summary>
		public int PageCount
		{
			get
			{
				if (PageSize > 0)
				{
					return (TotalCount + PageSize - 1) / PageSize;
				}
				return 0;
			}
		}

		/// <summary>
		/// Set by marker-tile clicks and read by ListPager; a change takes effect only on the next
		/// BindDataSource.
		/// </summary>
		public int PageNumber { get; set; }

		public int TotalCount { get; private set; }

		#endregion

		#region 组件设计器生成的代码

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
			this.SuspendLayout();
			// 
			// itemPanel
			// 
			this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
			this.itemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
			this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
			this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemPanel.BackgroundStyle.PaddingBottom = 1;
			this.itemPanel.BackgroundStyle.PaddingLeft = 1;
			this.itemPanel.BackgroundStyle.PaddingRight = 1;
			this.itemPanel.BackgroundStyle.PaddingTop = 1;
			this.itemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.itemPanel.ContainerControlProcessDialogKey = true;
			this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemPanel.DragDropSupport = true;
			this.itemPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.itemPanel.ForeColor = System.Drawing.Color.Transparent;
			this.itemPanel.KeyboardNavigationEnabled = false;
			this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itemPanel.Location = new System.Drawing.Point(0, 0);
			this.itemPanel.MouseClientScrollEnabled = false;
			this.itemPanel.MultiLine = true;
			this.itemPanel.Name = "itemPanel";
			this.itemPanel.ReserveLeftSpace = false;
			this.itemPanel.Size = new System.Drawing.Size(443, 58);
			this.itemPanel.TabIndex = 40;
			// 
			// PayModeControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.itemPanel);
			this.Name = "RechargePayModeControl";
			this.Size = new System.Drawing.Size(443, 58);
			this.ResumeLayout(false);
		}

		#endregion
	}

	#region 数据传输事件


	/// <summary>
	/// 支付方式传输事件参数类
	/// </summary>
	public class PayModeEventArgs : EventArgs
	{
		/// <summary>
		/// The PayMode stored in the clicked tile's Tag.
		/// </summary>
		public PayMode Data;
		public PayModeEventArgs(PayMode data)
		{
			this.Data = data;
		}
	}
    #endregion

    /// <summary>
    /// 支付方式数据转化
    /// </summary>
    public class PayModeMerge
    {
        /// <param name="rows">当前界面的行数      </param>
        /// <param name="cols">当前界面的列数</param>
        /// <param name="dataSource">支付方式信息</param>
        /// <param name="touchEnabled">是否显示滚动条</param>
        /// <returns></returns>
        public static List<PayMode> Merge(int rows, int cols, List<PayMode> dataSource, bool touchEnabled)
        {
            // With touchEnabled true the list comes back unchanged and no markers are added.
            if (touchEnabled)
            {
                return dataSource;
            }
            // Markers left from an earlier call are removed first, so repeated binds of the same
            // list do not pile them up.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            int total = rows * cols;
            int dataLength = dataSource.Count;
            //用来分页的总页数
            int pages = 1;
            if (total < dataLength)
            {
                // Pages are counted as if two slots per page went to navigation:
                // ceil((count-2)/(total-2)). For total 5 and 9 entries, (7+2)/3 gives 3 pages.
                pages = ((dataLength - 2) + ((total - 2) - 1)) / (total - 2);
            }
            if (pages > 1)
            {
                int location = 0;
                for (int i = 1; i <= pages; i++)
                {
                    if (i == 1)
                    {
                        // Page 1 gets only a NEXT marker, in its last slot. With total 5 it goes
                        // in at index 4, so page 1 holds four entries and NEXT.
                        location = (i * total) - 1;
                        dataSource.Insert(location, new PayMode()
                        {
                            Id=IdWorkerUtils.Instance.NextId(),
                            Name ="__NEXT__",
                            Pager = i + 1
                        });
                    }
                    else if (i < pages)
                    {
                        // Middle pages end with PREV then NEXT. For page 2 with total 5, PREV goes
                        // in at 8 and NEXT at 9, after three entries at 5 to 7.
                        location = (i * total) - 2;
                        dataSource.Insert(location, new PayMode()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name ="__PREV__",
                            Pager = i - 1
                        });
                        location++;
                        dataSource.Insert(location, new PayMode()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name ="__NEXT__",
                            Pager = i + 1
                        });
                    }
                    else
                    {
                        // The last page gets a PREV marker at the end of the list. In the example
                        // its two remaining entries and PREV fill indices 10 to 12.
                        dataSource.Add(new PayMode()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Name = "__PREV__",
                            Pager = i - 1
                        });
                    }
                }
            }
            return dataSource;
        }
    }
}
