/*
 * Documents behind a price history entry: head-office dispatch 0 and store transfer 1, each with
 * aliases.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品价格履历单据类型
    /// </summary>
    public enum QuoteTicketTypeEnum
    {
        总部配送 = 0,
        店间调拨=1,
        // 调用方使用的引用单据名：同一类型取原值
        DD = 店间调拨,
        DispatchChanegOrder = 店间调拨,
        DispatchOrder = 总部配送,
    }
}
