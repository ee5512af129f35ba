using System.Linq;
using PELLABEX.Core.Order;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 售后流程
    /// </summary>
    public static class AfterSaleFlowUtils
    {
        /// <summary>
        /// Whether the refund goes back onto the member's stored-value card (pay "02"); such a
        /// card refund returns the order's points with it.
        /// </summary>
        public static bool HasCardRefund(OrderObject orgOrder, OrderObject refundOrder)
        {
            if (orgOrder?.Pays == null || refundOrder?.Pays == null)
            {
                return false;
            }
            return orgOrder.Pays.Any(x => x.No == "02") && refundOrder.Pays.Any(x => x.No == "02");
        }
    }
}
