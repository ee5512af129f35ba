namespace PELLABEX.Component
{
    /// <summary>
    /// Implicit values: UP 0, DOWN 1, LEFT 2, RIGHT 3. Reordering changes them.
    /// </summary>
    public enum ChooseDirectionEnum
    {
        /// <summary>
        /// 上
        /// </summary>
        UP,
        /// <summary>
        /// 下
        /// </summary>
        DOWN,
        /// <summary>
        /// 左
        /// </summary>
        LEFT,
        /// <summary>
        /// 右
        /// </summary>
        RIGHT
    }
}
