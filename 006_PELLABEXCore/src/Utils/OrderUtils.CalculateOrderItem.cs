/*
 * Recalculates one order line in place from its quantity, sale price, refund and gift counts,
 * attached promotions and flavors, then fills the line's amount, discount, receivable, rate and
 * display fields. Calculate works in a fixed order: base amount, gift handling, applying the
 * attached promotions, possibly swapping in the cheapest enabled candidate promotion, a member
 * discount, flavor sums, rounding-off, return-sign handling and totals. Each later step reads
 * Price, Promotions or Amount as left by the earlier ones. The static Order,
 * Global.Instance.Worker and DataCacheManager settings are read as shared state. SkipWeigthPrice
 * gives a yes/no answer from the line's weight flag and promotion lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具
    /// </summary>
    public partial class OrderUtils
    {

        /// <summary>
        /// 计算单品 
        /// </summary>
        /// <param name="master"></param>
        /// <param name="allOrder"></param>
        public static void Calculate(OrderItem master,bool allOrder = false)
        {
            // Gross amount before any discount, for example 3 × 12.50 = 37.50; it is rounded to 2
            // places again after rounding-off is applied further down.
            master.Amount = ToRound(master.Quantity * master.SalePrice, 2);

            var rowType = master.JoinType;
            var itemCount = master.LabelAmount;

            // Price and BargainReason are reset to the undiscounted state so the promotions
            // re-applied below start from SalePrice rather than from a previous run's result.
            master.Price = master.SalePrice;
            master.BargainReason = null;

            // For example, Quantity 5 with RefundQuantity 2 gives 3; flavor quantities later scale
            // by this value too.
            decimal effectiveQuantity = master.Quantity - master.RefundQuantity;//实际数量 = 数量-退菜数量

            // A gift count of either sign counts as a gift, so negative (return) lines keep their
            // gift handling.
            bool isGift = Math.Abs(master.GiftQuantity) > 0;

            //处理赠送
            if (isGift)   //是否赠送
            {
                //扣除退菜后,可赠数量
                decimal giftQty = master.GiftQuantity >= effectiveQuantity ? effectiveQuantity : master.GiftQuantity;
                // The gift count is capped at the effective quantity: GiftQuantity 4 with
                // effective quantity 3 gives 3, while GiftQuantity 2 stays 2.
                logger.Info("扣除退菜后,可赠数量:{0}", giftQty);

                var quantity = Math.Abs(master.GiftQuantity);
                var reason = master.GiftReason;

                PromotionItem gPromotion = null;
                // An existing 赠送 promotion is reused, so repeated calls keep a single gift
                // promotion instead of adding another.
                if (master.Promotions != null && master.Promotions.Exists(x => x.PromotionType == PromotionType.赠送))
                {
                    logger.Info("已经赠送，重新修改赠送对象");
                    gPromotion = master.Promotions.Find(x => x.PromotionType == PromotionType.赠送);
                }
                else
                {
                    logger.Info("新建赠送对象");
                    gPromotion = PromotionUtils.NewPromotion(master, PromotionType.赠送);
                    if (master.Promotions == null)
                    {
                        master.Promotions = new List<PromotionItem>();
                    }
                    master.Promotions.Add(gPromotion);
                }

                logger.Info<PromotionItem>("赠送对象<{0}>", gPromotion);

                // A gifted line is priced at 0, and GiftAmount records the value given away, for
                // example 3 × 12.50 = 37.50.
                master.GiftQuantity = giftQty;
                master.GiftAmount = ToRound(master.GiftQuantity * master.SalePrice, 2);
                master.Price = 0;

                //套餐组 赠送
                if (Order != null && master.RowType == OrderRowType.MealMaster && master.GiftQuantity > 0)
                {
                    List<OrderItem> childs = Order.Items.FindAll(d => d.RowType == OrderRowType.MealChild
                                                            && d.ParentId == master.Id);
                    if (childs != null && childs.Count > 0)
                    {
                        foreach (var c in childs)
                        {
                            c.GiftQuantity = c.Quantity * master.GiftQuantity;
                            c.GiftReason = master.GiftReason;
                            c.ForeGift = 1;

                            c.GiftAmount = ToRound(c.GiftQuantity * c.SalePrice, 2);
                            c.Price = 0;
                        }
                    }
                }
                // The gift promotion's DiscountAmount equals the whole gift value, and it is
                // stamped with the current worker and time.
                gPromotion.Reason = reason;
                gPromotion.BargainPrice = 0;
                gPromotion.DiscountAmount = master.GiftAmount;
                gPromotion.CreateUser = Global.Instance.Worker.No;
                gPromotion.CreateDate = DateTimeUtils.GetNowFormat();
            }
            else
            {
                // With no gift, all gift fields are cleared and any 赠送 promotion is dropped, so a
                // line that is no longer gifted loses its zero price on the next pass.
                master.GiftQuantity = 0;
                master.GiftAmount = 0;
                master.GiftReason = string.Empty;

                if (master.Promotions != null && master.Promotions.Exists(x => x.PromotionType == PromotionType.赠送))
                {
                    master.Promotions.RemoveAll(x => x.PromotionType == PromotionType.赠送);
                }
            }
            // A gift overrides every other promotion on the line: only 赠送 entries survive.
            if (isGift && master.Promotions != null)
            {
                master.Promotions.RemoveAll(x => x.PromotionType != PromotionType.赠送);
            }

            //加价购价格重新获取
            if (master.ProductExt != null && master.ProductExt.PlusFlag)
            {
                // IsPlusPrice is only set here, never cleared, and only when the product allows
                // plus-price and a 加价购 promotion is attached.
                if (master.Promotions.Exists(x => x.PromotionType == PromotionType.加价购))
                {
                    master.IsPlusPrice = 1;
                }
            }

            if (master.Promotions != null && master.Promotions.Count > 0)
            {
                // Promotions are applied oldest first by CreateDate; ToList builds a separate
                // sorted list, so the loop does not enumerate Promotions itself.
                master.Promotions.OrderBy(x => x.CreateDate).ToList().ForEach(x => CalculateItem(master, x));
            }

            List<PromotionItem> attendPromotions = master.AttendPromotions;
            // For an order-wide pass with the line setting
            // allow_order_discount_for_promotioned_product equal to "1", the candidate promotions
            // are ignored for this line.
            if (allOrder)
            {
                string allow_order_discount_for_promotioned_product = DataCacheManager.GetLineSalesSetting("allow_order_discount_for_promotioned_product");
                if (!String.IsNullOrEmpty(allow_order_discount_for_promotioned_product) && allow_order_discount_for_promotioned_product.Equals("1"))
                {
                    attendPromotions = null;
                }
            }

            if (attendPromotions != null && attendPromotions.Count > 0)
            {
                // Only enabled candidates count. Grouping by type and keeping the overall lowest
                // BargainPrice picks the single cheapest candidate; with candidates at 9.00, 8.50
                // and 8.80, 8.50 wins.
                var aPromotions = attendPromotions.FindAll(x => x.Enabled);
                if (aPromotions != null && aPromotions.Count > 0)
                {
                    var aPromotionsGroups = from item in aPromotions
                                            group item by item.PromotionType;
                    PromotionItem minBargainPromotion = null;
                    foreach (var a in aPromotionsGroups)
                    {
                        //参与促销取最低的
                        var groupMin = a.ToList().OrderBy(x => x.BargainPrice).First();
                        if (minBargainPromotion == null || groupMin.BargainPrice < minBargainPromotion.BargainPrice)
                        {
                            minBargainPromotion = groupMin;
                        }
                    }
                    // The candidate replaces everything only if it beats the current Price and no
                    // 直接特价 or 限时特价 is attached. When Promotions is null, the null-conditional
                    // Count gives null, which is not equal to 0, so no swap happens.
                    if (minBargainPromotion.BargainPrice < master.Price
                        && master.Promotions?.Count(x => x.PromotionType == PromotionType.直接特价 || x.PromotionType == PromotionType.限时特价) == 0)
                    {
                        //换回原价
                        master.Promotions = new List<PromotionItem>();
                        master.Price = master.SalePrice;
                        master.BargainReason = null;
                        master.Promotions.Add(minBargainPromotion);
                        CalculateItem(master, minBargainPromotion);
                    }
                }
            }

            // The member discount only applies to lines whose TradeNo matches the current order
            // with a member, and is skipped when a 限时特价 promotion is present.
            if (Order != null && Order.Member != null && master.TradeNo == Order.TradeNo)
            {
                //无限时特价时，再应用会员折扣
                if (master.Promotions?.Find((f) => f.PromotionType == PromotionType.限时特价) == null)
                {
                    var promotionItem = master.Promotions?.Find((X) => X.PromotionType == PromotionType.会员);
                    // The 会员 promotion is applied only when none exists yet and ApplyVipDiscount
                    // returns true. It is looked up again afterwards and applied only if found.
                    if (promotionItem == null && Instance.ApplyVipDiscount(master, Order, false, null))
                    {
                        promotionItem = master.Promotions?.Find((X) => X.PromotionType == PromotionType.会员);
                        if (promotionItem != null)
                        {
                            CalculateItem(master, promotionItem);
                        }
                    }
                }
            }

            //口味处理
            if (master.Flavors != null && master.RowType != OrderRowType.MealMaster)
            {
                // Flavors of a meal master are not recalculated. Each flavor's quantity scales
                // with the effective line quantity: BaseQuantity 2 on 3 effective items gives 6.
                master.Flavors.ForEach(x =>
                {
                    x.OrderItemQuantity = effectiveQuantity;

                    //口味数量=加价份数 x 对应菜品数量

                    x.Quantity = x.BaseQuantity * x.OrderItemQuantity;

                    // QtyFlag 1 means the option is free, 2 means a single flat price (given back
                    // on a refund line), and 3 means the price times the scaled quantity. Any
                    // other value is treated as free.
                    switch (x.QtyFlag)
                    {
                        case 1:
                            x.Amount = 0;
                            break;

                        case 2:
                            // For example, Price 1.50 gives 1.50 on a normal line and -1.50 when
                            // the scaled quantity is negative.
                            x.Amount = ToRound(x.Quantity < 0 ? -x.Price : x.Price, 2);
                            break;

                        case 3:
                            x.Amount = ToRound(x.Quantity * x.Price, 2);
                            break;

                        default:
                            x.Amount = 0;
                            break;
                    }
                });

                // Flavor totals are summed from every flavor and used later for the header totals.
                master.FlavorNames = master.Flavors == null || master.Flavors.Count == 0 ? "" : string.Join(",", master.Flavors.ConvertAll<string>(m => m.ToString()).ToArray());

                master.FlavorAmount = master.Flavors == null ? 0 : master.Flavors.Sum(x => x.Amount);

                master.FlavorDiscountAmount = master.Flavors == null ? 0 : master.Flavors.Sum(x => x.DiscountAmount);


                master.FlavorReceivableAmount = master.Flavors == null ? 0 : master.Flavors.Sum(x => x.ReceivableAmount);
            }

            // PromotionInfo lists every remaining promotion's description, joined with commas.
            master.PromotionInfo = master.Promotions == null || master.Promotions.Count == 0 ? "" : string.Join(",", master.Promotions.ConvertAll<string>(m => m.ToDescString()).ToArray());

            if (master.Promotions != null && master.Promotions.Any())
            {
                // The line discount is taken from the last promotion in the list, not summed over
                // all of them. If that last one is 直接特价 or 限时特价, every promotion of another type
                // is removed.
                PromotionItem lastPromotion = master.Promotions.LastOrDefault();
                if (lastPromotion.PromotionType == PromotionType.直接特价 || lastPromotion.PromotionType == PromotionType.限时特价)
                {
                    master.Promotions.RemoveAll(x => !(x.PromotionType == lastPromotion.PromotionType));
                }
                master.DiscountAmount = lastPromotion.DiscountAmount;
            }
            else
            {
                master.DiscountAmount = 0;
            }

            //如果是抹零,需在这个阶段对Amount进行调整
            master.Amount = MalingIgnoreFen(master, master.Amount);

            // For example, Amount 37.50 with DiscountAmount 5.00 gives ReceivableAmount 32.50;
            // both join types use the same formula.
            if (master.JoinType == OrderItemJoinType.Amount)
            {
                master.ReceivableAmount = master.Amount - master.DiscountAmount;
            }
            else
            {
                master.ReceivableAmount = master.Amount - master.DiscountAmount;
            }

            #region 称重条码退货
            // On an amount-priced return, Amount becomes the negative label amount, for example
            // LabelAmount 18.60 gives -18.60. This is skipped when Amount is not positive, or when
            // a promotion has reason 以秤内价格为准 or OnlineFlag 1. ReceivableAmount is always made
            // negative.
            if (master.CashierAction == CashierAction.Return && master.JoinType == OrderItemJoinType.Amount)
            {
                if (!master.Promotions.Exists(x => x.Reason == "以秤内价格为准" || x.OnlineFlag == 1) && master.Amount > 0)
                {
                    //③秤链门店：建议除了明珠菜、称重牛肉是录入金额退货，其他皆录入重量退货 原单价录入金额退货 条码金额也显示负的，
                    master.Amount = 0 - Math.Abs(master.LabelAmount);
                }
                master.ReceivableAmount = 0 - Math.Abs(master.ReceivableAmount);
            }
            #endregion

            //折扣率
            master.DiscountRate = master.Amount == 0 ? 0 : ToRound(master.DiscountAmount / master.Amount, 4);

            //头部栏用数据
            //合计金额
            master.TotalAmount = master.Amount + master.FlavorAmount;

            //折扣合计
            master.TotalDiscountAmount = master.DiscountAmount + master.FlavorDiscountAmount;

            //合计应收
            master.TotalReceivableAmonut = master.ReceivableAmount + master.FlavorReceivableAmount;

            //优惠券
            master.CouponAmount = master.ItemPayList.FindAll(x => x.No == "07").Sum(x => x.ShareAmount);

            //减券应收
            master.TotalReceivableRemoveCouponAmount = master.TotalReceivableAmonut - master.CouponAmount;

            //合摊掉优惠券的即时成本
            master.ShareCouponLeastCost = master.ItemPayList.FindAll(x => x.No == "07").Sum(x => x.ShareCouponLeastCost);

            //减即时成本优惠券应收
            master.TotalReceivableRemoveCouponLeastCost = master.TotalReceivableAmonut - master.ShareCouponLeastCost;

            // RealPayAmount sums the shares of payments whose No matches a cached PayMode with
            // IncomeFlag 1. If the cache returns null, RealPayAmount keeps its previous value.
            List<PayMode> payModeList = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
            if (payModeList != null)
            {
                //实收金额
                master.RealPayAmount = master.ItemPayList.FindAll(x => payModeList.FirstOrDefault(y => y.No == x.No && y.IncomeFlag == 1) != null).Sum(x => x.ShareAmount);
            }

            //折扣率
            master.TotalDiscountRate = master.TotalAmount == 0 ? 0 : ToRound(master.TotalDiscountAmount / master.TotalAmount, 4);

            // CartDiscount mirrors the combined item and flavor discount, and DiscountPrice is the
            // Price left after all promotion steps (0 for a gift).
            master.CartDiscount = master.TotalDiscountAmount;
            master.DiscountPrice = master.Price;

            //抹零Amount
            master.MalingAmount = master.Promotions == null || master.Promotions.Count == 0 ? 0 : master.Promotions.FindAll(x => x.PromotionType == PromotionType.抹零).Sum(x => x.DiscountAmount);

            // Every recalculation restamps the modifying worker and time.
            master.ModifyUser = Global.Instance.Worker.No;
            master.ModifyDate = DateTimeUtils.GetNowFormat();
        }

        /// <summary>
        /// Returns true for items that are not weighed. For weighed items it returns false when
        /// both promotion lists are empty or null, and true when a candidate promotion has reason
        /// 直接特价. Otherwise it returns whether a 会员 promotion is attached.
        /// </summary>
        public static bool SkipWeigthPrice(OrderItem orderItem)
        {
            #region 【非称重的商品不会被直接特价影响】
            if (orderItem.WeightFlag == 0)
            {
                return true;
            }
            #endregion

            // A weighed item with no candidate and no attached promotions is reported as false.
            if ((orderItem.AttendPromotions == null || orderItem.AttendPromotions.Count == 0)
                       && (orderItem.Promotions == null || orderItem.Promotions.Count == 0))
                return false;
            if (orderItem.AttendPromotions != null
                        && orderItem.AttendPromotions.Exists(t => t.Reason == "直接特价"))
            {
                return true;
            }
            // The final answer depends only on whether an attached 会员 promotion exists; other
            // attached types give false.
            if (orderItem.Promotions != null)
            {
                return orderItem.Promotions.Exists(t => t.PromotionType == PromotionType.会员);
            }

            return false;
        }
    }
}
