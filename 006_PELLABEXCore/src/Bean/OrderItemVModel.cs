/*
 * Extends OrderItem with its payment rows and flavor rows; both lists stay null until assigned.
 */
using PELLABEX.Core.Order;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    public class OrderItemVModel : OrderItem
    {
        public List<OrderItemPay> ItemPays { get; set; }

        public List<FlavorItem> Makes { get; set; }
    }
}
