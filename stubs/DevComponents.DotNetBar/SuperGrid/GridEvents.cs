// Stands in for DevComponents DotNetBar (SuperGrid events): the event argument types PELLABEX handles.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class GridEventArgs : EventArgs
    {
        public GridEventArgs(GridPanel gridPanel) { GridPanel = gridPanel; }
        public GridPanel GridPanel { get; private set; }
    }

    public class GridCancelEventArgs : GridEventArgs
    {
        public GridCancelEventArgs(GridPanel gridPanel) : base(gridPanel) { }
        public bool Cancel { get; set; }
    }

    public class GridCellEventArgs : GridEventArgs
    {
        public GridCellEventArgs(GridPanel gridPanel, GridCell gridCell) : base(gridPanel) { GridCell = gridCell; }
        public GridCell GridCell { get; private set; }
    }

    public class GridCellInfoLeaveEventArgs : GridCellEventArgs
    {
        public GridCellInfoLeaveEventArgs(GridPanel gridPanel, GridCell gridCell) : base(gridPanel, gridCell) { }
    }

    public class GridCellClickEventArgs : GridCellEventArgs
    {
        public GridCellClickEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e) : base(gridPanel, gridCell) { MouseEventArgs = e; }
        public MouseEventArgs MouseEventArgs { get; private set; }
        public bool Cancel { get; set; }
    }

    public class GridCellDoubleClickEventArgs : GridCellClickEventArgs
    {
        public GridCellDoubleClickEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e) : base(gridPanel, gridCell, e) { }
    }

    public class GridCellValueChangedEventArgs : GridCellEventArgs
    {
        public GridCellValueChangedEventArgs(GridPanel gridPanel, GridCell gridCell, object oldValue, object newValue) : base(gridPanel, gridCell) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class GridEditEventArgs : GridCellEventArgs
    {
        public GridEditEventArgs(GridPanel gridPanel, GridCell gridCell, IGridCellEditControl editControl) : base(gridPanel, gridCell) { EditControl = editControl; }
        public IGridCellEditControl EditControl { get; private set; }
        public bool Cancel { get; set; }
    }

    public class GridCloseEditEventArgs : GridCellEventArgs
    {
        public GridCloseEditEventArgs(GridPanel gridPanel, GridCell gridCell) : base(gridPanel, gridCell) { }
    }

    public class GridRowEventArgs : GridEventArgs
    {
        public GridRowEventArgs(GridPanel gridPanel, GridContainer gridRow) : base(gridPanel) { GridRow = gridRow; }
        public GridContainer GridRow { get; private set; }
    }

    public class GridRowAddedEventArgs : GridRowEventArgs
    {
        public GridRowAddedEventArgs(GridPanel gridPanel, GridContainer gridRow, int index) : base(gridPanel, gridRow) { Index = index; }
        public int Index { get; private set; }
    }

    public class GridRowClickEventArgs : GridEventArgs
    {
        public GridRowClickEventArgs(GridPanel gridPanel, GridRow gridRow, MouseEventArgs e) : base(gridPanel) { GridRow = gridRow; MouseEventArgs = e; }
        public GridRow GridRow { get; private set; }
        public MouseEventArgs MouseEventArgs { get; private set; }
        public bool Cancel { get; set; }
    }

    public class GridRowActivatedEventArgs : GridEventArgs
    {
        public GridRowActivatedEventArgs(GridPanel gridPanel, GridContainer oldRow, GridContainer newRow) : base(gridPanel) { OldActiveRow = oldRow; NewActiveRow = newRow; }
        public GridContainer OldActiveRow { get; private set; }
        public GridContainer NewActiveRow { get; private set; }
    }

    public class GridRowActivatingEventArgs : GridRowActivatedEventArgs
    {
        public GridRowActivatingEventArgs(GridPanel gridPanel, GridContainer oldRow, GridContainer newRow) : base(gridPanel, oldRow, newRow) { }
        public bool Cancel { get; set; }
    }

    public class GridPostRenderRowEventArgs : GridRowEventArgs
    {
        public GridPostRenderRowEventArgs(Graphics graphics, GridPanel gridPanel, GridContainer gridRow, Rectangle bounds) : base(gridPanel, gridRow) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GridRowEventArgs GridRowEventArgs { get { return this; } }
    }

    public class GridGetDetailRowHeightEventArgs : GridEventArgs
    {
        public GridGetDetailRowHeightEventArgs(GridPanel gridPanel, GridRow gridRow, Size sizeNeeded) : base(gridPanel) { GridRow = gridRow; SizeNeeded = sizeNeeded; }
        public GridRow GridRow { get; private set; }
        public Size SizeNeeded { get; private set; }
        public int PostDetailHeight { get; set; }
    }

    public class GridColumnEventArgs : GridEventArgs
    {
        public GridColumnEventArgs(GridPanel gridPanel, GridColumn gridColumn) : base(gridPanel) { GridColumn = gridColumn; }
        public GridColumn GridColumn { get; private set; }
    }

    public class GridDataBindingCompleteEventArgs : GridEventArgs
    {
        public GridDataBindingCompleteEventArgs(GridPanel gridPanel) : base(gridPanel) { }
    }

    public class GridScrollEventArgs : GridEventArgs
    {
        public GridScrollEventArgs(GridPanel gridPanel, ScrollEventArgs e) : base(gridPanel) { ScrollEventArgs = e; }
        public ScrollEventArgs ScrollEventArgs { get; private set; }
    }
}
