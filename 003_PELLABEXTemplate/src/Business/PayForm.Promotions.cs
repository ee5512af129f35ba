/*
 * Formats the pay-type shortcut tiles and runs the promotion flow for the current order held in
 * _orderObject. OpenSelectPromotion filters candidate promotion orders against line sales
 * settings, CalculatePromotionUse and IgnoreLowerGiftPromotion. It then groups what is left by
 * PromotionId, and either shows SelectPromotionPlanForm or hands the single remaining group to
 * ApplyPromotionPlan. ApplyPromotionPlan sends gift-flagged orders to SelectGiftProductForm
 * through OpenSelectGiftProduct and recalculates the order for the rest. The fields giftPromotions
 * and smList are refilled on every OpenSelectPromotion call and are read by the helpers it calls.
 * SplitOrderItem separately rebuilds one order item as several items whose quantities add up to
 * the original.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace PELLABEX.Template.Business
{
    /// <summary>
    /// 收银支付
    /// </summary>
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// 显示支付方式快捷方式
        /// </summary>
        void ShowShortcut(SubItemsCollection collection, bool showTileText = true)
        {
            // Rewrites each tile's caption in place, so running it twice sees the already
            // rewritten text as its input.
            foreach (var c in collection)
            {
                // Entries that are not metro tiles are left untouched.
                if (!(c is MetroTileItem tile))
                    continue;

                // Only the first space-separated word of the caption is parsed; if it is not an
                // enum name, choice keeps the enum's default value and still goes through the
                // lookup and switch below.
                Enum.TryParse(tile.Text.Split(' ')[0], out PayTypeEnum choice);
                // When payTypeDic has an entry for the type's name, the caption becomes that name
                // followed directly by the dictionary value, with no separator, dropping the rest
                // of the old text.
                if (payTypeDic.ContainsKey(choice.Name()))
                {
                    var txt = $"{ choice.Name() }{ payTypeDic[choice.Name()] }";
                    tile.Text = txt;
                }
                // For the listed types the name is then replaced by a display label; Replace
                // changes every occurrence in the caption, and unlisted types keep their name.
                switch (choice)
                {
                    case PayTypeEnum.fp:
                        tile.Text = tile.Text.Replace(choice.Name(), "扫码付");
                        break;
                    case PayTypeEnum.bp://银联云闪付
                        tile.Text = tile.Text.Replace(choice.Name(), "云闪付");
                        break;
                    case PayTypeEnum.sp://积分
                        tile.Text = tile.Text.Replace(choice.Name(), "积分付");
                        break;
                    case PayTypeEnum.swxp://零钱
                        tile.Text = tile.Text.Replace(choice.Name(), "零钱付");
                        break;
                    case PayTypeEnum.szxp://数字币
                        tile.Text = tile.Text.Replace(choice.Name(), "数字币");
                        break;
                    case PayTypeEnum.mtp:
                        tile.Text = tile.Text.Replace(choice.Name(), "终端付");
                        break;
                    case PayTypeEnum.mt:
                        tile.Text = tile.Text.Replace(choice.Name(), "美团");
                        break;
                }
            }
        }

        /// <summary>
        /// Example: item quantity 5 split as (2, 1) gives sum 3, so a remainder part of 2 is
        /// appended and three parts of 2, 1 and 2 are generated.
        /// </summary>
        Tuple<bool, string, List<OrderItem>> SplitOrderItem(OrderItem item, params decimal[] quantitys)
        {
            Tuple<bool, string, List<OrderItem>> result = null;
            try
            {
                List<decimal> qs = quantitys.ToList();
                var sum = qs.Sum();
                // A zero total, including an empty parameter list, is rejected before anything is
                // generated.
                if (sum == 0)
                {
                    return new Tuple<bool, string, List<OrderItem>>(false, "拆分数量不能为0", null);
                }
                // Parts may not add up to more than the item holds.
                if (sum > item.Quantity)
                {
                    return new Tuple<bool, string, List<OrderItem>>(false, "拆分总数超出订单项总数", null);
                }
                // Any shortfall becomes one extra part, so the parts always total the original
                // quantity.
                if (sum < item.Quantity)
                {
                    qs.Add(item.Quantity - sum);
                }
                var product = item.ProductExt;
                List<OrderItem> orderItems = new List<OrderItem>();
                foreach (var q in qs)
                {
                    // Each part is a freshly generated order item for the same product and join
                    // type, not a copy of the original, and generation may yield several items.
                    OrderItem orderItem = OrderUtils.Instance.NewOrderItem(_orderObject, product, item.JoinType);
                    var res = OrderUtils.Instance.GenerateOrderItem(_orderObject, product, orderItem, false);
                    // A part whose generation fails is skipped, yet the overall result is still
                    // reported as success.
                    if (res.Item1)
                    {
                        List<OrderItem> orderItems1 = res.Item3;
                        orderItems1.ForEach(x =>
                        {
                            // Quantity is set before Calculate so the item's amounts follow the
                            // part's quantity.
                            x.Quantity = q;
                            OrderUtils.Calculate(x, false);
                        });
                        orderItems.AddRange(orderItems1);
                    }
                }
                // The original item is neither changed nor removed here.
                result = new Tuple<bool, string, List<OrderItem>>(true, "拆分成功", orderItems);
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into a failure tuple with a null list.
                LOGGER.Error(ex, "拆分订单项异常");
                result = new Tuple<bool, string, List<OrderItem>>(false, "拆分订单项异常", null);
            }
            return result;
        }

        /// <summary>
        /// Returns true only when an exception occurred; an empty candidate list and a normal run
        /// both return false, and action receives whether a choice among several groups exists.
        /// </summary>
        bool OpenSelectPromotion(List<PromotionOrder> promotionOrderList, Action<bool> action, bool isFirstLoad = false)
        {
            var error = false;
            // Both lists are rebuilt on each call; CalculatePromotionUse and
            // IgnoreLowerGiftPromotion read them, so they reflect these plans only after this
            // point.
            giftPromotions.Clear();
            smList.Clear();
            smList.AddRange(new List<string>() { "p_f_s_singlensm", "p_f_s_doublensm", "b_f_s_singlensm", "b_f_s_doublensm", "c_f_s_singlensm", "c_f_s_doublensm", "a_f_s_singlensm", "a_f_s_doublensm", "cob_f_m_giftlowerproduct", "cab_f_m_giftlowerproduct", "p_f_m_giftlowerproduct" });
            //赠送商品促销活动
            giftPromotions.AddRange(new List<string>
            {
                "p_f_s_npmgiftproduct", "b_f_s_npmgiftproduct", "c_f_s_npmgiftproduct", "a_f_s_npmgiftproduct", "cab_f_m_npmgiftproduct", "cob_f_m_npmgiftproduct" //满送赠品
                ,"p_f_s_quantitygiftproduct", "b_f_s_quantitygiftproduct", "c_f_s_quantitygiftproduct", "a_f_s_quantitygiftproduct", "cab_f_m_quantitygiftproduct", "cob_f_m_quantitygiftproduct" //买送赠品
                ,"f_s_giftlowerproduct", "b_f_s_giftlowerproduct", "c_f_s_giftlowerproduct", "a_f_s_giftlowerproduct"//赠送超低价
            });
            // Plans in smList also count as gift promotions.
            giftPromotions.AddRange(smList);
            try
            {
                // Missing settings default to "0"; all checks below compare against the strings
                // "1" and "0".
                var allowForDiscount = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_discount") ?? "0";
                var allowForDiscountProduct = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_discount_product") ?? "0";
                var allowForBargain = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_bargin") ?? "0";
                var allowForVip = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_vip") ?? "0";
                var allowForMember = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_member") ?? "0";
                var allowForPromotion = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("allow_full_promotion_for_promotion") ?? "0";
                // flag is not reset per promotion, so a value set while checking one promotion
                // carries into the next until reassigned.
                var flag = false;
                List<PromotionOrder> removes = new List<PromotionOrder>();
                for (int i = 0; i < promotionOrderList.Count; i++)
                {
                    var promotionOrder = promotionOrderList[i];
                    //去除赠送商品促销
                    if (giftPromotions.Contains(promotionOrder.PromotionPlan))
                    {
                        if (promotionOrder.EffectItems != null)
                        {
                            foreach (var item in promotionOrder.EffectItems)
                            {
                                // An effect item carrying no promotions is allowed.
                                if (item.Promotions == null || item.Promotions.Count == 0)
                                    flag = true;
                                else
                                {
                                    var firstPromotion = item.Promotions.FirstOrDefault();
                                    if (firstPromotion != null)
                                    {
                                        // Only the item's first promotion decides, by its type and
                                        // the matching setting.
                                        switch (firstPromotion.PromotionType)
                                        {
                                            case PromotionType.ProductDiscount://商品让价
                                                flag = allowForDiscount == "1";
                                                break;
                                            case PromotionType.BuyGiftProduct://买赠促销
                                                flag = allowForBargain == "1";
                                                break;
                                            case PromotionType.MemberPromotion://会员促销
                                                flag = allowForVip == "1" || allowForMember == "1";
                                                break;
                                            case PromotionType.OrderDiscount:
                                                flag = allowForPromotion == "1";
                                                break;
                                            default:
                                                flag = true;
                                                break;
                                        }
                                    }
                                    if (!removes.Contains(promotionOrder))
                                    {
                                        // With allow_full_promotion_for_discount_product at "0", a
                                        // gift promotion is removed regardless of the type check.
                                        if (!flag || allowForDiscountProduct == "0")
                                        {
                                            removes.Add(promotionOrder);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //去除赠送超低价促销
                    if (IgnoreLowerGiftPromotion(promotionOrder))
                    {
                        // Forcing flag to false makes the removal block below run for this
                        // promotion.
                        flag = false;
                        if (!removes.Contains(promotionOrder))
                            removes.Add(promotionOrder);
                    }
                    //将去除的促销单剔除
                    if (!flag || allowForDiscountProduct == "0")
                    {
                        // Removing while iterating: the next element is remembered and i is set so
                        // that i++ lands on it. Example: [A, B, C] at i = 0 with A removed gives B
                        // at index 0, so i = -1 and the next pass reads B; with no next element, i
                        // = Count ends the loop.
                        var next = i + 1 < promotionOrderList.Count ? promotionOrderList[i + 1] : null;
                        removes.ForEach(x => promotionOrderList.Remove(x));
                        i = next != null ? promotionOrderList.IndexOf(next) - 1 : promotionOrderList.Count;
                    }
                }
                // Nothing survived filtering, so the callback is told there is no choice.
                if (!promotionOrderList.Any())
                {
                    action?.Invoke(false);
                    return false;
                }
                var list = new List<PromotionOrderGroup>();
                #region 获取限额提示信息
                // Orders sharing a PromotionId form one group; only the group's first order is
                // checked, using its own DiscountAmount.
                foreach (var item in promotionOrderList.GroupBy(x => x.PromotionId).ToDictionary(x => x.Key, x => x.ToList()))
                {
                    var p = item.Value.First();
                    // Groups for which CalculatePromotionUse returns true are left out of the
                    // offer list.
                    if (!CalculatePromotionUse(p, p.DiscountAmount))
                    {
                        string reason = p.Reason;
                        StringBuilder sb = new StringBuilder();
                        // When several remaining orders share the plan group, one reason per
                        // distinct plan is joined; reasons "a" and "b" give "a；b", and the
                        // Substring drops the trailing one-character separator.
                        var rPromotions = promotionOrderList.FindAll(x => x.PromotionPlanGroup == p.PromotionPlanGroup);
                        if (rPromotions.Count > 1)
                        {
                            //去重
                            var rPromotions1 = rPromotions.GroupBy(x => x.PromotionPlan).Select(x => x.First()).ToList();
                            sb = new StringBuilder();
                            foreach (var rPromotion in rPromotions1)
                            {
                                sb.Append(rPromotion.Reason + "；");
                            }
                            reason = sb.ToString().Substring(0, sb.ToString().Length - 1);
                        }
                        var itemNew = new PromotionOrderGroup() { PromotionId = item.Key, Promotions = item.Value, Reason = reason };
                        list.Add(itemNew);
                    }
                }
                #endregion
                // DoEvents lets pending UI messages run before the callback, which is told true
                // only when more than one group is offered.
                isApplyAddCard = false;
                Application.DoEvents();
                action?.Invoke(list.Any() && list.Count > 1);
                // On first load the method only reports; nothing is shown or applied.
                if (isFirstLoad) return error;
                if (list.Any() && list.Count > 1)
                {
                    // The selection dialog opens only if some cached promotion ticket's
                    // LowestRevenue is at most the first group's first DiscountAmount; otherwise
                    // nothing is applied.
                    if (PELLABEX.Common.DataCacheManager.CachePromotionTicket().FirstOrDefault(x => x.LowestRevenue <= list.FirstOrDefault().Promotions.FirstOrDefault().DiscountAmount) != null)
                    {
                        // An already open selection form is reused instead of creating a second
                        // one.
                        var dialogForm = (SelectPromotionPlanForm)Application.OpenForms["SelectPromotionPlanForm"];
                        if (dialogForm == null)
                        {
                            dialogForm = new SelectPromotionPlanForm();
                        }
                        // The chosen plan is handled in OnPromotionPlanSelected when the overlay
                        // closes.
                        Action<TransparentEventArgs> _closeAfter = e =>
                        {
                            OnPromotionPlanSelected(dialogForm, e);
                        };
                        dialogForm.BindDataSource(list);
                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), this.FindForm(), dialogForm, 0.7, _closeAfter);
                    }
                }
                else if (list.Count == 1)
                {
                    // A single group is applied without asking, with giftPromotions as the plan
                    // list for full-amount handling.
                    ApplyPromotionPlan(list.FirstOrDefault().Promotions, giftPromotions);
                }
            }
            catch (Exception ex)
            {
                // On failure the callback gets false and the method returns true.
                action?.Invoke(false);
                error = true;
                LOGGER.Error(ex, "选择整单促销异常");
            }
            return error;
        }
        /// <summary>
        /// Applies the given promotion orders to _orderObject; plans lists the plan codes whose
        /// products get their earlier promotions cleared under the full-amount setting.
        /// </summary>
        void ApplyPromotionPlan(List<PromotionOrder> promotions, List<string> plans)
        {
            var isFullAmount = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("order_amount_for_promotion_full_amount") == "1";
            var gifts = promotions?.FindAll(x => x.GiftFlag);

            if (gifts != null && gifts.Count > 0)
            {
                // Gift-flagged orders go to the gift selection dialog, while the non-gift orders
                // below are still applied in this same call.
                OpenSelectGiftProduct(gifts);
            }
            var noGifts = promotions?.FindAll(x => !x.GiftFlag);
            foreach (var i in noGifts)
            {
                //计算赠送商品金额里是否有低价阈值的
                if (i.GiftLowPriceFlag)
                {
                    // Low-price gift handling runs against the real order before this order's
                    // effect items are checked.
                    GiftLowPriceProduct(i, _orderObject);
                }
                //赠送商品在整单促销的情况
                if (i.IsDiscountAmount)
                {
                    // Effect items whose total discount exceeds the promotion's discount are
                    // dropped; m-- keeps the index on the element that moved into the removed
                    // slot. Example: a discount of 10 drops an item with 12 and keeps one with 8.
                    for (int m = 0; m < i.EffectItems.Count; m++)
                    {
                        var j = i.EffectItems[m];
                        if (j.TotalDiscountAmount > i.DiscountAmount)
                        {
                            i.EffectItems.Remove(j);
                            m--;
                        }
                    }
                }
                // An order left with no effect items is not added to the order at all.
                if (i.EffectItems.Count > 0)
                {
                    _orderObject.Promotions.Add(i);
                    var items = i.EffectItems;
                    //整单促销
                    if (isFullAmount && plans.Contains(i.PromotionPlan))
                    {
                        // Under the full-amount setting, existing promotions on order items with
                        // the same product ids are cleared before calculation, so discounts are
                        // not stacked.
                        var ids = i.EffectItems.Select(x => x.ProductId).ToList();
                        if (ids != null && ids.Count > 0)
                        {
                            _orderObject.Items.FindAll(x => ids.Contains(x.ProductId))?.ForEach(x => x.Promotions.Clear());
                        }
                    }
                    // items is the same list as i.EffectItems, trimmed above.
                    PromotionUtils.Calculate(_orderObject, i, items);

                    // The grid is not refreshed while the gift selection form is open.
                    if (Application.OpenForms["SelectGiftProductForm"] == null)
                    {
                        UpdateGridAllRow();
                    }
                    // afterAddCardPay runs only when the current order is the last non-gift one by
                    // Id and there were no gift orders.
                    if (i.Id == noGifts.LastOrDefault().Id && gifts?.Count == 0)
                    {
                        afterAddCardPay();
                    }
                }
            }
        }
        /// <summary>
        /// Returning true marks the promotion as blocked, which makes OpenSelectPromotion leave its
        /// group out. The first check is an overlap with the same promotion already on the order;
        /// the second is a per-spec limit check.
        /// </summary>
        bool CalculatePromotionUse(PromotionOrder promotionOrder, decimal discountAmount)
        {
            bool result = false;
            // Looks for the same PromotionId already applied to the order.
            var oldPromotion = _orderObject.Promotions.FirstOrDefault(x => x.PromotionId == promotionOrder.PromotionId);
            if (oldPromotion != null)
            {
                if (_orderObject.Promotions != null && oldPromotion.EffectItems != null)
                {
                    if (promotionOrder?.EffectItems != null)
                    {
                        if (promotionOrder?.EffectItems.Count > 0)
                        {
                            foreach (var item in promotionOrder.EffectItems)
                            {
                                // A missing setting counts as "0".
                                var autoAQWCS = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("auto_add_quantity_when_sale") ?? "0";
                                if (oldPromotion.EffectItems.Exists(x => x.ProductId == item.ProductId))
                                {
                                    // An overlapping product blocks the promotion unless its plan
                                    // contains "p_t_s_tjzh" or automatic quantity adding is on.
                                    if ((promotionOrder.PromotionPlan == null
                                        || !promotionOrder.PromotionPlan.Contains("p_t_s_tjzh"))
                                        && autoAQWCS == "0")
                                    {
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //判断同商品判断限额
            if (!result && promotionOrder.EffectItems != null && promotionOrder.EffectItems.Count > 0)
            {
                //用原价计算
                var spus = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(promotionOrder.EffectItems).GroupBy(x => x.SpecId);
                // Discount totals per SpecId come from a deep clone; two effect items of spec S
                // with discounts 3 and 4 give dis[S] = 7.
                Dictionary<string, decimal> dis = new Dictionary<string, decimal>();
                foreach (var spu in spus)
                {
                    var fItem = spu.FirstOrDefault();
                    var total = spu.Sum(x => x.DiscountAmount);
                    dis.Add(fItem.SpecId, total);
                }
                foreach (var item in promotionOrder.EffectItems)
                {
                    // Effect items are matched to the order's current items by Id.
                    var curItem = _orderObject.Items.FirstOrDefault(x => x.Id == item.Id);
                    bool isOver = false;
                    if (curItem != null && dis.ContainsKey(curItem.SpecId))
                    {
                        // In mode "D" the limit is recomputed per item and overwrites the
                        // parameter; rate 0.9 on a total of 50 gives round(0.1 × 50, 2) = 5.00.
                        if (promotionOrder.PromotionMode == "D")
                        {
                            discountAmount = OrderUtils.ToRound((1 - promotionOrder.DiscountRate) * item.TotalAmount, 2);
                        }
                        // With dis[S] = 7 against a limit of 5, isOver is true.
                        isOver = dis[curItem.SpecId] > discountAmount;
                    }

                    // Items that are missing, lack an order-discount promotion, or carry one of
                    // the listed plans (or a "tjzh" plan from another PromotionSn) pass unless
                    // they are over a nonzero limit and the plan is not in smList; any other item
                    // blocks at once.
                    if (curItem == null || curItem.Promotions == null || curItem.Promotions.Count <= 0 || !curItem.Promotions.Exists(x => x.PromotionType == PromotionType.OrderDiscount)
                        || curItem.Promotions.Exists(y => y.PromotionPlan != null && (y.PromotionPlan.Contains("d_s_zjzk")
                                                                                        || y.PromotionPlan.Contains("t_s_doubleprice")
                                                                                        || y.PromotionPlan.Contains("t_s_zjtj")
                                                                                        || y.PromotionPlan.Contains("t_s_fullquantity")
                                                                                        || (y.PromotionPlan.Contains("tjzh") && y.PromotionSn != promotionOrder.PromotionSn))))
                    {
                        if (!isOver || discountAmount == 0 || smList.Contains(promotionOrder.PromotionPlan))
                            continue;
                    }
                    // The first blocking item ends the scan.
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 赠送超低价金额大于整体金额，丢弃该促销
        /// </summary>
        bool IgnoreLowerGiftPromotion(PromotionOrder promotionOrder)
        {
            // Returns true to discard the promotion; only promotions with GiftLowPriceFlag are
            // tested, and others are always kept.
            if (promotionOrder.GiftLowPriceFlag)
            {
                try
                {
                    //校验当前的商品
                    var orderObject = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(_orderObject);
                    //原本未选择的商品项
                    var newCalcPro = orderObject.AttendPromotions.Find(x => x.PromotionPlan == promotionOrder.PromotionPlan);
                    //新的商品引用，不会同母对象联动
                    var effectItems = newCalcPro.EffectItems?.Select(x => x.Id).ToList();
                    // The cloned promotion's effect items are pointed at the clone's order items
                    // with the same Id, so the trial calculation changes only the clone; ids not
                    // found keep their old reference.
                    for (var i = 0; i < effectItems.Count; i++)
                    {
                        var item = orderObject.Items.Find(y => y.Id == effectItems[i]);
                        if (item != null)
                        {
                            newCalcPro.EffectItems[i] = item;
                        }
                    }

                    // These steps repeat ApplyPromotionPlan on the clone to get the discount the
                    // promotion would produce.
                    GiftLowPriceProduct(newCalcPro, orderObject);
                    orderObject.Promotions.Add(newCalcPro);
                    //整单促销、如果赠送的有当前算价订单中的商品，则不进行优惠计算，多次优惠叠加
                    if (PELLABEX.Common.DataCacheManager.GetLineSalesSetting("order_amount_for_promotion_full_amount") == "1"
                        && giftPromotions.Contains(newCalcPro.PromotionPlan))
                    {
                        var ids = newCalcPro.EffectItems.Select(x => x.ProductId).ToList();
                        if (ids != null && ids.Count > 0)
                        {
                            orderObject.Items.FindAll(x => ids.Contains(x.ProductId))?.ForEach(x => x.Promotions.Clear());
                        }
                    }
                    PromotionUtils.Calculate(orderObject, newCalcPro, newCalcPro.EffectItems);
                    //计算订单项
                    if (orderObject != null)
                    {
                        foreach (var item in orderObject.Items)
                        {
                            if (item != null)
                            {
                                // Items are recalculated before the order so the order's
                                // DiscountAmount reflects them.
                                OrderUtils.Calculate(item);
                            }
                        }
                    }
                    OrderUtils.Calculate(orderObject);
                    // The promotion is kept only if it yields a strictly larger discount than the
                    // current order; an equal discount discards it.
                    if (orderObject.DiscountAmount > _orderObject.DiscountAmount)
                        return false;
                }
                catch (Exception ex)
                {
                    // Any exception, such as no plan match in AttendPromotions, is logged and the
                    // code falls through to return true, discarding the promotion.
                    LOGGER.Error(ex, "赠送低价商品促销计算异常");
                }
            }
            else return false;
            return true;
        }

        /// <summary>
        /// Shows the gift product selection for the given orders and passes count through to
        /// OnGiftProductsSelected; returns true only when an exception occurred.
        /// </summary>
        bool OpenSelectGiftProduct(List<PromotionOrder> promotionOrders, int count = 0)
        {
            var error = false;
            // promotionTotal is reset before each gift selection.
            promotionTotal = 0;
            try
            {
                // An already open gift form is reused instead of creating a second one.
                var dialogForm = (SelectGiftProductForm)Application.OpenForms["SelectGiftProductForm"];
                if (dialogForm == null)
                {
                    dialogForm = new SelectGiftProductForm();
                }
                Action<TransparentEventArgs> _closeAfter = e =>
                {
                    OnGiftProductsSelected(promotionOrders, count, e);
                };

                dialogForm.BindDataSource(promotionOrders);
                // The form is shown through the transparent overlay at 0.7, and its close runs the
                // callback above.
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), this.FindForm(), dialogForm, 0.7, _closeAfter);
            }
            catch (Exception ex)
            {
                error = true;
                LOGGER.Error(ex, "整单促销选择商品异常");
            }
            return error;
        }
    }
}
