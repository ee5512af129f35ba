using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Business
{
    public partial class PayForm
    {
        /// <summary>
        /// 执行促销方案: the rows a whole-order plan changes on the ticket. A price plan covers whole
        /// bundles only (SplitList holds the covered quantity): the line it covers in part is taken
        /// out and replaced by the covered part, which takes the discount, and the rest, which keeps
        /// its price. Lines taken whole stay as they are. Null when the plan covers nothing.
        /// </summary>
        private ApplyPromotionResult ExecPromotionPlan(PromotionOrder pro, List<OrderItem> effectItems)
        {
            if (pro == null || effectItems == null || effectItems.Count == 0)
            {
                return null;
            }
            var result = new ApplyPromotionResult();
            var discount = OrderUtils.ToRound(effectItems.Sum(x => x.Amount * x.Discount), 2);
            var split = pro.SplitList?.FirstOrDefault();
            var left = split == null ? decimal.MaxValue : split.Item1;
            foreach (var item in effectItems)
            {
                var quantity = item.Quantity - item.RefundQuantity;
                if (left <= decimal.Zero)
                {
                    break;
                }
                if (quantity <= left)
                {
                    result.effectRows.Add(item);
                    left -= quantity;
                    continue;
                }
                var taken = SplitRow(item, left);
                result.deleteRows.Add(item);
                result.addRows.Add(taken);
                result.addRows.Add(SplitRow(item, quantity - left));
                result.effectRows.Add(taken);
                left = decimal.Zero;
            }
            if (result.effectRows.Count == 0)
            {
                return null;
            }
            var effectAmount = result.effectRows.Sum(x => x.Amount);
            result.effectRows.ForEach(x => x.Discount = effectAmount == decimal.Zero ? decimal.Zero : discount / effectAmount);
            result.finalAmount = effectAmount - discount;
            return result;
        }

        /// <summary>
        /// A new ticket line holding quantity units of item at its sale price.
        /// </summary>
        private static OrderItem SplitRow(OrderItem item, decimal quantity)
        {
            var row = item.DeepCloneByEmit();
            row.Id = IdWorkerUtils.Instance.NextId();
            row.Quantity = quantity;
            row.RefundQuantity = decimal.Zero;
            row.Discount = decimal.Zero;
            OrderUtils.ResetDiscount(row);
            return row;
        }
    }
}
