// Stands in for DevComponents DotNetBar (SuperGrid object model): panels, columns, rows and cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>A list that tells its owner when it changes.</summary>
    public class CustomCollection<T> : Collection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items.ToList()) { Attach(item); Items.Add(item); }
            OnChanged();
        }

        protected override void InsertItem(int index, T item) { Attach(item); base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { Detach(this[index]); base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { T old = this[index]; Attach(item); base.SetItem(index, item); if (!Items.Contains(old)) Detach(old); OnChanged(); }
        protected override void ClearItems() { foreach (T item in Items) Detach(item); base.ClearItems(); OnChanged(); }
        /// <summary>An item joins the list.</summary>
        protected virtual void Attach(T item) { }
        /// <summary>An item leaves the list.</summary>
        protected virtual void Detach(T item) { }
        protected virtual void OnChanged() { }
    }

    public abstract class GridElement
    {
        private GridElement _Parent;
        private bool _Visible = true;

        public GridElement Parent { get { return _Parent; } internal set { _Parent = value; } }
        public bool Visible { get { return _Visible; } set { _Visible = value; InvalidateLayout(); } }
        public object Tag { get; set; }
        /// <summary>The size the element had when the grid last laid it out.</summary>
        public Size Size { get; internal set; }
        public Rectangle Bounds { get; internal set; }

        public GridPanel GridPanel
        {
            get
            {
                for (GridElement e = this; e != null; e = e.Parent)
                    if (e is GridPanel p) return p;
                return null;
            }
        }

        public virtual SuperGridControl SuperGrid
        {
            get { GridPanel p = GridPanel; return p == null ? null : p.SuperGridControl; }
        }

        public void InvalidateRender() { SuperGrid?.Invalidate(); }
        public void InvalidateLayout() { SuperGrid?.InvalidateLayout(); }
    }

    public class GridItemsCollection : CustomCollection<GridElement>
    {
        private readonly GridContainer _Owner;
        internal GridItemsCollection(GridContainer owner) { _Owner = owner; }

        protected override void Attach(GridElement item)
        {
            item.Parent = _Owner;
            GridPanel p = _Owner.GridPanel;
            if (item is GridContainer row) p?.SuperGrid?.OnRowAddedInternal(p, row);
        }

        protected override void Detach(GridElement item) { item.Parent = null; }

        protected override void OnChanged()
        {
            _Owner.RowsChanged();
            base.OnChanged();
        }
    }

    public class GridContainer : GridElement
    {
        private GridItemsCollection _Rows;
        private bool _Expanded = true;

        public GridContainer() { _Rows = new GridItemsCollection(this); }

        public GridItemsCollection Rows { get { return _Rows; } }
        public bool Expanded { get { return _Expanded; } set { _Expanded = value; InvalidateLayout(); } }
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { if (_IsSelected != value) { _IsSelected = value; SuperGrid?.OnSelectionChangedInternal(); InvalidateRender(); } }
        }
        internal bool _IsSelected;
        /// <summary>The tick in the row's check box, shown when the panel has CheckBoxes.</summary>
        public bool Checked { get { return _Checked; } set { if (_Checked != value) { _Checked = value; InvalidateRender(); } } }
        private bool _Checked;
        public bool ReadOnly { get; set; }
        public bool AllowSelection { get; set; } = true;
        public int RowHeight { get; set; }
        /// <summary>The bound item the row shows.</summary>
        public object DataItem { get; internal set; }

        /// <summary>The grid's last visible row.</summary>
        public GridContainer LastVisibleRow { get { GridPanel p = GridPanel; return p == null ? null : p.VisibleRows().LastOrDefault(); } }

        /// <summary>Scrolls the grid so that this row is seen.</summary>
        public void ScrollToBottom() { SuperGrid?.EnsureVisible(this); }

        /// <summary>Index within the parent's rows.</summary>
        public int Index { get { return Parent is GridContainer c ? c.Rows.IndexOf(this) : -1; } }
        public int RowIndex { get { return Index; } }

        public bool IsActive { get { GridPanel p = GridPanel; return p != null && p.ActiveRow == this; } }

        public GridContainer NextVisibleRow { get { return Neighbour(1); } }
        public GridContainer PrevVisibleRow { get { return Neighbour(-1); } }

        private GridContainer Neighbour(int step)
        {
            GridPanel p = GridPanel;
            if (p == null) return null;
            List<GridContainer> rows = p.VisibleRows();
            int i = rows.IndexOf(this) + step;
            return i >= 0 && i < rows.Count ? rows[i] : null;
        }

        internal virtual void RowsChanged() { InvalidateLayout(); }
    }

    public class GridCellCollection : CustomCollection<GridCell>
    {
        private readonly GridRow _Row;
        internal GridCellCollection(GridRow row) { _Row = row; }

        public GridCell this[string name]
        {
            get
            {
                GridPanel p = _Row.GridPanel;
                GridColumn c = p == null ? null : p.Columns[name];
                if (c == null) return null;
                return _Row.GetCell(c.ColumnIndex);
            }
        }

        protected override void Attach(GridCell item) { item.Parent = _Row; }
        protected override void Detach(GridCell item) { item.Parent = null; }

        protected override void OnChanged()
        {
            _Row.InvalidateRender();
            base.OnChanged();
        }
    }

    public class GridRow : GridContainer
    {
        private readonly GridCellCollection _Cells;

        public GridRow() { _Cells = new GridCellCollection(this); }

        public GridRow(params object[] values) : this()
        {
            if (values == null) return;
            foreach (object v in values) _Cells.Add(v as GridCell ?? new GridCell(v));
        }

        public GridRow(IEnumerable<GridCell> cells) : this() { _Cells.AddRange(cells); }

        public GridCellCollection Cells { get { return _Cells; } }
        public string Name { get; set; }
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public int EffectivePostDetailRowHeight { get; set; }

        public GridCell FirstVisibleCell { get { return VisibleCells().FirstOrDefault(); } }
        public GridCell LastVisibleCell { get { return VisibleCells().LastOrDefault(); } }

        public GridCell this[int index] { get { return GetCell(index); } }

        internal void WriteBack(GridCell cell) { GridPanel?.WriteBack(this, cell); }
        public GridCell this[string name] { get { return _Cells[name]; } }
        public GridCell this[GridColumn column] { get { return GetCell(column.ColumnIndex); } }

        /// <summary>The cell under the column of that name.</summary>
        public GridCell GetCell(string name) { return this[name]; }

        /// <summary>The cell under a column, made (empty) when the row has fewer cells.</summary>
        public GridCell GetCell(int index)
        {
            if (index < 0) return null;
            while (_Cells.Count <= index) _Cells.Add(new GridCell());
            return _Cells[index];
        }

        private IEnumerable<GridCell> VisibleCells()
        {
            GridPanel p = GridPanel;
            if (p == null) return _Cells;
            return p.Columns.Where(c => c.Visible).Select(c => GetCell(c.ColumnIndex));
        }
    }

    public class GridCell : GridElement
    {
        private object _Value;

        public GridCell() { }
        public GridCell(object value) { _Value = value; }

        public GridRow GridRow { get { return Parent as GridRow; } }
        public int ColumnIndex { get { GridRow r = GridRow; return r == null ? -1 : r.Cells.IndexOf(this); } }
        public int RowIndex { get { GridRow r = GridRow; return r == null ? -1 : r.Index; } }
        public GridColumn GridColumn
        {
            get
            {
                GridPanel p = GridPanel;
                int i = ColumnIndex;
                return p == null || i < 0 || i >= p.Columns.Count ? null : p.Columns[i];
            }
        }

        public object Value
        {
            get { return _Value; }
            set
            {
                if (Equals(_Value, value)) return;
                object old = _Value;
                _Value = value;
                GridRow?.WriteBack(this);
                SuperGrid?.OnCellValueChangedInternal(this, old, value);
                InvalidateRender();
            }
        }

        public object EditorValue { get { return _Value; } set { Value = value; } }
        internal string FormattedValue { get { return SuperGridControl.FormatValue(this, _Value); } }
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool IsSelected { get; set; }
        public bool AllowSelection { get; set; } = true;
        /// <summary>The cell's place inside its row, as if the grid were not scrolled.</summary>
        public Rectangle BoundsRelative { get { SuperGridControl g = SuperGrid; return g == null ? Bounds : new Rectangle(Bounds.X + g.HScrollOffset, Bounds.Y + g.VScrollOffset, Bounds.Width, Bounds.Height); } }
        /// <summary>Where the cell's content is drawn: its bounds in the control.</summary>
        public Rectangle ContentBounds { get { return Bounds; } }
        public bool IsCellVisible { get { GridColumn c = GridColumn; return c != null && c.Visible && GridRow != null && GridRow.Visible; } }
        /// <summary>True while the cell's edit control is open on it.</summary>
        public bool IsEditorCell { get { SuperGridControl g = SuperGrid; return g != null && g.EditingCell == this; } }
        public bool IsValueNull { get { return _Value == null || _Value == DBNull.Value; } }
        /// <summary>
        /// This stub always gives false, and GetExpValue below returns the text unchanged, so no
        /// cell expression is ever evaluated, while SuperGrid does evaluate expressions in cell
        /// values.
        /// </summary>
        public bool IsValueExpression { get { return false; } }
        public string NullString { get { return GridColumn?.NullString ?? ""; } }
        internal bool IsReadOnly
        {
            get
            {
                GridColumn c = GridColumn; GridPanel p = GridPanel;
                return ReadOnly || !AllowEdit || GridRow?.ReadOnly == true || c == null || c.ReadOnly || !c.AllowEdit || p == null || p.ReadOnly || !p.AllowEdit;
            }
        }

        public object GetExpValue(string text) { return text; }

        /// <summary>An edit control reports that its value changed: it goes into the cell.</summary>
        public void EditorValueChanged(IGridCellEditControl editor) { Value = editor.EditorValue; }
        public void SetEditorDirty(IGridCellEditControl editor) { }

        /// <summary>Paints the cell's background behind an edit control the grid hosts.</summary>
        public void PaintEditorBackground(PaintEventArgs e, IGridCellEditControl editor)
        {
            CellVisualStyle s = SuperGrid?.GetEffectiveStyle(this);
            s?.Background.Fill(e.Graphics, e.ClipRectangle);
        }

        /// <summary>Paints the edit control into the grid's graphics at the cell's place.</summary>
        public void CellRender(IGridCellEditControl editor, Graphics g)
        {
            if (editor is Control c && Bounds.Width > 0 && Bounds.Height > 0)
                SuperGrid?.RenderControl(c, g, Bounds);
        }

        public bool BeginEdit(bool selectAll) { return SuperGrid != null && SuperGrid.BeginEditCell(this); }
        public void EndEdit() { SuperGrid?.EndEditCell(true); }
        public void CancelEdit() { SuperGrid?.EndEditCell(false); }
    }

    public class GridColumn : GridElement
    {
        private int _Width = 100;
        private Type _EditorType;
        private IGridCellEditControl _EditControl, _RenderControl;
        private string _Name;

        public GridColumn() { }
        public GridColumn(string name) { _Name = name; }

        public string Name { get { return _Name; } set { _Name = value; } }
        public string HeaderText { get; set; }
        public string DataPropertyName { get; set; }
        public int Width { get { return _Width; } set { if (_Width == value) return; _Width = value; InvalidateLayout(); SuperGrid?.OnColumnResizedInternal(this); } }
        public int MinimumWidth { get; set; }
        public int FillWeight { get; set; } = 100;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ColumnResizeMode ResizeMode { get; set; }
        public ColumnSortMode ColumnSortMode { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public SortCycle SortCycle { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowSelection { get; set; } = true;
        public string NullString { get; set; }
        public object DefaultNewRowCellValue { get; set; }
        public Alignment InfoImageAlignment { get; set; }
        public bool InfoImageOverlay { get; set; }
        public bool ShowCustomFilterHelp { get; set; }
        public CellMergeMode CellMergeMode { get; set; }
        public FilterMatchType FilterMatchType { get; set; }
        public int FilterPopupMaxItems { get; set; }
        public string ToolTip { get; set; }
        /// <summary>The column's place in display order (-1: its place in Columns).</summary>
        public int DisplayIndex { get { return _DisplayIndex < 0 ? ColumnIndex : _DisplayIndex; } set { _DisplayIndex = value; InvalidateLayout(); } }
        private int _DisplayIndex = -1;
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles HeaderStyles { get; set; } = new ColumnHeaderVisualStyles();
        public object[] EditorParams { get; set; }
        public Type RenderType { get; set; }
        public int ColumnIndex { get { GridPanel p = GridPanel; return p == null ? -1 : p.Columns.IndexOf(this); } }

        public Type EditorType
        {
            get { return _EditorType; }
            set { _EditorType = value; _EditControl = null; _RenderControl = null; }
        }

        /// <summary>The edit control of the column's cells, made from EditorType (and EditorParams).</summary>
        public IGridCellEditControl EditControl
        {
            get
            {
                if (_EditControl == null)
                {
                    Type t = _EditorType ?? typeof(GridTextBoxXEditControl);
                    _EditControl = (IGridCellEditControl)(EditorParams != null ? Activator.CreateInstance(t, EditorParams) : Activator.CreateInstance(t));
                }
                return _EditControl;
            }
        }

        /// <summary>A second control of the editor's kind (or RenderType) that paints the cells not being edited.</summary>
        internal IGridCellEditControl RenderControl
        {
            get
            {
                if (_RenderControl == null)
                {
                    Type t = RenderType ?? _EditorType ?? typeof(GridTextBoxXEditControl);
                    object[] args = RenderType != null ? null : EditorParams;
                    _RenderControl = (IGridCellEditControl)(args != null ? Activator.CreateInstance(t, args) : Activator.CreateInstance(t));
                }
                return _RenderControl;
            }
        }
    }

    public class GridColumnCollection : CustomCollection<GridColumn>
    {
        private readonly GridPanel _Panel;
        internal GridColumnCollection(GridPanel panel) { _Panel = panel; }

        public GridColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }

        protected override void Attach(GridColumn item) { item.Parent = _Panel; }
        protected override void Detach(GridColumn item) { item.Parent = null; }

        protected override void OnChanged()
        {
            _Panel.InvalidateLayout();
            base.OnChanged();
        }
    }

    /// <summary>A text line of a panel: its caption, title, header or footer.</summary>
    public class GridTextRow : GridElement
    {
        private string _Text;
        public string Text { get { return _Text; } set { _Text = value; InvalidateLayout(); } }
        public int RowHeight { get; set; }
        public bool AllowSelection { get; set; }
        public RowHeaderVisibility RowHeaderVisibility { get; set; }
    }

    public class GridCaption : GridTextRow { }
    public class GridTitle : GridTextRow { }
    public class GridHeader : GridTextRow { }
    public class GridFooter : GridTextRow { }

    public class GridColumnHeader : GridElement
    {
        public int RowHeight { get; set; }
    }
}
