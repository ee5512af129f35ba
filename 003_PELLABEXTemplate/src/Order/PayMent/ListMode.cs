namespace PELLABEX.Template.Order.PayMent
{
    /// <summary>
    /// Display text and bound value for one drop-down entry.
    /// </summary>
    public class ListMode
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 对应值
        /// </summary>
        public object Value { get; set; }
    }
}
