/*
 * Groups the view models used for refunds: an order with its promotions, payments and items plus a
 * flag and a points refund response, a callback holder, a payment request carrying refund data,
 * and compact id-and-amount records for updating the original order.
 */
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    public class SaleOrderForRefundVModel
    {
        public LsOrderInfoExtend Order { get; set; }

        public List<PromotionOrder> OrderPromotions { get; set; }

        public List<OrderPay> OrderPays { get; set; }

        public List<OrderItem> OrderItems { get; set; }

        /// <summary>
        /// true可以退款合单 or 可以退货单
        /// </summary>
        public bool IsOKForCreateOrder { get; set; }

        /// <summary>
        /// 返还累计返积分
        /// </summary>
        public EntityResponse<object> refundPointResponse { get; set; }
    }

    public class RefundInvoke
    {
        public string PayNo { get; set; }

        /// <summary>
        /// A Func taking a string and a bool and returning a bool; it is null until set, so it must
        /// be assigned before it is invoked.
        /// </summary>
        public System.Func<string, bool, bool> CallBack { get; set; }
    }

    public class LsOrderPayInfoRequest : OrderPay
    {
        public string refundParam { get; set; }

        public EntityResponse<object> refundResponse { get; set; }
    }

    /// <summary>
    /// Lists of original-order payments, items and item payments, each entry keyed by a long id
    /// with the amount or quantity to record against it.
    /// </summary>
    public class OrgOrderForUpdateVModel
    {
        public List<OrgOrderPayVModel> OrderPays { get; set; }

        public List<OrgOrderItemVModel> Items { get; set; }

        public List<OrgOrderItemPayVModel> ItemPays { get; set; }
    }

    public class OrgOrderPayVModel
    {
        public long id { get; set; }

        public decimal ramount { get; set; }
    }

    public class OrgOrderItemVModel
    {
        public long id { get; set; }

        public decimal rquantity { get; set; }

        public decimal ramount { get; set; }

        public decimal refundPoint { get; set; }
    }

    public class OrgOrderItemPayVModel
    {
        public long id { get; set; }

        public decimal refundAmount { get; set; }
    }
}
