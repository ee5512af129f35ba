/*
 * Shows cached member tags as clickable tiles, with one titled container per tag group, and tracks
 * which tags are selected. Init or Init(member) resets SelectedItems, reads groups and tags from
 * DataCacheManager, and passes them to InitAllTag. InitAllTag builds the containers and keeps each
 * group's tag list in the container's Tag. BuilderTags fills a container with one page of that
 * list after TagMerge adds paging markers, using a page size from Rows and Columns.
 * OnItemMouseDown either rebuilds a container at a marker's page or toggles a tag in
 * SelectedItems. Theme-change messages re-run RenderingBackColor.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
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
	[ToolboxItem(true)]
	public partial class VipBaseLabelControl : BaseControl
	{
		/// <summary>
		/// Holds the selected tags, compared by Id. Each Init replaces it with a new list,
		/// BuilderTags reads it to color tiles, and OnItemMouseDown edits it.
		/// </summary>
		public List<MemberTag> SelectedItems { get; set; }

		public int ItemHeight { get; } = 60;

		public int ItemWidth { get; } = 70;

		public int ItemSpace { get; } = 1;

		public Color BackColor1 { get; } = Color.DarkGray;

        public Color SelectedColor { get; } = ColorTranslator.FromHtml("#1ab394");

        List<MemberTagGroup> _tagGroupSource;
		List<MemberTag> _tagSource;


		public VipBaseLabelControl()
		{
			InitializeComponent();
			RenderingBackColor();
			// After this subscription, every theme-change message applies the skin colors again.
			EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
		}

		protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
		{
			RenderingBackColor();
		}

		public void RenderingBackColor()
		{
			BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "back_color");
			panelLabelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "back_color");
			panelLabelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "back_color");
			panelLabelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "back_color");
			labelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "font_white_color");
			metroTilePanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "module_back_color");
			metroTilePanel.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "module_back_color");
			metroTilePanel.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "module_back_color");
			metroTilePanel.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "item_font_color");
			// This replaces the font_white_color value given to labelX1.BackColor above, so the
			// title color is the one that stays.
			labelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "title_color");
			labelX1.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "title_color");
			labelX1.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTagForm, "title_color");
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode) return;
		}

		public void RefreshUi()
		{
			Init();
		}

		public void Init()
		{
			// A new list drops any earlier selection. It must exist before InitAllTag runs,
			// because BuilderTags calls Exists on it.
			SelectedItems = new List<MemberTag>();
			_tagGroupSource = DataCacheManager.GetCacheList<MemberTagGroup>(DataCacheEnum.MemberTagGroup);
			_tagSource = DataCacheManager.GetCacheList<MemberTag>(DataCacheEnum.MemberTag);
			InitAllTag(_tagGroupSource, _tagSource);
		}

		public void RefreshUi(Member member)
		{
			Init(member);
		}

		public void Init(Member member)
		{
			// The tags are copied into a new list, so toggling a tag never changes member.TagList
			// itself. member must not be null.
			SelectedItems = new List<MemberTag>();
			//已选中标签
			if (member.TagList != null)
			{
				foreach (var mt in member.TagList)
				{
					SelectedItems.Add(mt);
				}
			}
			_tagGroupSource = DataCacheManager.GetCacheList<MemberTagGroup>(DataCacheEnum.MemberTagGroup);
			_tagSource = DataCacheManager.GetCacheList<MemberTag>(DataCacheEnum.MemberTag);
			InitAllTag(_tagGroupSource, _tagSource);
		}

		/// <summary>
		/// 动态加载标签到界面
		/// </summary>
		void InitAllTag(List<MemberTagGroup> groupList, List<MemberTag> tagList)
		{
			// Null lists become empty ones, so the panel is still cleared and shows no groups.
			if (groupList == null)
				groupList = new List<MemberTagGroup>();

			if (tagList == null)
				tagList = new List<MemberTag>();

			metroTilePanel.ItemSpacing = 10;
			metroTilePanel.Items.Clear();
			metroTilePanel.BackgroundStyle.Class = "MetroTileGroupTitle";
			metroTilePanel.LayoutOrientation = eOrientation.Horizontal;
			foreach (MemberTagGroup group in groupList)
			{
				// A group with no matching tag gets no container.
				if (tagList.Exists(delegate (MemberTag x) { return x.GroupId == group.Id; }))
				{
					ItemContainer container = new ItemContainer();
					container.Name = group.Id;
					container.Orientation = eOrientation.Horizontal;
					container.LayoutOrientation = eOrientation.Horizontal;
					container.MultiLine = true;
					container.TitleStyle.Class = "MetroTileGroupTitle";
					container.ItemSpacing = ItemSpace;
					ElementStyle elementStyle = container.TitleStyle;
					elementStyle.Font = new Font(Constant.NORMAL_FONT, FontStyle.Bold);
					elementStyle.TextAlignment = eStyleTextAlignment.Near;
					elementStyle.TextLineAlignment = eStyleTextAlignment.Center;
					elementStyle.Padding = 3;
					elementStyle.TextColor = Color.DarkGreen;
					elementStyle.BackColor = Color.Transparent;
					//标签类型分组下标签列表
					List<MemberTag> details = tagList.FindAll(delegate (MemberTag x) { return x.GroupId == group.Id; });
					container.TitleText = group.Name;
					// The group's tag list stays on the container so that OnItemMouseDown can page
					// it again. Merge inserts its markers into this same list.
					container.Tag = details;
					metroTilePanel.Items.Add(container);
					//content
					BuilderTags(container, details);
				}
			}

			metroTilePanel.Invalidate();
		}

		void BuilderTags(ItemContainer container, List<MemberTag> details, int pageNumber = 1)
		{
			container.SubItems.Clear();
			// Merge returns its input, so details2 and details are the same list, now with
			// markers. Because Merge removes existing markers first, paging the stored list again
			// adds no extra markers.
			var details2 = TagMerge.Merge(Rows, Columns, details, false);
			//每页处理数据量，create data over times
			int pageSize = Rows * Columns;
			// Takes one page of the marked list. With Rows 2 and Columns 3, page 2 covers
			// positions 6 to 11.
			var newDetails = ListPager(details2, pageNumber, pageSize);

			foreach (var detail in newDetails)
			{
				MetroTileItem item = new MetroTileItem();
				item.Name = detail.Id;
				item.OptionGroup = String.Empty;
				item.Tag = detail;
				item.TileSize = new Size(ItemWidth, ItemHeight);
				item.TileStyle.Font = Constant.DEFAULT_FONT;
				item.TitleTextAlignment = ContentAlignment.BottomCenter;
				item.TitleTextFont = Constant.NORMAL_FONT;
				item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -1;
				item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
				item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
				switch (detail.Name)
				{
					case "__PREV__":
						item.Symbol = "  \xf04a";
						item.SymbolSize = 40;
						item.TitleText = string.Empty;
						item.ImageIndent = new Point(0, 0);
						item.ImageTextAlignment = ContentAlignment.MiddleCenter;
						item.Text = string.Empty;
						item.TileStyle.BackColor = Color.DimGray;
						item.TileStyle.BackColor2 = Color.DimGray;
						item.TileStyle.BorderColor = Color.DimGray;
						item.TileStyle.BorderColor2 = Color.DimGray;
						break;
					case "__NEXT__":
						item.Symbol = "  \xf04e";
						item.SymbolSize = 40;
						item.TitleText = string.Empty;
						item.ImageIndent = new Point(0, 0);
						item.ImageTextAlignment = ContentAlignment.MiddleCenter;
						item.Text = string.Empty;
						item.TileStyle.BackColor = Color.DimGray;
						item.TileStyle.BackColor2 = Color.DimGray;
						item.TileStyle.BorderColor = Color.DimGray;
						item.TileStyle.BorderColor2 = Color.DimGray;
						break;
					default:
						item.Text = string.Format("{0}", detail.Name);
						item.TileStyle.BackColor = this.BackColor1;
						item.TileStyle.BackColor2 = this.BackColor1;
						item.TileStyle.BorderColor = this.BackColor1;
						item.TileStyle.BorderColor2 = this.BackColor1;
						// A tag shows as selected when SelectedItems holds an entry with the same
						// Id.
						if (this.SelectedItems.Exists(delegate (MemberTag x) { return x.Id == detail.Id; }))
						{
							item.TileStyle.BackColor = SelectedColor;
							item.TileStyle.BackColor2 = this.SelectedColor;
							item.TileStyle.BorderColor = this.SelectedColor;
							item.TileStyle.BorderColor2 = this.SelectedColor;
						}
						break;
				}

				item.TileStyle.BorderWidth = 1;
				item.TileStyle.CornerDiameter = 6;
				item.TileStyle.CornerType = eCornerType.Rounded;

				item.MouseDown -= new MouseEventHandler(OnItemMouseDown);
				item.MouseDown += new MouseEventHandler(OnItemMouseDown);

				container.SubItems.Add(item);
			}
			metroTilePanel.Invalidate();
			// The height is fixed only for page 1, so later pages keep the first page's height.
			if (pageNumber == 1)
			{
				// This is the tile count divided by Columns, rounded up. Six tiles in 3 columns
				// give 2 rows and a height of 2 * 60 + 1 * 1 = 121; two tiles give 1 row and a
				// height of 60.
				int nrows = (newDetails.Count() + Columns - 1) / Columns;
				//计算当前容器高度
				container.FixedSize = new Size(0, nrows * ItemHeight + (nrows - 1) * ItemSpace);
				container.Refresh();
			}
		}

		void OnItemMouseDown(object sender, MouseEventArgs e)
		{
			// BuilderTags set the tile's Tag and Parent, so this recovers the tile's MemberTag and
			// its group container.
			MetroTileItem item = (MetroTileItem)sender;
			var details = item.Tag as MemberTag;
			ItemContainer container = item.Parent as ItemContainer;
			switch (details.Name)
			{
				case "__PREV__":
					int prev = details.Pager;
					var details1 = container.Tag as List<MemberTag>;
					BuilderTags(container, details1, prev);
					break;

				case "__NEXT__":
					int next = details.Pager;
					//总数据量
					var details2 = container.Tag as List<MemberTag>;
					BuilderTags(container, details2, next);
					break;

				default:
					// Clicking a normal tag toggles it: entries with that Id are removed, and
					// otherwise the tag is added.
					if (SelectedItems.Exists(delegate (MemberTag x) { return x.Id == details.Id; }))
					{
						SelectedItems.RemoveAll(delegate (MemberTag x) { return x.Id == details.Id; });
					}
					else
					{
						SelectedItems.Add(details);
					}
					container.Refresh();
					break;
			}
			// The clicked tile is recolored from the updated selection, so its state shows without
			// rebuilding the page.
			if (SelectedItems.Exists(delegate (MemberTag x) { return x.Id == details.Id; }))
			{
				item.TileStyle.BackColor = SelectedColor;
				item.TileStyle.BackColor2 = SelectedColor;
				item.TileStyle.BorderColor = SelectedColor;
				item.TileStyle.BorderColor2 = SelectedColor;
			}
			else
			{
				item.TileStyle.BackColor = this.BackColor1;
				item.TileStyle.BackColor2 = this.BackColor1;
				item.TileStyle.BorderColor = this.BackColor1;
				item.TileStyle.BorderColor2 = this.BackColor1;
			}
		}


		/// <summary>
		/// pageNumber starts at 1. A page past the end gives an empty list, and the result is a new
		/// list separate from data.
		/// </summary>
		public List<MemberTag> ListPager(List<MemberTag> data, int pageNumber, int pageSize)
		{
			var result = new List<MemberTag>();
			result.AddRange(data.Skip((pageNumber - 1) * pageSize).Take(pageSize));
			return result;
		}

		public int Rows
		{
			get
			{
				// Counts the tile rows that fit once 30 pixels are taken off the height. A
				// 670-pixel panel gives (670 - 30) / 61 = 10.
				return (metroTilePanel.Size.Height - 30) / (ItemHeight + ItemSpace);
			}
		}

		public int Columns
		{
			get
			{
				// Each column takes ItemWidth plus ItemSpace plus one pixel, so a 260-pixel panel
				// gives 260 / 72 = 3.
				return metroTilePanel.Width / (ItemWidth + ItemSpace + 1);//1为boder大小
			}
		}
	}
}
