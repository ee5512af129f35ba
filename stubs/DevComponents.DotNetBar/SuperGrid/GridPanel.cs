// Stands in for DevComponents DotNetBar (SuperGrid GridPanel): the rows, columns, settings, selection and data binding of a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SelectedElementCollection : List<GridElement>
    {
        public SelectedElementCollection() { }
        public SelectedElementCollection(IEnumerable<GridElement> items) : base(items) { }
    }

    public class GridPanel : GridContainer
    {
        private object _DataSource;
        private IBindingList _BoundList;
        private PropertyDescriptorCollection _Properties;
        private GridContainer _ActiveRow;
        private bool _Binding;

        public GridPanel()
        {
            Columns = new GridColumnCollection(this);
            Caption = new GridCaption { Parent = this };
            Title = new GridTitle { Parent = this };
            Header = new GridHeader { Parent = this };
            Footer = new GridFooter { Parent = this };
            ColumnHeader = new GridColumnHeader { Parent = this };
        }

        internal SuperGridControl SuperGridControl { get; set; }
        public override SuperGridControl SuperGrid { get { return SuperGridControl ?? base.SuperGrid; } }

        public GridColumnCollection Columns { get; private set; }
        public GridCaption Caption { get; private set; }
        public GridTitle Title { get; private set; }
        public GridHeader Header { get; private set; }
        public GridFooter Footer { get; private set; }
        public GridColumnHeader ColumnHeader { get; private set; }
        public DefaultVisualStyles DefaultVisualStyles { get; set; } = new DefaultVisualStyles();
        public string Name { get; set; }

        public bool AllowEdit { get; set; } = true;
        public bool MultiSelect { get; set; } = true;
        public bool AutoGenerateColumns { get; set; } = true;
        public SelectionGranularity SelectionGranularity { get; set; }
        public TopLeftHeaderSelectBehavior TopLeftHeaderSelectBehavior { get; set; }
        public RelativeSelection InitialSelection { get; set; }
        /// <summary>The row made active after the data source is bound.</summary>
        public RelativeRow InitialActiveRow { get; set; } = RelativeRow.FirstRow;
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public int RowHeaderIndexOffset { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public ColumnHeaderClickBehavior ColumnHeaderClickBehavior { get; set; }
        public ColumnHeaderClickBehavior ColumnGroupHeaderClickBehavior { get; set; }
        public ColumnDragBehavior ColumnDragBehavior { get; set; }
        public GridLines GridLines { get; set; } = GridLines.Both;
        public bool KeepRowsSorted { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public MouseEditMode MouseEditMode { get; set; } = MouseEditMode.DoubleClick;
        public KeyboardEditMode KeyboardEditMode { get; set; }
        public bool ShowRowHeaders { get; set; } = true;
        public int RowHeaderWidth { get; set; } = 30;
        public bool AllowRowHeaderResize { get; set; }
        public bool ShowColumnHeader { get; set; } = true;
        public CellMergeMode CellMergeMode { get; set; }
        public CellDragBehavior CellDragBehavior { get; set; }
        public WhitespaceClickBehavior WhitespaceClickBehavior { get; set; }
        public RowWhitespaceClickBehavior RowWhitespaceClickBehavior { get; set; }
        public System.Drawing.Size CheckBoxSize { get; set; } = new System.Drawing.Size(15, 15);
        public bool CheckBoxes { get; set; }
        public RowHighlightType RowHighlightType { get; set; }
        public RowDragBehavior RowDragBehavior { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ActiveRowIndicatorStyle ActiveRowIndicatorStyle { get; set; }
        public bool UseAlternateRowStyle { get; set; }
        public bool ShowInsertRowImage { get; set; }
        public bool OnlySendFinalRowActivatedEvents { get; set; }
        public bool EnterKeySelectsNextRow { get; set; }
        public RowFocusMode RowFocusMode { get; set; }
        public RowHeaderVisibility GroupRowHeaderVisibility { get; set; }
        public int GroupHeaderHeight { get; set; }
        public NullValue NullValue { get; set; }
        public bool EnableCellRangeMarkup { get; set; }
        public GridColumn FirstVisibleColumn { get { return DisplayedColumns().FirstOrDefault(); } }
        public GridColumn LastVisibleColumn { get { return DisplayedColumns().LastOrDefault(); } }
        public SelectedElementCollection SelectedRows { get { return GetSelectedRows(); } }

        /// <summary>The visible columns in display order.</summary>
        internal List<GridColumn> DisplayedColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList(); }

        public GridContainer ActiveRow { get { return _ActiveRow; } }
        public GridCell ActiveCell { get { return SuperGrid?.ActiveCell; } }
        public int SelectedRowCount { get { return AllRows().Count(r => r.IsSelected); } }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                // A list set from a pool thread is bound on the grid's own thread, where its rows are painted.
                SuperGridControl g = SuperGrid;
                if (g != null && g.IsHandleCreated && g.InvokeRequired)
                {
                    g.BeginInvoke((Action)(() => DataSource = value));
                    return;
                }
                _DataSource = value;
                Bind();
            }
        }

        /// <summary>Makes a row the active one (null clears it), telling the grid's RowActivating and RowActivated handlers.</summary>
        public bool SetActiveRow(GridContainer row)
        {
            if (row == _ActiveRow) return true;
            SuperGridControl g = SuperGrid;
            if (g != null && g.OnRowActivating(this, _ActiveRow, row)) return false;
            GridContainer old = _ActiveRow;
            _ActiveRow = row;
            if (g != null)
            {
                if (row != null && (SelectionGranularity != SelectionGranularity.Cell))
                {
                    if (!MultiSelect || Control.ModifierKeys == Keys.None) ClearSelectedRows(false);
                    row._IsSelected = true;
                    g.OnSelectionChangedInternal();
                }
                g.OnRowActivated(this, old, row);
                g.EnsureVisible(row);
                g.Invalidate();
            }
            return true;
        }

        public bool SetActiveRow(GridContainer row, bool select)
        {
            bool done = SetActiveRow(row);
            if (row != null && select) row.IsSelected = true;
            return done;
        }

        public void SetSelected(GridContainer row, bool selected) { if (row != null) row.IsSelected = selected; }
        public void SetSelected(GridCell cell, bool selected) { if (cell != null) { cell.IsSelected = selected; cell.InvalidateRender(); } }
        public void SetSelected(bool selected) { IsSelected = selected; }

        public void SetSelectedRows(int startIndex, int count, bool selected)
        {
            List<GridContainer> rows = AllRows();
            for (int i = startIndex; i < startIndex + count && i < rows.Count; i++)
                if (i >= 0) rows[i]._IsSelected = selected;
            SuperGrid?.OnSelectionChangedInternal();
            InvalidateRender();
        }

        public void SetSelectedRows(int startIndex, int count) { SetSelectedRows(startIndex, count, true); }

        public void ClearSelectedRows() { ClearSelectedRows(true); }

        internal void ClearSelectedRows(bool notify)
        {
            foreach (GridContainer r in AllRows()) r._IsSelected = false;
            foreach (GridRow r in AllRows().OfType<GridRow>()) foreach (GridCell c in r.Cells) c.IsSelected = false;
            if (notify) SuperGrid?.OnSelectionChangedInternal();
            InvalidateRender();
        }

        public SelectedElementCollection GetSelectedRows()
        {
            return new SelectedElementCollection(AllRows().Where(r => r.IsSelected).Cast<GridElement>());
        }

        public GridCell GetCell(int rowIndex, int columnIndex)
        {
            List<GridContainer> rows = AllRows();
            if (rowIndex < 0 || rowIndex >= rows.Count) return null;
            return (rows[rowIndex] as GridRow)?.GetCell(columnIndex);
        }

        /// <summary>Removes every row and column.</summary>
        public void ClearAll()
        {
            _ActiveRow = null;
            Rows.Clear();
            Columns.Clear();
        }

        /// <summary>Every row of the panel, the rows of expanded rows included, in display order.</summary>
        internal List<GridContainer> AllRows()
        {
            var list = new List<GridContainer>();
            AddRows(this, list, false);
            return list;
        }

        internal List<GridContainer> VisibleRows()
        {
            var list = new List<GridContainer>();
            AddRows(this, list, true);
            return list;
        }

        private static void AddRows(GridContainer parent, List<GridContainer> list, bool visibleOnly)
        {
            foreach (GridElement e in parent.Rows)
            {
                var c = e as GridContainer;
                if (c == null || c is GridPanel || (visibleOnly && !c.Visible)) continue;
                list.Add(c);
                if (!visibleOnly || c.Expanded) AddRows(c, list, visibleOnly);
            }
        }

        internal override void RowsChanged()
        {
            if (_ActiveRow != null && _ActiveRow.GridPanel != this) _ActiveRow = null;
            base.RowsChanged();
            SuperGridControl?.OnRowsChangedInternal();
        }

        #region Data binding

        private IList ResolveList()
        {
            object source = _DataSource;
            if (source is DataSet ds)
                source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is IListSource ls) source = ls.GetList();
            if (source == null) return null;
            if (source is IList list) return list;
            return (source as IEnumerable)?.Cast<object>().ToList();
        }

        /// <summary>Builds one row a data item, the cells taking the item's values under the columns' DataPropertyName (or Name).</summary>
        private void Bind()
        {
            if (_BoundList != null) _BoundList.ListChanged -= OnListChanged;
            _BoundList = null;
            IList list = ResolveList();
            _Binding = true;
            try
            {
                _ActiveRow = null;
                Rows.Clear();
                if (list == null) return;
                _BoundList = list as IBindingList;
                if (_BoundList != null) _BoundList.ListChanged += OnListChanged;
                // A list typed only as object (a server's answer: JObject items) takes its properties from its first item, which names its own.
                _Properties = !(list is ITypedList) && list.Count > 0 && list[0] is ICustomTypeDescriptor && !IsTypedList(list)
                    ? TypeDescriptor.GetProperties(list[0]) : ListBindingHelper.GetListItemProperties(list);
                if (AutoGenerateColumns && Columns.Count == 0)
                    foreach (PropertyDescriptor p in _Properties)
                        Columns.Add(new GridColumn(p.Name) { HeaderText = p.DisplayName, DataPropertyName = p.Name });
                var rows = new List<GridElement>();
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    var row = new GridRow { DataItem = item };
                    foreach (GridColumn c in Columns)
                    {
                        PropertyDescriptor p = FindProperty(c);
                        row.Cells.Add(new GridCell(p == null ? null : p.GetValue(item)));
                    }
                    rows.Add(row);
                }
                Rows.AddRange(rows);
            }
            finally
            {
                _Binding = false;
            }
            SuperGrid?.OnDataBindingComplete(this);
            if (InitialActiveRow != RelativeRow.None)
            {
                List<GridContainer> rows = VisibleRows();
                if (rows.Count > 0) SetActiveRow(InitialActiveRow == RelativeRow.LastRow ? rows[rows.Count - 1] : rows[0]);
            }
        }

        private static bool IsTypedList(IList list)
        {
            if (list.GetType().IsArray) return true;
            var indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
            return indexer != null && indexer.PropertyType != typeof(object);
        }

        private PropertyDescriptor FindProperty(GridColumn c)
        {
            if (_Properties == null) return null;
            string name = string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName;
            return string.IsNullOrEmpty(name) ? null : _Properties.Find(name, true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (_Binding) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // One item changed: only its row takes the new values.
                var row = e.NewIndex >= 0 && e.NewIndex < Rows.Count ? Rows[e.NewIndex] as GridRow : null;
                if (row == null || row.DataItem != _BoundList[e.NewIndex]) return;
                _Binding = true;
                try { foreach (GridColumn c in Columns) { PropertyDescriptor p = FindProperty(c); if (p != null) row.GetCell(c.ColumnIndex).Value = p.GetValue(row.DataItem); } }
                finally { _Binding = false; }
                return;
            }
            int active = _ActiveRow?.Index ?? -1;
            Bind();
            if (active >= 0 && active < Rows.Count) SetActiveRow(Rows[active] as GridContainer);
        }

        /// <summary>A cell of a bound row was set: the value goes into the data item.</summary>
        internal void WriteBack(GridRow row, GridCell cell)
        {
            if (_Binding || row.DataItem == null) return;
            GridColumn c = cell.GridColumn;
            PropertyDescriptor p = c == null ? null : FindProperty(c);
            if (p == null || p.IsReadOnly) return;
            _Binding = true;
            try
            {
                object v = cell.Value;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (v != null && v != DBNull.Value && !t.IsInstanceOfType(v)) v = Convert.ChangeType(v, t);
                if (v == DBNull.Value && p.PropertyType != typeof(object) && !(row.DataItem is DataRowView)) v = null;
                p.SetValue(row.DataItem, v);
            }
            finally
            {
                _Binding = false;
            }
        }

        #endregion
    }
}
