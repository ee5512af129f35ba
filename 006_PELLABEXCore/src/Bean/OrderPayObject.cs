using System.Collections.Generic;
using PELLABEX.Core.Order;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 退款上下文: the original order, the refund order being built, and the original payments
    /// still open for refund.
    /// </summary>
    public class OrderPayObject
    {
        public OrderObject orgOrderObject { get; set; }

        public OrderObject refundOrderObject { get; set; }

        public List<OrderPay> sourcePays { get; set; }
    }
}
