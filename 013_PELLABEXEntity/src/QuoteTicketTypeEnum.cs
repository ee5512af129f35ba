namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品价格履历单据类型
    /// </summary>
    public enum QuoteTicketTypeEnum
    {
        /// <summary>
        /// 0 head-office dispatch, 1 inter-store.
        /// </summary>
        总部配送 = 0,
        店间调拨=1,
    }
}
