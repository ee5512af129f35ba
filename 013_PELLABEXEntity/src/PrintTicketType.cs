namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印模板类型
    /// 1前台小票、2后厨小票、3出品小票、4标签、5 厨打标签
    /// </summary>
    public enum PrintTicketType
    {
        /// <summary>
        /// Matches the 1 to 5 codes listed above; None is 0.
        /// </summary>
        None=0,
        前台小票=1,
        后厨小票=2,
        出品小票=3,
        标签=4,
        厨打标签=5,
        // 调用方使用的票据类型名：服务票为新值
        服务票 = 6,
    }
}
