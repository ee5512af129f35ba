/*
 * Sets up sorting by column header for a SuperGrid's primary grid.
 */
using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Component
{
    /// <summary>
    /// 表格外观的公共设置
    /// </summary>
    public static class ViewUtils
    {
        /// <summary>
        /// 允许点击列头排序(报表表格默认点击列头不排序)
        /// </summary>
        public static void WrapColumnSort(SuperGridControl grid)
        {
            // Together these two settings let a header click sort the rows and keep them sorted as
            // they change.
            grid.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.Smart;
            grid.PrimaryGrid.KeepRowsSorted = true;
        }
    }
}
