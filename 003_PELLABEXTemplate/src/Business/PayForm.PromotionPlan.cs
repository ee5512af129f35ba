/*
 * Applies promotion plans to the current order held in `_orderObject` and redraws the pay screen.
 * Plans run in a fixed order: VIP-tagged promotions first, then TJZH-tagged ones, then a remaining
 * promotion only if it is the only one left. After that, the TJZH results are run again through
 * `ExecPromotionPlan` to stack their gifts. For each plan, the per-plan overload removes and adds
 * order lines as the plan says, applies member prices to lines outside the plan and records a
 * NapfJie promotion. The two callbacks handle the plan-choice dialog and the gift-choice dialog;
 * the gift callback builds gift lines with a gift amount or gift quantity. Every path shares
 * `_orderObject`, the `giftPromotions` list and `payMainControl1`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Payment;
using PELLABEX.Template.Forms;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// Applies one executed plan to the order. A null plan is ignored. `discountAmount` and
        /// `effectAmount` set the promotion's rate, and `quantity` is the total quantity of the
        /// plan's effect lines, used to decide whether `addRows` must be added again.
        /// </summary>
        private void ApplyPromotionPlan(ApplyPromotionResult promotionPlan, List<PromotionOrder> currentGiftPromotions, PromotionOrder pro, decimal discountAmount, decimal effectAmount, decimal quantity)
        {
            if (promotionPlan == null)
            {
                return;
            }
            // Original lines are removed only when the plan lists rows to delete and the discount
            // is positive. Lines are matched by Id, and the order is flagged as split.
            if (promotionPlan.deleteRows.Count > 0 && discountAmount > decimal.Zero)
            {
                _orderObject.isSplit = true;
                //1.2 原始小票行取消
                _orderObject.Items.RemoveAll(x => promotionPlan.deleteRows.Exists(y => y.Id == x.Id));
            }
            if (promotionPlan.addRows.Count > 0)
            {
                // 原始行需要判断存在的情况，存在不添加之前的，之前数量不足使用方案
                if (_orderObject.Items.Count() > 0)
                {
                    // Maps each ProductId to the first order line with that product; later lines
                    // of the same product are skipped, so only the first line is compared below.
                    var dic = new Dictionary<string, OrderItem>();
                    _orderObject.Items.ForEach(x =>
                    {
                        if (!dic.ContainsKey(x.ProductId))
                        {
                            dic.Add(x.ProductId, x);
                        }
                    });
                    foreach (var item in promotionPlan.addRows)
                    {
                        if (dic.ContainsKey(item.ProductId))
                        {
                            var currentItem = dic[item.ProductId];
                            // The fetched line of this product is compared with the plan
                            // quantity. Only the first addRow that is missing, or whose line falls
                            // short, adds the whole addRows list, and the break keeps it from
                            // being added twice.
                            if (currentItem.Quantity < quantity)
                            {
                                _orderObject.Items.AddRange(promotionPlan.addRows);
                                break;
                            }
                        }
                        else
                        {
                            _orderObject.Items.AddRange(promotionPlan.addRows);
                            break;
                        }
                    }
                    dic.Clear();
                }
                else
                {
                    // The order has no lines, so the plan's new rows are added without any check.
                    _orderObject.Items.AddRange(promotionPlan.addRows);
                }
            }
            // For member orders, lines outside `effectRows` (matched by Id) get member pricing.
            // The check runs only when the order holds more lines than `effectRows`.
            if (_orderObject.IsMember == 1)
            {
                if (_orderObject.Items.Count > promotionPlan.effectRows.Count)
                {
                    var otherItems = _orderObject.Items.FindAll(x => !promotionPlan.effectRows.Select(S => S.Id).ToList().Contains(x.Id));
                    otherItems?.ForEach(PromotionUtils.UseMemberAmount);
                }
            }
            // Builds the promotion record from the source promotion's identifiers, marks it
            // online, enabled and not a gift, and attaches the plan's effect rows.
            var p = PromotionUtils.NewPromotion(_orderObject, PromotionType.NapfJie);

            p.OnlineFlag = 1;
            p.Reason = pro.Reason;
            p.Enabled = true;
            p.PromotionId = pro.PromotionId;
            p.PromotionMode = pro.PromotionMode;
            p.ScopeType = pro.ScopeType;
            p.PromotionSn = pro.PromotionSn;
            p.PromotionPlan = pro.PromotionPlan;
            p.ScheduleId = pro.ScheduleId;
            p.ScheduleSn = pro.ScheduleSn;
            p.GiftFlag = false;
            p.EffectItems = promotionPlan.effectRows;
            // The rate comes from discount over effect amount. For example, a discount of 20 on an
            // effect amount of 100 passes 0.2 to `Convert2CalculateRate`. A zero `effectAmount`
            // throws `DivideByZeroException` in decimal division.
            p.DiscountRate = OrderUtils.Convert2CalculateRate(discountAmount / effectAmount);
            p.DiscountAmount = discountAmount;
            p.IsDiscountAmount = true;
            p.Amount = promotionPlan.finalAmount;
            _orderObject.Promotions.Add(p);
            // Runs only after the record is in `_orderObject.Promotions`, so the calculation sees
            // the new promotion together with its effect rows.
            PromotionUtils.Calculate(_orderObject, p, promotionPlan.effectRows);
        }

        /// <summary>
        /// Evaluates every TJZH-tagged promotion against the items it can use. Each one with a
        /// positive discount is returned as a tuple (promotion, discount, deferred action, effect
        /// items). The action later recalculates the order for that promotion and adds it to
        /// `currentGiftPromotions`. Only the tuples chosen below have their action invoked here;
        /// the caller receives every evaluated tuple through the out parameter.
        /// </summary>
        private void HandleTJZHPromotionWithPromotionPlan(List<PromotionOrder> promotionOrders, List<PromotionOrder> currentGiftPromotions, out List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>> tjzhPromotion)
        {
            tjzhPromotion = new List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>();
            var tjzhPromotionDesc = new List<IGrouping<string, Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>>();
            foreach (var x in promotionOrders)
            {
                if (PromotionPlanType.TagInTJZH(x.PromotionPlan))
                {
                    var effectItems = new List<OrderItem>();
                    var desc = x.CalculateDiscount(x.GetAvailOrderItems(_orderObject), effectItems);
                    if (desc > decimal.Zero)
                    {
                        //叠加赠品处理（全场打折3件8折，1件9折，需要按照当前使用方案）
                        var action = new Action(() =>
                        {
                            PromotionUtils.Calculate(_orderObject, x, effectItems);
                            currentGiftPromotions.Add(x);
                        });
                        tjzhPromotion.Add(new Tuple<PromotionOrder, decimal, Action, List<OrderItem>>(x, desc, action, effectItems));
                    }
                }
            }
            if (tjzhPromotion.Count > 0)
            {
                // Grouping happens only when every action has the same Target as the first one.
                // Otherwise `tjzhPromotionDesc` stays empty and the selection below has no group
                // to add.
                var firstTarget = tjzhPromotion[0].Item3.Target;
                if (tjzhPromotion.All(x => x.Item3.Target == firstTarget))
                {
                    // The group key joins the action target, method, discount amount and discount
                    // rate, so promotions with equal discount and rate fall into one group.
                    tjzhPromotionDesc = tjzhPromotion.GroupBy(x => x.Item3.Target + "|" + x.Item3.Method + "|" + x.Item2 + "|" + x.Item1.DiscountRate).ToList();
                }
            }
            if (tjzhPromotion.Count > 0)
            {
                var list = new List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>();
                var applyItems = new List<string>();
                //只有一个方案
                if (tjzhPromotionDesc.Count == 1)
                {
                    // With exactly one group, the whole group is applied, and the product ids of
                    // its promotions' `EffectItems` are gathered into `applyItems`.
                    tjzhPromotionDesc[0].ToList().ForEach(item =>
                    {
                        applyItems.AddRange(item.Item1.EffectItems.Select(s => s.ProductId).ToList());
                    });
                    list.AddRange(tjzhPromotionDesc[0].ToList());
                }
                else
                {
                    // With several groups, the first group is always added. Each later group is
                    // checked for effect products already in `applyItems`. Once any match sets
                    // `isApply` to false, that group and every group after it are skipped.
                    var isApply = true;
                    tjzhPromotionDesc.ForEach(d =>
                    {
                        //当前方案不符合，下个方案存在符合的
                        if (d.Key != tjzhPromotionDesc.FirstOrDefault().Key)
                        {
                            foreach (var item in d)
                            {
                                if (item.Item1.EffectItems.Find(f => applyItems.Contains(f.ProductId)) != null)
                                {
                                    isApply = false;
                                }
                            }
                        }
                        if (isApply)
                        {
                            list.AddRange(d.ToList());
                        }
                    });
                }
                // For each chosen tuple, the promotion with the same PromotionSn is found. Gift
                // quantity and reason are copied from its matching effect item onto the tuple's
                // effect lines, or cleared to zero and null when the product is not there. Only
                // then is the deferred action run.
                list.ForEach(pro =>
                {
                    var current = promotionOrders.Find(x => x.PromotionSn == pro.Item1.PromotionSn);
                    pro.Item4.ForEach(orderItem =>
                    {
                        var item = current.EffectItems.Find(o => o.ProductId == orderItem.ProductId);
                        if (item == null)
                        {
                            orderItem.GiftQuantity = decimal.Zero;
                            orderItem.GiftReason = null;
                        }
                        else
                        {
                            orderItem.GiftQuantity = item.GiftQuantity;
                            orderItem.GiftReason = item.GiftReason;
                        }
                    });
                    pro.Item3?.Invoke();
                });
            }
        }
        /// <summary>
        /// 根据PromotionPlan使用综合活动
        /// </summary>
        /// <param name="promotionOrders"></param>
        private void ApplyPromotionPlan(List<PromotionOrder> promotionOrders, List<PromotionOrder> currentGiftPromotions)
        {
            // Filled by the TJZH step. After the single-promotion step, each entry is run again
            // through `ExecPromotionPlan` for gift stacking.
            var giftPromotionOrders = new List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>();
            #region 会员可用综合活动优先使用
            // VIP-tagged promotions are applied first and unconditionally, before TJZH and the
            // other promotions see the order.
            var promotionOrderNoList = (from m in promotionOrders where PromotionPlanType.TagInVip(m.PromotionPlan) select m).ToList();
            if (promotionOrderNoList != null && promotionOrderNoList.Count > 0)
            {
                var list = promotionOrderNoList.ToList();
                list.ForEach(pro =>
                {
                    var effectItems = new List<OrderItem>();
                    var discountAmount = pro.CalculateDiscount(pro.GetAvailOrderItems(_orderObject), effectItems);
                    // A promotion with no positive discount is skipped, and so is one whose plan
                    // comes back null. Returning inside the ForEach lambda moves on to the next
                    // promotion.
                    if (discountAmount > decimal.Zero)
                    {
                        var plan = ExecPromotionPlan(pro, effectItems);
                        if (plan == null)
                        {
                            return;
                        }
                        currentGiftPromotions.Add(pro);
                        var effectAmount = effectItems.Sum(x => x.Amount);
                        var quantity = effectItems.Sum(x => x.Quantity);
                        var availItems = pro.GetAvailOrderItems(_orderObject);
                        // When the discount differs from the effect amount, it is recalculated
                        // against the promotion's currently available items. With a single effect
                        // line it becomes amount times that line's Discount; for example, 50 × 0.2
                        // gives 10.
                        if (discountAmount != effectAmount)
                        {
                            discountAmount = pro.CalculateDiscount(availItems, effectItems);
                            if (effectItems.Count() == 1)
                            {
                                discountAmount = effectAmount * effectItems.FirstOrDefault().Discount;
                            }
                        }
                        pro.EffectItems = effectItems;
                        // Line discounts are reset before the plan is applied, so the plan's
                        // calculation starts from undiscounted lines.
                        effectItems.ForEach(OrderUtils.ResetDiscount);//重置单据行的折扣信息
                        ApplyPromotionPlan(plan, currentGiftPromotions, pro, discountAmount, effectAmount, quantity);//使用方案
                    }
                });
            }
            #endregion
            if (promotionOrders.Where(x => PromotionPlanType.TagInTJZH(x.PromotionPlan)).Count() > 0)
            {
                // TJZH handling comes after VIP, so its discounts are computed on the order as the
                // VIP plans left it.
                this.HandleTJZHPromotionWithPromotionPlan(promotionOrders, currentGiftPromotions, out giftPromotionOrders);
            }
            // Promotions that are neither TJZH nor VIP are handled here.
            var promotionOrderList = promotionOrders.FindAll(x => !PromotionPlanType.TagInTJZH(x.PromotionPlan) && !PromotionPlanType.TagInVip(x.PromotionPlan));
            // The loop body runs at most once. With one promotion left, it is applied and then
            // removed, which empties the list; a null plan breaks out before the removal. With
            // more than one, the loop breaks so the cashier can pick one.
            while (promotionOrderList.Count > 0)
            {
                if (promotionOrderList.Count == 1)
                {
                    var pro = promotionOrderList.FirstOrDefault();
                    var effectItems = new List<OrderItem>();
                    var discountAmount = pro.CalculateDiscount(pro.GetAvailOrderItems(_orderObject), effectItems);
                    if (discountAmount > decimal.Zero)
                    {
                        var plan = ExecPromotionPlan(pro, effectItems);
                        if (plan == null)
                        {
                            break;
                        }
                        currentGiftPromotions.Add(pro);
                        var effectAmount = effectItems.Sum(x => x.Amount);
                        var quantity = effectItems.Sum(x => x.Quantity);
                        var availItems = pro.GetAvailOrderItems(_orderObject);
                        if (discountAmount != effectAmount)
                        {
                            discountAmount = pro.CalculateDiscount(availItems, effectItems);
                            if (effectItems.Count() == 1)
                            {
                                discountAmount = effectAmount * effectItems.FirstOrDefault().Discount;
                            }
                        }
                        pro.EffectItems = effectItems;
                        effectItems.ForEach(OrderUtils.ResetDiscount);//重置单据行的折扣信息
                        ApplyPromotionPlan(plan, currentGiftPromotions, pro, discountAmount, effectAmount, quantity);//使用方案
                    }
                    promotionOrderList.Remove(pro);
                }
                else
                {
                    //多方案阻断，等待人手单选。
                    if (promotionOrderList != null && promotionOrderList.Count > 1)
                    {
                        break;
                    }
                }
            }
            //叠加赠品处理
            if (giftPromotionOrders.Count > 0)
            {
                // Each stacked-gift promotion is run again on its own effect lines. The effect
                // amount is passed as both discount and effect amount, so the rate is computed
                // from a ratio of 1; for example, 80 / 80.
                for (int i = 0; i < giftPromotionOrders.Count; i++)
                {
                    var p = giftPromotionOrders[i];
                    var plan = ExecPromotionPlan(p.Item1, p.Item4);
                    if (plan != null)
                    {
                        ApplyPromotionPlan(plan, currentGiftPromotions, p.Item1
                            , p.Item4.Sum(x => x.Amount)
                            , p.Item4.Sum(x => x.Amount)
                            , p.Item4.Sum(x => x.Quantity));//使用方案
                    }
                }
            }

            // The grid is redrawn once, after all phases, whether or not any plan was applied.
            payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, null);
        }

        /// <summary>
        /// 促销方案选择回调
        /// </summary>
        private void OnPromotionPlanSelected(SelectPromotionPlanForm dialogForm, TransparentEventArgs args)
        {
            // The dialog's hook is released before either action, so keys go back to this form.
            dialogForm.UnRegisterHook(null);
            if (args.Action == TransparentAction.Cancel)
            {
                // Cancel applies no plan, continues the card-payment flow and redraws the pay
                // screen.
                afterAddCardPay();
                payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, null, false, false);
            }
            else if (args.Action == TransparentAction.Confirm)
            {
                // Confirm applies the chosen promotions together with the shared `giftPromotions`
                // list. Data that is not a `List<PromotionOrder>` is ignored.
                var selectedOrders = args.Data as List<PromotionOrder>;
                if (selectedOrders != null)
                {
                    ApplyPromotionPlan(selectedOrders, giftPromotions);
                }
            }
        }

        /// <summary>
        /// 赠品选择回调
        /// </summary>
        private void OnGiftProductsSelected(List<PromotionOrder> promotionOrders, int count, TransparentEventArgs args)
        {
            // Cancel only redraws. In either case, `afterAddCardPay` still runs at the end when
            // `count` is zero.
            if (args.Action == TransparentAction.Cancel)
            {
                payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, null, false, false);
            }
            else if (args.Action == TransparentAction.Confirm)
            {
                var gifts = args.Data as List<PromotionGiftProduct>;
                if (gifts != null)
                {
                    var added = false;
                    foreach (var giftProduct in gifts)
                    {
                        // A gift chosen with zero quantity adds no line.
                        if (giftProduct.Quantity == decimal.Zero)
                        {
                            continue;
                        }
                        var productExt = giftProduct.Product;
                        // Builds a gift-type order line for the product. `GenerateOrderItem`
                        // reports success in Item1 and returns the rows to add in Item3.
                        var newItem = OrderUtils.Instance.NewOrderItem(_orderObject, productExt, OrderItemJoinType.Gift);
                        var result = OrderUtils.Instance.GenerateOrderItem(_orderObject, productExt, newItem, false);
                        if (result.Item1)
                        {
                            foreach (var item in result.Item3)
                            {
                                // Only product and package rows take the chosen quantity and the
                                // promotion handling. Every generated row is still calculated and
                                // added to the order.
                                if (item.RowType == OrderRowType.Product || item.RowType == OrderRowType.Package)
                                {
                                    item.Quantity = giftProduct.Quantity;
                                    var promotion = promotionOrders.Find(x => x.PromotionSn == giftProduct.PromotionSn);
                                    // The promotion is found by the gift's PromotionSn. Plans of
                                    // the npmgiftproduct kind record a separate promotion with a
                                    // gift amount. Plans of the quantitygiftproduct kind only mark
                                    // the line's gift quantity and reason.
                                    switch (promotion.PromotionPlan)
                                    {
                                        case "p_f_s_npmgiftproduct":
                                        case "b_f_s_npmgiftproduct":
                                        case "c_f_s_npmgiftproduct":
                                        case "a_f_s_npmgiftproduct":
                                        case "cab_f_m_npmgiftproduct":
                                        case "cob_f_m_npmgiftproduct":
                                            var promotionEntity = promotion.PromotionEntity;
                                            if (promotionEntity != null)
                                            {
                                                decimal giftAmount = 0;
                                                // The gift amount depends on scope type. A, CAB and
                                                // COB use the mix rule whose Id matches the gift's
                                                // RuleId. C, B and P share the first category, brand
                                                // or product Amount among this promotion's gifts.
                                                // Any other scope leaves the amount at 0.
                                                switch (promotion.ScopeType)
                                                {
                                                    case "A":
                                                    case "CAB":
                                                    case "COB":
                                                        var mixRule = promotionEntity.MixRules.Find(x => x.Id == giftProduct.RuleId);
                                                        if (mixRule != null)
                                                        {
                                                            giftAmount = mixRule.Amount;
                                                        }
                                                        break;
                                                    case "C":
                                                        var categorys = promotionEntity.Categorys;
                                                        if (categorys != null && categorys.Count > 0)
                                                        {
                                                            var category = categorys[0];
                                                            // Only this promotion's gifts share its amount.
                                                            giftAmount = CalculatePromotionGiftAmount(gifts.FindAll(x => x.PromotionSn == promotionEntity.Ticket.Sn), item, promotionEntity, category.Amount);
                                                        }
                                                        break;
                                                    case "B":
                                                        var brands = promotionEntity.Brands;
                                                        if (brands != null && brands.Count > 0)
                                                        {
                                                            var brand = brands[0];
                                                            giftAmount = CalculatePromotionGiftAmount(gifts.FindAll(x => x.PromotionSn == promotionEntity.Ticket.Sn), item, promotionEntity, brand.Amount);
                                                        }
                                                        break;
                                                    case "P":
                                                        var products = promotionEntity.Products;
                                                        if (products != null && products.Count > 0)
                                                        {
                                                            var promotionProduct = products[0];
                                                            giftAmount = CalculatePromotionGiftAmount(gifts.FindAll(x => x.PromotionSn == promotionEntity.Ticket.Sn), item, promotionEntity, promotionProduct.Amount);
                                                        }
                                                        break;
                                                }
                                                // Records the promotion for this line with the
                                                // amount worked out above, which is 0 when no rule
                                                // or scope entry matched.
                                                AddPromotion(promotion, item, giftAmount);
                                            }
                                            break;
                                        case "p_f_s_quantitygiftproduct":
                                        case "b_f_s_quantitygiftproduct":
                                        case "c_f_s_quantitygiftproduct":
                                        case "a_f_s_quantitygiftproduct":
                                        case "cab_f_m_quantitygiftproduct":
                                        case "cob_f_m_quantitygiftproduct":
                                            // The gift quantity equals the chosen quantity, and
                                            // the reason comes from the promotion.
                                            item.GiftQuantity = giftProduct.Quantity;
                                            item.GiftReason = promotion?.Reason;
                                            break;
                                    }
                                }
                                OrderUtils.Calculate(item, false);
                                _orderObject.Items.Add(item);
                            }
                        }
                        // `added` is set for every non-zero gift processed, whether or not line
                        // generation succeeded.
                        added = true;
                    }
                    if (added)
                    {
                        // The order is recalculated as a whole before the grid, summary and pay
                        // screen are redrawn.
                        OrderUtils.Calculate(_orderObject);
                        BindGrid(gridControl, _orderObject);
                        RefreshSummary();
                        payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, null, false, false);
                    }
                }
            }
            // A zero `count` continues the card-payment flow whatever action the dialog returned.
            if (count == 0)
            {
                afterAddCardPay();
            }
        }
    }
}
