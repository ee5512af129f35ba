using System;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.PayApi;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 退单提交: saves the refund order against its original order, and books a payment refunded
    /// on its own (a mobile payment refunded separately) on the original pay.
    /// </summary>
    public static class OrderOperatorUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 保存退单; the owner is the form the refund runs from.
        /// </summary>
        public static OperatorResult ReturnOrder(object owner, OrderObject refundOrder, OrderObject orgOrder)
        {
            try
            {
                // 移动支付退款: a 微信 (04) or 支付宝 (05) pay paid at the gateway is refunded there by the
                // route it was paid through (its pay mode), by the sale's pay number; the pay keeps the
                // refund number, and a refusal leaves the refund unsaved.
                foreach (var pay in refundOrder.Pays.Where(x => x.No == "04" || x.No == "05"))
                {
                    var orgPay = orgOrder?.Pays?.FirstOrDefault(x => x.Id == pay.OrgPayId);
                    if (string.IsNullOrEmpty(orgPay?.PayNo))
                    {
                        continue;
                    }
                    var refundNo = $"{Global.Instance.Store?.Code}_{refundOrder.TradeNo}{Global.Instance.NextPayNoSuffix}";
                    var refunded = JHFApi.RefundAndQuery(orgPay.PayNo, 0 - pay.PaidAmount, refundNo, refundOrder.RefundCause, pay.No, 60);
                    if (!refunded.Item1)
                    {
                        logger.Error("退单{0}移动支付退款失败:{1}", refundOrder.TradeNo, refunded.Item2);
                        return new OperatorResult { Result = SubmitResult.异常 };
                    }
                    pay.PayNo = refundNo;
                }
                // 储值卡退款: a stored-value pay (02) goes back onto its card through the member
                // service, by the sale's pay number, and the sale's points for the part refunded go
                // back with the first card; a refusal leaves the refund unsaved.
                var point = Math.Abs(OrderUtils.Instance.CalculateRefundMemberPoint(orgOrder, refundOrder));
                foreach (var pay in refundOrder.Pays.Where(x => x.No == "02"))
                {
                    var orgPay = orgOrder?.Pays?.FirstOrDefault(x => x.Id == pay.OrgPayId);
                    var refunded = MemberApiFactory.GetMemberApi().MemberRefund($"{Global.Instance.Store?.Code}_{refundOrder.TradeNo}{Global.Instance.NextPayNoSuffix}", orgPay?.PayNo, refundOrder.RefundCause, (0 - pay.PaidAmount).Yuan2FenToInt(), point.Yuan2FenToInt(), orgPay?.VoucherNo);
                    if (!refunded.Item1 || refunded.Item3?.Status != 1)
                    {
                        logger.Error("退单{0}储值卡退款失败:{1}", refundOrder.TradeNo, refunded.Item2);
                        return new OperatorResult { Result = SubmitResult.异常 };
                    }
                    pay.VoucherNo = refunded.Item3.RefundVoucherNo;
                    refundOrder.AftAmount = pay.CardAftAmount = DecimalUtils.Fen2Yuan(refunded.Item3.AftAmount);
                    // The receipt prints the card's line: the sale pay's card (else the pay's
                    // name), with its balances after and before the refund.
                    pay.Card = new OrderPayCard { CardNo = orgPay?.Card?.CardNo ?? pay.CardNo, TotalAmount = pay.CardAftAmount, PreAmount = DecimalUtils.Fen2Yuan(refunded.Item3.PreAmount),
                        CardType = orgPay?.Card?.CardType ?? new OrderPayCardType { Name = pay.Name } };
                    refundOrder.PrePoint = DecimalUtils.Fen2Yuan(refunded.Item3.PrePoint);
                    refundOrder.AftPoint = DecimalUtils.Fen2Yuan(refunded.Item3.AftPoint);
                    refundOrder.AddPoint -= point;
                    orgOrder.RefundPoint += point;
                    point = 0;
                }
                // 线上退积分: with no card to take them back, the sale's points go back with the refund
                // while it has points to take back (UsableRefundPoint, as sale.order.detail answers it),
                // moved by the refund's addPoint where it is uploaded; its receipt prints them from the
                // member's points now.
                if (point > 0 && orgOrder.UsableRefundPoint > 0)
                {
                    var member = MemberApiFactory.GetMemberApi().QueryMemberInfo(MemberCardNoType.No, orgOrder.MemberNo);
                    refundOrder.PrePoint = member?.Item3?.TotalPoint ?? 0;
                    refundOrder.AddPoint -= point;
                    refundOrder.AftPoint = refundOrder.PrePoint - point;
                    orgOrder.RefundPoint += point;
                }
                // The refund's pays were added after it was calculated: its received amount is theirs.
                OrderUtils.Instance.CalculateOrderPays(refundOrder);
                // SaveRefundOrderObject answers true when the save failed (as RefundDialogForm.Refund.cs reads it).
                var saved = !OrderUtils.Instance.SaveRefundOrderObject(orgOrder, refundOrder);
                return new OperatorResult { Result = saved ? SubmitResult.正常 : SubmitResult.异常 };
            }
            catch (Exception ex)
            {
                logger.Error(ex, "退单{0}保存异常", refundOrder?.TradeNo);
                return new OperatorResult { Result = SubmitResult.异常 };
            }
        }

        /// <summary>
        /// 单独退款的支付: adds the refunded amount to the original pay it came from (by OrgPayId,
        /// else by pay number).
        /// </summary>
        public static OperatorResult ModifyReturnPay(OrderObject refundOrder, OrderObject orgOrder, OrderPay pay)
        {
            try
            {
                var orgPay = orgOrder?.Pays?.FirstOrDefault(x => x.Id == pay.OrgPayId)
                             ?? orgOrder?.Pays?.FirstOrDefault(x => x.PayNo == pay.PayNo);
                if (orgPay == null)
                {
                    return new OperatorResult { Result = SubmitResult.异常 };
                }
                orgPay.RefundAmount += Math.Abs(pay.PaidAmount);
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Update(orgPay, new[] { "ramount" });
                    }
                }
                return new OperatorResult { Result = SubmitResult.正常 };
            }
            catch (Exception ex)
            {
                logger.Error(ex, "退单{0}支付更新异常", refundOrder?.TradeNo);
                return new OperatorResult { Result = SubmitResult.异常 };
            }
        }
    }
}
