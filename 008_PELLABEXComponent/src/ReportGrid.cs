/*
 * Builds a read-only report grid on the DevComponents SuperGrid, where one row at a time can be
 * selected, and shows a page of data with running row numbers. The constructor sets behaviour and
 * visual styles once, taking header and selection colours from the current theme through
 * SkinConfig and fonts from Constant. Callers put either a paged object or a plain collection in
 * bindData and then call GridEx_PageChanged to bind it. PageValue reads paging properties by name
 * through reflection. GetPageIndex and GetPagerSize turn them into numbers, and GridEx_PageChanged
 * combines those numbers into the row header start index before it sets the data source.
 */
using System;
using PELLABEX.Common;
using PELLABEX.Entity;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Rendering;
using System.Drawing;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// A preconfigured control whose setup all happens in the constructor, so its theme colours are
    /// read once, when an instance is created.
    /// </summary>
    public class ReportGrid : SuperGridControl
    {
        /// <summary>
        /// Sets the fixed behaviour first, then the styles grouped as panel, column header, row
        /// header, rows, cells, caption and title; a later assignment to the same style property
        /// replaces an earlier one.
        /// </summary>
        public ReportGrid()
        {
            // Columns are not generated from the bound data by default, so the caller defines the
            // columns unless it turns AutoGenerateColumns on.
            this.PrimaryGrid.AutoGenerateColumns = false;

            (this.PrimaryGrid.Caption as GridTextRow).RowHeight = 35;
            // The grid cannot be edited, and only one whole row can be selected at a time, with no
            // initial selection, no focus cues and no row focus.
            this.PrimaryGrid.AllowEdit = false;
            this.PrimaryGrid.AllowSelection = true;
            this.PrimaryGrid.MultiSelect = false;
            // Rows stay in the order they are bound; sorting, column dragging, auto-sizing and
            // header clicks are also turned off below, so the user cannot rearrange the report
            // layout.
            this.PrimaryGrid.KeepRowsSorted = false;
            this.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.PrimaryGrid.DefaultRowHeight = 35;
            this.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.PrimaryGrid.FocusCuesEnabled = false;
            this.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.PrimaryGrid.RowFocusMode = DevComponents.DotNetBar.SuperGrid.RowFocusMode.None;
            this.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            // Row headers show each row's grid index. The offset of 1 makes the first row read 1,
            // and GridEx_PageChanged later replaces this offset so numbering continues across
            // pages.
            this.PrimaryGrid.ShowRowHeaders = true;
            this.PrimaryGrid.RowHeaderWidth = 35;
            this.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.PrimaryGrid.ShowRowGridIndex = true;
            this.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;

            //default title and caption detail
            this.PrimaryGrid.Title.Visible = true;
            // The title row is shown but cannot be selected; its row header follows the panel's
            // ShowRowHeaders setting.
            this.PrimaryGrid.Title.AllowSelection = false;

            (this.PrimaryGrid.Title as GridTextRow).RowHeaderVisibility = RowHeaderVisibility.PanelControlled;

            //panel style
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = Color.White;
            // The panel background is plain white. Header lines are dashed vertically only, body
            // lines are doubled, and the outer border is hidden by the None patterns even though a
            // border colour is set.
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = LinePattern.Dashed;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = LinePattern.Double;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = LinePattern.Double;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Bottom = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right = Color.DarkGray;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Top = LinePattern.None;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Bottom = LinePattern.None;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Left = LinePattern.None;
            this.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Right = LinePattern.None;

            //column header
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            // All four column header states share the theme's main_color with white bold text, so
            // hovering over or selecting a column header changes nothing visible.
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = Alignment.MiddleCenter;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = Constant.SMALL_FONT_BOLD;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = Constant.SMALL_FONT_BOLD;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = Constant.SMALL_FONT_BOLD;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "main_color");

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = Constant.SMALL_FONT_BOLD;

            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            //row header
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color1 = Color.White;
            // The header cells of the column header row stay white in every state.
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color2 = Color.White;

            //row selector style
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color1 = Color.White;
            // Row header cells stay white in every state, so only the data cells show the
            // selection.
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color2 = Color.White;

            //row and cell style
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            // Selected rows, whether hovered or not, take the theme's grid_select_color;
            // unselected row backgrounds are not set here and keep the control's own defaults.
            this.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            //cell style
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = Constant.SMALL_FONT;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;

            // Hover looks the same as the default cell style, so only selection changes how a cell
            // looks.
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = Alignment.MiddleCenter;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = Constant.SMALL_FONT;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;

            // Selected cells repeat the row selection colour, so the whole selected row is filled
            // evenly.
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = Alignment.MiddleCenter;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = Constant.SMALL_FONT;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;

            this.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.
                GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_GRID, "grid_select_color");

            this.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = Alignment.MiddleCenter;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = Constant.SMALL_FONT;
            this.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;

            //caption & header & title detail 
            this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color1 = Color.White;
            // These caption defaults stay in effect when the caption is hidden; if Caption.Visible
            // is already true at this point, the block below overrides them with padding and a big
            // bold font.
            this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color2 = Color.White;
            this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = Alignment.MiddleCenter;
            this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = Constant.NORMAL_FONT;
            this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;

            if (this.PrimaryGrid.Caption.Visible)
            {
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color1 = Color.White;
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color2 = Color.White;
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.All = 3;
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = Alignment.MiddleCenter;
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = Constant.BIG_FONT_BOLD;
                this.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
            }

            // Title.Visible is set to true earlier in this constructor, so this block runs here
            // and gives the title the default font on white.
            if (this.PrimaryGrid.Title.Visible)
            {
                this.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color1 = Color.White;
                this.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color2 = Color.White;
                this.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = Alignment.MiddleCenter;
                this.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = Constant.DEFAULT_FONT;
                this.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;
            }
        }

        /// <summary>
        /// 表格的数据：一页数据(带 Items、CurrentPage、ItemsPerPage 的分页对象)或一个列表
        /// </summary>
        public object bindData { get; set; }

        /// <summary>
        /// 是否按数据自动生成列
        /// </summary>
        public bool AutoGenerateColumns
        {
            // Passes straight through to the primary grid setting, which the constructor leaves
            // false.
            get { return this.PrimaryGrid.AutoGenerateColumns; }
            set { this.PrimaryGrid.AutoGenerateColumns = value; }
        }

        /// <summary>
        /// 行高
        /// </summary>
        public int DefaultRowHeightDelta
        {
            // Reads and writes the absolute default row height of the primary grid, replacing the
            // 35 set in the constructor; the value is not added to the existing height.
            get { return this.PrimaryGrid.DefaultRowHeight; }
            set { this.PrimaryGrid.DefaultRowHeight = value; }
        }

        /// <summary>
        /// Looks up a public property by name on whatever object bindData holds and returns its
        /// value. It returns null when bindData is null or lacks that property, so a plain list
        /// yields null for every paging name.
        /// </summary>
        private object PageValue(string name)
        {
            return bindData?.GetType().GetProperty(name)?.GetValue(bindData, null);
        }

        /// <summary>
        /// 当前页码(从1起)；数据不分页时为1
        /// </summary>
        public int GetPageIndex()
        {
            var page = PageValue("CurrentPage");
            // A missing page gives 1, and values below 1 are raised to 1: CurrentPage 0 gives 1,
            // and CurrentPage 4 gives 4.
            return page == null ? 1 : Math.Max(1, Convert.ToInt32(page));
        }

        /// <summary>
        /// 每页行数；数据不分页时为全部行数
        /// </summary>
        public int GetPagerSize()
        {
            var size = PageValue("ItemsPerPage");
            if (size != null)
            {
                // A paged object's ItemsPerPage is used even when its Items holds fewer rows; a
                // last page of 7 rows with ItemsPerPage 20 still returns 20, which keeps the
                // numbering offset right.
                return Convert.ToInt32(size);
            }
            // Without ItemsPerPage, a collection reports its Count, and a null value or an
            // enumerable that is not a collection gives 0.
            return (bindData as System.Collections.ICollection)?.Count ?? 0;
        }

        /// <summary>
        /// 换页后重新绑定：显示 bindData 当前页的行，行号接着前面各页
        /// </summary>
        public void GridEx_PageChanged(object sender)
        {
            // Uses the Items property of a paged object first; otherwise bindData itself is used
            // if it is enumerable, and anything else leaves items null.
            var items = PageValue("Items") ?? (bindData as System.Collections.IEnumerable);
            // Works out the first row number of the page. With page 3 and 20 rows per page, (3 -
            // 1) * 20 + 1 = 41, so the rows read 41 to 60; an unpaged list is on page 1 and starts
            // at 1 whatever its count.
            this.PrimaryGrid.RowHeaderIndexOffset = (GetPageIndex() - 1) * GetPagerSize() + 1;
            // The offset is assigned before DataSource, so the rows bound here are numbered from
            // the new start.
            this.PrimaryGrid.DataSource = items;
        }
    }
}
