/*
 * Purchase documents a quote record can cite: order 0 and receipt 1. RETURN also gives 1.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品报价记录单据类型
    /// </summary>
    public enum QuotePurchaseTicketTypeEnum
    {
        采购订单=0,
        采购入库单=1,
        // 调用方使用的引用采购单据名：同一类型取原值
        RETURN = 采购入库单,
        Receipt = 采购入库单,
    }
}
