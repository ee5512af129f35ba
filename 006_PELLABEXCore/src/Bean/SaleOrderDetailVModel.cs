/*
 * Gathers one sale order with its promotions, payments, items, item promotions and item payments,
 * plus two counters that the loading code raises. All lists stay null until assigned.
 */
using PELLABEX.Core.Order;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    public class SaleOrderDetailVModel
    {
        /// <summary>
        /// Typed as LsOrderInfoExtend, so the order's TradeNo is also reachable as no.
        /// </summary>
        public LsOrderInfoExtend Order { get; set; }

        public List<PromotionOrder> OrderPromotions { get; set; }

        public List<OrderPay> OrderPays { get; set; }

        public List<OrderItem> OrderItems { get; set; }

        public List<PromotionItem> OrderItemPromotions { get; set; }

        public List<OrderItemPay> OrderItemPays { get; set; }

        /// <summary>
        /// 退货单数量（加载退货单时会增加此值）
        /// </summary>
        public int DepositOrderCount { get; set; }

        /// <summary>
        /// 退款合单数量（加载退款合单时会增加此值）
        /// </summary>
        public int RefundOrderCount { get; set; }
    }
}
