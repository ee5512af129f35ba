// Stands in for DevComponents DotNetBar (SuperGridControl): a Windows Forms control that paints its panel's
// rows with GDI+, scrolls, selects and activates rows by mouse and keyboard, ticks the rows' check boxes, and edits cells through their
// columns' edit controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class SuperGridControl : Control
    {
        private readonly GridPanel _PrimaryGrid;
        private readonly VScrollBar _VScroll = new VScrollBar();
        private readonly HScrollBar _HScroll = new HScrollBar();
        private readonly EditorPanel _EditorPanel = new EditorPanel { Visible = false };
        private readonly EditorPanel _HoverPanel = new EditorPanel { Visible = false };
        private bool _LayoutValid;
        private int _UpdateCount;
        private Rectangle _RowsArea;
        private int _ContentHeight, _ContentWidth;
        private readonly List<GridColumn> _VisibleColumns = new List<GridColumn>();
        private GridCell _ActiveCell, _HotCell;
        private GridContainer _HotRow;
        private IGridCellEditControl _Editor;

        public SuperGridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            _PrimaryGrid = new GridPanel { SuperGridControl = this };
            DefaultVisualStyles.CellStyles.Selected.Background = new Background(Color.FromArgb(204, 228, 247));
            DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = new Background(Color.FromArgb(204, 228, 247));
            DefaultVisualStyles.ColumnHeaderStyles.Default.Background = new Background(SystemColors.Control);
            DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = Alignment.MiddleCenter;
            DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Gainsboro;
            DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Gainsboro;
            DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Silver;
            _VScroll.Visible = _HScroll.Visible = false;
            _VScroll.ValueChanged += (s, e) => OnScrolled();
            _HScroll.ValueChanged += (s, e) => OnScrolled();
            _VScroll.Scroll += (s, e) => OnGridScroll(e);
            _HScroll.Scroll += (s, e) => OnGridScroll(e);
            Controls.Add(_VScroll);
            Controls.Add(_HScroll);
            Controls.Add(_EditorPanel);
            Controls.Add(_HoverPanel);
        }

        private void OnScrolled()
        {
            CloseHover();
            if (_Editor != null) EndEditCell(true);
            Invalidate();
        }

        #region Properties

        public GridPanel PrimaryGrid { get { return _PrimaryGrid; } }
        public DefaultVisualStyles DefaultVisualStyles { get; set; } = new DefaultVisualStyles();
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        /// <summary>
        /// The key is only stored here and nothing in this stub reads it, unlike DotNetBar, which
        /// checks the license key its controls are given.
        /// </summary>
        public string LicenseKey { get; set; }
        public bool HScrollBarVisible { get; set; } = true;
        public bool ShowCustomFilterHelp { get; set; }
        public VScrollBar VScrollBar { get { return _VScroll; } }
        /// <summary>The cell being edited now, or null.</summary>
        internal GridCell EditingCell { get { return _Editor == null ? null : _EditorPanel.GridCell; } }
        public bool VScrollBarVisible { get; set; } = true;
        public GridContainer ActiveRow { get { return _PrimaryGrid.ActiveRow; } }
        public GridCell ActiveCell { get { return _ActiveCell; } }
        /// <summary>The edit control that is editing a cell now, or null.</summary>
        internal IGridCellEditControl EditingControl { get { return _Editor; } }

        public int VScrollOffset
        {
            get { return _VScroll.Visible ? _VScroll.Value : 0; }
            set { EnsureLayout(); SetScroll(_VScroll, value); }
        }

        public int HScrollOffset
        {
            get { return _HScroll.Visible ? _HScroll.Value : 0; }
            set { EnsureLayout(); SetScroll(_HScroll, value); }
        }

        #endregion

        #region Events

        public event EventHandler<GridCellClickEventArgs> CellClick;
        public event EventHandler<GridCellDoubleClickEventArgs> CellDoubleClick;
        public event EventHandler<GridCellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<GridCellEventArgs> CellMouseLeave;
        public event EventHandler<GridCellInfoLeaveEventArgs> CellInfoLeave;
        public event EventHandler<GridPostRenderRowEventArgs> PostRenderRow;
        public event EventHandler<GridEditEventArgs> BeginEdit;
        public event EventHandler<GridEditEventArgs> EndEdit;
        public event EventHandler<GridEditEventArgs> CancelEdit;
        public event EventHandler<GridCloseEditEventArgs> CloseEdit;
        public event EventHandler<GridRowActivatedEventArgs> RowActivated;
        public event EventHandler<GridRowActivatingEventArgs> RowActivating;
        public event EventHandler<GridRowClickEventArgs> RowClick;
        public event EventHandler<GridRowEventArgs> RowMouseLeave;
        public event EventHandler<GridRowAddedEventArgs> RowAdded;
        public event EventHandler<GridColumnEventArgs> ColumnResized;
        public event EventHandler<GridDataBindingCompleteEventArgs> DataBindingComplete;
        public event EventHandler<GridGetDetailRowHeightEventArgs> GetDetailRowHeight;
        public event EventHandler<GridScrollEventArgs> Scroll;
        public event EventHandler<GridEventArgs> SelectionChanged;

        internal bool OnRowActivating(GridPanel panel, GridContainer oldRow, GridContainer newRow)
        {
            if (RowActivating == null) return false;
            var e = new GridRowActivatingEventArgs(panel, oldRow, newRow);
            RowActivating(this, e);
            return e.Cancel;
        }

        internal void OnRowActivated(GridPanel panel, GridContainer oldRow, GridContainer newRow)
        {
            RowActivated?.Invoke(this, new GridRowActivatedEventArgs(panel, oldRow, newRow));
        }

        internal void OnSelectionChangedInternal() { SelectionChanged?.Invoke(this, new GridEventArgs(_PrimaryGrid)); }

        internal void OnCellValueChangedInternal(GridCell cell, object oldValue, object newValue)
        {
            CellValueChanged?.Invoke(this, new GridCellValueChangedEventArgs(cell.GridPanel, cell, oldValue, newValue));
        }

        internal void OnColumnResizedInternal(GridColumn column) { ColumnResized?.Invoke(this, new GridColumnEventArgs(column.GridPanel, column)); }

        internal void OnDataBindingComplete(GridPanel panel) { DataBindingComplete?.Invoke(this, new GridDataBindingCompleteEventArgs(panel)); }

        private void OnGridScroll(ScrollEventArgs e) { Scroll?.Invoke(this, new GridScrollEventArgs(_PrimaryGrid, e)); }

        #endregion

        #region Methods the code calls

        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; InvalidateLayout(); }
        public void InvalidateLayout() { _LayoutValid = false; if (_UpdateCount == 0) Invalidate(); }
        public void InvalidateRender() { Invalidate(); }
        public GridCell GetCell(int rowIndex, int columnIndex) { return _PrimaryGrid.GetCell(rowIndex, columnIndex); }
        public SelectedElementCollection GetSelectedRows() { return _PrimaryGrid.GetSelectedRows(); }
        public void ScrollToBottom() { VScrollOffset = int.MaxValue; }

        /// <summary>Scrolls so that a row can be seen.</summary>
        internal void EnsureVisible(GridContainer row)
        {
            EnsureLayout();
            if (row == null || !_VScroll.Visible || row.Bounds.Height == 0) return;
            Rectangle b = row.Bounds;
            if (b.Top < _VScroll.Value) SetScroll(_VScroll, b.Top);
            else if (b.Bottom > _VScroll.Value + _RowsArea.Height) SetScroll(_VScroll, b.Bottom - _RowsArea.Height);
        }

        internal void SetActiveCellInternal(GridCell cell)
        {
            _ActiveCell = cell;
            if (cell != null && _PrimaryGrid.SelectionGranularity == SelectionGranularity.Cell)
            {
                _PrimaryGrid.ClearSelectedRows(false);
                cell.IsSelected = true;
                OnSelectionChangedInternal();
            }
            Invalidate();
        }

        #endregion

        #region Layout

        private static int TextHeight(Font f) { return TextRenderer.MeasureText("Ag", f).Height; }

        private Font FontOf(VisualStyle s) { return s?.Font ?? Font; }

        private int TextRowHeight(GridTextRow row, TextRowVisualStyles panel, TextRowVisualStyles control)
        {
            if (!row.Visible || string.IsNullOrEmpty(row.Text)) return 0;
            if (row.RowHeight > 0) return row.RowHeight;
            var s = new TextRowVisualStyle();
            control.ApplyTo(s, false, false); panel.ApplyTo(s, false, false);
            return TextHeight(FontOf(s)) + 8;
        }

        private int RowHeaderWidth { get { return _PrimaryGrid.ShowRowHeaders ? _PrimaryGrid.RowHeaderWidth : 0; } }

        private int ColumnHeaderHeight
        {
            get
            {
                if (!_PrimaryGrid.ShowColumnHeader || !_PrimaryGrid.ColumnHeader.Visible) return 0;
                if (_PrimaryGrid.ColumnHeader.RowHeight > 0) return _PrimaryGrid.ColumnHeader.RowHeight;
                var s = new ColumnHeaderVisualStyle();
                DefaultVisualStyles.ColumnHeaderStyles.ApplyTo(s, false, false);
                _PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.ApplyTo(s, false, false);
                return TextHeight(FontOf(s)) + 10;
            }
        }

        private int RowHeight(GridContainer row)
        {
            if (row.RowHeight > 0) return row.RowHeight;
            if (_PrimaryGrid.DefaultRowHeight > 0) return _PrimaryGrid.DefaultRowHeight;
            var s = new CellVisualStyle();
            DefaultVisualStyles.CellStyles.ApplyTo(s, false, false);
            _PrimaryGrid.DefaultVisualStyles.CellStyles.ApplyTo(s, false, false);
            return Math.Max(_PrimaryGrid.MinRowHeight, TextHeight(FontOf(s)) + 8);
        }

        private void EnsureLayout()
        {
            if (!_LayoutValid) PerformGridLayout();
        }

        /// <summary>Places the text rows, column header, rows and scroll bars, and sizes the columns.</summary>
        private void PerformGridLayout()
        {
            _LayoutValid = true;
            if (_HoverPanel.Visible) { CloseHover(); _HotCell = null; }
            GridPanel p = _PrimaryGrid;
            DefaultVisualStyles pd = p.DefaultVisualStyles, cd = DefaultVisualStyles;
            int top = 0;
            foreach (var t in new[] { Tuple.Create((GridTextRow)p.Caption, pd.CaptionStyles, cd.CaptionStyles), Tuple.Create((GridTextRow)p.Title, pd.TitleStyles, cd.TitleStyles), Tuple.Create((GridTextRow)p.Header, pd.HeaderStyles, cd.HeaderStyles) })
            {
                int h = TextRowHeight(t.Item1, t.Item2, t.Item3);
                t.Item1.Bounds = new Rectangle(0, top, ClientSize.Width, h);
                t.Item1.Size = t.Item1.Bounds.Size;
                top += h;
            }
            int headerHeight = ColumnHeaderHeight;
            p.ColumnHeader.Bounds = new Rectangle(0, top, ClientSize.Width, headerHeight);
            top += headerHeight;
            int footer = TextRowHeight(p.Footer, pd.FooterStyles, cd.FooterStyles);

            // Row heights (with the detail space asked for by GetDetailRowHeight).
            List<GridContainer> rows = p.VisibleRows();
            var heights = new int[rows.Count];
            _ContentHeight = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                int h = RowHeight(rows[i]);
                int post = 0;
                if (GetDetailRowHeight != null && rows[i] is GridRow detailRow)
                {
                    var e = new GridGetDetailRowHeightEventArgs(p, detailRow, new Size(ClientSize.Width, h));
                    GetDetailRowHeight(this, e);
                    post = e.PostDetailHeight;
                }
                if (rows[i] is GridRow gr) gr.EffectivePostDetailRowHeight = post;
                heights[i] = h + post;
                _ContentHeight += heights[i];
            }

            _VisibleColumns.Clear();
            _VisibleColumns.AddRange(p.DisplayedColumns());
            int fixedWidth = RowHeaderWidth + _VisibleColumns.Sum(c => c.Width);

            bool needV = VScrollBarVisible && top + footer + _ContentHeight > ClientSize.Height;
            int width = ClientSize.Width - (needV ? _VScroll.Width : 0);
            bool fill = p.ColumnAutoSizeMode == ColumnAutoSizeMode.Fill || _VisibleColumns.Any(c => c.AutoSizeMode == ColumnAutoSizeMode.Fill);
            bool needH = HScrollBarVisible && !fill && fixedWidth > width;
            if (needH && !needV && VScrollBarVisible && top + footer + _ContentHeight > ClientSize.Height - _HScroll.Height) { needV = true; width = ClientSize.Width - _VScroll.Width; }
            int height = ClientSize.Height - (needH ? _HScroll.Height : 0);

            // Column widths: content-sized columns measure their texts; the Fill columns share what the others leave, by FillWeight.
            var widths = _VisibleColumns.ToDictionary(c => c, c => ContentWidth(c, rows) ?? c.Width);
            if (fill)
            {
                List<GridColumn> fills = _VisibleColumns.Where(c => p.ColumnAutoSizeMode == ColumnAutoSizeMode.Fill ? c.AutoSizeMode == ColumnAutoSizeMode.NotSet || c.AutoSizeMode == ColumnAutoSizeMode.Fill : c.AutoSizeMode == ColumnAutoSizeMode.Fill).ToList();
                int rest = width - RowHeaderWidth - _VisibleColumns.Except(fills).Sum(c => widths[c]);
                int weights = Math.Max(1, fills.Sum(c => Math.Max(1, c.FillWeight)));
                foreach (GridColumn c in fills) widths[c] = Math.Max(c.MinimumWidth, rest * Math.Max(1, c.FillWeight) / weights);
            }
            int x = RowHeaderWidth;
            foreach (GridColumn c in _VisibleColumns)
            {
                c.Bounds = new Rectangle(x, p.ColumnHeader.Bounds.Top, widths[c], headerHeight);
                c.Size = c.Bounds.Size;
                x += widths[c];
            }
            _ContentWidth = x;

            _RowsArea = new Rectangle(0, top, width, Math.Max(0, height - top - footer));
            p.Footer.Bounds = new Rectangle(0, height - footer, width, footer);
            p.Footer.Size = p.Footer.Bounds.Size;

            _VScroll.Bounds = new Rectangle(ClientSize.Width - _VScroll.Width, 0, _VScroll.Width, height);
            _VScroll.Visible = needV;
            if (needV)
            {
                _VScroll.Maximum = Math.Max(0, _ContentHeight - 1);
                _VScroll.LargeChange = Math.Max(1, _RowsArea.Height);
                _VScroll.SmallChange = rows.Count > 0 ? Math.Max(1, heights[0]) : 20;
                SetScroll(_VScroll, _VScroll.Value);
            }
            else _VScroll.Value = 0;
            _HScroll.Bounds = new Rectangle(0, ClientSize.Height - _HScroll.Height, width, _HScroll.Height);
            _HScroll.Visible = needH;
            if (needH)
            {
                _HScroll.Maximum = Math.Max(0, _ContentWidth - 1);
                _HScroll.LargeChange = Math.Max(1, width);
                _HScroll.SmallChange = 20;
                SetScroll(_HScroll, _HScroll.Value);
            }
            else _HScroll.Value = 0;

            // Row bounds relative to the rows area, before scrolling.
            int y = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].Bounds = new Rectangle(0, y, _ContentWidth, heights[i]);
                rows[i].Size = rows[i].Bounds.Size;
                y += heights[i];
            }
            PlaceCells(rows);
        }

        /// <summary>The width a content-sized column needs, or null for a column of fixed width.</summary>
        private int? ContentWidth(GridColumn c, List<GridContainer> rows)
        {
            ColumnAutoSizeMode mode = c.AutoSizeMode == ColumnAutoSizeMode.NotSet ? _PrimaryGrid.ColumnAutoSizeMode : c.AutoSizeMode;
            bool header = mode == ColumnAutoSizeMode.AllCells || mode == ColumnAutoSizeMode.DisplayedCells || mode == ColumnAutoSizeMode.ColumnHeader;
            bool cells = mode == ColumnAutoSizeMode.AllCells || mode == ColumnAutoSizeMode.AllCellsExceptHeader || mode == ColumnAutoSizeMode.DisplayedCells || mode == ColumnAutoSizeMode.DisplayedCellsExceptHeader;
            if (!header && !cells) return null;
            int w = header ? TextRenderer.MeasureText(c.HeaderText ?? c.Name ?? "", Font).Width : 0;
            if (cells)
                foreach (GridRow r in rows.OfType<GridRow>())
                    w = Math.Max(w, TextRenderer.MeasureText(r.GetCell(c.ColumnIndex).FormattedValue ?? "", Font).Width);
            return Math.Max(c.MinimumWidth, w + 10);
        }

        private static void SetScroll(ScrollBar bar, int value)
        {
            int max = Math.Max(0, bar.Maximum - bar.LargeChange + 1);
            bar.Value = Math.Max(bar.Minimum, Math.Min(max, value));
        }

        /// <summary>Cell bounds in client coordinates, for the scroll position now.</summary>
        private void PlaceCells(List<GridContainer> rows)
        {
            int dx = HScrollOffset, dy = VScrollOffset;
            foreach (GridRow r in rows.OfType<GridRow>())
            {
                int rowTop = _RowsArea.Top + r.Bounds.Top - dy;
                if ((rowTop + r.Size.Height < _RowsArea.Top || rowTop > _RowsArea.Bottom) && r != EditingCell?.GridRow) continue;
                int h = r.Size.Height - r.EffectivePostDetailRowHeight;
                foreach (GridColumn c in _VisibleColumns)
                {
                    GridCell cell = r.GetCell(c.ColumnIndex);
                    cell.Bounds = new Rectangle(c.Bounds.Left - dx, rowTop, c.Size.Width, h);
                    cell.Size = cell.Bounds.Size;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            InvalidateLayout();
        }

        #endregion

        #region Painting

        internal CellVisualStyle GetEffectiveStyle(GridCell cell)
        {
            GridRow row = cell.GridRow;
            GridColumn col = cell.GridColumn;
            GridPanel p = cell.GridPanel ?? _PrimaryGrid;
            bool selected = row != null && (p.SelectionGranularity == SelectionGranularity.Cell ? cell.IsSelected : row.IsSelected || cell.IsSelected);
            bool over = row != null && row == _HotRow;
            bool ro = cell.IsReadOnly, ns = !cell.AllowSelection;
            var s = new CellVisualStyle { Font = Font, TextColor = ForeColor };
            DefaultVisualStyles.CellStyles.ApplyTo(s, selected, over, ro, ns);
            p.DefaultVisualStyles.CellStyles.ApplyTo(s, selected, over, ro, ns);
            int ci = col == null ? -1 : _VisibleColumns.IndexOf(col);
            if (ci % 2 == 1) { DefaultVisualStyles.AlternateColumnCellStyles.ApplyTo(s, selected, over, ro, ns); p.DefaultVisualStyles.AlternateColumnCellStyles.ApplyTo(s, selected, over, ro, ns); }
            col?.CellStyles.ApplyTo(s, selected, over, ro, ns);
            row?.CellStyles.ApplyTo(s, selected, over, ro, ns);
            cell.CellStyles.ApplyTo(s, selected, over, ro, ns);
            return s;
        }

        internal static string FormatValue(GridCell cell, object value)
        {
            if (value == null || value == DBNull.Value) return cell.NullString;
            // An enum value shows its first-declared name: the callers' enums give one value several names.
            if (value is Enum) return value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).FirstOrDefault(f => Equals(f.GetValue(null), value))?.Name ?? Convert.ToString(value);
            return Convert.ToString(value);
        }

        private static StringFormat Format(VisualStyle s)
        {
            var f = new StringFormat();
            Alignment a = s.Alignment == Alignment.NotSet ? Alignment.MiddleLeft : s.Alignment;
            int h = ((int)a - 1) % 3, v = ((int)a - 1) / 3;
            f.Alignment = h == 0 ? StringAlignment.Near : h == 1 ? StringAlignment.Center : StringAlignment.Far;
            f.LineAlignment = v == 0 ? StringAlignment.Near : v == 1 ? StringAlignment.Center : StringAlignment.Far;
            if (s.AllowWrap == Tbool.False || s.AllowMultiLine == Tbool.False) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        private static Rectangle Inner(Rectangle r, Thickness pad)
        {
            if (pad == null || pad.IsEmpty) return new Rectangle(r.X + 2, r.Y, r.Width - 4, r.Height);
            return new Rectangle(r.X + pad.Left, r.Y + pad.Top, r.Width - pad.Left - pad.Right, r.Height - pad.Top - pad.Bottom);
        }

        /// <summary>Background, border and text of one element in its style.</summary>
        private void PaintBox(Graphics g, Rectangle r, VisualStyle s, string text)
        {
            s.Background?.Fill(g, r);
            if (!string.IsNullOrEmpty(text))
                using (var b = new SolidBrush(s.TextColor.IsEmpty ? ForeColor : s.TextColor))
                using (StringFormat f = Format(s))
                    g.DrawString(text, FontOf(s), b, Inner(r, s.Padding), f);
            PaintBorder(g, r, s.BorderColor, s.BorderPattern);
        }

        private static void PaintBorder(Graphics g, Rectangle r, BorderColor c, BorderPattern p)
        {
            if (c == null || c.IsEmpty) return;
            DrawLine(g, c.Left, p?.Left ?? LinePattern.Solid, r.Left, r.Top, r.Left, r.Bottom - 1);
            DrawLine(g, c.Top, p?.Top ?? LinePattern.Solid, r.Left, r.Top, r.Right - 1, r.Top);
            DrawLine(g, c.Right, p?.Right ?? LinePattern.Solid, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            DrawLine(g, c.Bottom, p?.Bottom ?? LinePattern.Solid, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        private static void DrawLine(Graphics g, Color c, LinePattern p, int x1, int y1, int x2, int y2)
        {
            if (c.IsEmpty || c.A == 0) return;
            switch (p)
            {
                case LinePattern.None: case LinePattern.NoLine: case LinePattern.Hidden: case LinePattern.NoDraw: return;
            }
            using (var pen = new Pen(c))
            {
                if (p == LinePattern.Dot || p == LinePattern.Dot1 || p == LinePattern.DarkDot) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                else if (p == LinePattern.Dash || p == LinePattern.Dash1 || p == LinePattern.Dashed) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            GridPanel p = _PrimaryGrid;
            DefaultVisualStyles pd = p.DefaultVisualStyles, cd = DefaultVisualStyles;
            Graphics g = e.Graphics;
            var panelStyle = new GridPanelVisualStyle();
            panelStyle.ApplyStyle(cd.GridPanelStyle);
            panelStyle.ApplyStyle(pd.GridPanelStyle);
            GridPanelVisualStyle lines = Merge(cd.GridPanelStyle, pd.GridPanelStyle);
            if (!panelStyle.Background.IsEmpty) panelStyle.Background.Fill(g, ClientRectangle);
            else using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);

            PaintTextRow(g, p.Caption, pd.CaptionStyles, cd.CaptionStyles);
            PaintTextRow(g, p.Title, pd.TitleStyles, cd.TitleStyles);
            PaintTextRow(g, p.Header, pd.HeaderStyles, cd.HeaderStyles);

            List<GridContainer> rows = p.VisibleRows();
            PlaceCells(rows);
            int dx = HScrollOffset;

            // Rows.
            g.SetClip(_RowsArea);
            bool hLines = p.GridLines == GridLines.Both || p.GridLines == GridLines.Horizontal;
            bool vLines = p.GridLines == GridLines.Both || p.GridLines == GridLines.Vertical;
            for (int ri = 0; ri < rows.Count; ri++)
            {
                GridContainer row = rows[ri];
                Rectangle rb = new Rectangle(-dx, _RowsArea.Top + row.Bounds.Top - VScrollOffset, Math.Max(_ContentWidth, _RowsArea.Width + dx), row.Bounds.Height);
                if (rb.Bottom < _RowsArea.Top || rb.Top > _RowsArea.Bottom) continue;
                var rs = new RowVisualStyle();
                cd.RowStyles.ApplyTo(rs, row.IsSelected, row == _HotRow);
                pd.RowStyles.ApplyTo(rs, row.IsSelected, row == _HotRow);
                rs.Background?.Fill(g, rb);
                if (row is GridRow gr)
                {
                    foreach (GridColumn c in _VisibleColumns)
                    {
                        GridCell cell = gr.GetCell(c.ColumnIndex);
                        if (cell == _EditorPanel.GridCell && _EditorPanel.Visible) continue;
                        PaintCell(g, cell, c);
                        if (vLines) DrawLine(g, lines.VerticalLineColor, lines.VerticalLinePattern, cell.Bounds.Right - 1, rb.Top, cell.Bounds.Right - 1, rb.Bottom - 1);
                    }
                }
                if (hLines) DrawLine(g, lines.HorizontalLineColor, lines.HorizontalLinePattern, rb.Left, rb.Bottom - 1, rb.Right, rb.Bottom - 1);
                if (RowHeaderWidth > 0)
                {
                    var hs = new RowHeaderVisualStyle { Background = new Background(SystemColors.Control) };
                    hs.ApplyStyle(rs.RowHeaderStyle);
                    if (row.IsActive && !rs.RowHeaderStyle.ActiveRowBackground.IsEmpty) hs.Background = rs.RowHeaderStyle.ActiveRowBackground;
                    string index = p.ShowRowGridIndex ? (ri + p.RowHeaderIndexOffset).ToString() : row.IsActive && p.ActiveRowIndicatorStyle != ActiveRowIndicatorStyle.None ? "\u25B6" : null;
                    hs.Alignment = Alignment.MiddleCenter;
                    PaintBox(g, new Rectangle(0, rb.Top, RowHeaderWidth, rb.Height), hs, index);
                }
                if (PostRenderRow != null) PostRenderRow(this, new GridPostRenderRowEventArgs(g, p, row, rb));
            }
            g.ResetClip();

            // Column header.
            Rectangle hb = p.ColumnHeader.Bounds;
            if (hb.Height > 0)
            {
                var crs = new ColumnHeaderRowVisualStyle();
                cd.ColumnHeaderRowStyles.ApplyTo(crs, false, false);
                pd.ColumnHeaderRowStyles.ApplyTo(crs, false, false);
                (crs.WhiteSpaceBackground.IsEmpty ? crs.Background : crs.WhiteSpaceBackground).Fill(g, hb);
                if (RowHeaderWidth > 0) PaintBox(g, new Rectangle(0, hb.Top, RowHeaderWidth, hb.Height), crs.RowHeader.Background.IsEmpty ? new RowHeaderVisualStyle { Background = new Background(SystemColors.Control) } : crs.RowHeader, null);
                g.SetClip(new Rectangle(RowHeaderWidth, hb.Top, Math.Max(0, _RowsArea.Width - RowHeaderWidth), hb.Height));
                foreach (GridColumn c in _VisibleColumns)
                {
                    var hs = new ColumnHeaderVisualStyle { Font = Font, TextColor = ForeColor };
                    bool over = _HotColumn == c;
                    cd.ColumnHeaderStyles.ApplyTo(hs, false, over);
                    pd.ColumnHeaderStyles.ApplyTo(hs, false, over);
                    c.HeaderStyles.ApplyTo(hs, false, over);
                    Rectangle r = new Rectangle(c.Bounds.Left - dx, hb.Top, c.Size.Width, hb.Height);
                    PaintBox(g, r, hs, c.HeaderText ?? c.Name);
                    DrawLine(g, lines.HeaderLineColor, lines.HeaderVLinePattern == LinePattern.NotSet ? LinePattern.Solid : lines.HeaderVLinePattern, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                    if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending)
                        using (var b = new SolidBrush(hs.TextColor)) g.DrawString(c.SortIndicator == SortIndicator.Ascending ? "\u25B2" : "\u25BC", Font, b, r.Right - 14, r.Top + 2);
                }
                g.ResetClip();
                DrawLine(g, lines.HeaderLineColor, lines.HeaderHLinePattern == LinePattern.NotSet ? LinePattern.Solid : lines.HeaderHLinePattern, 0, hb.Bottom - 1, _RowsArea.Width, hb.Bottom - 1);
            }

            PaintTextRow(g, p.Footer, pd.FooterStyles, cd.FooterStyles);
            PaintBorder(g, new Rectangle(Point.Empty, ClientSize), panelStyle.BorderColor, panelStyle.BorderPattern);
            base.OnPaint(e);
        }

        private static GridPanelVisualStyle Merge(GridPanelVisualStyle under, GridPanelVisualStyle over)
        {
            var s = new GridPanelVisualStyle();
            foreach (GridPanelVisualStyle x in new[] { under, over })
            {
                if (!x.HorizontalLineColor.IsEmpty) s.HorizontalLineColor = x.HorizontalLineColor;
                if (!x.VerticalLineColor.IsEmpty) s.VerticalLineColor = x.VerticalLineColor;
                if (!x.HeaderLineColor.IsEmpty) s.HeaderLineColor = x.HeaderLineColor;
                if (x.HorizontalLinePattern != LinePattern.NotSet) s.HorizontalLinePattern = x.HorizontalLinePattern;
                if (x.VerticalLinePattern != LinePattern.NotSet) s.VerticalLinePattern = x.VerticalLinePattern;
                if (x.HeaderHLinePattern != LinePattern.NotSet) s.HeaderHLinePattern = x.HeaderHLinePattern;
                if (x.HeaderVLinePattern != LinePattern.NotSet) s.HeaderVLinePattern = x.HeaderVLinePattern;
            }
            if (s.HorizontalLinePattern == LinePattern.NotSet) s.HorizontalLinePattern = LinePattern.Solid;
            if (s.VerticalLinePattern == LinePattern.NotSet) s.VerticalLinePattern = LinePattern.Solid;
            return s;
        }

        private void PaintTextRow(Graphics g, GridTextRow row, TextRowVisualStyles panel, TextRowVisualStyles control)
        {
            if (row.Bounds.Height <= 0) return;
            var s = new TextRowVisualStyle { Font = Font, TextColor = ForeColor };
            control.ApplyTo(s, false, false); panel.ApplyTo(s, false, false);
            // Markup spans of a given width (a footer's sums under their columns) are laid side by side from the first column.
            var spans = System.Text.RegularExpressions.Regex.Matches(row.Text ?? "", "<span[^>]*width=\"(\\d+)\"[^>]*>(.*?)</span>");
            if (spans.Count == 0)
            {
                PaintBox(g, row.Bounds, s, BaseItem.PlainText(row.Text));
                return;
            }
            PaintBox(g, row.Bounds, s, null);
            int x = row.Bounds.X + RowHeaderWidth;
            using (var b = new SolidBrush(s.TextColor.IsEmpty ? ForeColor : s.TextColor))
            using (StringFormat f = Format(s))
                foreach (System.Text.RegularExpressions.Match span in spans)
                {
                    int width = int.Parse(span.Groups[1].Value);
                    g.DrawString(BaseItem.PlainText(span.Groups[2].Value), FontOf(s), b, Inner(new Rectangle(x, row.Bounds.Y, width, row.Bounds.Height), s.Padding), f);
                    x += width;
                }
        }

        private void PaintCell(Graphics g, GridCell cell, GridColumn c)
        {
            Rectangle r = cell.Bounds;
            CellVisualStyle s = GetEffectiveStyle(cell);
            Rectangle check = CheckBoxBounds(cell);
            if (!check.IsEmpty)
            {
                // The row's check box, at the left of its first cell; the cell's content after it.
                s.Background?.Fill(g, r);
                ControlPaint.DrawCheckBox(g, check, cell.GridRow.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                r = new Rectangle(check.Right + 3, r.Y, Math.Max(0, r.Right - check.Right - 3), r.Height);
            }
            Type editor = c.RenderType ?? c.EditorType;
            if (editor != null && typeof(GridCheckBoxXEditControl).IsAssignableFrom(editor))
            {
                s.Background?.Fill(g, r);
                Size box = _PrimaryGrid.CheckBoxSize;
                var cr = new Rectangle(r.X + (r.Width - box.Width) / 2, r.Y + (r.Height - box.Height) / 2, box.Width, box.Height);
                ControlPaint.DrawCheckBox(g, cr, GridCheckBoxXEditControl.ToBool(cell.Value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                PaintBorder(g, r, s.BorderColor, s.BorderPattern);
            }
            else if (editor != null && typeof(GridButtonXEditControl).IsAssignableFrom(editor))
            {
                s.Background?.Fill(g, r);
                Rectangle br = Rectangle.Inflate(r, -2, -2);
                ButtonRenderer.DrawButton(g, br, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                PaintBox(g, br, new CellVisualStyle { Font = s.Font, TextColor = s.TextColor, Alignment = Alignment.MiddleCenter }, cell.FormattedValue);
            }
            else if (editor != null && c.RenderControl.CellEditMode == CellEditMode.NonModal && c.RenderControl is Control ctl)
            {
                if (_HoverPanel.Visible && _HoverPanel.GridCell == cell) return;
                c.RenderControl.InitializeContext(cell, s);
                RenderControl(ctl, g, r);
            }
            else PaintBox(g, r, s, cell.FormattedValue);
        }

        /// <summary>Where a row's check box is drawn when the panel has CheckBoxes: in the row's first cell; empty for other cells.</summary>
        private Rectangle CheckBoxBounds(GridCell cell)
        {
            if (!_PrimaryGrid.CheckBoxes || cell.GridRow == null || cell.GridColumn != _VisibleColumns.FirstOrDefault()) return Rectangle.Empty;
            Size box = _PrimaryGrid.CheckBoxSize;
            Rectangle r = cell.Bounds;
            return new Rectangle(r.X + 3, r.Y + (r.Height - box.Height) / 2, box.Width, box.Height);
        }

        /// <summary>Draws a control and its children, sized to the bounds, into the graphics.</summary>
        internal void RenderControl(Control c, Graphics g, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            c.Size = bounds.Size;
            c.PerformLayout();
            PaintTree(c, g, bounds.Location);
        }

        private void PaintTree(Control c, Graphics g, Point origin)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(origin.X, origin.Y);
            g.IntersectClip(new Rectangle(0, 0, c.Width, c.Height));
            var pe = new PaintEventArgs(g, new Rectangle(0, 0, c.Width, c.Height));
            InvokePaintBackground(c, pe);
            InvokePaint(c, pe);
            g.Restore(state);
            for (int i = c.Controls.Count - 1; i >= 0; i--)
            {
                Control child = c.Controls[i];
                if (child.Visible) PaintTree(child, g, new Point(origin.X + child.Left, origin.Y + child.Top));
            }
        }

        #endregion

        #region Mouse and keyboard

        private GridColumn _HotColumn;

        private GridContainer RowAt(Point pt)
        {
            if (!_RowsArea.Contains(pt)) return null;
            int y = pt.Y - _RowsArea.Top + VScrollOffset;
            return _PrimaryGrid.VisibleRows().FirstOrDefault(r => r.Bounds.Top <= y && y < r.Bounds.Bottom);
        }

        private GridCell CellAt(GridContainer row, Point pt)
        {
            var gr = row as GridRow;
            if (gr == null) return null;
            GridColumn c = _VisibleColumns.FirstOrDefault(col => { GridCell cell = gr.GetCell(col.ColumnIndex); return cell.Bounds.Left <= pt.X && pt.X < cell.Bounds.Right; });
            return c == null ? null : gr.GetCell(c.ColumnIndex);
        }

        private GridColumn ColumnAt(Point pt)
        {
            Rectangle hb = _PrimaryGrid.ColumnHeader.Bounds;
            if (pt.Y < hb.Top || pt.Y >= hb.Bottom) return null;
            int x = pt.X + HScrollOffset;
            return _VisibleColumns.FirstOrDefault(c => c.Bounds.Left <= x && x < c.Bounds.Right);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Focused) Focus();
            EnsureLayout();
            GridContainer row = RowAt(e.Location);
            if (_Editor != null) EndEditCell(true);
            if (row == null)
            {
                if (e.Y >= _RowsArea.Top && e.Y < _RowsArea.Bottom && _PrimaryGrid.WhitespaceClickBehavior == WhitespaceClickBehavior.ClearSelection)
                    _PrimaryGrid.ClearSelectedRows();
                return;
            }
            GridCell at = CellAt(row, e.Location);
            GridCell cell = ClickRow(row, at, e, e.Button == MouseButtons.Left && at != null && CheckBoxBounds(at).Contains(e.Location));
            if (cell == null) return;
            if (e.Button == MouseButtons.Left && cell.SuperGrid == this && !cell.IsReadOnly && !IsCheckCell(cell))
            {
                if (_PrimaryGrid.MouseEditMode == MouseEditMode.SingleClick || _PrimaryGrid.MouseEditMode == MouseEditMode.Single || _PrimaryGrid.MouseEditMode == MouseEditMode.OnMouseDown || _PrimaryGrid.MouseEditMode == MouseEditMode.StartWithClick)
                    BeginEditCell(cell);
            }
        }

        /// <summary>A click on a row: RowClick, activation and selection, then CellClick; returns the cell unless a handler cancels.
        /// A click on the row's check box ticks or clears the row before its activation, and takes the place of CellClick and editing.</summary>
        private GridCell ClickRow(GridContainer row, GridCell cell, MouseEventArgs e, bool onCheckBox)
        {
            if (RowClick != null && row is GridRow)
            {
                var rc = new GridRowClickEventArgs(_PrimaryGrid, (GridRow)row, e);
                RowClick(this, rc);
                if (rc.Cancel) return null;
            }
            if (onCheckBox) row.Checked = !row.Checked;
            if (!row.AllowSelection) return null;
            bool toggle = _PrimaryGrid.MultiSelect && (ModifierKeys & Keys.Control) != 0;
            if (!_PrimaryGrid.SetActiveRow(row)) return null;
            if (toggle) row.IsSelected = !row.IsSelected;
            if (cell == null) return null;
            SetActiveCellInternal(cell);
            if (onCheckBox) return null;
            // A check box cell takes the click first: CellClick sees the ticked value.
            if (e.Button == MouseButtons.Left && cell.SuperGrid == this && !cell.IsReadOnly && IsCheckCell(cell))
                cell.Value = !GridCheckBoxXEditControl.ToBool(cell.Value);
            if (CellClick != null)
            {
                var cc = new GridCellClickEventArgs(_PrimaryGrid, cell, e);
                CellClick(this, cc);
                if (cc.Cancel) return null;
            }
            return cell;
        }

        private static bool IsCheckCell(GridCell cell)
        {
            Type t = cell.GridColumn?.EditorType;
            return t != null && typeof(GridCheckBoxXEditControl).IsAssignableFrom(t);
        }

        /// <summary>A press on a control hosted over a cell counts as a click on that cell.</summary>
        private void OnHostedMouseDown(object sender, MouseEventArgs e)
        {
            GridCell cell = _HoverPanel.GridCell;
            if (cell?.GridRow != null) ClickRow(cell.GridRow, cell, e, false);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            GridContainer row = RowAt(e.Location);
            if (row == null) return;
            GridCell cell = CellAt(row, e.Location);
            if (cell == null) return;
            var dc = new GridCellDoubleClickEventArgs(_PrimaryGrid, cell, e);
            CellDoubleClick?.Invoke(this, dc);
            if (!dc.Cancel && _PrimaryGrid.MouseEditMode == MouseEditMode.DoubleClick && cell.SuperGrid == this) BeginEditCell(cell);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            EnsureLayout();
            GridContainer row = RowAt(e.Location);
            GridCell cell = row == null ? null : CellAt(row, e.Location);
            GridColumn column = ColumnAt(e.Location);
            if (row != _HotRow)
            {
                if (_HotRow != null) RowMouseLeave?.Invoke(this, new GridRowEventArgs(_PrimaryGrid, _HotRow));
                _HotRow = row;
                Invalidate();
            }
            if (cell != _HotCell)
            {
                if (_HotCell != null)
                {
                    CellMouseLeave?.Invoke(this, new GridCellEventArgs(_PrimaryGrid, _HotCell));
                    CellInfoLeave?.Invoke(this, new GridCellInfoLeaveEventArgs(_PrimaryGrid, _HotCell));
                }
                _HotCell = cell;
                HoverCell(cell);
            }
            if (column != _HotColumn) { _HotColumn = column; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_HoverPanel.Visible && _HoverPanel.ClientRectangle.Contains(_HoverPanel.PointToClient(MousePosition))) return;
            if (_HotRow != null) RowMouseLeave?.Invoke(this, new GridRowEventArgs(_PrimaryGrid, _HotRow));
            if (_HotCell != null) CellMouseLeave?.Invoke(this, new GridCellEventArgs(_PrimaryGrid, _HotCell));
            _HotRow = null; _HotCell = null; _HotColumn = null;
            CloseHover();
            Invalidate();
        }

        /// <summary>A cell with a non-modal edit control (buttons and the like) gets the live control while the mouse is over it.</summary>
        private void HoverCell(GridCell cell)
        {
            CloseHover();
            GridColumn c = cell?.GridColumn;
            if (c == null || c.EditorType == null || cell.ReadOnly || c.ReadOnly || cell.GridRow.ReadOnly || _PrimaryGrid.ReadOnly) return;
            if (typeof(GridCheckBoxXEditControl).IsAssignableFrom(c.EditorType)) return;
            IGridCellEditControl editor = c.EditControl;
            if (editor.CellEditMode != CellEditMode.NonModal || !(editor is Control ctl)) return;
            editor.InitializeContext(cell, GetEffectiveStyle(cell));
            _HoverPanel.GridCell = cell;
            _HoverPanel.Bounds = Rectangle.Intersect(cell.Bounds, _RowsArea);
            ctl.Dock = DockStyle.Fill;
            if (ctl.Parent != _HoverPanel) { _HoverPanel.Controls.Add(ctl); ctl.MouseDown += OnHostedMouseDown; }
            editor.EditorPanel = _HoverPanel;
            _HoverPanel.Visible = true;
        }

        private void CloseHover()
        {
            if (!_HoverPanel.Visible) return;
            _HoverPanel.Visible = false;
            _HoverPanel.GridCell = null;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!_VScroll.Visible) return;
            SetScroll(_VScroll, _VScroll.Value - e.Delta / 120 * Math.Max(_VScroll.SmallChange, 20));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            List<GridContainer> rows = _PrimaryGrid.VisibleRows();
            if (rows.Count == 0) return;
            int i = _PrimaryGrid.ActiveRow == null ? -1 : rows.IndexOf(_PrimaryGrid.ActiveRow);
            int page = Math.Max(1, _RowsArea.Height / Math.Max(1, RowHeight(rows[0])));
            int target = i;
            switch (e.KeyCode)
            {
                case Keys.Up: target = i - 1; break;
                case Keys.Down: target = i + 1; break;
                case Keys.PageUp: target = i - page; break;
                case Keys.PageDown: target = i + page; break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = rows.Count - 1; break;
                case Keys.Enter: if (_PrimaryGrid.EnterKeySelectsNextRow) target = i + 1; break;
                case Keys.F2:
                    if (_ActiveCell != null && _PrimaryGrid.MouseEditMode != MouseEditMode.None) BeginEditCell(_ActiveCell);
                    return;
                default: return;
            }
            target = Math.Max(0, Math.Min(rows.Count - 1, target));
            if (target != i)
            {
                _PrimaryGrid.SetActiveRow(rows[target]);
                int col = _ActiveCell?.ColumnIndex ?? -1;
                if (rows[target] is GridRow gr) SetActiveCellInternal(col >= 0 ? gr.GetCell(col) : gr.FirstVisibleCell);
                e.Handled = true;
            }
        }

        #endregion

        #region Editing

        /// <summary>Opens the column's edit control over the cell; false when the cell cannot be edited or a BeginEdit handler cancels.</summary>
        internal bool BeginEditCell(GridCell cell)
        {
            GridColumn c = cell.GridColumn;
            if (c == null || cell.IsReadOnly) return false;
            if (_Editor != null) EndEditCell(true);
            IGridCellEditControl editor = c.EditControl;
            if (editor.CellEditMode == CellEditMode.NonModal || !(editor is Control ctl)) return false;
            var be = new GridEditEventArgs(cell.GridPanel, cell, editor);
            BeginEdit?.Invoke(this, be);
            if (be.Cancel) return false;
            EnsureVisible(cell.GridRow);
            PlaceCells(_PrimaryGrid.VisibleRows());
            editor.InitializeContext(cell, GetEffectiveStyle(cell));
            _Editor = editor;
            _EditorPanel.GridCell = cell;
            _EditorPanel.Bounds = Rectangle.Intersect(cell.Bounds, _RowsArea);
            ctl.Dock = DockStyle.Fill;
            if (ctl.Parent != _EditorPanel)
            {
                _EditorPanel.Controls.Add(ctl);
                ctl.KeyDown += OnEditorKeyDown;
                ctl.Leave += OnEditorLeave;
            }
            ctl.BringToFront();
            editor.EditorPanel = _EditorPanel;
            _EditorPanel.Visible = true;
            editor.BeginEdit(true);
            ctl.Focus();
            Invalidate();
            return true;
        }

        /// <summary>Closes the open edit control; on commit its value goes into the cell.</summary>
        internal void EndEditCell(bool commit)
        {
            IGridCellEditControl editor = _Editor;
            if (editor == null) return;
            GridCell cell = _EditorPanel.GridCell;
            _Editor = null;
            if (commit)
            {
                editor.EndEdit();
                cell.Value = AsTypeOf(cell.Value, editor.EditorValue);
                EndEdit?.Invoke(this, new GridEditEventArgs(cell.GridPanel, cell, editor));
            }
            else
            {
                editor.CancelEdit();
                CancelEdit?.Invoke(this, new GridEditEventArgs(cell.GridPanel, cell, editor));
            }
            bool refocus = _EditorPanel.ContainsFocus;
            _EditorPanel.Visible = false;
            _EditorPanel.GridCell = null;
            CloseEdit?.Invoke(this, new GridCloseEditEventArgs(cell.GridPanel, cell));
            if (refocus) Focus();
            Invalidate();
        }

        /// <summary>An edited value keeps the type the cell held (a double typed into a decimal cell stays decimal) when it converts
        /// and loses nothing by it (a text as it reads), else it stays as edited (120.5 typed into a cell that held int 0).</summary>
        private static object AsTypeOf(object old, object value)
        {
            if (old == null || value == null || old == DBNull.Value || old.GetType() == value.GetType() || !(old is IConvertible) || !(value is IConvertible)) return value;
            try
            {
                object converted = Convert.ChangeType(value, old.GetType());
                return value is string || Equals(Convert.ChangeType(converted, value.GetType()), value) ? converted : value;
            }
            catch (FormatException) { return value; }
            catch (InvalidCastException) { return value; }
            catch (OverflowException) { return value; }
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (_Editor == null) return;
            if (e.KeyCode == Keys.Enter) { EndEditCell(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { EndEditCell(false); e.Handled = true; }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (_Editor != null && _Editor == sender) EndEditCell(true);
        }

        #endregion

        /// <summary>Rows were added or removed: an edit or hover on a row that has gone is closed.</summary>
        internal void OnRowsChangedInternal()
        {
            if (_Editor != null && _EditorPanel.GridCell?.GridPanel != _PrimaryGrid) EndEditCell(false);
            if (_HoverPanel.Visible && _HoverPanel.GridCell?.GridPanel != _PrimaryGrid) CloseHover();
            if (_HotRow != null && _HotRow.GridPanel != _PrimaryGrid) { _HotRow = null; _HotCell = null; }
            if (_ActiveCell != null && _ActiveCell.GridPanel != _PrimaryGrid) _ActiveCell = null;
            InvalidateLayout();
        }

        internal void OnRowAddedInternal(GridPanel panel, GridContainer row)
        {
            RowAdded?.Invoke(this, new GridRowAddedEventArgs(panel, row, row.Index));
        }
    }
}
