// Stands in for DevComponents DotNetBar (SuperGrid): the enumerations PELLABEX names, with the values it uses.
namespace DevComponents.DotNetBar.SuperGrid
{
    public enum TopLeftHeaderSelectBehavior { Default, None, NoSelection, Disabled, HideAll, All, AllCells, AllRowsAllColumns, Cell, FixedColumn, Hierarchical, RowHeaders, Select, SelectAll, SelectAllRows, SelectCaptionLeftCell, SelectCells, SelectEntireGrid, SelectNone, SelectProportional, SelectRows }
    public enum RelativeSelection { None, Default, ActiveCell, ActiveCellWithIndicators, AllCells, Cell, Clear, CurrentCell, DefaultRow, First, FirstCell, FirstRow, FirstRowFirstCell, FirstVisibleRow, Last, LastRow, NearDisplayed, NextCell, NextItem, PreviousRowVisible, Row, RowFirst, SelectAll, Top }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight, ExtendedCell }
    public enum ColumnHeaderClickBehavior { None, Disabled, NoAction, NoSort, Smart }
    public enum ColumnDragBehavior { None, Move, Default, Disabled, NoAction, NoDrag }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum MouseEditMode { None, SingleClick, DoubleClick, F2Key, Manual, OnMouseDown, RightButton, Single, SingleClickReset, StartWithClick }
    public enum KeyboardEditMode { None, EditOnEntry, ActiveCell, Disabled, F2Only }
    public enum ColumnAutoSizeMode { NotSet, None, AllCells, AllCellsExceptHeader, ColumnHeader, DisplayedCells, DisplayedCellsExceptHeader, Fill, Disabled }
    public enum RelativeRow { None, FirstDisplayed, FirstRow, LastRow }
    public enum CellMergeMode { None, Self, Adjacent, EqualValues, EqualsAndAdjacent, Horizontal, HorizontalRows, Restricted, VerticalCenter, VisibleColumns }
    public enum CellDragBehavior { None, Default, Disabled }
    public enum ColumnSortMode { None, Multiple, Automatic, Disabled }
    public enum WhitespaceClickBehavior { None, ClearSelection, Default, NoSelectionChange }
    public enum RowWhitespaceClickBehavior { None, ClearSelection, NoSelectionChange }
    public enum ActiveRowIndicatorStyle { None, Image, CurrentRow, Empty, Off }
    public enum SortIndicator { None, Ascending, Descending }
    public enum ColumnResizeMode { None, Disabled }
    public enum RowDragBehavior { None, Default }
    public enum RowHighlightType { None }
    public enum RowHeaderVisibility { Always, PanelControlled }
    public enum RowFocusMode { None }
    public enum SortCycle { NotSet, AscDesc, AscDescNone }
    public enum CellEditMode { Modal, InPlace, NonModal }
    [System.Flags]
    public enum StretchBehavior { None = 0, Width = 1, Height = 2, Both = Width | Height }
    public enum ValueChangeBehavior { None, InvalidateRender }
    public enum NullValue { NullableType, DBNull }
    public enum FilterMatchType { NotSet, RegularExpressions }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LinePattern { NotSet, None, Solid, Dash, Dot, Custom, Custom2, DarkDot, Dash1, Dashed, Dot1, Double, Grid, Hidden, NoAfter, NoBefore, NoDraw, NoEdge, NoInner, NoLine, Others }
    public enum Tbool { NotSet, True, False }
}
