/*
 * Applies one promotion to one order line: it records the line's price and amounts before the
 * promotion on the PromotionItem, then overwrites the line's unit price with the promoted price.
 * CalculateItem branches on PromotionType and, for online promotions, also on the PromotionPlan
 * code. Most branches fill the promotion's Amount, Price, DiscountAmount, DiscountRate and
 * ReceivableAmount from the line's Quantity, RefundQuantity, Price, SalePrice and Amount, then
 * stamp the current worker and time. Because master.Price is replaced in place, running the method
 * again on the same line starts from the already promoted price. Some branches adjust the discount
 * with a correction amount carried in the promotion's Ext1 text field, added on sale and
 * subtracted on return.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using NLog;
using System;
using System.Timers;

namespace PELLABEX.Core.Utils
{
    public partial class OrderUtils
    {

        #region 计算单品价格 - CalculateItem
        /// <summary>
        ///  计算单品价格
        /// </summary>
        /// <param name="master"></param>
        /// <param name="Promotion"></param>
        private static void CalculateItem(OrderItem master, PromotionItem promotion)
        {
            //判断优惠类型
            PromotionType promotionType = promotion.PromotionType;
            // Promotion types not listed here fall to default and leave both the line and the
            // promotion unchanged, with no modifier stamp.
            switch (promotionType)
            {
                //会员日折扣/促销折扣
                case PromotionType.MemeberDiscount:
                case PromotionType.CommodityDiscount:
                case PromotionType.ORDER_DISCOUNT:
                    //已退货数量
                    decimal rQuantity = master.Quantity - master.RefundQuantity;
                    // These three discount types share one calculation on the quantity net of
                    // refunds. For example, Quantity 3 and RefundQuantity 1 give 2 units.
                    logger.Info("参与折扣的数量<{0}>,折扣率<{1}>", rQuantity, promotion.DiscountRate);
                    //订单原总金额
                    promotion.Amount = DecimalUtils.ToRound(rQuantity * master.Price, 2);
                    // The pre-promotion unit price must be saved on the promotion before the next
                    // statement overwrites master.Price. Otherwise the original price of the line
                    // would be lost.
                    promotion.Price = master.Price;
                    //订单折后金额
                    master.Price = promotion.BargainPrice.ToRound(2);
                    //优惠金额 = 商品小计-前N项优惠-饭店N项优惠
                    promotion.DiscountAmount = master.Amount - (promotion.BargainPrice * rQuantity).ToRound(2);
                    // DiscountRate keeps the value supplied on the promotion. It is only forced to
                    // 0 when the line's SalePrice is zero.
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    //实收
                    promotion.ReceivableAmount = (master.Amount - promotion.DiscountAmount);
                    // Every completed branch ends by stamping the promotion with the current
                    // worker number and the formatted current time.
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;

                //议价
                case PromotionType.Bargain:
                //单品减折扣
                case PromotionType.ItemDeduction:
                    //已退货数量
                    decimal rQuantity1 = master.Quantity - master.RefundQuantity;
                    // Bargain and ItemDeduction base Amount on SalePrice instead of Price. They
                    // also keep the new unit price to 4 decimal places.
                    logger.Info("参与议价的数量<{0}>,议价金额<{1}>", rQuantity1, promotion.BargainPrice);
                    promotion.Amount = DecimalUtils.ToRound(rQuantity1 * master.SalePrice, 2);
                    promotion.Price = master.Price;
                    master.Price = DecimalUtils.ToRound(promotion.BargainPrice, 4);
                    // Example: SalePrice 10, BargainPrice 8 and 2 net units give Amount 20.00 and
                    // DiscountAmount 4.00.
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity1).ToRound(2);
                    master.BargainReason = promotion.Reason;
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        // The rate is the ratio of bargain price to sale price, for example 8 / 10
                        // = 0.8, passed through ToDiscountPrice. The zero check above prevents
                        // division by zero.
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }
                    {
                        // temp is the receivable implied by this pass, for example 20.00 - 4.00 =
                        // 16.00. When it comes out negative while Amount is positive, its sign is
                        // flipped.
                        var temp = promotion.Amount - promotion.DiscountAmount;
                        if (temp < 0 && promotion.Amount > 0)
                        {
                            temp *= -1;
                        }
                        if (promotion.PromotionType == PromotionType.Bargain)
                        {
                            // v compares this pass's receivable with the ReceivableAmount already
                            // on the promotion, which this branch does not recompute. A difference
                            // is only acted on when that stored receivable is positive.
                            var v = temp - promotion.ReceivableAmount;
                            if (v != 0 && promotion.ReceivableAmount > 0)
                            {
                                if (master.CashierAction == CashierAction.SALE)
                                {
                                    // On a sale the difference is folded into the discount and
                                    // saved in Ext1. This lets a later non-sale pass take the same
                                    // amount back out.
                                    promotion.DiscountAmount += v;
                                    promotion.Ext1 = v.ToString();
                                }
                                else
                                {
                                    // For any action other than SALE, the amount saved in Ext1 by
                                    // an earlier sale pass is subtracted again, provided it parses
                                    // to a non-zero value.
                                    if (!string.IsNullOrWhiteSpace(promotion.Ext1))
                                    {
                                        var tempExt1 = promotion.Ext1.ToDecimal();
                                        if (tempExt1 != 0)
                                        {
                                            promotion.DiscountAmount -= tempExt1;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // For ItemDeduction, a stored Ext1 amount is subtracted from the
                            // discount on a RETURN and added for every other cashier action.
                            if (!string.IsNullOrWhiteSpace(promotion.Ext1))
                            {
                                if (master.CashierAction == CashierAction.RETURN)
                                {
                                    promotion.DiscountAmount -= promotion.Ext1.ToDecimal();
                                }
                                else
                                {
                                    promotion.DiscountAmount += promotion.Ext1.ToDecimal();
                                }
                            }
                        }


                        // When the reason is this exact fixed text, the Ext1 amount is applied to
                        // the discount a further time, with the same sign rule of subtracting on
                        // return and adding otherwise. This step runs for both Bargain and
                        // ItemDeduction.
                        if (promotion.Reason == "以秤内价格为准")
                        {
                            if (master.CashierAction == CashierAction.RETURN)
                            {
                                promotion.DiscountAmount -= promotion.Ext1.ToDecimal();
                            }
                            else
                            {
                                promotion.DiscountAmount += promotion.Ext1.ToDecimal();
                            }
                        }
                    }
                    // This branch sets no ReceivableAmount of its own. The value already on the
                    // promotion is left in place.
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                //单品抹零
                case PromotionType.SingleMaLing:
                    // Single-item rounding uses the line's existing Amount as the base. The old
                    // price is saved before master.Price is replaced.
                    promotion.Amount = master.Amount;
                    promotion.Price = master.Price;
                    master.Price = promotion.BargainPrice;
                    //已退货数量
                    decimal rQuantity2 = master.Quantity - master.RefundQuantity;
                    logger.Info("参与单品抹零的数量<{0}>,指定优惠价格<{1}>", rQuantity2, promotion.BargainPrice);
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity2).ToRound(2);
                    // CalculateMaling is given the remaining amount after the price discount,
                    // together with the rule and enable setting keys for single-item rounding. Any
                    // non-zero result it returns is added on top of the price discount.
                    decimal malingValue1 = Instance.CalculateMaling(promotion.Amount - promotion.DiscountAmount, "malingSingleRule", "malingSignleEnable");
                    if (malingValue1 != 0)
                    {
                        promotion.DiscountAmount += malingValue1;
                    }
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }

                    // The receivable is the base amount minus the combined price discount and
                    // rounding amount.
                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                //外卖扣费
                case PromotionType.TakeAwayAmount:
                    // The take-away charge works like a price override. The line gets the
                    // promotion price and the promotion's reason, and the discount is the
                    // sale-price gap multiplied by the net units.
                    promotion.Amount = master.Amount;
                    promotion.Price = master.Price;
                    master.Price = promotion.BargainPrice;
                    master.BargainReason = promotion.Reason;
                    //已退货数量
                    decimal rQuantity3 = master.Quantity - master.RefundQuantity;
                    logger.Info("参与外卖扣费的数量<{0}>,指定优惠价格<{1}>", rQuantity3, promotion.BargainPrice);
                    // Example: SalePrice 12, BargainPrice 10 and 3 net units give DiscountAmount
                    // 6.00. Because Amount is the line's Amount, ReceivableAmount becomes that
                    // Amount minus 6.00.
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity3).ToRound(2);
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }

                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                // 等级优惠
                case PromotionType.LEVEL_DISCOUNT:
                    //已退货数量
                    decimal rQuantity4 = master.Quantity - master.RefundQuantity;
                    logger.Info("参与等级优惠的数量<{0}>,优惠价格<{1}>", rQuantity4, promotion.BargainPrice);
                    // Level discount values Amount at the line's current Price, but measures the
                    // discount from SalePrice. The two can differ when the line was already
                    // discounted.
                    promotion.Amount = DecimalUtils.ToRound(rQuantity4 * master.Price, 2);
                    promotion.Price = master.Price;
                    master.Price = promotion.BargainPrice;
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity4).ToRound(2);
                    var levelTotal = (rQuantity4 * promotion.BargainPrice).ToRound(2);
                    var levelReceivable = promotion.Amount - promotion.DiscountAmount;
                    // When Amount minus the discount does not equal the bargain total, the
                    // discount is recomputed from the line's Amount. For example, Price 9.99,
                    // SalePrice 10, BargainPrice 9 and 3 units give Amount 29.97 and discount
                    // 3.00, so 26.97 differs from 27.00 and the discount becomes master.Amount -
                    // 27.00.
                    if (levelTotal != levelReceivable)
                    {
                        promotion.DiscountAmount = (master.Amount - levelTotal);
                    }
                    //实收
                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                //PLUS会员折扣
                case PromotionType.PLUS_MEMEBER_PRICE:
                    //已退货数量
                    decimal rQuantity5 = master.Quantity - master.RefundQuantity;
                    logger.Info("参与PLUS会员价优惠的数量<{0}>,优惠价格<{1}>", rQuantity5, promotion.BargainPrice);
                    // The PLUS member price follows the same steps and reconciliation as the level
                    // discount. Here DiscountRate is set before ReceivableAmount instead of after.
                    promotion.Amount = DecimalUtils.ToRound(rQuantity5 * master.Price, 2);
                    promotion.Price = master.Price;
                    master.Price = promotion.BargainPrice;
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity5).ToRound(2);
                    var plusTotal = (rQuantity5 * promotion.BargainPrice).ToRound(2);
                    var plusReceivable = promotion.Amount - promotion.DiscountAmount;
                    if (plusTotal != plusReceivable)
                    {
                        promotion.DiscountAmount = (master.Amount - plusTotal);
                    }
                    //实收
                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }
                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                case PromotionType.COMBIN:

                    // Bundle apportioning uses the full Quantity without subtracting refunds,
                    // unlike most other branches.
                    decimal rQuantity6 = master.Quantity;
                    logger.Info("参与捆绑商品分摊的数量<{0}>,优惠价格<{1}>", rQuantity6, promotion.BargainPrice);
                    promotion.Amount = DecimalUtils.ToRound(rQuantity6 * master.Price, 2);
                    promotion.Price = master.Price;
                    master.Price = promotion.BargainPrice;
                    // The bundle discount is kept to 4 decimal places rather than 2. This keeps
                    // more precision when an amount is shared across the bundle's items.
                    promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity6).ToRound(4);

                    if (master.SalePrice == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        promotion.DiscountRate = (promotion.BargainPrice / master.SalePrice).ToDiscountPrice();
                    }
                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);

                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;
                //整单抹零
                case PromotionType.MALING:
                    // For whole-order rounding, the DiscountAmount is already set on the promotion
                    // when the method is called. This branch spreads it over the line by lowering
                    // the unit price, and it also uses the full Quantity.
                    decimal rQuantity7 = master.Quantity;
                    logger.Info("参与抹零分摊的数量<{0}>,抹零金额<{1}>", rQuantity7, promotion.DiscountAmount);
                    //订单原总金额
                    promotion.Amount = master.ReceivableAmount;
                    promotion.Price = master.Price;
                    //订单折后金额 
                    master.Price = master.Quantity == 0 ? 0 : DecimalUtils.ToRound((master.ReceivableAmount - promotion.DiscountAmount) / master.Quantity, 4);
                    promotion.BargainPrice = master.Price;
                    if (promotion.Price == 0)
                    {
                        promotion.DiscountRate = 0;
                    }
                    else
                    {
                        // The rate here is measured against the saved pre-rounding price, not
                        // against SalePrice. For example, 5 / 5.185 is passed through
                        // ToDiscountPrice.
                        promotion.DiscountRate = (promotion.BargainPrice / promotion.Price).ToDiscountPrice();
                    }
                    //实收
                    promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                    promotion.ModifyUser = Global.Instance.Worker.No;
                    promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                    break;

                // 线上优惠
                case PromotionType.ONLINE_PROMOTION:
                    // Only the plan codes listed below are calculated. All of them share one
                    // calculation path.
                    switch (promotion.PromotionPlan)
                    {
                        // 货号：690192
                        case "p_t_s_ryx":
                        // 条码：6901972401102
                        case "b_t_s_ryx":
                        // SKU
                        case "c_t_s_ryx":
                        // 换购商品
                        case "p_t_s_zjtj":
                        // 数量满减（货号）
                        case "p_t_s_fullquantity":
                        // 满折-金额（货号）
                        case "p_d_s_fullmoney":
                        // 满折-金额（条码）
                        case "b_d_s_fullmoney":
                        // 满折-金额（SKU）
                        case "c_d_s_fullmoney":
                        // 满折-金额（尾数）
                        case "a_d_s_fullmoney":
                        // 满折-数量（货号）
                        case "p_d_s_fullquantity":
                        // 满折-数量（条码）
                        case "b_d_s_fullquantity":
                        // 满折-数量（SKU）
                        case "c_d_s_fullquantity":
                        // 满折-数量（尾数
                        case "a_d_s_fullquantity":
                        // 折扣
                        case "p_d_s_zjzk":
                        // 折扣（条码）
                        case "b_d_s_zjzk":
                        // 折扣（SKU）
                        case "c_d_s_zjzk":
                        // 折扣（尾数）
                        case "a_d_s_zjzk":
                        // npm积分赠品(货号)
                        case "p_f_s_npmgiftproduct":
                        // npm积分赠品(条码)
                        case "b_f_s_npmgiftproduct":
                        // npm积分赠品(sku)
                        case "c_f_s_npmgiftproduct":
                        // npm积分赠品(尾数)
                        case "a_f_s_npmgiftproduct":
                        // 指定商品赠送一个商品(货号)
                        case "p_f_s_singlensm":
                        // 指定商品赠送N个商品(货号)
                        case "p_f_s_doublensm":
                        // 指定商品赠送一个商品(条码)
                        case "b_f_s_singlensm":
                        // 指定商品赠送N个商品(条码)
                        case "b_f_s_doublensm":
                        // 指定商品赠送一个商品(sku)
                        case "c_f_s_singlensm":
                        // 指定商品赠送N个商品(sku)
                        case "c_f_s_doublensm":
                        // 指定商品赠送一个商品(货品)
                        case "a_f_s_singlensm":
                        // 指定商品赠送N个商品(货品)
                        case "a_f_s_doublensm":
                        //平摊-货号
                        case "c_d_m_rxz":
                        //平摊-条码
                        case "b_d_m_rxz":
                        //平摊-sku
                        case "p_d_m_rxz":
                        // 整单平摊折扣-货号
                        case "cab_d_m_zjzk":
                        // 整单平摊数量满减-货号
                        case "cab_d_m_fullquantity":
                        // 整单平摊数量满减-sku
                        case "cob_d_m_fullquantity":
                        // 整单平摊金额满减-货号
                        case "cab_d_m_fullmoney":
                        // 整单平摊金额满减-sku
                        case "cob_d_m_fullmoney":
                        // 整单平摊-货号
                        case "cab_t_m_ryx":
                        // 整单平摊-sku
                        case "cob_t_m_ryx":
                        case "cab_f_m_npmgiftproduct":
                        case "cab_f_m_singlensm":
                        case "cab_f_m_doublensm":
                        case "cab_f_m_quantitygiftproduct":
                        case "cob_f_m_npmgiftproduct":
                        case "cob_f_m_singlensm":
                        case "cob_f_m_doublensm":
                        case "cob_f_m_quantitygiftproduct":
                        case "b_f_s_giftlowerproduct":
                        case "c_f_s_giftlowerproduct":
                        case "a_f_s_giftlowerproduct":
                        case "p_f_m_giftlowerproduct":
                        case "cab_f_m_giftlowerproduct":
                        case "cob_f_m_giftlowerproduct":
                        case "p_t_s_doubleprice":
                        case "c_t_s_doubleprice":
                        case "b_t_s_doubleprice":
                        // This is the last code of the shared group. For lines joined as COUPON,
                        // the group returns right away, before any field on the line or the
                        // promotion is touched.
                        case "p_t_s_tjzh":
                            //未计算手机端来的商品
                            if (master.JoinType == OrderItemJoinType.COUPON)
                                return;
                            //已退货数量
                            decimal rQuantity8 = master.Quantity - master.RefundQuantity;
                            // The quantity used is net of refunds, and Amount is valued at the
                            // line's current price, as in the discount branch.
                            logger.Info("参与线上优惠<{0}>的数量<{1}>,优惠价格<{2}>", promotion.PromotionPlan, rQuantity8, promotion.BargainPrice);
                            //订单原总金额
                            promotion.Amount = DecimalUtils.ToRound(rQuantity8 * master.Price, 2);
                            promotion.Price = master.Price;

                            //优惠金额 = 商品小计-前N项优惠-饭店N项优惠
                            //生成积分销售，实收金额包含抵用金额
                            if (master.JoinType == OrderItemJoinType.POINT)
                            {
                                // For point-sale lines, the discount is taken from the line's
                                // Amount. This way the receivable keeps the part paid by points,
                                // for example Amount 20, BargainPrice 7 and 2 units give discount
                                // 6.00.
                                promotion.DiscountAmount = master.Amount - (promotion.BargainPrice * rQuantity8).ToRound(2);

                            }
                            else {
                                // Other lines measure the discount as the gap between sale price
                                // and bargain price over the net units, for example (10 - 7) × 2 =
                                // 6.00.
                                promotion.DiscountAmount = ((master.SalePrice - promotion.BargainPrice) * rQuantity8).ToRound(2);
                            }
                            if (master.Price == 0)
                            {
                                promotion.DiscountRate = 0;
                            }
                            else
                            {
                                // The rate divides by master.Price while it still holds the old
                                // price. master.Price must therefore be overwritten only after
                                // this step.
                                promotion.DiscountRate = (promotion.BargainPrice / master.Price).ToDiscountPrice();
                            }

                            // A correction amount stored in Ext1 is subtracted on RETURN and added
                            // otherwise, the same rule used by ItemDeduction.
                            if (!string.IsNullOrWhiteSpace(promotion.Ext1))
                            {
                                if (master.CashierAction == CashierAction.RETURN)
                                {
                                    promotion.DiscountAmount -= promotion.Ext1.ToDecimal();
                                }
                                else
                                {
                                    promotion.DiscountAmount += promotion.Ext1.ToDecimal();
                                }
                            }
                            //实收
                            master.Price = promotion.BargainPrice;
                            // The receivable is computed after the Ext1 correction, so that
                            // correction flows straight into the amount due.
                            promotion.ReceivableAmount = (promotion.Amount - promotion.DiscountAmount);
                            promotion.ModifyUser = Global.Instance.Worker.No;
                            promotion.ModifyDate = DateTimeUtils.GetNowFormat();
                            // The promotion is attached to the line only if no entry in
                            // master.Promotions is equal to it. This keeps repeated calculations
                            // from adding it twice.
                            if (!master.Promotions.Exists(x => x.Equals(promotion)))
                            {
                                master.Promotions.Add(promotion);
                            }
                            break;
                        // Online plan codes outside the list leave the line and the promotion
                        // untouched.
                        default:
                            break;
                    }
                    break;
                // Any other promotion type is ignored by this method.
                default:
                    break;
            }

        }
        #endregion 计算单品价格

    }
}
