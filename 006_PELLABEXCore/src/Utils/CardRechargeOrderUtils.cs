/*
 * Each of the two methods looks up a recharge order by tradeNo under the global sync lock, changes
 * it inside one database transaction and commits. Failures come back as a (false, message) tuple
 * instead of an exception. UpdateRechargeStatus stores the member service's answer and marks the
 * order recharged. UpdateCardRechargePayStatus4Scan sets the pay status and copies the scan result
 * onto the order's pay row. The two share only the database and the lock.
 */
using System;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 储值卡充值单 (pos_card_recharge_order, its pays in pos_card_recharge_order_pay): the local
    /// record of a recharge is brought up to date with the member service's answer and with the
    /// outcome of the scan payment that paid for it.
    /// </summary>
    public static class CardRechargeOrderUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 充值成功后更新充值单: voucher, balances (fen from the member service, kept in yuan) and
        /// the recharge status. Item3 is the order, also when the update fails.
        /// </summary>
        public static Tuple<bool, string, CardRechargeOrder> UpdateRechargeStatus(string tradeNo, MemberCardRechargeResponse data)
        {
            // Declared outside the try so the catch can still hand back whatever was loaded, which
            // stays null if the failure came before the lookup.
            CardRechargeOrder order = null;
            try
            {
                // The shared lock keeps this read-modify-write from interleaving with other
                // writers that take Global.Instance.SyncLock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    using (var trans = db.GetTransaction())
                    {
                        order = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                        if (order == null)
                        {
                            // This return leaves before trans.Complete, so the transaction is
                            // disposed without committing; nothing had been changed anyway.
                            return new Tuple<bool, string, CardRechargeOrder>(false, "充值单不存在", null);
                        }
                        // With null data the voucher and balances keep their stored values, but
                        // the status and finish date below are still set.
                        if (data != null)
                        {
                            order.VoucherNo = data.VoucherNo;
                            // Each amount is converted from fen, for example 1050 fen is stored as
                            // 10.50; the point values go through the same conversion.
                            order.PreAmount = DecimalUtils.Fen2Yuan(data.PreAmount);
                            order.AftAmount = DecimalUtils.Fen2Yuan(data.AftAmount);
                            order.PrePoint = DecimalUtils.Fen2Yuan(data.PrePoint);
                            order.AftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                        }
                        order.RechargeStatus = RechargeStatusEnum.已充值;
                        order.FinishDate = DateTimeUtils.GetNowFormat();
                        db.Update(order);
                        trans.Complete();
                    }
                }
                // This runs after both using blocks, so the commit has already happened and the
                // connection is disposed.
                return new Tuple<bool, string, CardRechargeOrder>(true, "充值成功", order);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "更新充值单{0}状态异常", tradeNo);
                return new Tuple<bool, string, CardRechargeOrder>(false, "更新充值单状态异常", order);
            }
        }

        /// <summary>
        /// 扫码支付完成后更新充值单的支付状态和支付记录
        /// </summary>
        public static Tuple<bool, string> UpdateCardRechargePayStatus4Scan(string tradeNo, OrderPaymentStatus status, ScanPayResult scanPayResult)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    using (var trans = db.GetTransaction())
                    {
                        var order = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                        if (order == null)
                        {
                            return new Tuple<bool, string>(false, "充值单不存在");
                        }
                        // The order row is updated even when no pay row matches below; the commit
                        // then covers the order alone.
                        order.PayStatus = status;
                        db.Update(order);
                        if (scanPayResult != null)
                        {
                            // Only the first pay row with this tradeNo is updated.
                            var pay = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                            if (pay != null)
                            {
                                pay.PayNo = scanPayResult.PayNo;
                                pay.VoucherNo = scanPayResult.VoucherNo;
                                pay.ChannelNo = scanPayResult.ChannelNo;
                                pay.PaidAmount = scanPayResult.PaidAmount;
                                pay.StatusDesc = scanPayResult.StatusDesc;
                                pay.PayTime = DateTimeUtils.GetNowFormat();
                                db.Update(pay);
                            }
                        }
                        // Both updates commit together; an exception before this line leaves
                        // neither written.
                        trans.Complete();
                    }
                }
                return new Tuple<bool, string>(true, "更新成功");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "更新充值单{0}支付状态异常", tradeNo);
                return new Tuple<bool, string>(false, "更新充值单支付状态异常");
            }
        }
    }
}
