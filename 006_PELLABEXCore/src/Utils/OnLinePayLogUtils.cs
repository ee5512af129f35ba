using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 线上支付日志(pos_online_pay_log): every online payment is logged before it is sent, its
    /// outcome is written back, and the log is marked quoted once an order uses it, so that
    /// paid-but-unused payments can be found again.
    /// </summary>
    public class OnLinePayLogUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 新建支付日志, returns its id
        /// </summary>
        public static string SaveNewPayLog(OnLinePayBusTypeEnum busType, string tradeNo, string payNo, decimal payAmount, decimal point, string authCode, PayChannelEnum payChannel, string payTypeNo, string payTypeName)
        {
            return SaveNewPayLog(busType, tradeNo, payNo, payAmount, point, authCode, payChannel, payTypeNo, payTypeName, null, null);
        }

        /// <summary>
        /// 新建支付日志 with the point-to-amount rate and the password (or other data) the pay was
        /// made with, returns its id
        /// </summary>
        public static string SaveNewPayLog(OnLinePayBusTypeEnum busType, string tradeNo, string payNo, decimal payAmount, decimal point, string authCode, PayChannelEnum payChannel, string payTypeNo, string payTypeName, decimal? pointAmountRate, string password)
        {
            var log = new OnLinePayLog
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc?.TenantId,
                StoreId = Global.Instance.Store?.Id,
                BusType = busType,
                TradeNo = tradeNo,
                PayNo = payNo,
                PayAmount = payAmount,
                Point = point,
                AuthCode = authCode,
                PayChannel = payChannel,
                PayTypeNo = payTypeNo,
                PayTypeName = payTypeName,
                PointAmountRate = pointAmountRate ?? decimal.Zero,
                Password = password,
                PayStatus = OnLinePayPayStatusEnum.初始,
                ShiftId = Global.Instance.Shift?.Id,
                ShiftNo = Global.Instance.Shift?.No,
                ShiftName = Global.Instance.Shift?.Name,
                WorkerNo = Global.Instance.Worker?.No,
                WorkerName = Global.Instance.Worker?.Name,
                PosNo = Global.Instance.Authc?.PosNo,
            };
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Insert(log);
                    }
                }
                return log.Id;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存线上支付日志<{0}>异常", payNo);
                return null;
            }
        }

        /// <summary>
        /// 更新支付结果; a null argument leaves that field as it is
        /// </summary>
        public static bool UpdatePayLogPayStatus(string id, OnLinePayPayStatusEnum payStatus, string statusDesc = null, string voucherNo = null, string tradeNo = null, string payTypeNo = null, string payTypeName = null)
        {
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        var log = db.SingleOrDefaultById<OnLinePayLog>(id);
                        if (log == null)
                        {
                            return false;
                        }
                        log.PayStatus = payStatus;
                        log.StatusDesc = statusDesc ?? log.StatusDesc;
                        log.VoucheNo = string.IsNullOrEmpty(voucherNo) ? log.VoucheNo : voucherNo;
                        log.TradeNo = string.IsNullOrEmpty(tradeNo) ? log.TradeNo : tradeNo;
                        log.PayTypeNo = string.IsNullOrEmpty(payTypeNo) ? log.PayTypeNo : payTypeNo;
                        log.PayTypeName = string.IsNullOrEmpty(payTypeName) ? log.PayTypeName : payTypeName;
                        log.ModifyDate = DateTimeUtils.GetNowFormat();
                        db.Update(log);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "更新线上支付日志<{0}>状态异常", id);
                return false;
            }
        }

        /// <summary>
        /// 标记支付日志被订单引用: finds the log by pay number (or voucher number) and records the
        /// quoting order and pay. Returns the log's id, or null when none matches.
        /// </summary>
        public static string UpdatePayLogQuoteStatus(string payNo, string voucherNo, OnlinePayQuoteStatusEnum quoteStatus, string quoteTradeNo, string quotePayNo)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        var log = db.FirstOrDefault<OnLinePayLog>("where payNo = @0", payNo ?? string.Empty);
                        if (log == null && !string.IsNullOrEmpty(voucherNo))
                        {
                            log = db.FirstOrDefault<OnLinePayLog>("where voucheNo = @0", voucherNo);
                        }
                        if (log == null)
                        {
                            return null;
                        }
                        log.QuoteStatus = quoteStatus;
                        log.QuoteTradeNo = quoteTradeNo;
                        log.QuotePayNo = quotePayNo;
                        log.QuoteWorkerNo = Global.Instance.Worker?.No;
                        log.QuoteWorkerName = Global.Instance.Worker?.Name;
                        log.QuoteDate = DateTimeUtils.GetNowFormat();
                        db.Update(log);
                        return log.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "更新线上支付日志<{0}>引用状态异常", payNo);
                return null;
            }
        }

        /// <summary>
        /// 查询单据的支付日志
        /// </summary>
        public static List<OnLinePayLog> QueryPayLogRecord(OnLinePayBusTypeEnum busType, string tradeNo)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<OnLinePayLog>("where busType = @0 and tradeNo = @1", (int)busType, tradeNo);
            }
        }

        /// <summary>
        /// 重新查询支付结果: asks again whether the logged pay went through. A log already paid
        /// is answered from the log; a member-card pay (pay type "02") is asked of the member
        /// service by its pay number and counts as paid only when the answer says so (status "1",
        /// "success" or "paid"); a pay through the JHF gateway is asked of the gateway, a 客易捷
        /// terminal pay of the 客易捷 service; other channels' query interfaces are not available
        /// here, so they answer (false, message, null). A pay found paid is marked paid on the log.
        /// Returns (paid, message, the pay as a scan result); null when there is no log.
        /// </summary>
        public static Tuple<bool, string, ScanPayResult> ReQueryPayStatus(OnLinePayLog payLog, PELLABEX.Core.Order.OrderObject order = null)
        {
            if (payLog == null)
            {
                return null;
            }
            if (payLog.PayStatus == OnLinePayPayStatusEnum.成功)
            {
                return new Tuple<bool, string, ScanPayResult>(true, "已支付", TransPaylog2ScanPay(payLog));
            }
            if (payLog.PayChannel == PayChannelEnum.JHFPay)
            {
                var query = PELLABEX.Core.PayApi.JHFApi.QueryPay(payLog.PayNo);
                if (query.Item3 == null || !query.Item3.Paid)
                {
                    return new Tuple<bool, string, ScanPayResult>(false, query.Item1 ? "订单交易未完成" : query.Item2, null);
                }
                return PaidByQuery(payLog, query.Item3.order_no, query.Item2);
            }
            if (payLog.PayChannel == PayChannelEnum.终端支付 && PELLABEX.Core.Privilin.PrivilinApi.GetParam().Item1)
            {
                var query = PELLABEX.Core.Privilin.PrivilinApi.GetInstance().OrderQueryStatus<object>(payLog.PayNo);
                if (query == null || query.status != PELLABEX.Core.Privilin.Enum.HttpStatusCode.成功)
                {
                    return new Tuple<bool, string, ScanPayResult>(false, query?.msg ?? "订单交易未完成", null);
                }
                return PaidByQuery(payLog, null, query.msg);
            }
            if (payLog.PayTypeNo != "02")
            {
                logger.Info("支付[{0}]的查询接口不可用，{1}", payLog.PayTypeName, payLog.PayNo);
                return new Tuple<bool, string, ScanPayResult>(false, payLog.PayTypeName + "支付查询接口不可用", null);
            }
            var result = ApiCallUtils.Call<Dictionary<string, object>>("储值卡支付查询", "member.trade.query", new Dictionary<string, object>
            {
                { "payNo", payLog.PayNo },
                { "tradeNo", order != null ? order.TradeNo : payLog.TradeNo },
                { "storeId", Global.Instance.Authc?.StoreId },
                { "posNo", Global.Instance.Authc?.PosNo }
            }, ApiType.Card);
            if (!result.Item1 || result.Item4 == null)
            {
                return new Tuple<bool, string, ScanPayResult>(false, result.Item3, null);
            }
            var data = result.Item4;
            string Text(string key) => data.TryGetValue(key, out var value) && value != null ? value.ToString() : null;
            var status = Text("status") ?? Text("payStatus");
            var paid = status == "1" || "success".Equals(status, StringComparison.OrdinalIgnoreCase) || "paid".Equals(status, StringComparison.OrdinalIgnoreCase);
            if (!paid)
            {
                return new Tuple<bool, string, ScanPayResult>(false, "订单交易未完成", null);
            }
            return PaidByQuery(payLog, Text("voucherNo"), result.Item3);
        }

        /// <summary>
        /// A pay found paid by a query: marked paid on the log, with the voucher number answered.
        /// </summary>
        private static Tuple<bool, string, ScanPayResult> PaidByQuery(OnLinePayLog payLog, string answeredVoucherNo, string message)
        {
            var voucherNo = answeredVoucherNo ?? payLog.VoucheNo;
            UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.成功, "查询支付成功", voucherNo);
            payLog.PayStatus = OnLinePayPayStatusEnum.成功;
            payLog.VoucheNo = voucherNo;
            payLog.StatusDesc = "查询支付成功";
            return new Tuple<bool, string, ScanPayResult>(true, message, TransPaylog2ScanPay(payLog));
        }

        /// <summary>
        /// 支付日志转为扫码结果
        /// </summary>
        public static ScanPayResult TransPaylog2ScanPay(OnLinePayLog log)
        {
            if (log == null)
            {
                return null;
            }
            return new ScanPayResult
            {
                TradeNo = log.TradeNo,
                PayNo = log.PayNo,
                VoucherNo = log.VoucheNo,
                PayType = log.PayTypeNo,
                PaidAmount = log.PayAmount,
                StatusDesc = log.StatusDesc,
            };
        }

        /// <summary>
        /// 会员支付退款日志: logs the refund of a member-side pay under the refund pay number, with
        /// the refund order's number, and returns its id
        /// </summary>
        public static string AddMemberPayLog(PELLABEX.Core.Order.OrderPay pay, string refundPayNo, PELLABEX.Core.Order.OrderObject orgOrder, PELLABEX.Core.Order.OrderObject refundOrder, OnLinePayPayStatusEnum status, bool isPoint)
        {
            string id = SaveNewPayLog(OnLinePayBusTypeEnum.销售退款, refundOrder?.TradeNo ?? orgOrder?.TradeNo, refundPayNo, Math.Abs(pay.PaidAmount), isPoint ? Math.Abs(pay.CardChangePoint) : 0, string.Empty, pay.PayChannel, pay.No, pay.Name);
            if (id != null && status != OnLinePayPayStatusEnum.初始)
            {
                UpdatePayLogPayStatus(id, status);
            }
            return id;
        }
    }
}
