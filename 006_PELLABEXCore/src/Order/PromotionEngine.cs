/*
 * Works out the single-item promotion entries for one order line (item) from cached promotion
 * tickets, and may also reprice, split or add other lines of the same order. Calculate stops early
 * when item has Product18IsSteelyardPrice set, when order or item is null, when the line's
 * PromotionFlag is 0, or when the cache is empty. With isCancelMember set, it first strips
 * member-only tickets from the line and then leaves those tickets out. It then walks the tickets
 * from highest Id down and, by ticket type, prices item at a discount or special price floored at
 * MinPrice, or, for tiered-quantity and even-count types, writes entries onto every matching line
 * and splits lines when needed. Entries for item are gathered and replace item.AttendPromotions at
 * the end, while entries for other lines are written to them directly. The returned tuple carries
 * two flags set by the branches that ran and a quantity that the purchase-limit branch held item
 * to.
 */
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Core.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 单品促销引擎
    /// </summary>
    public partial class PromotionEngine
    {
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="order"></param>
        /// <param name="item">单品</param>
        /// <returns></returns>
        public static Tuple<bool, bool, decimal> Calculate(OrderObject order, OrderItem item, bool isCancelMember = false)
        {
            // A line with Product18IsSteelyardPrice set is never repriced here and returns (false,
            // false, 0) before even the null checks. A null item passes this test and is caught by
            // the check below.
            if (item != null && item.Product18IsSteelyardPrice)
            {
                return new Tuple<bool, bool, decimal>(false, false, 0m);
            }

            Stopwatch.StartNew();

            // isUseForSingle becomes Item1 of the result and userForDoubleSingle becomes Item2.
            // Only the tiered-quantity and even-count branches set userForDoubleSingle, and they
            // always set both flags together. forceModifyQuantity becomes Item3 and is written
            // only by the p_t_s_zjtj branch, so it stays 0 unless that branch checks a limit.
            var isUseForSingle = false;
            var userForDoubleSingle = false;
            decimal forceModifyQuantity = 0;

            if (order == null || item == null)
            {
                return new Tuple<bool, bool, decimal>(false, false, 0m);
            }
            // PromotionFlag 0 opts the line out. Nothing on the line or the order is touched and
            // no ticket is read.
            if (item.PromotionFlag == 0)
            {
                return new Tuple<bool, bool, decimal>(false, false, 0m);
            }

            // Any exception is logged and the flags reached so far are returned. Changes already
            // made to lines, quantities and order.Items stay in place, and item.AttendPromotions
            // keeps whatever the steps before the exception left in it.
            try
            {
                // Tickets come from the local cache and are kept only when their Type is in
                // ApplyPromotions. A missing cache yields null through ?. and ends the call at the
                // next check.
                var allPromotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.Promotion, false)
                                               ?.FindAll(x => { return ApplyPromotions.Contains(x.Ticket.Type); });
                if (allPromotions == null || allPromotions.Count == 0)
                {
                    return new Tuple<bool, bool, decimal>(false, false, 0m);
                }

                var newAllPromotions = new List<PromotionEntity>();

                // Higher ticket Ids are handled first. This sets the order of item's gathered
                // entries. Where a branch writes to other lines or to forceModifyQuantity, a later
                // ticket with a lower Id overwrites what an earlier one wrote.
                allPromotions = allPromotions.OrderByDescending(x => x.Ticket.Id).ToList();

                #region 互斥排除会员专属活动

                // When membership is being cancelled, entries on item that belong to member-only
                // tickets (OnlyMemberFlag 1) are taken off both its AttendPromotions and its
                // Promotions before any repricing.
                if (isCancelMember && item.AttendPromotions != null)
                {
                    for (var i = 0; i < item.AttendPromotions.Count; i++)
                    {
                        var itemPromotion = item.AttendPromotions[i];
                        // Entries are matched by Sn against the filtered cache. An entry whose Sn
                        // has no cached ticket of an applied type is kept.
                        var promotion = allPromotions.Find(f => f.Ticket.Sn == itemPromotion.PromotionSn);
                        if (promotion != null && promotion.Ticket.OnlyMemberFlag == 1)
                        {
                            var onlyMemberPromotions = item.AttendPromotions.FindAll(f => f.PromotionSn == promotion.Ticket.Sn);
                            if (onlyMemberPromotions != null && onlyMemberPromotions.Count > 0)
                            {
                                // The line is looked up by reference. If item is not in
                                // order.Items, nothing is removed and i is not stepped back, so
                                // the loop simply moves on.
                                var existsItem = order.Items?.FirstOrDefault(x => x == item);
                                if (existsItem != null)
                                {
                                    // Every entry sharing the ticket's Sn is dropped at once.
                                    // Promotions is not reassigned at the end of this method, so
                                    // this step is what removes member-only entries from it.
                                    existsItem.AttendPromotions.RemoveAll(r => onlyMemberPromotions.Select(s => s.PromotionSn).Contains(r.PromotionSn));
                                    existsItem.Promotions?.RemoveAll(r => onlyMemberPromotions.Select(s => s.PromotionSn).Contains(r.PromotionSn));
                                    // The entry at i is gone, so the next one has moved into its
                                    // place and is read on the next pass.
                                    i--;
                                }
                            }
                        }
                    }
                }
                #endregion

                // With membership cancelled the member-only tickets are left out, so the loop
                // below does not give back what was stripped above.
                allPromotions.ForEach(promotion =>
                {
                    if (isCancelMember && promotion.Ticket.OnlyMemberFlag == 1)
                    {
                        return;
                    }
                    newAllPromotions.Add(promotion);
                });

                // Collects the entries meant for item across all tickets; other lines get their
                // entries written to them directly instead.
                var newItemPromotions = new List<PromotionItem>();

                foreach (var promotion in newAllPromotions)
                {
                    var ticket = promotion.Ticket;

                    var promotionId = ticket.Id;
                    var promotionProducts = promotion.Products;
                    var promotionMixRules = promotion.MixRules;
                    var promotionCategorys = promotion.Categorys;
                    var promotionBrands = promotion.Brands;

                    // These are the spec ids of the ticket's product rows. Only the
                    // tiered-quantity branch uses them.
                    var whiteSpecIds = new List<string>();
                    if (promotionProducts != null && promotionProducts.Count > 0)
                    {
                        whiteSpecIds = promotionProducts.Select(x => x.SpecId).ToList();
                    }

                    #region 促销，第11种：p_t_s_fullquantity：N件N元
                    /**
                     * 1.指定商品
                     * 2.促销商品数量：100:50!200:80无叠加
                     * 3.数量大的优先
                     * 4.将商品按照件数归一计算
                     * */
                    if (ticket.Type == "p_t_s_fullquantity")
                    {
                        // The tiered branch needs product rows. Its quantity thresholds are shared
                        // by all listed specs rather than kept per spec.
                        if (promotionProducts == null || promotionProducts.Count == 0)
                        {
                            continue;
                        }
                        // The tier threshold is compared against the quantity summed over every
                        // promotion-flagged line of a listed spec in the order, not only over item.
                        var items = order.Items.FindAll(x => { return x.PromotionFlag > 0 && whiteSpecIds.Contains(x.SpecId); });
                        // For example, two flagged lines of a listed spec holding 2 and 4 units
                        // give totalQuantity 6, whichever of them item is.
                        var totalQuantity = items.Sum<OrderItem>(x => x.Quantity);

                        // whiteSpecIds was built from these same rows, so this keeps every row and
                        // the check below passes whenever the ticket has rows. The flags at the
                        // end of this branch are therefore set even when no tier is reached or
                        // item is not among the lines.
                        var whiteProducts = promotionProducts.FindAll(x => { return whiteSpecIds.Contains(x.SpecId); });
                        if (whiteProducts != null && whiteProducts.Count > 0)
                        {
                            // A row qualifies when the total reaches its LowerQuantityLimit, and
                            // the highest qualifying limit wins. With rows at 2 and 5 units and 6
                            // units in the order, the row at 5 supplies SpecialPrice. With 1 unit,
                            // no row qualifies and the else branch runs.
                            var temp = whiteProducts.FindAll(x => { return x.LowerQuantityLimit <= totalQuantity; });
                            if (temp != null && temp.Count > 0)
                            {
                                //总价
                                var totalSpecialPrice = temp.OrderByDescending(x => x.LowerQuantityLimit)
                                                    .First()
                                                    .SpecialPrice;
                                // The chosen SpecialPrice is used as the unit bargain price on
                                // every matched line. It is floored at that line's MinPrice and
                                // applied only where it is below the line's SalePrice.
                                items.ForEach(x =>
                                {
                                    if (x.AttendPromotions == null)
                                    {
                                        x.AttendPromotions = new List<PromotionItem>();
                                    }
                                    // Promotion-type entries are removed first, so an entry left
                                    // by a ticket handled earlier is replaced rather than stacked.
                                    x.AttendPromotions.RemoveAll(r => r.PromotionType == PELLABEX.Entity.PromotionType.Promotion);

                                    //计算
                                    var sp = totalSpecialPrice;
                                    if (sp < x.MinPrice) sp = x.MinPrice;
                                    if (sp < x.SalePrice)
                                    {
                                        var promotionItem = PromotionUtils.NewPromotion(x, PromotionType.Promotion);
                                        promotionItem.Enabled = true;
                                        promotionItem.PromotionId = promotionId;
                                        promotionItem.PromotionMode = ticket.Mode;
                                        promotionItem.ScopeType = ticket.ScopeType;
                                        promotionItem.PromotionSn = ticket.Sn;
                                        promotionItem.PromotionPlan = ticket.Type;
                                        promotionItem.BargainPrice = sp;
                                        promotionItem.ScheduleId = ticket.ScheduleId;
                                        promotionItem.ScheduleSn = ticket.ScheduleSn;
                                        promotionItem.Reason = "件数特价";
                                        // Promotions is cleared only on lines that get a new
                                        // entry. A line where the price does not improve keeps its
                                        // Promotions list but has already lost its Promotion-type
                                        // AttendPromotions.
                                        x.Promotions.RemoveAll(r => r.PromotionType == PELLABEX.Entity.PromotionType.Promotion);
                                        // item is recognised by Id, not by reference. Its entry
                                        // waits in newItemPromotions until item.AttendPromotions
                                        // is replaced at the end, while other lines take theirs at
                                        // once.
                                        if (x.Id == item.Id)
                                        {
                                            newItemPromotions.Add(promotionItem);
                                        }
                                        else
                                        {
                                            x.AttendPromotions.Add(promotionItem);
                                        }
                                    }
                                });
                            }
                            else
                            {
                                // When no tier is reached, Promotion-type entries are cleared on
                                // all listed flagged lines, so a tier reached earlier does not
                                // linger after quantities drop.
                                foreach (var x in items)
                                {
                                    if (x.AttendPromotions != null)
                                    {
                                        x.AttendPromotions.RemoveAll(r => r.PromotionType == PELLABEX.Entity.PromotionType.Promotion);
                                    }
                                    if (x.Promotions != null)
                                    {
                                        x.Promotions.RemoveAll(r => r.PromotionType == PELLABEX.Entity.PromotionType.Promotion);
                                    }
                                }
                            }

                            // Reached whenever the ticket has product rows, whether or not any
                            // line was priced.
                            userForDoubleSingle = isUseForSingle = true;
                        }
                    }
                    #endregion

                    #region 促销，第1种：P_D_S_ZJZK 指定商品，直接折扣
                    else if (ticket.Type == "p_d_s_zjzk")
                    {
                        if (promotionProducts == null || promotionProducts.Count == 0)
                        {
                            continue;
                        }
                        // Only the first product row with item's SpecId is used.
                        var promotionproduct = promotionProducts.FirstOrDefault(x => { return x.SpecId == item.SpecId; });
                        if (promotionproduct == null)
                        {
                            continue;
                        }
                        //折扣价
                        var salePrice = OrderUtils.ToRound(OrderUtils.Convert2CalculateRate(promotionproduct.Discount) * item.SalePrice, 2);

                        // salePrice is the converted Discount rate times SalePrice, rounded to 2
                        // places by OrderUtils.ToRound. If the rate comes out as 0.8 on a
                        // SalePrice of 12.50, it gives 10.00. A MinPrice of 11 raises that to 11,
                        // which is still below 12.50, so the entry is made at 11.
                        var bargainPrice = salePrice;
                        if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                        // The entry is made only on a strict drop below SalePrice. A line whose
                        // MinPrice is at or above its SalePrice never gets an entry from this
                        // ticket, and the flag is left as it was.
                        if (bargainPrice < item.SalePrice)
                        {
                            var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                            promotionItem.Enabled = true;
                            promotionItem.PromotionId = promotionId;
                            promotionItem.PromotionMode = ticket.Mode;
                            promotionItem.ScopeType = ticket.ScopeType;
                            promotionItem.PromotionSn = ticket.Sn;
                            promotionItem.PromotionPlan = ticket.Type;
                            promotionItem.BargainPrice = bargainPrice;
                            promotionItem.ScheduleId = ticket.ScheduleId;
                            promotionItem.ScheduleSn = ticket.ScheduleSn;
                            promotionItem.Reason = "直接折扣";

                            // The entry goes only into newItemPromotions; item.AttendPromotions
                            // itself changes after the ticket loop.
                            newItemPromotions.Add(promotionItem);

                            isUseForSingle = true;
                        }
                    }
                    #endregion

                    #region 促销，第1种：B_D_S_ZJZK 指定品牌，直接折扣
                    else if (ticket.Type == "b_d_s_zjzk")
                    {
                        // Same steps as the spec discount, but item.BrandId is matched against the
                        // brand rows and the first matching row's Discount is used.
                        if (promotionBrands == null || promotionBrands.Count == 0)
                        {
                            continue;
                        }
                        var promotionBrand = promotionBrands.FirstOrDefault(x => { return x.BrandId == item.BrandId; });
                        if (promotionBrand == null)
                        {
                            continue;
                        }
                        //折扣价
                        var salePrice = OrderUtils.ToRound(OrderUtils.Convert2CalculateRate(promotionBrand.Discount) * item.SalePrice, 2);

                        // The floor and the strict-drop test work as in the spec discount:
                        // MinPrice raises the price, and no entry is made unless the result is
                        // below SalePrice.
                        var bargainPrice = salePrice;
                        if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                        if (bargainPrice < item.SalePrice)
                        {
                            var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                            promotionItem.Enabled = true;
                            promotionItem.PromotionId = promotionId;
                            promotionItem.PromotionMode = ticket.Mode;
                            promotionItem.ScopeType = ticket.ScopeType;
                            promotionItem.PromotionSn = ticket.Sn;
                            promotionItem.PromotionPlan = ticket.Type;
                            promotionItem.BargainPrice = bargainPrice;
                            promotionItem.ScheduleId = ticket.ScheduleId;
                            promotionItem.ScheduleSn = ticket.ScheduleSn;
                            promotionItem.Reason = "直接折扣";

                            newItemPromotions.Add(promotionItem);

                            isUseForSingle = true;
                        }
                    }
                    #endregion

                    #region 促销，第1种：C_D_S_ZJZK 指定分类，直接折扣
                    else if (ticket.Type == "c_d_s_zjzk")
                    {
                        // Same steps as the spec discount, keyed by item.CategoryId. A ticket
                        // without category rows, or without a row for this category, adds nothing
                        // and moves on.
                        if (promotionCategorys != null && promotionCategorys.Count > 0)
                        {
                            var promotioncate = promotionCategorys.FirstOrDefault(x => { return x.CategoryId == item.CategoryId; });
                            if (promotioncate != null)
                            {
                                //折扣价
                                var salePrice = OrderUtils.ToRound(OrderUtils.Convert2CalculateRate(promotioncate.Discount) * item.SalePrice, 2);

                                var bargainPrice = salePrice;
                                if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                                if (bargainPrice < item.SalePrice)
                                {
                                    var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                                    promotionItem.Enabled = true;
                                    promotionItem.PromotionId = promotionId;
                                    promotionItem.PromotionMode = ticket.Mode;
                                    promotionItem.ScopeType = ticket.ScopeType;
                                    promotionItem.PromotionSn = ticket.Sn;
                                    promotionItem.PromotionPlan = ticket.Type;
                                    promotionItem.BargainPrice = bargainPrice;
                                    promotionItem.ScheduleId = ticket.ScheduleId;
                                    promotionItem.ScheduleSn = ticket.ScheduleSn;
                                    promotionItem.Reason = "直接折扣";

                                    newItemPromotions.Add(promotionItem);

                                    isUseForSingle = true;
                                }
                            }
                        }
                    }
                    #endregion

                    #region 促销，第1种：A_D_S_ZJZK 全场单品，直接折扣
                    else if (ticket.Type == "a_d_s_zjzk")
                    {
                        // Every line qualifies here. The rate is taken from the first mix rule
                        // only, and a ticket without mix rules is passed over.
                        if (promotionMixRules != null && promotionMixRules.Count > 0)
                        {
                            //折扣价
                            var salePrice = OrderUtils.ToRound(OrderUtils.Convert2CalculateRate(promotionMixRules[0].Discount) * item.SalePrice, 2);

                            var bargainPrice = salePrice;
                            if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                            if (bargainPrice < item.SalePrice)
                            {
                                var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                                promotionItem.Enabled = true;
                                promotionItem.PromotionId = promotionId;
                                promotionItem.PromotionMode = ticket.Mode;
                                promotionItem.ScopeType = ticket.ScopeType;
                                promotionItem.PromotionSn = ticket.Sn;
                                promotionItem.PromotionPlan = ticket.Type;
                                promotionItem.BargainPrice = bargainPrice;
                                promotionItem.ScheduleId = ticket.ScheduleId;
                                promotionItem.ScheduleSn = ticket.ScheduleSn;
                                promotionItem.Reason = "直接折扣";

                                newItemPromotions.Add(promotionItem);

                                isUseForSingle = true;
                            }
                        }
                    }
                    #endregion

                    #region 促销，第12种：p_t_s_zjtj 直接特价
                    else if (ticket.Type == "p_t_s_zjtj")
                    {
                        // Only a null product list skips here. An empty list finds no row below
                        // and skips the same way.
                        if (promotionProducts == null)
                        {
                            continue;
                        }
                        var p = promotionProducts.FirstOrDefault(x => { return x.SpecId == item.SpecId; });
                        if (p == null)
                        {
                            continue;
                        }
                        // SpecialPrice is the unit price to offer. The three limits cap units per
                        // order, per day and in total.
                        var specialPrice = p.SpecialPrice;
                        var orderNumLimit = p.OrderNumLimit;
                        var dayNumLimit = p.DayNumLimit;
                        var allNumLimit = p.AllNumLimit;

                        //用户当前购买自己
                        var dayQuantity = 0m;
                        var totalQuantity = 0m;

                        // result stays true through this branch, so the entry below is enabled and
                        // the flag set as in the other branches.
                        bool result = true;

                        decimal tempTotalOrderNum = 0;
                        // The ticket is skipped unless at least one line of the order has
                        // CustomizedGoodsFlag 0, ProductArithFlag other than 1 and no
                        // CombineCodeSn. This test looks at any line, not at item in particular.
                        if (!order.Items.Exists(x => { return x.CustomizedGoodsFlag == 0 && x.ProductArithFlag != 1 && x.CombineCodeSn == null; }))
                        {
                            continue;
                        }

                        //判断是否超出当前商品数量
                        // The other lines of the good already in the order; item is weighed
                        // against what they leave.
                        order.Items.ForEach(i =>
                        {
                            // Lines are compared by reference, so item is left out of the sum.
                            // Other lines of the same SpecId are counted only if they pass the
                            // same three filters.
                            if (i != item && i.SpecId == p.SpecId && i.CustomizedGoodsFlag == 0 && i.ProductArithFlag != 1 && i.CombineCodeSn == null)
                                tempTotalOrderNum += i.Quantity;
                        });

                        // History is fetched only when a daily or total limit is set; a per-order
                        // limit alone needs none.
                        if (p.DayNumLimit > 0 || p.AllNumLimit > 0)
                        {
                            // Without a member, dayQuantity and totalQuantity stay 0, so the daily
                            // and total limits are checked as if nothing had been bought before.
                            if (order.Member != null)
                            {
                                //尝试从服务端抓取
                                if (!Global.Instance.Online)
                                {
                                    // With a member and a daily or total limit to check but no
                                    // connection, the ticket is skipped rather than priced without
                                    // the purchase history.
                                    continue;
                                }

                                // The query is made per member, per ticket PromotionId of the
                                // product row, and per spec. A false Item1 skips the ticket;
                                // otherwise Item4 supplies today's quantity and the all-time
                                // quantity.
                                var tuple = PromotionUtils.QueryPromotionSaleQuantity(order.Member.Id, p.PromotionId, item.SpecId);
                                if (tuple.Item1 == false)
                                {
                                    continue;
                                }
                                dayQuantity = tuple.Item4.DayQuantity;
                                totalQuantity = tuple.Item4.TotalQuantity;
                            }
                        }

                        // A limit counts only when it is above 0. With none set, quantity is not
                        // checked and forceModifyQuantity is left as it was.
                        if ((dayNumLimit > 0 || orderNumLimit > 0) || (allNumLimit > 0))
                        {
                            // The remaining allowance is the smallest of the per-order limit, the
                            // daily limit minus today's quantity, and the total limit minus the
                            // lifetime quantity. A limit of 0 means unset and limits nothing. For
                            // example, order 5, daily 3 with 1 used, and total 10 with 4 used give
                            // 2.
                            var restQuantity = Math.Min(orderNumLimit > 0 ? orderNumLimit : decimal.MaxValue,
                                                        dayNumLimit > 0 ? dayNumLimit - dayQuantity : decimal.MaxValue);
                            restQuantity = Math.Min(allNumLimit > 0 ? allNumLimit - totalQuantity : decimal.MaxValue,
                                                    restQuantity);

                            // What the other lines leave is compared with item.Quantity. With
                            // restQuantity 4 and 1 unit on other lines, 3 are left: a quantity of
                            // 2 is kept (first case) and a quantity of 5 is cut to 3 (third case).
                            // With restQuantity 1 and 1 unit on other lines, nothing is left and
                            // the ticket is skipped.
                            if ((restQuantity - tempTotalOrderNum) >= item.Quantity)
                            {
                                forceModifyQuantity = item.Quantity;
                            }
                            else if (restQuantity <= tempTotalOrderNum)
                            {
                                // This skips pricing. item keeps its quantity but gets no entry
                                // from this ticket, and 0 is reported unless a later ticket writes
                                // forceModifyQuantity.
                                forceModifyQuantity = 0;
                                continue;
                            }
                            else
                            {
                                forceModifyQuantity = restQuantity - tempTotalOrderNum;
                                // item.Quantity is written directly before pricing, and the same
                                // value goes back to the caller as Item3.
                                item.Quantity = forceModifyQuantity;
                            }
                        }

                        // The special price is floored at MinPrice and used only if it is below
                        // SalePrice, as in the discount branches.
                        var bargainPrice = specialPrice;
                        if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                        if (bargainPrice < item.SalePrice)
                        {
                            var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                            promotionItem.Enabled = result;
                            promotionItem.PromotionId = promotionId;
                            promotionItem.PromotionMode = ticket.Mode;
                            promotionItem.ScopeType = ticket.ScopeType;
                            promotionItem.PromotionSn = ticket.Sn;
                            promotionItem.PromotionPlan = ticket.Type;
                            promotionItem.BargainPrice = bargainPrice;
                            promotionItem.ScheduleId = ticket.ScheduleId;
                            promotionItem.ScheduleSn = ticket.ScheduleSn;
                            promotionItem.Reason = "直接特价";

                            newItemPromotions.Add(promotionItem);

                            isUseForSingle = result;
                        }
                    }
                    #endregion

                    #region 促销，第2种：CAB_D_M_ZJZK 多品牌/多分类组合直接折扣
                    else if (ticket.Type == "cab_d_m_zjzk")
                    {
                        // Needs both a category row for item.CategoryId and a brand row for
                        // item.BrandId. The Discount comes from the first matching brand row, and
                        // the category row only decides whether the ticket applies.
                        if (promotionCategorys == null || promotionCategorys.Count == 0)
                        {
                            continue;
                        }

                        var cate = promotionCategorys.FirstOrDefault(c => { return c.CategoryId == item.CategoryId; });
                        if (cate == null || promotionBrands == null || promotionBrands.Count == 0)
                        {
                            continue;
                        }
                        var brands = promotionBrands.FindAll(c => { return c.BrandId == item.BrandId; });
                        var brand = brands.FirstOrDefault(c => { return c.BrandId == item.BrandId; });

                        if (brand == null)
                        {
                            continue;
                        }
                        //折扣价
                        var salePrice = OrderUtils.ToRound(OrderUtils.Convert2CalculateRate(brand.Discount) * item.SalePrice, 2);

                        // The floor at MinPrice and the strict-drop test match the other discount
                        // branches.
                        var bargainPrice = salePrice;
                        if (bargainPrice < item.MinPrice) bargainPrice = item.MinPrice;
                        if (bargainPrice < item.SalePrice)
                        {
                            var promotionItem = PromotionUtils.NewPromotion(item, PromotionType.Promotion);
                            promotionItem.Enabled = true;
                            promotionItem.PromotionId = promotionId;
                            promotionItem.PromotionMode = ticket.Mode;
                            promotionItem.ScopeType = ticket.ScopeType;
                            promotionItem.PromotionSn = ticket.Sn;
                            promotionItem.PromotionPlan = ticket.Type;
                            promotionItem.BargainPrice = bargainPrice;
                            promotionItem.ScheduleId = ticket.ScheduleId;
                            promotionItem.ScheduleSn = ticket.ScheduleSn;
                            promotionItem.Reason = "直接折(混合)";

                            newItemPromotions.Add(promotionItem);
                            isUseForSingle = true;
                        }
                    }
                    #endregion

                    #region 促销，第3种：p_t_s_doubleprice 指定商品，偶数（10%:50%:90%）折 P_T_S_DOUBLEPRICE
                    else if (ticket.Type == "p_t_s_doubleprice")
                    {
                        // Handled per product row. For each row, half of that spec's units in the
                        // order, rounded down, are priced at the row's SpecialPrice, starting from
                        // the cheapest lines.
                        if (promotionProducts == null || promotionProducts.Count == 0)
                        {
                            continue;
                        }

                        foreach (var pro in promotionProducts)
                        {
                            List<OrderItem> twoInOneOrderItem = new List<OrderItem>();

                            // All lines of the spec are taken, without the PromotionFlag filter
                            // used by the tiered branch. Unflagged lines therefore count toward
                            // the total and can be priced.
                            var orderItems = order.Items.FindAll(x => { return x.SpecId == pro.SpecId; });
                            if (orderItems != null && orderItems.Count > 0)
                            {
                                // Sorting by SalePrice ascending makes coverage start at the
                                // lowest-priced line.
                                orderItems = orderItems.OrderBy(x => { return x.SalePrice; }).ToList();
                                var totalQuantity = orderItems.Sum<OrderItem>(x => x.Quantity);

                                var specPrice = pro.SpecialPrice;

                                // For example, 5 units give 2 to cover. A single unit gives 0 and
                                // goes to the else branch, which clears entries.
                                if (Math.Floor(totalQuantity / 2) > 0)
                                {
                                    // singlePrice holds a count of units still to cover, not a
                                    // price, and it shrinks as whole lines are taken in the walk
                                    // below.
                                    decimal singlePrice = Math.Floor(totalQuantity / 2);

                                    var twoItemInOne = orderItems.First();
                                    // If the cheapest line holds exactly the units to cover, it is
                                    // taken whole and nothing is split.
                                    if (twoItemInOne.Quantity == singlePrice)
                                    {
                                        twoInOneOrderItem.Add(twoItemInOne);
                                    }
                                    else if (twoItemInOne.Quantity > singlePrice)
                                    {
                                        // If the cheapest line holds more units than needed, a new
                                        // EnumGroup line of exactly singlePrice units is generated
                                        // from its ProductExt. For a single line of 5, a 2-unit
                                        // line is generated and carries the special price, while
                                        // the original keeps 3. If that original is item, item
                                        // keeps the undiscounted remainder.
                                        var productExt = twoItemInOne.ProductExt;
                                        var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                        tempOrderItem.Quantity = singlePrice;
                                        var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                        // The old line is shortened only once the new line is
                                        // generated; if it cannot be, nothing is discounted for
                                        // this spec.
                                        if (tuple.Item1)
                                        {
                                            twoItemInOne.Quantity = twoItemInOne.Quantity - singlePrice;
                                            foreach (var generateOrderItem in tuple.Item3)
                                            {
                                                // Each generated line is run through
                                                // OrderUtils.Calculate before it joins order.Items
                                                // and the chosen list. Adding to order.Items does
                                                // not disturb orderItems, which is a separate list
                                                // built by FindAll.
                                                OrderUtils.Calculate(generateOrderItem, false);
                                                order.Items.Add(generateOrderItem);
                                                twoInOneOrderItem.Add(generateOrderItem);
                                            }
                                            OrderUtils.Calculate(order);
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise whole lines are taken in sorted order until
                                        // the count is met, and the first line that exceeds what
                                        // remains is split. For lines of 1, 1 and 3 units in that
                                        // order (total 5, so 2 to cover), the first two lines are
                                        // taken and the loop stops at the second.
                                        for (int i = 0; i < orderItems.Count; i++)
                                        {
                                            var count = orderItems[i].Quantity;
                                            if (count < singlePrice)
                                            {
                                                singlePrice = singlePrice - count;
                                                twoInOneOrderItem.Add(orderItems[i]);
                                            }
                                            else if (count == singlePrice)
                                            {
                                                twoInOneOrderItem.Add(orderItems[i]);
                                                break;
                                            }
                                            else
                                            {
                                                var productExt = orderItems[i].ProductExt;
                                                var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                                tempOrderItem.Quantity = singlePrice;
                                                var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                                // If generation fails, the loop stops with only the
                                                // lines already taken, and the line being split is
                                                // left whole.
                                                if (!tuple.Item1) break;
                                                orderItems[i].Quantity = orderItems[i].Quantity - singlePrice;
                                                foreach (var generateOrderItem in tuple.Item3)
                                                {
                                                    OrderUtils.Calculate(generateOrderItem, false);
                                                    order.Items.Add(generateOrderItem);
                                                    twoInOneOrderItem.Add(generateOrderItem);
                                                }
                                                OrderUtils.Calculate(order);
                                                break;
                                            }
                                        }
                                    }
                                    // Entries are rewritten only when some line was chosen. A
                                    // failed split of the cheapest line leaves this list empty and
                                    // the lines untouched.
                                    if (twoInOneOrderItem != null && twoInOneOrderItem.Count > 0)
                                    {
                                        // orderItems was filtered before any split, so generated
                                        // lines are not in it. Each original line of the spec
                                        // loses its Promotion-type entries in both lists before
                                        // the chosen lines get new ones.
                                        foreach (var orderItem in orderItems)
                                        {
                                            if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                            {
                                                orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                            if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                            {
                                                orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                        }

                                        foreach (var orderItem in twoInOneOrderItem)
                                        {
                                            if (orderItem.AttendPromotions == null) orderItem.AttendPromotions = new List<PromotionItem>();
                                            // This is repeated here so that generated lines, which
                                            // the loop above did not reach, also start without
                                            // Promotion-type entries.
                                            orderItem.AttendPromotions.RemoveAll(p => p.PromotionType == PromotionType.Promotion);

                                            // The pair price is floored at each chosen line's
                                            // MinPrice and applied only if it is below that line's
                                            // SalePrice.
                                            var bargainPrice = specPrice;
                                            if (bargainPrice < orderItem.MinPrice) bargainPrice = orderItem.MinPrice;
                                            if (bargainPrice < orderItem.SalePrice)
                                            {
                                                var promotionItem = PromotionUtils.NewPromotion(orderItem, PromotionType.Promotion);
                                                promotionItem.Enabled = true;
                                                promotionItem.PromotionId = promotionId;
                                                promotionItem.PromotionMode = ticket.Mode;
                                                promotionItem.ScopeType = ticket.ScopeType;
                                                promotionItem.PromotionSn = ticket.Sn;
                                                promotionItem.PromotionPlan = ticket.Type;
                                                promotionItem.BargainPrice = bargainPrice;
                                                promotionItem.ScheduleId = ticket.ScheduleId;
                                                promotionItem.ScheduleSn = ticket.ScheduleSn;
                                                promotionItem.Reason = "偶数特价";
                                                // item is matched by Id. Its entry goes into
                                                // newItemPromotions, while other chosen lines,
                                                // including generated ones, get theirs straight into
                                                // AttendPromotions.
                                                if (orderItem.Id == item.Id)
                                                {
                                                    newItemPromotions.Add(promotionItem);
                                                }
                                                else
                                                {
                                                    orderItem.AttendPromotions.Add(promotionItem);
                                                }
                                            }
                                        }
                                        // OrderUtils.Calculate(order) is called again once the
                                        // entries are set, as it is after each split.
                                        OrderUtils.Calculate(order);
                                    }
                                }
                                else
                                {
                                    // With fewer than 2 units of the spec, Promotion-type entries
                                    // are removed from its lines, so a pair price from an earlier
                                    // pass does not remain.
                                    foreach (var orderItem in orderItems)
                                    {
                                        if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                        {
                                            orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                        if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                        {
                                            orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                    }
                                }

                            }
                            // Set after each product row whether or not the order holds that spec,
                            // so both flags are true whenever the ticket has product rows.
                            userForDoubleSingle = isUseForSingle = true;
                        }
                    }
                    #endregion

                    #region 促销，第3种：c_t_s_doubleprice 指定分类，偶数（10%:50%:90%）折 C_T_S_DOUBLEPRICE
                    else if (ticket.Type == "c_t_s_doubleprice")
                    {
                        // Same steps as p_t_s_doubleprice, but each category row groups every
                        // order line with its CategoryId and supplies cate.Price as the pair
                        // price.
                        if (promotionCategorys == null || promotionCategorys.Count == 0)
                        {
                            continue;
                        }

                        foreach (var cate in promotionCategorys)
                        {
                            List<OrderItem> twoInOneOrderItem = new List<OrderItem>();

                            // The lines are filtered by category only, with no PromotionFlag test,
                            // so every line of the category counts and can be split or priced.
                            var orderItems = order.Items.FindAll(x => { return x.CategoryId == cate.CategoryId; });
                            if (orderItems != null && orderItems.Count > 0)
                            {
                                orderItems = orderItems.OrderBy(x => { return x.SalePrice; }).ToList();
                                var totalQuantity = orderItems.Sum<OrderItem>(x => x.Quantity);

                                // Every chosen line of the category gets this one price, floored
                                // at that line's MinPrice.
                                var specPrice = cate.Price;

                                if (Math.Floor(totalQuantity / 2) > 0)
                                {
                                    decimal singlePrice = Math.Floor(totalQuantity / 2);

                                    var twoItemInOne = orderItems.First();
                                    if (twoItemInOne.Quantity == singlePrice)
                                    {
                                        twoInOneOrderItem.Add(twoItemInOne);
                                    }
                                    else if (twoItemInOne.Quantity > singlePrice)
                                    {
                                        var productExt = twoItemInOne.ProductExt;
                                        var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                        tempOrderItem.Quantity = singlePrice;
                                        var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                        if (tuple.Item1)
                                        {
                                            twoItemInOne.Quantity = twoItemInOne.Quantity - singlePrice;
                                            foreach (var generateOrderItem in tuple.Item3)
                                            {
                                                OrderUtils.Calculate(generateOrderItem, false);
                                                order.Items.Add(generateOrderItem);
                                                twoInOneOrderItem.Add(generateOrderItem);
                                            }
                                            OrderUtils.Calculate(order);
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < orderItems.Count; i++)
                                        {
                                            var count = orderItems[i].Quantity;
                                            if (count < singlePrice)
                                            {
                                                singlePrice = singlePrice - count;
                                                twoInOneOrderItem.Add(orderItems[i]);
                                            }
                                            else if (count == singlePrice)
                                            {
                                                twoInOneOrderItem.Add(orderItems[i]);
                                                break;
                                            }
                                            else
                                            {
                                                var productExt = orderItems[i].ProductExt;
                                                var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                                tempOrderItem.Quantity = singlePrice;
                                                var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                                if (!tuple.Item1) break;
                                                orderItems[i].Quantity = orderItems[i].Quantity - singlePrice;
                                                foreach (var generateOrderItem in tuple.Item3)
                                                {
                                                    OrderUtils.Calculate(generateOrderItem, false);
                                                    order.Items.Add(generateOrderItem);
                                                    twoInOneOrderItem.Add(generateOrderItem);
                                                }
                                                OrderUtils.Calculate(order);
                                                break;
                                            }
                                        }
                                    }
                                    if (twoInOneOrderItem != null && twoInOneOrderItem.Count > 0)
                                    {
                                        foreach (var orderItem in orderItems)
                                        {
                                            if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                            {
                                                orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                            if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                            {
                                                orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                        }

                                        foreach (var orderItem in twoInOneOrderItem)
                                        {
                                            if (orderItem.AttendPromotions == null) orderItem.AttendPromotions = new List<PromotionItem>();
                                            orderItem.AttendPromotions.RemoveAll(p => p.PromotionType == PromotionType.Promotion);

                                            var bargainPrice = specPrice;
                                            if (bargainPrice < orderItem.MinPrice) bargainPrice = orderItem.MinPrice;
                                            if (bargainPrice < orderItem.SalePrice)
                                            {
                                                var promotionItem = PromotionUtils.NewPromotion(orderItem, PromotionType.Promotion);
                                                promotionItem.Enabled = true;
                                                promotionItem.PromotionId = promotionId;
                                                promotionItem.PromotionMode = ticket.Mode;
                                                promotionItem.ScopeType = ticket.ScopeType;
                                                promotionItem.PromotionSn = ticket.Sn;
                                                promotionItem.PromotionPlan = ticket.Type;
                                                promotionItem.BargainPrice = bargainPrice;
                                                promotionItem.ScheduleId = ticket.ScheduleId;
                                                promotionItem.ScheduleSn = ticket.ScheduleSn;
                                                promotionItem.Reason = "偶数特价";
                                                if (orderItem.Id == item.Id)
                                                {
                                                    newItemPromotions.Add(promotionItem);
                                                }
                                                else
                                                {
                                                    orderItem.AttendPromotions.Add(promotionItem);
                                                }
                                            }
                                        }
                                        OrderUtils.Calculate(order);
                                    }
                                }
                                else
                                {
                                    foreach (var orderItem in orderItems)
                                    {
                                        if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                        {
                                            orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                        if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                        {
                                            orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                    }
                                }
                            }
                        }

                        // Set once after the loop, so both flags are true whenever the ticket has
                        // category rows, even if no line matched.
                        userForDoubleSingle = isUseForSingle = true;
                    }
                    #endregion

                    #region 促销，第3种：b_t_s_doubleprice 指定品牌，偶数（10%:50%:90%）折 B_T_S_DOUBLEPRICE
                    else if (ticket.Type == "b_t_s_doubleprice")
                    {
                        // Same steps as p_t_s_doubleprice, but each brand row groups every order
                        // line with its BrandId and supplies brand.Price as the pair price.
                        if (promotionBrands == null || promotionBrands.Count == 0)
                        {
                            continue;
                        }

                        foreach (var brand in promotionBrands)
                        {
                            List<OrderItem> twoInOneOrderItem = new List<OrderItem>();

                            // The lines are filtered by brand only, so lines of different specs
                            // and prices can share one pair count. The cheapest of them are chosen
                            // first.
                            var orderItems = order.Items.FindAll(x => { return x.BrandId == brand.BrandId; });
                            if (orderItems != null && orderItems.Count > 0)
                            {
                                orderItems = orderItems.OrderBy(x => { return x.SalePrice; }).ToList();
                                var totalQuantity = orderItems.Sum<OrderItem>(x => x.Quantity);

                                // Every chosen line of the brand gets this one price, floored at
                                // that line's MinPrice.
                                var specPrice = brand.Price;

                                if (Math.Floor(totalQuantity / 2) > 0)
                                {
                                    decimal singlePrice = Math.Floor(totalQuantity / 2);

                                    var twoItemInOne = orderItems.First();
                                    if (twoItemInOne.Quantity == singlePrice)
                                    {
                                        twoInOneOrderItem.Add(twoItemInOne);
                                    }
                                    else if (twoItemInOne.Quantity > singlePrice)
                                    {
                                        var productExt = twoItemInOne.ProductExt;
                                        var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                        tempOrderItem.Quantity = singlePrice;
                                        var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                        if (tuple.Item1)
                                        {
                                            twoItemInOne.Quantity = twoItemInOne.Quantity - singlePrice;
                                            foreach (var generateOrderItem in tuple.Item3)
                                            {
                                                OrderUtils.Calculate(generateOrderItem, false);
                                                order.Items.Add(generateOrderItem);
                                                twoInOneOrderItem.Add(generateOrderItem);
                                            }
                                            OrderUtils.Calculate(order);
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < orderItems.Count; i++)
                                        {
                                            var count = orderItems[i].Quantity;
                                            if (count < singlePrice)
                                            {
                                                singlePrice = singlePrice - count;
                                                twoInOneOrderItem.Add(orderItems[i]);
                                            }
                                            else if (count == singlePrice)
                                            {
                                                twoInOneOrderItem.Add(orderItems[i]);
                                                break;
                                            }
                                            else
                                            {
                                                var productExt = orderItems[i].ProductExt;
                                                var tempOrderItem = OrderUtils.Instance.NewOrderItem(order, productExt, OrderItemJoinType.EnumGroup);
                                                tempOrderItem.Quantity = singlePrice;
                                                var tuple = OrderUtils.Instance.GenerateOrderItem(order, productExt, tempOrderItem, false);
                                                if (!tuple.Item1) break;
                                                orderItems[i].Quantity = orderItems[i].Quantity - singlePrice;
                                                foreach (var generateOrderItem in tuple.Item3)
                                                {
                                                    OrderUtils.Calculate(generateOrderItem, false);
                                                    order.Items.Add(generateOrderItem);
                                                    twoInOneOrderItem.Add(generateOrderItem);
                                                }
                                                OrderUtils.Calculate(order);
                                                break;
                                            }
                                        }
                                    }
                                    if (twoInOneOrderItem != null && twoInOneOrderItem.Count > 0)
                                    {
                                        foreach (var orderItem in orderItems)
                                        {
                                            if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                            {
                                                orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                            if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                            {
                                                orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                            }
                                        }

                                        foreach (var orderItem in twoInOneOrderItem)
                                        {
                                            if (orderItem.AttendPromotions == null) orderItem.AttendPromotions = new List<PromotionItem>();
                                            orderItem.AttendPromotions.RemoveAll(p => p.PromotionType == PromotionType.Promotion);

                                            var bargainPrice = specPrice;
                                            if (bargainPrice < orderItem.MinPrice) bargainPrice = orderItem.MinPrice;
                                            if (bargainPrice < orderItem.SalePrice)
                                            {
                                                var promotionItem = PromotionUtils.NewPromotion(orderItem, PromotionType.Promotion);
                                                promotionItem.Enabled = true;
                                                promotionItem.PromotionId = promotionId;
                                                promotionItem.PromotionMode = ticket.Mode;
                                                promotionItem.ScopeType = ticket.ScopeType;
                                                promotionItem.PromotionSn = ticket.Sn;
                                                promotionItem.PromotionPlan = ticket.Type;
                                                promotionItem.BargainPrice = bargainPrice;
                                                promotionItem.ScheduleId = ticket.ScheduleId;
                                                promotionItem.ScheduleSn = ticket.ScheduleSn;
                                                promotionItem.Reason = "偶数特价";
                                                if (orderItem.Id == item.Id)
                                                {
                                                    newItemPromotions.Add(promotionItem);
                                                }
                                                else
                                                {
                                                    orderItem.AttendPromotions.Add(promotionItem);
                                                }
                                            }
                                        }
                                        OrderUtils.Calculate(order);
                                    }
                                }
                                else
                                {
                                    foreach (var orderItem in orderItems)
                                    {
                                        if (orderItem.AttendPromotions != null && orderItem.AttendPromotions.Count > 0)
                                        {
                                            orderItem.AttendPromotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                        if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                        {
                                            orderItem.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Promotion);
                                        }
                                    }
                                }
                            }
                        }

                        // Set once after the loop, so both flags are true whenever the ticket has
                        // brand rows, even if no line matched.
                        userForDoubleSingle = isUseForSingle = true;
                    }
                        #endregion
                }
                // Replaces item's list with the entries gathered across all tickets. Earlier
                // entries of any type are dropped from AttendPromotions, and with several matching
                // tickets item can end up with several entries, in descending ticket Id order.
                item.AttendPromotions = newItemPromotions;
            }
            catch (Exception ex) { logger.Error(ex, "单品促销引擎异常"); }

            // Flags and the forced quantity are returned as they stand, whether the loop finished
            // or an exception was logged. The early exits above return (false, false, 0) instead.
            return new Tuple<bool, bool, decimal>(isUseForSingle, userForDoubleSingle, forceModifyQuantity);
        }
    }
}
