/*
 * Reloads the checkout payment screen for an order. It resets input state, recalculates totals and
 * promotions, turns quantity-split promotion rules into discount candidates and picks which
 * candidates to keep, then rebinds the grid, summary and member panel. RefreshUi calls InitUi
 * first, then OrderUtils.Calculate and PromotionEngine.Calculate, and sends all rebinding through
 * one local delegate that reads the needUpdate flag set during the promotion pass. InitUi clears
 * _inputCode and _inputPayModeNo, so RefreshUi assigns them only after InitUi returns. InitUi also
 * subscribes OnFlayoutShowShortcut to the payment control.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.NUI.Adapter;
using NPoco;

namespace PELLABEX.Template.Business
{
	public partial class PayForm : BaseForm
	{
		public void RefreshUi(OrderObject orderObject, string no, string inputVal, bool fromMemberChange = false, object sender = null, bool isInitLoad = false)
		{
			isFirstLoad = isInitLoad;
			InitUi();
			payMainControl1._sbScanValue.Clear();

			// Assigned here rather than before InitUi, because InitUi sets both of these fields to
			// null.
			_inputCode = inputVal;
			_inputPayModeNo = no;
			_isCheckOutIng = false;
			_initFinished = false;
			_orderObject = orderObject;
			// Base totals are computed and bound before promotions run, so the grid shows the
			// order even if the promotion pass below throws.
			OrderUtils.Calculate(_orderObject);
			BindGrid(gridControl, _orderObject);

			var sw = System.Diagnostics.Stopwatch.StartNew();
			var needUpdate = false;
			// The AttendPromotions list read next is taken after this call, and sw times this call
			// and, at the end, the whole pass.
			PromotionEngine.Calculate(_orderObject);
			LOGGER.Info("结账台PromotionEngine耗时<{0}>", sw.ElapsedMilliseconds);

			// isSplit is not assigned again in this method, so the branch after the promotion pass
			// depends only on whether p has entries.
			bool isSplit = false;
			var attendPromotion = _orderObject.AttendPromotions;
			// Collects attended promotions whose plan is not in applyPromotionPlans; entries that
			// share a product with a kept candidate are removed later, and what remains is passed
			// to BindData.
			var p = new List<PromotionOrder>();
			// Only promotions with these plans go through the quantity-split pricing below;
			// "p_t_s_tjzh" also gets its own allocation and conflict rules.
			var applyPromotionPlans = new List<string> { "p_t_s_ryx", "b_t_s_ryx", "c_t_s_ryx", "cab_t_m_ryx", "cob_t_m_ryx", "p_t_s_tjzh" };
			// The delegate captures needUpdate as a variable, so a true value set during the
			// promotion pass is seen when the delegate finally runs. Both callers pass false, so
			// the grid rebind depends only on that flag.
			Action<bool> action = delegate (bool hasAciton)
			   {
				   if (hasAciton)
				   {
					   needUpdate = hasAciton;
				   }
					   OrderUtils.Calculate(_orderObject);
					   if (needUpdate)
					   {
						   BindGrid(gridControl, _orderObject);
					   }
				   // Runs on every call, with or without changes, so the grid, summary and payment
				   // panel always reflect the recalculated order.
				   BindData(sender, _orderObject, p, isSplit, attendPromotion, applyPromotionPlans, needUpdate, fromMemberChange);
			};
			// Each candidate holds the promotion, its discount, a deferred action that marks it
			// Applied, and the rows created by splitting order items.
			var promotionOperates = new List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>();

			if (attendPromotion != null && attendPromotion.Count > 0)
				{
                    try
                    {
                        foreach (var pro in attendPromotion)
                        {
                            if (applyPromotionPlans.Contains(pro.PromotionPlan))
                            {
                                var splitList = pro.SplitList;
                                if (splitList != null)
                                {
                                    // Highest price first, so the most expensive rows are used up
                                    // first. The query is lazy and is evaluated again for the Sum
                                    // inside the loop.
                                    var effectOrderItems = pro.EffectItems.OrderByDescending(x => x.Price);

                                    foreach (var split in splitList)
                                    {
                                        // A null split ends the split loop for this promotion.
                                        if (split == null)
                                            break;

                                        var quantity = split.Item1;
                                        var o = split.Item2;
                                        var finalAmount = 0m;
                                        var isValid = false;
                                        // finalAmount is the rule price for the number of bundles
                                        // in the split. A missing rule sets isValid, which here
                                        // means skip the split. The break inside each case only
                                        // leaves the switch.
                                        switch (pro.ScopeType)
                                        {
                                            case "C":
                                                var category = o.Categorys.First();
                                                if (category == null)
                                                {
                                                    isValid = true;
                                                    break;
                                                }
                                                // Example: Amount 50, LowerQuantityLimit 3, quantity
                                                // 6 gives 50 * (6 / 3) = 100.
                                                finalAmount = category.Amount * (quantity / category.LowerQuantityLimit);
                                                break;

                                            case "B":
                                                var brand = o.Brands.First();
                                                if (brand == null)
                                                {
                                                    isValid = true;
                                                    break;
                                                }
                                                finalAmount = brand.Amount * (quantity / brand.LowerQuantityLimit);
                                                break;

                                            case "P":
                                                var product = o.Products.First();
                                                if (product == null)
                                                {
                                                    isValid = true;
                                                    break;
                                                }
                                                finalAmount = product.Amount * (quantity / product.LowerQuantityLimit);
                                                break;

                                            case "CAB":
                                            case "COB":
                                                var mixRule = o.MixRules.First();
                                                if (mixRule == null)
                                                {
                                                    isValid = true;
                                                    break;
                                                }
                                                finalAmount = mixRule.Amount * (quantity / mixRule.LowerQuantityLimit);
                                                break;
                                        }

                                        if (!isValid)
                                        {
                                            // Order rows are used against the split quantity until
                                            // leftQty reaches zero.
                                            var leftQty = quantity;
                                            var deleteRows = new List<OrderItem>();
                                            var addRows = new List<OrderItem>();
                                            var effectRows = new List<OrderItem>();
                                            foreach (var orderItem in effectOrderItems)
                                            {
                                                if (leftQty <= 0)
                                                    break;

                                                if (orderItem.Quantity <= leftQty)
                                                {
                                                    // For "p_t_s_tjzh", leftQty is not reduced for whole
                                                    // rows, so every row whose quantity is at most the
                                                    // split quantity counts as affected.
                                                    if (pro.PromotionPlan != "p_t_s_tjzh")
                                                    {
                                                        leftQty -= orderItem.Quantity;
                                                    }
                                                    effectRows.Add(orderItem);
                                                }
                                                else
                                                {
                                                    // The row is larger than what remains. Example:
                                                    // leftQty 2 and row quantity 5 calls
                                                    // SplitOrderItem(row, 2). The first returned row
                                                    // becomes the affected row, and its quantity is
                                                    // taken off leftQty.
                                                    var splitResult = SplitOrderItem(orderItem, leftQty);
                                                    var succeed = splitResult.Item1;
                                                    var toAdds = splitResult.Item3;
                                                    if (succeed)
                                                    {
                                                        if (toAdds != null && toAdds.Count > 0)
                                                        {
                                                            var effectRow = toAdds.First();
                                                            leftQty -= effectRow.Quantity;
                                                            addRows.AddRange(toAdds);
                                                            if (pro.PromotionPlan == "p_t_s_tjzh")
                                                            {
                                                                // For "p_t_s_tjzh", the affected row keeps the
                                                                // original row's Amount.
                                                                effectRow.Amount = orderItem.Amount;
                                                            }
                                                            effectRows.Add(effectRow);
                                                            // New rows are added to the order only when the
                                                            // affected items hold more quantity than this row
                                                            // alone. Example: items totalling 7 with this row at
                                                            // 5 gives 2, so they are added.
                                                            if (effectOrderItems.Sum(s => s.Quantity) - orderItem.Quantity > 0)
                                                            {
                                                                _orderObject.Items.AddRange(addRows);
                                                            }
                                                        }
                                                    }
                                                    deleteRows.Add(orderItem);
                                                }
                                            }

                                            // With no affected rows the split loop stops. Together
                                            // with the break after a candidate is added, at most
                                            // one candidate comes from each promotion.
                                            if (effectRows.Count <= 0)
                                                break;

                                            needUpdate = true;

                                            // Example: affected rows totalling 80 + 60 = 140
                                            // against a finalAmount of 100 give a discount of 40.
                                            // A discount of zero or less yields no candidate.
                                            var effectAmount = effectRows.Sum(x => x.TotalAmount);
                                            var discountAmount = effectAmount - finalAmount;
                                            if (discountAmount <= 0) break;
                                            promotionOperates.Add(
                                                new Tuple<PromotionOrder, decimal, Action, List<OrderItem>>(
                                                    pro,
                                                    discountAmount,
                                                    new Action(
                                                        () =>
                                                        {
                                                            // State is not changed here. The action runs only in
                                                            // the selection pass below.
                                                            pro.State = AppPromotionState.Applied;
                                                        }
                                                        ), addRows));
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Promotions with other plans skip the split logic and are kept
                                // for BindData.
                                p.Add(pro);
                            }
                        }

                        if (promotionOperates.Any())
                        {
                            // Sorting before grouping keeps each group in descending discount
                            // order.
                            promotionOperates = promotionOperates.OrderByDescending(o => o.Item2).ToList();
                            var dicTjzhPro = promotionOperates.GroupBy(x => x.Item1.PromotionPlan);
                            var buildList = new List<Tuple<PromotionOrder, decimal, Action, List<OrderItem>>>();
                            try
                            {
                                foreach (var items in dicTjzhPro)
                                {
                                    var totalDiscountAmount = 0m;
                                    var appliedSns = new List<string>();
                                    buildList.Clear();
                                    // For "tjzh" plans, candidates are grouped by PromotionSn and
                                    // ranked by their summed discount. Product ids from the top
                                    // group decide which other groups conflict with it.
                                    if (items.First().Item1.PromotionPlan.Contains("tjzh"))
                                    {
                                        var detailPromotion = items.GroupBy(o => o.Item1.PromotionSn);
                                        var tjzhPromotionDesc = detailPromotion.ToList().OrderByDescending(c => c.ToList().Sum(x => x.Item2)).ToList();
                                        var applyItems = new List<string>();
                                        tjzhPromotionDesc.FirstOrDefault().ToList().ForEach(item =>
                                        {
                                            applyItems.AddRange(item.Item1.EffectItems.Select(s => s.ProductId).ToList());
                                        });
                                        // isApply is never reset. The top group is always kept,
                                        // and once any later group shares a product with it, that
                                        // group and every group after it are dropped.
                                        var isApply = true;
                                        tjzhPromotionDesc.ForEach(d =>
                                        {
                                            if (d.Key != tjzhPromotionDesc.FirstOrDefault().Key)
                                            {
                                                foreach (var pro in d)
                                                {
                                                    if (pro.Item1.EffectItems.Find(f => applyItems.Contains(f.ProductId)) != null)
                                                    {
                                                        isApply = false;
                                                    }
                                                }
                                            }
                                            if (isApply)
                                            {
                                                buildList.AddRange(d.ToList());
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // Other plans keep all their candidates, largest discount
                                        // first.
                                        buildList = items.ToList().OrderByDescending(x => x.Item2).ToList();
                                    }
                                    foreach (var pro in buildList)
                                    {
                                        totalDiscountAmount = pro.Item2;
                                        if (pro.Item1.PromotionPlan.Contains("tjzh"))
                                        {
                                            // For "tjzh", the amount checked is the sum over every
                                            // candidate with the same PromotionSn, not the single
                                            // candidate's discount.
                                            totalDiscountAmount = buildList.Where(x => x.Item1.PromotionSn == pro.Item1.PromotionSn).Sum(x => x.Item2);
                                        }
                                        // CalculatePromotionUse decides the branch from the
                                        // promotion and the amount.
                                        if (CalculatePromotionUse(pro.Item1, totalDiscountAmount))
                                        {
                                            if (pro.Item1.PromotionPlan.Contains("tjzh"))
                                            {
                                                appliedSns.Add(pro.Item1.PromotionSn);
                                            }
                                            if (pro.Item4 != null && pro.Item4.Count > 0)
                                            {
                                                // Rows created by splitting for this candidate are
                                                // taken back out of the order, matched by Id.
                                                _orderObject.Items.RemoveAll(r => pro.Item4.Select(s => s.Id).Contains(r.Id));
                                            }
                                            // Drops every promotion in p that shares a product id
                                            // with this candidate's affected items.
                                            p?.RemoveAll(x => x.EffectItems.Exists(o => pro.Item1.EffectItems.Find(i => i.ProductId == o.ProductId) != null));
                                        }
                                        else
                                        {
                                            // On the other branch, the deferred action marks the
                                            // promotion Applied, unless its PromotionSn was
                                            // already recorded in this group.
                                            if (!appliedSns.Contains(pro.Item1.PromotionSn))
                                            {
                                                pro.Item3?.Invoke();
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The inner catch stops only the selection loop. Candidates
                                // handled before the error keep their effects, and the screen is
                                // still rebound below.
                                LOGGER.Error(ex.Message, "应用促销异常");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any error in the split pass is logged, and the order is still
                        // recalculated and bound with whatever state was reached.
                        LOGGER.Error(ex, "计算优惠错误");
                    }
                }
			// When non-split promotions remain, the rebind goes through UIControlSafeInvoke.
			// Otherwise the delegate runs directly on the current thread.
			if (p.Count > 0 && !isSplit)
			{
				this.UIControlSafeInvoke(() =>
				{
                    action?.Invoke(false);

                }, true, true);
			}
			else
			{
				action?.Invoke(false);
			}
			LOGGER.Info("结账台计算优惠后耗时<{0}>", sw.ElapsedMilliseconds);

			// The member panel is refreshed last, so it sees the order after the final
			// recalculation.
			payMemberControl1.RefreshUi(_orderObject, AppHookKeyDown, null);
		}

		/// <summary>
		/// 初始化画面
		/// </summary>
		private void InitUi()
		{
            // Resets the manual rounding mode to Normal on each reload and clears the scanned
            // input and pay mode before the caller sets them again.
            OrderUtils.ManualMalingTag = MalingEnums.Normal;
            _inputCode = null;
			_inputPayModeNo = null;
			ShowHookText();
			// The handler is removed before it is added, so repeated reloads keep a single
			// subscription.
			payMainControl1.FlayoutShowShortcutAction -= OnFlayoutShowShortcut;
			payMainControl1.FlayoutShowShortcutAction += OnFlayoutShowShortcut;

			// Missing configuration defaults to printing enabled.
			var ticketPrintEnable = Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
			payMemberControl1.cbxPrintMarking.Checked = ticketPrintEnable;
		}

		private void OnFlayoutShowShortcut()
		{
			// Shortcuts are shown only when pay types are loaded and the other-pay control exists;
			// otherwise the event does nothing.
			if (payTypeDic.Any())
			{
				if (payMainControl1._otherPayControl != null)
				{
					ShowShortcut(payMainControl1._otherPayControl.mainContainer.SubItems, false);
				}
			}
		}
	}
}
