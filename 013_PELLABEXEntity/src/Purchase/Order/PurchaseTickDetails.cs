using System;

namespace PELLABEX.Entity.Purchase.Order
{
    /// <summary>
    /// 采购单明细: a line of a saved purchase order as purchase.order.detail returns it, with the
    /// fields of the line that is sent when the order is saved.
    /// </summary>
    [Serializable]
    public class PurchaseTickDetails : PurchaseOrderDetail
    {
    }
}
