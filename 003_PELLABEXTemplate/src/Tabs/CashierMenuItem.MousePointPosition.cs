namespace PELLABEX.Template.Tabs
{
    partial class CashierMenuItem
    {
        /// <summary>
        /// Where the pointer sits relative to a control's edges; this decides whether a drag
        /// resizes one side or corner, or moves the whole control.
        /// </summary>
        private enum EnumMousePointPosition
        {
            /// <summary>
            /// 无状态
            /// </summary>
            MouseSizeNone = 0,
            /// <summary>
            /// 可向右拉伸
            /// </summary>
            MouseSizeRight = 1,
            /// <summary>
            /// 可向左拉伸
            /// </summary>
            MouseSizeLeft = 2,
            /// <summary>
            /// 可向下拉伸
            /// </summary>
            MouseSizeBottom = 3,
            /// <summary>
            /// 可向上拉伸
            /// </summary>
            MouseSizeTop = 4,
            /// <summary>
            ///  可向左上角拉伸
            /// </summary>
            MouseSizeTopLeft = 5,
            /// <summary>
            /// 可向右上角拉伸
            /// </summary>
            MouseSizeTopRight = 6,
            /// <summary>
            /// 可向左下角拉伸
            /// </summary>
            MouseSizeBottomLeft = 7,
            /// <summary>
            /// 可向右下角拉伸
            /// </summary>
            MouseSizeBottomRight = 8,
            /// <summary>
            /// 鼠标拖动
            /// </summary>
            MouseDrag = 9
        }
    }
}
