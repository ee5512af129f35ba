namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 扫码标签类型枚举
    /// </summary>
    public enum DiscountLabelType
    {
        /// <summary>
        /// 折扣码
        /// </summary>
        Discount = 1,

        /// <summary>
        /// 特价码
        /// </summary>
        Special = 2,

        /// <summary>
        /// 生鲜码
        /// </summary>
        Fresh = 3
    }
}
