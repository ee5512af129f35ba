using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 整单促销引擎: the whole-order plans (the ticket types the single-item engine leaves aside)
    /// an order can take at the pay screen. Each valid ticket whose plan gives a discount on the
    /// order's lines, or whose gift plan's floor the lines reach, becomes a PromotionOrder in
    /// order.AttendPromotions, for the pay screen to offer and apply (gifts are picked there).
    /// </summary>
    public partial class PromotionEngine
    {
        /// <summary>
        /// 计算整单促销: fills order.AttendPromotions with the whole-order plans the order can take
        /// now (an empty list when there are none).
        /// </summary>
        public static void Calculate(OrderObject order)
        {
            if (order == null)
            {
                return;
            }
            var attend = new List<PromotionOrder>();
            try
            {
                var all = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.Promotion, false)
                    ?.FindAll(x => x.Ticket != null && !ApplyPromotions.Contains(x.Ticket.Type) && IsOrderPlan(x.Ticket.Type));
                if (all != null && order.Items != null && order.Items.Count > 0)
                {
                    foreach (var promotion in all.OrderByDescending(x => x.Ticket.Id))
                    {
                        var ticket = promotion.Ticket;
                        if (!CheckPromotionEffect(order, ticket))
                        {
                            continue;
                        }
                        var p = PromotionUtils.NewPromotion(order, PromotionType.ONLINE_PROMOTION);
                        p.PromotionId = ticket.Id;
                        p.PromotionSn = ticket.Sn;
                        p.PromotionPlan = ticket.Type;
                        p.PromotionMode = ticket.Mode;
                        p.ScopeType = ticket.ScopeType;
                        p.ScheduleId = ticket.ScheduleId;
                        p.ScheduleSn = ticket.ScheduleSn;
                        p.Reason = string.IsNullOrEmpty(ticket.ScheduleName) ? ticket.Memo : ticket.ScheduleName;
                        p.PromotionEntity = promotion;

                        var effectItems = new List<OrderItem>();
                        var discount = p.CalculateDiscount(p.GetAvailOrderItems(order), effectItems);
                        p.GiftFlag = PromotionOrder.PlanKind(ticket.Type) == "f";
                        if (discount <= decimal.Zero && !(p.GiftFlag && effectItems.Count > 0))
                        {
                            continue;
                        }
                        p.DiscountAmount = discount;
                        p.EffectItems = effectItems;
                        attend.Add(p);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "整单促销计算异常");
            }
            order.AttendPromotions = attend;
        }

        /// <summary>
        /// A plan code scope_kind_mode_name is a whole-order plan when its kind is a price (t), a
        /// discount (d) or a gift (f; the cashier picks the gifts at the pay screen).
        /// </summary>
        private static bool IsOrderPlan(string type)
        {
            var kind = PromotionOrder.PlanKind(type);
            return kind == "t" || kind == "d" || kind == "f";
        }
    }

    public partial class PromotionOrder
    {
        /// <summary>
        /// The kind part of a plan code ("p_t_s_ryx" gives "t"), or null.
        /// </summary>
        internal static string PlanKind(string plan)
        {
            var parts = string.IsNullOrEmpty(plan) ? null : plan.Split('_');
            return parts != null && parts.Length >= 4 ? parts[1].ToLower() : null;
        }

        /// <summary>
        /// 可参与的明细: the order's lines this plan covers (promotion allowed, not returned in
        /// full, not from a coupon, not black-listed), by the plan's scope: goods (P), categories
        /// (C), brands (B), else the whole order. Without a plan definition, the lines it took
        /// before.
        /// </summary>
        public List<OrderItem> GetAvailOrderItems(OrderObject order)
        {
            var items = order?.Items?.FindAll(x => x.PromotionFlag != 0 && x.Quantity - x.RefundQuantity > 0 && x.JoinType != OrderItemJoinType.COUPON) ?? new List<OrderItem>();
            var entity = PromotionEntity;
            if (entity == null)
            {
                return EffectItems == null ? new List<OrderItem>() : items.FindAll(x => EffectItems.Exists(e => e.Id == x.Id));
            }
            if (entity.ProductBlacks != null)
            {
                items = items.FindAll(x => !entity.ProductBlacks.Exists(b => b.SpecId == x.SpecId));
            }
            switch ((ScopeType ?? string.Empty).ToUpper())
            {
                case "P":
                    return items.FindAll(x => entity.Products != null && entity.Products.Exists(r => MatchProduct(r, x)));
                case "C":
                    return items.FindAll(x => entity.Categorys != null && entity.Categorys.Exists(r => r.CategoryId == x.CategoryId));
                case "B":
                    return items.FindAll(x => entity.Brands != null && entity.Brands.Exists(r => r.BrandId == x.BrandId));
                default:
                    return items;
            }
        }

        private static bool MatchProduct(PromotionProduct rule, OrderItem item)
        {
            return string.IsNullOrEmpty(rule.SpecId) ? rule.ProductId == item.ProductId : rule.SpecId == item.SpecId;
        }

        /// <summary>
        /// 计算优惠: the discount this plan gives on availItems, with the lines it takes put in
        /// effectItems (each line's Discount set to the share of its amount taken off). A price
        /// plan (t) sells every LowerQuantityLimit units, dearest first, for Amount; a discount
        /// plan (d) takes Discount percent of the lines once LowerQuantityLimit and
        /// LowerAmountLimit are reached; a gift plan (f) takes the lines of the first tier reached
        /// and gives no discount itself. Of several tiers, the one giving most is used. Zero
        /// when no tier is reached.
        /// </summary>
        public decimal CalculateDiscount(List<OrderItem> availItems, List<OrderItem> effectItems)
        {
            effectItems.Clear();
            var lines = (availItems ?? new List<OrderItem>()).OrderByDescending(x => UnitAmount(x)).ToList();
            var kind = PlanKind(PromotionPlan);
            decimal best = decimal.Zero;
            List<OrderItem> bestLines = null;
            Tuple<decimal, PromotionEntity> bestSplit = null;
            foreach (var tier in Tiers(lines))
            {
                var tierLines = lines.FindAll(tier.Item2);
                var quantity = tierLines.Sum(x => x.Quantity - x.RefundQuantity);
                var amount = tierLines.Sum(x => UnitAmount(x) * (x.Quantity - x.RefundQuantity));
                if (tierLines.Count == 0 || quantity < tier.Item3 || amount < tier.Item4)
                {
                    continue;
                }
                decimal discount = decimal.Zero;
                var taken = new List<OrderItem>();
                Tuple<decimal, PromotionEntity> split = null;
                if (kind == "t" && tier.Item3 > 0 && tier.Item5 > 0)
                {
                    var covered = Math.Floor(quantity / tier.Item3) * tier.Item3;
                    var left = covered;
                    decimal coveredAmount = decimal.Zero;
                    foreach (var line in tierLines)
                    {
                        if (left <= 0)
                        {
                            break;
                        }
                        var q = Math.Min(left, line.Quantity - line.RefundQuantity);
                        coveredAmount += UnitAmount(line) * q;
                        left -= q;
                        taken.Add(line);
                    }
                    discount = coveredAmount - tier.Item5 * (covered / tier.Item3);
                    split = new Tuple<decimal, PromotionEntity>(covered, tier.Item1);
                }
                else if (kind == "d" && tier.Item6 > 0 && tier.Item6 < 100)
                {
                    discount = amount - OrderUtils.ToRound(amount * OrderUtils.Convert2CalculateRate(tier.Item6), 2);
                    taken = tierLines;
                }
                else if (kind == "f")
                {
                    taken = tierLines;
                }
                discount = OrderUtils.ToRound(discount, 2);
                if (discount > best || (kind == "f" && bestLines == null))
                {
                    best = discount;
                    bestLines = taken;
                    bestSplit = split;
                }
            }
            if (bestLines == null)
            {
                return decimal.Zero;
            }
            var effectAmount = bestLines.Sum(x => x.Amount);
            foreach (var line in bestLines)
            {
                if (kind != "f")
                {
                    line.Discount = effectAmount == 0 ? decimal.Zero : best / effectAmount;
                }
                effectItems.Add(line);
            }
            SplitList = bestSplit == null ? null : new List<Tuple<decimal, PromotionEntity>> { bestSplit };
            return best;
        }

        /// <summary>
        /// What a unit of the line costs now, after the prices its goods took (a special price, a
        /// second-item price), so a plan's floor and discount go by what the customer pays.
        /// </summary>
        private static decimal UnitAmount(OrderItem item)
        {
            return item.Quantity == 0 ? item.Price : item.ReceivableAmount / item.Quantity;
        }

        /// <summary>
        /// The plan's tiers, each with the plan definition holding that one rule (as SplitList
        /// hands it on), the lines it covers, and its quantity floor, amount floor, price and
        /// discount.
        /// </summary>
        private IEnumerable<Tuple<PromotionEntity, Predicate<OrderItem>, decimal, decimal, decimal, decimal>> Tiers(List<OrderItem> lines)
        {
            var entity = PromotionEntity;
            if (entity == null)
            {
                yield break;
            }
            switch ((ScopeType ?? string.Empty).ToUpper())
            {
                case "P":
                    foreach (var r in entity.Products ?? new List<PromotionProduct>())
                        yield return Tuple.Create(new PromotionEntity { Ticket = entity.Ticket, Products = new List<PromotionProduct> { r } }, new Predicate<OrderItem>(x => MatchProduct(r, x)), r.LowerQuantityLimit, r.LowerAmountLimit, r.Amount, r.Discount);
                    break;
                case "C":
                    foreach (var r in entity.Categorys ?? new List<PromotionCategory>())
                        yield return Tuple.Create(new PromotionEntity { Ticket = entity.Ticket, Categorys = new List<PromotionCategory> { r } }, new Predicate<OrderItem>(x => x.CategoryId == r.CategoryId), r.LowerQuantityLimit, r.LowerAmountLimit, r.Amount, r.Discount);
                    break;
                case "B":
                    foreach (var r in entity.Brands ?? new List<PromotionBrand>())
                        yield return Tuple.Create(new PromotionEntity { Ticket = entity.Ticket, Brands = new List<PromotionBrand> { r } }, new Predicate<OrderItem>(x => x.BrandId == r.BrandId), r.LowerQuantityLimit, r.LowerAmountLimit, r.Amount, r.Discount);
                    break;
                default:
                    foreach (var r in entity.MixRules ?? new List<PromotionMixRule>())
                        yield return Tuple.Create(new PromotionEntity { Ticket = entity.Ticket, MixRules = new List<PromotionMixRule> { r } }, new Predicate<OrderItem>(x => true), r.LowerQuantityLimit, r.LowerAmountLimit, r.Amount, r.Discount);
                    break;
            }
        }
    }
}
