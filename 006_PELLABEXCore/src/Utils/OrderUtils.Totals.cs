/*
 * Works out an order's money figures from its lines and pays. The line totals are summed, the
 * receivable is rounded and reduced by the 抹零 amount, and the pays are then summed against the
 * resulting paid amount. Calculate drives the whole chain and ends by calling CalculateOrderPays,
 * so the paid amount is in place before the change is measured against it. The 抹零 amount comes
 * from a manually chosen rule or from the malingRule/malingEnable settings. BuilderMalingPayMode
 * turns that amount into a pay under the mode GetMalingPayMode returns, and pay modes are looked
 * up by code in the data cache.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具: order totals, rounding-off (抹零), pays and pay modes.
    /// </summary>
    public partial class OrderUtils
    {
        #region 金额

        /// <summary>
        /// 金额四舍五入(远离零)
        /// </summary>
        public static decimal ToRound(decimal value, int decimals = 2)
        {
            // Midpoints go away from zero rather than to even: 2.345 becomes 2.35 and -2.345
            // becomes -2.35, where banker's rounding would give 2.34.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 折扣(0-100)换算为计算用的比率, 85 => 0.85
        /// </summary>
        public static decimal Convert2CalculateRate(decimal discount)
        {
            return discount / 100M;
        }

        /// <summary>
        /// 按抹零规则取整后的金额。正负金额按绝对值取整, 再还原符号
        /// </summary>
        public static decimal MalingRound(decimal amount, MalingEnums rule)
        {
            decimal value = Math.Abs(amount);
            decimal result;
            switch (rule)
            {
                case MalingEnums.四舍五入到元:
                    result = Math.Round(value, 0, MidpointRounding.AwayFromZero);
                    break;
                case MalingEnums.向下抹零到元:
                    result = Math.Floor(value);
                    break;
                case MalingEnums.向上抹零到元:
                    result = Math.Ceiling(value);
                    break;
                case MalingEnums.四舍五入到角:
                    result = Math.Round(value, 1, MidpointRounding.AwayFromZero);
                    break;
                case MalingEnums.向下抹零到角:
                    // Scaling by 10 floors to the 角: 12.37 becomes 123.7, then 123, then 12.3.
                    result = Math.Floor(value * 10) / 10;
                    break;
                case MalingEnums.向上抹零到角:
                    result = Math.Ceiling(value * 10) / 10;
                    break;
                case MalingEnums.向下抹零到5角:
                    // Works in halves: 12.37 × 2 = 24.74, floored to 24, then / 2 = 12; 12.70
                    // gives 12.5. For -12.37 the same steps run on 12.37, and -12 is returned.
                    result = Math.Floor(value * 2) / 2;
                    break;
                case MalingEnums.向上抹零到5角:
                    result = Math.Ceiling(value * 2) / 2;
                    break;
                case MalingEnums.向下抹零到5元:
                    // Works in five-yuan steps: 12.37 / 5 = 2.474, floored to 2, then × 5 = 10.
                    result = Math.Floor(value / 5) * 5;
                    break;
                case MalingEnums.向下抹零到10元:
                    result = Math.Floor(value / 10) * 10;
                    break;
                case MalingEnums.向下抹零到100元:
                    result = Math.Floor(value / 100) * 100;
                    break;
                // Any other rule value leaves the amount as it is, so the 抹零 worked out from it is
                // 0.
                default:
                    result = value;
                    break;
            }
            return amount < 0 ? 0 - result : result;
        }

        /// <summary>
        /// 抹零金额 = 金额 - 按规则取整后的金额(向下取整为正, 向上取整为负)。
        /// enableKey 对应的设置未开启或 ruleKey 不是一个抹零规则时为 0
        /// </summary>
        public decimal CalculateMaling(decimal amount, string ruleKey, string enableKey)
        {
            // The switch is read first and defaults to false, so a missing enableKey setting turns
            // 抹零 off.
            if (!Global.Instance.GlobalConfigBoolValue(enableKey, false))
            {
                return 0;
            }
            MalingEnums rule;
            // The setting text must parse as a MalingEnums name or number, and an unparsable value
            // gives 0. A number that names no member still parses, but it falls to the switch
            // default in MalingRound, which also gives 0.
            if (!Enum.TryParse(Global.Instance.GlobalConfigStringValue(ruleKey), out rule))
            {
                return 0;
            }
            // Example: with 向下抹零到元, 12.37 - 12 = 0.37; with 向上抹零到元 the result is 12.37 - 13 =
            // -0.63.
            return amount - MalingRound(amount, rule);
        }

        /// <summary>
        /// 整单抹零金额: 收银时手工选中的规则优先, 否则用整单抹零设置(malingEnable/malingRule)
        /// </summary>
        private static decimal CalculateOrderMaling(decimal receivableAmount)
        {
            // ManualMalingTag is used only when its value lies between 四舍五入到元 and 向下抹零到100元, the
            // first and last rules MalingRound handles; any other value falls back to the
            // configured rule.
            MalingEnums manual = ManualMalingTag;
            if (manual >= MalingEnums.四舍五入到元 && manual <= MalingEnums.向下抹零到100元)
            {
                return receivableAmount - MalingRound(receivableAmount, manual);
            }
            return Instance.CalculateMaling(receivableAmount, "malingRule", "malingEnable");
        }

        #endregion

        #region 订单合计

        /// <summary>
        /// 由订单明细和支付流水计算订单合计: 消费、优惠、应收(含运费)、抹零、实收、商品总数、行数和支付合计。
        /// 缺货行(deficiency)不计入金额和数量
        /// </summary>
        public static void Calculate(OrderObject order)
        {
            // A null order is ignored. A null Items list is replaced with an empty one, so the
            // sums below give 0.
            if (order == null)
            {
                return;
            }
            if (order.Items == null)
            {
                order.Items = new List<OrderItem>();
            }
            // Deficiency rows are left out of every sum and quantity below, but ItemCount further
            // down still counts all rows.
            var items = order.Items.FindAll(x => x.RowType != OrderRowType.deficiency);

            order.Amount = items.Sum(x => x.TotalAmount);
            order.DiscountAmount = items.Sum(x => x.TotalDiscountAmount);
            // Freight is added before rounding, so it becomes part of the receivable and of the
            // base that 抹零 is taken from.
            order.ReceivableAmount = ToRound(items.Sum(x => x.TotalReceivableAmonut) + order.FreightAmount, 2);
            order.ReceivableRemoveCouponAmount = items.Sum(x => x.TotalReceivableRemoveCouponAmount);
            // Only PLUS会员价优惠 entries are summed; a line without Promotions adds 0.
            order.PlusDiscountAmount = items.Sum(x => x.Promotions == null ? 0 : x.Promotions.FindAll(p => p.PromotionType == PromotionType.PLUS会员价优惠).Sum(p => p.DiscountAmount));
            // The discount ratio is kept to four places, e.g. 15 off 100 gives 0.15; a zero amount
            // gives 0 instead of dividing by zero.
            order.DiscountRate = order.Amount == 0 ? 0 : ToRound(order.DiscountAmount / order.Amount, 4);

            //商品总数 = 非称重商品数量向上取整 + 称重商品行数(退货为负)
            decimal quantity = Math.Ceiling(items.FindAll(x => x.WeightFlag == 0).Sum(x => x.Quantity));
            // Each weighed line counts as one unit, whatever its weight. Example: non-weighed
            // quantities 1.5 and 2 add to 3.5 and ceil to 4; two weighed lines make the total 6,
            // and on a refund those two lines count as -2.
            int weightCount = items.Count(x => x.WeightFlag == 1);
            if (order.CashierAction == CashierAction.Refund)
            {
                weightCount = 0 - weightCount;
            }
            order.TotalQuantity = quantity + weightCount;
            order.ItemCount = order.Items.Count;

            // 抹零 is taken from the rounded receivable, and PaidAmount is what remains after it.
            order.MalingAmount = CalculateOrderMaling(order.ReceivableAmount);
            order.PaidAmount = order.ReceivableAmount - order.MalingAmount;

            // This must run after PaidAmount is set, since the change figure is measured against
            // it.
            Instance.CalculateOrderPays(order);
        }

        /// <summary>
        /// 由支付流水计算订单的已收、找零、溢收、收入金额和支付笔数; the change is what the amounts
        /// handed over (抹零 "06" aside) exceed the order's paid amount by, less what was saved to the
        /// member's 零钱; the cash pay keeps it as its change
        /// </summary>
        public void CalculateOrderPays(OrderObject order)
        {
            if (order == null)
            {
                return;
            }
            // A null Pays list is replaced first, so an order without pays ends with zero counts
            // and amounts.
            if (order.Pays == null)
            {
                order.Pays = new List<OrderPay>();
            }
            order.PayCount = order.Pays.Count;
            order.ReceivedAmount = order.Pays.Sum(x => x.PaidAmount);
            // Example: paid amount 88, non-06 pays handed over 100, and 2 kept as 零钱, so the
            // change is max(0, 100 - 88) - 2 = 10. Absolute values keep refunds, whose amounts are
            // negative, on the same footing.
            order.ChangeAmount = Math.Max(0, Math.Abs(order.Pays.FindAll(x => x.No != "06").Sum(x => x.InputAmount)) - Math.Abs(order.PaidAmount)) - order.SmallChangeAmount;
            order.OverAmount = order.Pays.Sum(x => x.OverAmount);
            // Only pays with IncomeFlag 1 count towards RealPayAmount.
            order.RealPayAmount = order.Pays.FindAll(x => x.IncomeFlag == 1).Sum(x => x.PaidAmount);
        }

        /// <summary>
        /// 是否已全额付款: 支付流水的实收合计达到订单实收(退货单按绝对值比较)
        /// </summary>
        public bool CheckOrderFullPay(OrderObject order)
        {
            // The pays are summed again first, so the comparison uses the pays as they are now.
            CalculateOrderPays(order);
            // Example: a refund with PaidAmount -50 and pays totalling -50 compares 50 ≥ 50 and
            // counts as fully paid.
            return Math.Abs(order.ReceivedAmount) >= Math.Abs(order.PaidAmount);
        }

        /// <summary>
        /// 订单有抹零时, 以抹零付款方式补一笔金额为抹零金额的支付流水(替换已有的抹零流水), 再重算支付合计
        /// </summary>
        public void BuilderMalingPayMode(OrderObject order)
        {
            // Without a 抹零 pay mode in the cache nothing changes. order.Pays is used here without
            // a null check, so Calculate or CalculateOrderPays must have created it beforehand.
            PayMode payMode = GetMalingPayMode();
            if (order == null || payMode == null)
            {
                return;
            }
            // Pays marked 手工抹零 are kept; only the automatic 抹零 pay is rebuilt, so repeated calls
            // do not pile up extra 抹零 pays.
            order.Pays.RemoveAll(x => x.No == payMode.No && x.StatusDesc != "手工抹零");
            // A zero 抹零 adds no pay, while a negative one (from rounding up) adds a negative pay.
            if (order.MalingAmount != 0)
            {
                // The pay is built before it is added, so its OrderNo is the next position after
                // the pays still in the list.
                var pay = NewPaidOrderPay(order, payMode, order.MalingAmount, "抹零");
                pay.FinishDate = pay.PayTime;
                pay.ShiftId = order.ShiftId;
                pay.ShiftNo = order.ShiftNo;
                pay.ShiftName = order.ShiftName;
                order.Pays.Add(pay);
            }
            // The new pay counts in ReceivedAmount, but ChangeAmount leaves 06 pays out.
            CalculateOrderPays(order);
        }

        /// <summary>
        /// 以付款方式 payMode 新建一笔已付(状态1)、金额为 amount 的支付流水, 排在订单已有流水之后
        /// </summary>
        private static OrderPay NewPaidOrderPay(OrderObject order, PayMode payMode, decimal amount, string statusDesc)
        {
            // Amount, InputAmount and PaidAmount all take the given amount. OrderNo is Pays.Count
            // + 1, so create the pay just before adding it to order.Pays.
            return new OrderPay
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                OrderNo = order.Pays.Count + 1,
                No = payMode.No,
                Name = payMode.Name,
                Amount = amount,
                InputAmount = amount,
                PaidAmount = amount,
                Status = 1,
                StatusDesc = statusDesc,
                IncomeFlag = payMode.IncomeFlag,
                PointFlag = payMode.PointFlag,
                PayTime = DateTimeUtils.GetNowFormat(),
            };
        }

        /// <summary>
        /// 重置单据行的折扣信息: 去掉行上的优惠, 恢复售价后重新计算
        /// </summary>
        public static void ResetDiscount(OrderItem item)
        {
            if (item == null)
            {
                return;
            }
            if (item.Promotions != null)
            {
                // Only 赠送 promotions are kept; every other kind of line promotion is dropped.
                item.Promotions.RemoveAll(x => x.PromotionType != PromotionType.赠送);
            }
            // SalePrice is restored as the price before the item overload of Calculate recomputes
            // the line.
            item.Price = item.SalePrice;
            item.BargainReason = null;
            Calculate(item);
        }

        #endregion

        #region 付款方式

        /// <summary>
        /// 按编码取付款方式(缓存), reload 为 true 时重新加载缓存
        /// </summary>
        public static PayMode GetPayMode(string no, bool reload = false)
        {
            // With reload true the cache is reloaded before the lookup; a missing list or an
            // unknown code gives null.
            List<PayMode> payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, reload);
            return payModes?.FirstOrDefault(x => x.No == no);
        }

        /// <summary>
        /// 抹零付款方式
        /// </summary>
        public static PayMode GetMalingPayMode()
        {
            // Code 06 is also the code CalculateOrderPays leaves out when working out the change.
            return GetPayMode("06");
        }

        /// <summary>
        /// 前台可用的付款方式
        /// </summary>
        public static List<PayMode> GetEnableForePayMode()
        {
            List<PayMode> payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
            // Keeps only modes with FrontFlag 1 and DeleteFlag 0, and returns an empty list rather
            // than null when the cache holds none.
            return payModes == null ? new List<PayMode>() : payModes.FindAll(x => x.FrontFlag == 1 && x.DeleteFlag == 0);
        }

        #endregion
    }
}
