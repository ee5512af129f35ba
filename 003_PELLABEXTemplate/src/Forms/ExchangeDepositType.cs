/*
 * Deposit is an alias of Goods at 0, and Order is 1.
 */
namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 商品寄存模式
    /// </summary>
    public enum ExchangeDepositType
    {
        Goods = 0,
        Order,
        Deposit = Goods,
    }
}
