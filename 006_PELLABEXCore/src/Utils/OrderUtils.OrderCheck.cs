/*
 * Validates an order's stored totals against values recomputed from its payment rows and line
 * items, and returns a (passed, message) pair whose message names the first field that disagrees.
 * OrderObjectCheckBeforSettle and OrderObjectCheck run the same chain of order-level sums and then
 * a per-line loop. The second also rejects any payment whose Status is not 1, subtracts
 * MalingAmount before comparing PaidAmount, and waives the quantity check for goods exchanges.
 * Both pass each line's price times quantity through MalingIgnoreFen, which reads the global
 * maling_ignore_fen flag and can rewrite the line's Ext1, so running a check is not read-only.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Linq;
using NLog;
using PELLABEX.Core.Order;

namespace PELLABEX.Core.Utils
{
    public partial class OrderUtils
    {

        /// <summary>
        /// 小票结算前
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public Tuple<bool, string> OrderObjectCheckBeforSettle(OrderObject orderObject)
        {
            // Every comparison uses exact decimal equality with no tolerance, and the method
            // returns on the first mismatch, so later fields are not checked once an earlier one
            // fails. Sum is called on Pays directly, so Pays must be non-null.
            decimal changeAmount = orderObject.Pays.Sum(x => x.ChangeAmount);
            if (orderObject.ChangeAmount != changeAmount)
            {
                return new Tuple<bool, string>(false, "订单找零金额<changeAmount>错误");
            }
            decimal overAmount = orderObject.Pays.Sum(x => x.OverAmount);

            if (orderObject.OverAmount != overAmount)
            {
                return new Tuple<bool, string>(false, "订单溢收金额<overAmount>错误");
            }
            decimal paidAmount = orderObject.Pays.Sum(x => x.PaidAmount);
            // Before settlement the paid total is compared to the plain sum of payment PaidAmount,
            // and a goods exchange skips this check.
            if (orderObject.PaidAmount != paidAmount && !orderObject.ExchangeGoods)
            {
                return new Tuple<bool, string>(false, "订单实收金额<paidAmount>错误");
            }
            //订单商品折扣金额= 订单行商品明细.总优惠金额的总和
            decimal discountAmount = orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency).Sum(x => x.TotalDiscountAmount);
            // Rows of type deficiency are left out of every amount and quantity sum, but they
            // still count toward ItemCount below.
            if (orderObject.DiscountAmount != discountAmount)
            {
                return new Tuple<bool, string>(false, "订单优惠金额<discountAmount>错误");
            }
            //订单应收金额= 订单行商品明细.总应收金额的总和+运费金额
            decimal receivableAmount = ToRound(
                orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency)
                    .Sum(x => x.TotalReceivableAmonut) + orderObject.FreightAmount, 2);
            // The line totals plus FreightAmount are rounded to two places before the comparison,
            // so the stored ReceivableAmount must already be in two-place form.
            if (orderObject.ReceivableAmount != receivableAmount)
            {
                return new Tuple<bool, string>(false, "订单应收金额<receivableAmount>错误");
            }
            // ReceivedAmount must equal the sum of payment PaidAmount, and exchanges are not
            // exempt here.
            if (orderObject.ReceivedAmount != paidAmount)
            {
                return new Tuple<bool, string>(false, "订单已收金额<receivedAmount>错误");
            }
            decimal Amount = orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency).Sum(x => x.TotalAmount);
            if (orderObject.Amount != Amount)
            {
                return new Tuple<bool, string>(false, "订单消费金额<totalAmount>错误");
            }
            //订单商品总数= 订单行商品明细.数量向上取整的总和
            decimal totalQuantity = Math.Ceiling(orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency && x.WeightFlag == 0).Sum(m => m.Quantity));
            // A weighed row (WeightFlag 1) counts as one piece whatever its weight. Other rows
            // contribute their quantities, which are summed first and only then rounded up.
            // Example: non-weighed quantities 1 and 2.5 give Ceiling(3.5) = 4, and two weighed
            // rows make the expected total 6.
            int weightFlag = orderObject.Items.Count(x => x.RowType != OrderRowType.deficiency && x.WeightFlag == 1);
            if (orderObject.CashierAction == CashierAction.Refund)
            {
                // For refunds each weighed row counts as minus one. When quantities are negative,
                // Ceiling rounds toward zero: -3.5 becomes -3, and with two weighed rows the
                // expected total is -5.
                weightFlag = 0 - weightFlag;
            }
            if (orderObject.TotalQuantity != totalQuantity + weightFlag)
            {
                return new Tuple<bool, string>(false, "订单商品总数<totalQuantity>错误");
            }

            // ItemCount is compared to all rows, deficiency rows included.
            if (orderObject.ItemCount != orderObject.Items.Count)
            {
                return new Tuple<bool, string>(false, "订单商品明细行数<itemCount>错误");
            }

            foreach (var item in orderObject.Items)
            {
                if (item.RowType != OrderRowType.deficiency)
                {
                    // Product name and spec name are joined to identify the line in failure
                    // messages.
                    string itemInfo = item.ProductName + item.SpecName;
                    //订单行商品明细.总金额 = 订单行商品明细.零售价 * 订单行商品明细.数量
                    decimal itemAmount = ToRound(item.SalePrice * item.Quantity, 2);
                    // When the maling_ignore_fen setting is off, MalingIgnoreFen may replace the
                    // two-place amount with a truncated figure, and the call can also change
                    // item.Ext1.
                    itemAmount = MalingIgnoreFen(item, itemAmount);
                    // Lines of join type Y11 skip this amount check and, further down, the
                    // receivable, total and total-receivable checks. The discount, flavor, gift
                    // and total-discount checks still apply to them.
                    if (item.JoinType != OrderItemJoinType.Y11)
                    {
                        if (itemAmount != item.Amount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<amount>错误");
                        }
                    }


                    decimal itemDiscountAmount = 0;
                    // The expected line discount is the DiscountAmount of the last promotion in
                    // the list, not a sum over all promotions. With a null or empty list it is
                    // zero.
                    if (item.Promotions != null && item.Promotions.Any())
                    {
                        itemDiscountAmount = item.Promotions.LastOrDefault().DiscountAmount;
                    }
                    if (item.DiscountAmount != itemDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<DiscountAmount>错误");
                    }
                    // Flavor amount, discount and receivable are each summed over item.Flavors,
                    // and a null Flavors list counts as zero for all three.
                    decimal flavorAmount = item.Flavors?.Sum(x => x.Amount) ?? 0;
                    if (item.FlavorAmount != flavorAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorAmount>错误");
                    }
                    decimal flavorDiscountAmount = item.Flavors?.Sum(x => x.DiscountAmount) ?? 0; ;
                    if (item.FlavorDiscountAmount != flavorDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorDiscountAmount>错误");
                    }
                    decimal flavorReceivableAmount = item.Flavors?.Sum(x => x.ReceivableAmount) ?? 0;
                    if (item.FlavorReceivableAmount != flavorReceivableAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorReceivableAmount>错误");
                    }

                    // The gift amount is gift quantity times sale price to two places, e.g. 2 ×
                    // 3.50 = 7.00.
                    decimal itemGiftAmount = ToRound(item.GiftQuantity * item.SalePrice, 2);
                    if (item.GiftAmount != itemGiftAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<giftAmount>错误");
                    }
                    // These three formulas use the possibly adjusted itemAmount. Example:
                    // itemAmount 10.00, promotion discount 1.00, flavors 2.00 and flavor discount
                    // 0.50 give receivable 9.00, total 12.00, total discount 1.50 and total
                    // receivable 10.50.
                    if (item.JoinType != OrderItemJoinType.Y11)
                    {
                        //订单行商品明细.应收金额 = 订单行商品明细.总金额 - 订单行商品明细.商品促销优惠金额
                        if (item.ReceivableAmount != itemAmount - itemDiscountAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<receivableAmount>错误");
                        }
                        //订单行商品明细.消费金额 = 订单行商品明细.总金额 + 便签总金额
                        if (item.TotalAmount != itemAmount + flavorAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalAmount>错误");
                        }
                        //订单行商品明细.总应收金额 = 订单行商品明细.总金额 + 便签总金额 - 订单行商品明细.总优惠金额
                        if (item.TotalReceivableAmonut != itemAmount + flavorAmount - item.TotalDiscountAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalReceivableAmonut>错误");
                        }
                    }

                    //订单行商品明细.总优惠金额 = 订单行商品明细.商品促销优惠金额 + 便签总优惠金额
                    if (item.TotalDiscountAmount != itemDiscountAmount + flavorDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalDiscountAmount>错误");
                    }
                }
            }
            // Only an order that passes every order-level and line-level check reaches the success
            // result.
            return new Tuple<bool, string>(true, "校验通过");

        }

        /// <summary>
        /// 查询订单前
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public Tuple<bool, string> OrderObjectCheck(OrderObject orderObject)
        {
            // A payment row whose Status is not 1 fails the check at once, and the message shows
            // that row's name and paid amount.
            OrderPay pay = orderObject.Pays.FirstOrDefault(x => x.Status != 1);
            if (pay != null)
            {
                return new Tuple<bool, string>(false, string.Format("订单支付流水存在未支付记录:{0}-金额：{1}", pay.Name, pay.PaidAmount));
            }
            //订单找零金额= 订单支付流水.找零金额的总和
            decimal changeAmount = orderObject.Pays.Sum(x => x.ChangeAmount);
            if (orderObject.ChangeAmount != changeAmount)
            {
                return new Tuple<bool, string>(false, "订单找零金额<changeAmount>错误");
            }
            //订单溢收金额= 订单支付流水.溢收金额的总和
            decimal overAmount = orderObject.Pays.Sum(x => x.OverAmount);
            if (orderObject.OverAmount != overAmount)
            {
                return new Tuple<bool, string>(false, "订单溢收金额<overAmount>错误");
            }
            //订单实收金额= 订单支付流水.实收金额的总和-麻零金额
            decimal paidAmount = orderObject.Pays.Sum(x => x.PaidAmount);
            // Here PaidAmount must equal the payment sum minus MalingAmount. For example, payments
            // of 100.00 with 0.30 maling require 99.70. Exchanges skip this check.
            if (orderObject.PaidAmount != paidAmount - orderObject.MalingAmount && !orderObject.ExchangeGoods)
            {
                return new Tuple<bool, string>(false, "订单实收金额<paidAmount>错误");
            }
            //订单商品折扣金额= 订单行商品明细.总优惠金额的总和
            decimal discountAmount = orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency).Sum(x => x.TotalDiscountAmount);
            if (orderObject.DiscountAmount != discountAmount)
            {
                return new Tuple<bool, string>(false, "订单优惠金额<discountAmount>错误");
            }
            //订单应收金额= 订单行商品明细.总应收金额的总和+运费金额
            decimal receivableAmount = ToRound(
                orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency)
                    .Sum(x => x.TotalReceivableAmonut) + orderObject.FreightAmount, 2);
            if (orderObject.ReceivableAmount != receivableAmount)
            {
                return new Tuple<bool, string>(false, "订单应收金额<receivableAmount>错误");
            }
            // ReceivedAmount is compared to the unreduced payment sum, so when maling applies it
            // differs from PaidAmount by MalingAmount.
            if (orderObject.ReceivedAmount != paidAmount)
            {
                return new Tuple<bool, string>(false, "订单已收金额<receivedAmount>错误");
            }
            decimal Amount = orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency).Sum(x => x.TotalAmount);
            if (orderObject.Amount != Amount)
            {
                return new Tuple<bool, string>(false, "订单消费金额<totalAmount>错误");
            }
            //订单商品总数= 订单行商品明细.数量向上取整的总和
            decimal totalQuantity = Math.Ceiling(orderObject.Items.FindAll(x => x.RowType != OrderRowType.deficiency && x.WeightFlag == 0).Sum(m => m.Quantity));

            int weightFlag = orderObject.Items.Count(x => x.RowType != OrderRowType.deficiency && x.WeightFlag == 1);
            if (orderObject.CashierAction == CashierAction.Refund)
            {
                weightFlag = 0 - weightFlag;
            }
            // Unlike the pre-settlement check, an exchange order skips the total quantity
            // comparison here.
            if (orderObject.TotalQuantity != totalQuantity + weightFlag && !orderObject.ExchangeGoods)
            {
                return new Tuple<bool, string>(false, "订单商品总数<totalQuantity>错误");
            }

            if (orderObject.ItemCount != orderObject.Items.Count)
            {
                return new Tuple<bool, string>(false, "订单商品明细行数<itemCount>错误");
            }
            foreach (var item in orderObject.Items)
            {
                if (item.RowType != OrderRowType.deficiency)
                {
                    string itemInfo = item.ProductName + item.SpecName;
                    //订单行商品明细.总金额 = 订单行商品明细.零售价 * 订单行商品明细.数量
                    decimal itemAmount = ToRound(item.SalePrice * item.Quantity, 2);
                    itemAmount = MalingIgnoreFen(item, itemAmount);
                    if (item.JoinType != OrderItemJoinType.Y11)
                    {
                        if (itemAmount != item.Amount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<amount>错误");
                        }
                    }

                    decimal itemDiscountAmount = 0;
                    if (item.Promotions != null && item.Promotions.Any())
                    {
                        itemDiscountAmount = item.Promotions.LastOrDefault().DiscountAmount;
                    }
                    if (item.DiscountAmount != itemDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<DiscountAmount>错误");
                    }
                    decimal flavorAmount = item.Flavors?.Sum(x => x.Amount) ?? 0;
                    if (item.FlavorAmount != flavorAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorAmount>错误");
                    }
                    decimal flavorDiscountAmount = item.Flavors?.Sum(x => x.DiscountAmount) ?? 0; ;
                    if (item.FlavorDiscountAmount != flavorDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorDiscountAmount>错误");
                    }
                    decimal flavorReceivableAmount = item.Flavors?.Sum(x => x.ReceivableAmount) ?? 0;
                    if (item.FlavorReceivableAmount != flavorReceivableAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<flavorReceivableAmount>错误");
                    }


                    decimal itemGiftAmount = ToRound(item.GiftQuantity * item.SalePrice, 2);
                    if (item.GiftAmount != itemGiftAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<giftAmount>错误");
                    }
                    if (item.JoinType != OrderItemJoinType.Y11)
                    {
                        //订单行商品明细.应收金额 = 订单行商品明细.总金额 - 订单行商品明细.商品促销优惠金额
                        if (item.ReceivableAmount != itemAmount - itemDiscountAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<receivableAmount>错误");
                        }
                        //订单行商品明细.消费金额 = 订单行商品明细.总金额 + 订单行便签明细.便签总金额
                        if (item.TotalAmount != itemAmount + flavorAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalAmount>错误");
                        }
                        //订单行商品明细.总应收金额 = 订单行商品明细.总金额 + 订单行便签明细.便签总金额 - 订单行商品明细.总优惠金额
                        if (item.TotalReceivableAmonut != itemAmount + flavorAmount - item.TotalDiscountAmount)
                        {
                            return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalReceivableAmonut>错误");
                        }
                    }

                    //订单行商品明细.总优惠金额 = 订单行商品明细.商品促销优惠金额 + 订单行便签明细.便签总优惠金额
                    if (item.TotalDiscountAmount != itemDiscountAmount + flavorDiscountAmount)
                    {
                        return new Tuple<bool, string>(false, "商品" + itemInfo + "<totalDiscountAmount>错误");
                    }
                }
            }
            return new Tuple<bool, string>(true, "校验通过");
        }

        /// <summary>
        /// Returns the line amount that both checks use. When the global flag maling_ignore_fen is
        /// true, which is also the default passed to the lookup, the amount comes back unchanged.
        /// Otherwise the four-place product of quantity and sale price is truncated to two places
        /// and can be shifted by the line discount.
        /// </summary>
        private static decimal MalingIgnoreFen(OrderItem item, decimal itemAmount)
        {
            var is_maling_ignore_fen = Common.Global.Instance.GlobalConfigBoolValue("maling_ignore_fen", true);
            if (!is_maling_ignore_fen)
            {
                //单位折换算后金额转换为元时，超过2位小数的部分直接抹掉, 抹掉的金额 = 金额（元）- int（金额（元）* 100）/ 100
                if (item.CashierAction == CashierAction.Exchange)
                {
                    // With the flag off, an exchange line has its Ext1 marker cleared, whereas the
                    // flag-on branch sets it.
                    item.Ext1 = "";
                }
                else if (item.CashierAction == CashierAction.Refund)
                {
                    // A refund line with non-blank Ext1 keeps the two-place amount it was given,
                    // with no truncation.
                    if (!String.IsNullOrWhiteSpace(item.Ext1))
                    {
                        return itemAmount;
                    }
                }
                // Truncation works on the string form of the decimal: the integer part and the
                // first two fraction digits are joined again. Example: a four-place value of
                // 5.0025 splits into 5 and 0025 and becomes 5.00, with no rounding.
                var amt = ToRound(item.Quantity * item.SalePrice, 4).ToString().Split('.');
                // When the fraction part has two digits or fewer, itemAmount stays as it was
                // passed in.
                if (amt.Length > 1 && amt[1].Length > 2)
                {
                    itemAmount = TryConvertUtil.ToDecimal(String.Concat(amt[0], ".", amt[1].Substring(0, 2)));

                    //商品应收金额 = 单位折换算后金额 - 行折扣金额（发生麻零损耗时）
                    var origAmt = ToRound(item.Price * item.Quantity, 4).ToString().Split('.');
                    // The original Price times quantity is truncated the same way, and the amount
                    // is adjusted only when this product also has more than two fraction digits.
                    if (origAmt.Length > 1 && origAmt[1].Length > 2)
                    {
                        var origAmount = TryConvertUtil.ToDecimal(String.Concat(origAmt[0], ".", origAmt[1].Substring(0, 2)));
                        // Both branches end with itemAmount equal to origAmount plus
                        // item.DiscountAmount, because the receivable term cancels out. Example:
                        // itemAmount 5.00, discount 0.40 and origAmount 4.80 give receivable 4.60,
                        // so itemAmount becomes 5.00 + 0.20 = 5.20.
                        var receivableAmount = itemAmount - item.DiscountAmount;
                        if (receivableAmount > origAmount)
                        {
                            itemAmount -= (receivableAmount - origAmount);
                        }
                        else
                        {
                            itemAmount += Math.Abs(receivableAmount - origAmount);
                        }
                    }
                }
            }
            else
            {
                if (item.CashierAction == CashierAction.Exchange)
                {
                    // With the flag on, exchange lines get a non-blank Ext1, so if the flag is
                    // later off, a refund line that carries it returns early without truncation.
                    item.Ext1 = "malingFen";
                }
                return itemAmount;
            }
            return itemAmount;
        }
    }

}
