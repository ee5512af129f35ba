using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 促销方案执行结果: how a whole-order plan changes the ticket. deleteRows are the lines the
    /// plan takes out (they were split), addRows the lines that replace them, effectRows the lines
    /// the discount is spread over, and finalAmount what those lines cost under the plan.
    /// </summary>
    [Serializable]
    public class ApplyPromotionResult
    {
        public List<OrderItem> deleteRows { get; set; } = new List<OrderItem>();

        public List<OrderItem> addRows { get; set; } = new List<OrderItem>();

        public List<OrderItem> effectRows { get; set; } = new List<OrderItem>();

        public decimal finalAmount { get; set; }
    }
}
