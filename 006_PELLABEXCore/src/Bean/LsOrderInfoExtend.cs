/*
 * Extends the order with a read-only no property that returns TradeNo.
 */
using PELLABEX.Core.Order;

namespace PELLABEX.Core.Bean
{
    public class LsOrderInfoExtend : OrderObject
    {
        public string no
        {
            get { return this.TradeNo; }
        }
    }
}
