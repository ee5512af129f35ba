/*
 * Checks the order in the grid's selected row against its online payment record and, if payment is
 * confirmed, moves the order on to payment handling or checkout. The selected row's JSON is read
 * into this.Order, and the linked pay log's status and pay type number decide how a payment result
 * is obtained. It may be re-queried, converted from the log, or the log may be marked as in use
 * inside a locked database transaction. A confirmed result is merged into the order's pays before
 * the order is recalculated and routed onward. Failure paths show an alert or toast and may hand
 * the order to the caller's callback.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Utils;
using NLog;
using NPoco;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class ExceptionOrderDialogForm : BaseForm
    {
        /// <summary>
        /// Reads the active row's order and tries to settle it. pitchAction, when given, receives
        /// this.Order on several failure paths: a failed payment status, a missing pay log, no
        /// payment result, or an unconfirmed submission for other pay types. Exceptions inside the
        /// try are shown as a toast, logged and bug-reported instead of being rethrown.
        /// </summary>
        private void OnBeforeCheck(Action<OrderObject> pitchAction)
        {
            // In this cashier mode the method stops before touching the grid or the order.
            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.MODE_LIAN_XI_LOCK)
            {
                base.ShowToastNotify(this, "当前为练习模式,不支持检测核销", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                return;
            }
            // Only a GridRow counts as a selection; a missing or non-row active container falls
            // through to the "select an order" toast at the end.
            GridContainer activeRow = this.gridControl.PrimaryGrid.ActiveRow;
            if (activeRow != null)
            {
                GridRow gridRow = activeRow as GridRow;
                if (gridRow != null)
                {
                    // this.Order is replaced from the hidden OrderJson cell on every call, so
                    // every later step and the catch's log work on this row's order.
                    this.Order = JsonUtils.Deserialize<OrderObject>(gridRow.GetCell("OrderJson").Value.ToString());
                    try
                    {
                        // A failed payment ends the check at once, without looking up any pay log.
                        if (this.Order.PaymentStatus == OrderPaymentStatus.PAYMENT_STATUS_FAILED)
                        {
                            DialogForm.ShowAlert(this, "操作提示", "核销失败！该笔支付没有成功！", MessageBoxButtons.OK, null, null);
                            if (pitchAction != null)
                            {
                                pitchAction(this.Order);
                            }
                            return;
                        }
                        base.LOGGER.Info("订单销售订单[{0}]开始核销", this.Order.TradeNo);

                        // 检测支付单状态
                        if (!string.IsNullOrWhiteSpace(this.Order.OnlinePayLogId))
                        {
                            var payLog = QueryOnlinePayLog(this.Order.OnlinePayLogId);
                            if (payLog != null)
                            {
                                // 交易记录使用状态有更新，需要用户重新查询，确定交易记录
                                bool quoteStatus = true;
                                // Only a paid, not yet used, sales-type pay log is revalidated;
                                // every other log keeps quoteStatus true and goes on.
                                if ((payLog.PayStatus == OnLinePayPayStatusEnum.Pay_Status_Payed) &&
                                    (payLog.QuoteStatus == OnlinePayQuoteStatusEnum.Quote_No_Use) &&
                                    (payLog.BusType == OnLinePayBusTypeEnum.OnLinePay_Salse))
                                {
                                    quoteStatus = ValidSalseOrderPayQuote(payLog);
                                }

                                if (quoteStatus == false)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", "支付单的使用状态有更新，请重新查询搜索", MessageBoxButtons.OK, null, null);
                                    return;
                                }
                                base.LOGGER.Info("订单[{0}]开始核销", payLog.TradeNo);

                                ScanPayResult scanPayResult = null;
                                // Statuses not listed here leave scanPayResult null, which leads
                                // to the toast and callback at the else branch near the end.
                                switch (payLog.PayStatus) {
                                    case OnLinePayPayStatusEnum.Pay_Status_Prepare:
                                        scanPayResult = PayReQuery(payLog, scanPayResult, this.Order);
                                        break;
                                    case OnLinePayPayStatusEnum.Pay_Status_Payed:
                                        if (payLog.PayTypeNo == "05"
                                                || payLog.PayTypeNo == "12"
                                                || payLog.PayTypeNo == "09"
                                                || payLog.PayTypeNo == "13"
                                                || payLog.PayTypeNo == "04") {
                                            // Unlike the prepare case, this re-query is passed
                                            // null instead of the order.
                                            scanPayResult = PayReQuery(payLog, scanPayResult, null);
                                        } else 
                                        if (payLog.PayTypeNo == "02" || payLog.PayTypeNo == "16") {
                                            // Item1 is treated as the success flag and Item3 as
                                            // the payment result. A null tuple leaves
                                            // scanPayResult null with no alert. A false Item1
                                            // shows the alert and still reaches the later "not
                                            // completed" toast, because scanPayResult stays null.
                                            var result = OnLinePayLogUtils.ReQueryPayStatus(payLog, this.Order);
                                            if (result != null) {
                                                if (result.Item1) {
                                                    scanPayResult = result.Item3;
                                                    // The result takes its voucher number from the pay
                                                    // log.
                                                    scanPayResult.VoucherNo = payLog.VoucheNo; // 母单对上
                                                } else {
                                                    DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
                                                }
                                            }
                                        } else if (payLog.PayTypeNo == "02" || payLog.PayTypeNo == "08") {
                                            scanPayResult = OnLinePayLogUtils.TransPaylog2ScanPay(payLog);
                                        }
                                        break;
                                    case OnLinePayPayStatusEnum.Pay_Status_Submission:
                                        // 未确认支付状态
                                        if (payLog.PayTypeNo == "02" 
                                                || payLog.PayTypeNo == "08" 
                                                || payLog.PayTypeNo == "16") {
                                            // For a submitted but unconfirmed log, a successful
                                            // re-query also marks the stored log as in use. A
                                            // failed re-query shows the alert, breaks, and then
                                            // also reaches the toast and callback at the end
                                            // because scanPayResult is still null.
                                            var result = OnLinePayLogUtils.ReQueryPayStatus(payLog, this.Order);
                                            if (result != null && result.Item1) {
                                                scanPayResult = result.Item3;
                                                // 变更支付单状态为正在使用
                                                lock (Global.Instance.SyncLock) {
                                                    using (IDatabase db = Global.Instance.OpenDataBase) {
                                                        using (ITransaction transaction = db.GetTransaction()) {
                                                            var data = db.FirstOrDefault<OnLinePayLog>("where id = @0", payLog.Id);
                                                            if (data != null) {
                                                                data.QuoteStatus = OnlinePayQuoteStatusEnum.Quote_Useing;
                                                                // Only pay type 16 also records which trade, pay
                                                                // number, worker and time the log was quoted by.
                                                                if (payLog.PayTypeNo == "16") {
                                                                    data.QuoteTradeNo = this.Order.TradeNo;
                                                                    data.QuotePayNo = data.PayNo;
                                                                    data.QuoteWorkerNo = Global.Instance.Worker.No;
                                                                    data.QuoteWorkerName = Global.Instance.Worker.Name;
                                                                    data.QuoteDate = DateTimeUtils.GetNowFormat();
                                                                }
                                                                 
                                                                db.Save(data);
                                                            }
                                                            // Without Complete the transaction is not committed
                                                            // when it is disposed.
                                                            transaction.Complete();
                                                        }
                                                    }
                                                }
                                            } else {
                                                DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
                                            }
                                        } else {
                                            // Other pay types in submission state stop here after
                                            // the alert and callback, so the later toast is not
                                            // shown.
                                            DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
                                            if (pitchAction != null) {
                                                pitchAction(this.Order);
                                            }
                                            return;
                                        }
                                        break;
                                }
                                if (scanPayResult != null) {
                                    // These two pay types skip the amount check and pay-line merge
                                    // below; only type 02 is checked against the order's existing
                                    // pays.
                                    if (payLog.PayTypeNo == "02" || payLog.PayTypeNo == "16") {
                                        // 储值卡支付，判断订单中是否存在储值卡支付记录，如果不存在返回
                                        if (payLog.PayTypeNo == "02") {
                                            // A type 02 payment is accepted only if the order
                                            // already has a pay line with the same type number and
                                            // pay number.
                                            var pay = this.Order.Pays.Find((OrderPay x) => {
                                                return x.No == payLog.PayTypeNo && x.PayNo == payLog.PayNo;
                                            });
                                            if (pay == null) {
                                                DialogForm.ShowAlert(this, "支付提醒", "未找到储值卡相关支付信息", MessageBoxButtons.OK, null, null);
                                                return;
                                            }
                                        }
                                        if (Global.Instance.PayRealAmount()) { // 参数为true，在刚加入支付记录情况，需要收银员先确认完成支付金额，应重新计算订单信息
                                            OrderUtils.Calculate(this.Order);
                                        }
                                    } else {
                                        // Zero or negative amounts are rejected before any pay
                                        // line is added.
                                        if (scanPayResult.PaidAmount <= 0) {
                                            DialogForm.ShowAlert(this, "支付提醒", "移动支付金额不能为0！", MessageBoxButtons.OK, null, null);
                                            return;
                                        }
                                        // Worked case: an existing line of this type with amount
                                        // 10 and PayNo A, scanned as 12 and B, is cleared and a
                                        // new line is added; scanned as 10 and B, the existing
                                        // line is kept and only an error is logged.
                                        var orderpay = this.Order.Pays.Find((OrderPay x) => {
                                            return x.No == scanPayResult.PayType;
                                        });
                                        // 存在支付方式
                                        if (orderpay != null) {
                                            // When both the amount and the pay number differ from
                                            // the existing line of that type, it is a new payment
                                            // and is added. If either one matches, the existing
                                            // line is kept and no new line is added.
                                            if (orderpay.PaidAmount != scanPayResult.PaidAmount && orderpay.PayNo != scanPayResult.PayNo) {
                                                orderpay = null;
                                            }
                                        }
                                        if (orderpay == null) {
                                            // 新的支付记录
                                            if (OrderUtils.Instance.AddMPayType(scanPayResult, this.Order)) {
                                                DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！", MessageBoxButtons.OK, null, null);
                                                return;
                                            }
                                        } else {
                                            base.LOGGER.Error("已存在相同支付记录，忽略添加该支付记录,（原始支付记录：" + JsonUtils.Serialize(orderpay) + "）");
                                        }
                                        if (Global.Instance.PayRealAmount()) { // 参数为true，在刚加入支付记录情况，需要收银员先确认完成支付金额，应重新计算订单信息
                                            OrderUtils.Calculate(this.Order);
                                        }
                                    }

                                    // Pays are recalculated before filtering, so the Normal-status
                                    // filter sees up-to-date lines.
                                    OrderUtils.Instance.CalculateOrderPays(this.Order);
                                    var pays = this.Order.Pays.FindAll((OrderPay x) => {
                                        return x.Status == (int)OrderPayStatusEnum.Normal;
                                    }).ToList();
                                    bool isneedValidCoupon = this.Order.Promotions.Exists(x => {
                                        return x.PromotionType == PromotionType.MEMBER_COUPON && !String.IsNullOrEmpty(x.CouponId);
                                    });
                                    // && binds tighter than ||, so payment handling opens when
                                    // there is at least one Normal pay line, or when a member
                                    // coupon promotion carries a coupon id, even with no pays.
                                    if (pays != null && pays.Count > 0 || isneedValidCoupon) { //需要支付时
                                                                                               // 处理收银
                                        OpenWaitDealPay(this.Order);
                                    } else { //不需要支付时，直接调用收银操作
                                        // With no Normal pays and no coupon to validate, the order
                                        // goes straight to checkout through an "accept" footer
                                        // action.
                                        Checkout(new TransparentEventArgs(TransparentAction.TRANS_ACTION_FOOT, "accept", this.Order));
                                    }
                                } else {
                                    // Reached when the switch produced no payment result.
                                    base.ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                                    if (pitchAction != null) {
                                        pitchAction(this.Order);
                                    }
                                }
                            } else {
                                // Reached when the pay log id is set but no log is found for it.
                                base.ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                                if (pitchAction != null) {
                                    pitchAction(this.Order);
                                }
                            }
                        }
                    }
                    catch (Exception exception) {
                        base.ShowToastNotify(this, "核销异常," + exception.Message, eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                        // The null-conditional keeps logging working if this.Order is null when
                        // the exception is thrown.
                        base.LOGGER.Error(exception, string.Format("订单[{0}]核销异常,{1}", this.Order?.TradeNo, exception.Message));
                        Global.Instance.BugReport(exception, "核销异常");
                    }
                    // Returning here keeps the "select an order" toast below for the case where no
                    // grid row is active.
                    return;
                }
            }
            base.ShowToastNotify(this, "请选择订单操作", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
        }

        /// <summary>
        /// Designer-created components are released only on an explicit dispose, that is when
        /// disposing is true; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
