namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上-报价单使用表示
    /// </summary>
    public enum OnlinePayQuoteStatusEnum
    {
        /// <summary>
        /// 0 means the quote has not been used.
        /// </summary>
        未使用 = 0,
        已使用 = 1
    }
}
