namespace PELLABEX.Entity
{
    /// <summary>
    /// 销售记录分组选择的状态（部分状态可做一定的组合处理）
    /// </summary>
    public enum GroupbyOrderStatus
    {
        /// <summary>
        /// NONE is -2 so that it never collides with a real status starting at 0.
        /// </summary>
        NONE = -2,
        初始 = 0,
        已付款 = 1,
        已发货 = 2,
        已收货 = 3,
        已评价 = 4,
        已退款=5
    }
}
