/*
 * Back and OLD_GOODS are aliases of Goods at 0, and Order is 1.
 */
namespace PELLABEX.Template.Forms
{
    public enum ExchangeGoodsType
    {
        Goods = 0,
        Order,
        Back = Goods,
        OLD_GOODS = Goods,
    }
}
