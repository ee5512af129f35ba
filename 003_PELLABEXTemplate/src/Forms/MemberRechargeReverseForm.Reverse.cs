/*
 * Reverses an earlier member-card recharge and sends the original online payment back to the
 * customer. DoRechargeReverseEx posts the reversal through MemberUtils on a background task and,
 * in the continuation, saves local order data and queues Refund for the original trade number.
 * With isRefundFirst it hands off to DoRechargeReverseWithRefundFirst, which posts a zero-amount
 * reversal, refunds first and replays the recharge only after the user confirms. Refund writes a
 * negated copy of the paid order, calls the matching refund service and records the outcome.
 * SaveRechargeOrder and SaveRefundOrderInfo both write under Global.Instance.SyncLock inside one
 * transaction.
 */
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.PayApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Web;
using PELLABEX.Core.MemberApi;
using Newtonsoft.Json.Linq;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace PELLABEX.Template.Forms
{
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        #region 历史订单充值

        /// <summary>
        /// newTradeNo is the trade number of a charge taken for this reversal, and it is refunded
        /// whenever the reversal fails or faults; payResult.TradeNo is the original payment
        /// refunded after a successful reversal.
        /// </summary>
        private void DoRechargeReverseEx(decimal actualAmount, string voucherNo, decimal giftAmount, string payTypeName, string payTypeNo, CardRechargeOrder orderResult, CardRechargeOrderPay payResult, string newTradeNo, bool isRefundFirst, MemberCard memberCard)
        {
            // The refund-first path replaces all of the work below, so this method returns right
            // after handing off.
            if (isRefundFirst)
            {
                DoRechargeReverseWithRefundFirst(actualAmount, voucherNo, giftAmount, payTypeName, payTypeNo, orderResult, payResult, newTradeNo, isRefundFirst, memberCard);
                return;
            }
            // The remote reversal runs off the calling thread, and the continuation handles every
            // outcome, so nothing is returned to the caller.
            Task.Factory.StartNew(() =>
            {
                // txtSaleMan.Tag.ToString() throws if no salesperson tag is set; that exception
                // faults the task and lands in the IsFaulted branch below.
                return MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, actualAmount.ToString(), giftAmount.ToString(), payTypeNo, payTypeName, txtSaleMan.Tag.ToString(), txtSaleMan.Text, txtDescription.Text);
            }).ContinueWith((res) =>
            {
                // The progress toast is closed before branching, so it disappears on failure as
                // well as on success.
                base.CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    base.LOGGER.Error(res.Exception, "会员卡错冲异常");
                    base.ShowToastNotify(this, "会员卡错冲异常");
                    // A faulted reversal leaves any new charge without a matching card change, so
                    // that charge is refunded on its own task.
                    if (!string.IsNullOrEmpty(newTradeNo))
                    {
                        Task.Run(() =>
                        {
                            Refund(newTradeNo);
                        });
                    }
                    return;
                }
                var result = res.Result;
                // Item1 is the success flag, Item2 the message shown on failure, and Item3 the
                // returned data used to save the local order.
                if (result.Item1)
                {
                    var resData = result.Item3;
                    // When no data comes back, nothing is saved locally, but the original payment
                    // is still refunded below.
                    if (resData != null)
                    {
                        SaveOrderInfoEx(orderResult, payResult, resData, payTypeName, payTypeNo, newTradeNo);
                    }
                    // This is always true here, because the refund-first case returned at the top
                    // of the method.
                    if (!isRefundFirst)
                    {
                        Task.Run(() =>
                        {
                            // Refund is called with its defaults, so on success it shows a plain
                            // alert and runs no follow-up recharge.
                            Refund(payResult.TradeNo);
                        });
                    }
                }
                else
                {
                    base.ShowToastNotify(this, result.Item2);
                    if (!string.IsNullOrEmpty(newTradeNo))
                    {
                        Task.Run(() =>
                        {
                            Refund(newTradeNo);
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Reverses the card with zero amounts and refunds the original payment first. The new
        /// recharge of actualAmount and giftAmount is then built as a deferred action that runs
        /// only after the refund succeeds and the user confirms.
        /// </summary>
        private void DoRechargeReverseWithRefundFirst(decimal actualAmount, string voucherNo, decimal giftAmount, string payTypeName, string payTypeNo, CardRechargeOrder orderResult, CardRechargeOrderPay payResult, string newTradeNo, bool isRefundFirst, MemberCard memberCard)
        {
            Task.Factory.StartNew(() =>
            {
                // Both amounts are sent as "0", unlike DoRechargeReverseEx, because the real
                // amounts are recharged later through doRecharge.
                return MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, "0", "0", payTypeNo, payTypeName, txtSaleMan.Tag.ToString(), txtSaleMan.Text, txtDescription.Text);
            }).ContinueWith((res) =>
            {
                base.CloseToastNotify(this);

                if (res.IsFaulted)
                {
                    base.LOGGER.Error(res.Exception, "会员卡错冲异常");
                    base.ShowToastNotify(this, "会员卡错冲异常");
                    if (!string.IsNullOrEmpty(newTradeNo))
                    {
                        Task.Run(() =>
                        {
                            Refund(newTradeNo);
                        });
                    }
                    return;
                }
                var result = res.Result;
                if (result.Item1)
                {
                    var resData = result.Item3;
                    // doRecharge stays null when no data comes back; Refund still runs, but its
                    // confirmation then triggers nothing.
                    Action doRecharge = null;
                    if (resData != null)
                    {
                        // The returned trade number identifies the locally saved reversal record;
                        // the deferred recharge looks up its rows by this number.
                        string tradeNo = SaveOrderInfoWithRefundFirst(orderResult, payResult, resData, payTypeName, payTypeNo, newTradeNo, isRefundFirst);
                        if (string.IsNullOrWhiteSpace(tradeNo))
                        {
                            base.ShowToastNotify(this, "储值错冲数据异常");
                            // Returning here skips both the refund of the original payment and any
                            // refund of newTradeNo.
                            return;
                        }
                        // The closure captures the amounts, the pay type and memberCard, and is
                        // invoked later from Refund once the user accepts the confirmation dialog.
                        doRecharge = new Action(() =>
                        {
                            CardRechargeOrderPay newPayResult = null;
                            CardRechargeOrder newOrderResult = null;
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                // Both the pay row and the order row must exist under tradeNo, or
                                // the recharge is abandoned with a toast.
                                newPayResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                                newOrderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                            }
                            if (newPayResult == null || newOrderResult == null)
                            {
                                base.ShowToastNotify(this, "储值错冲数据异常");
                                return;
                            }
                            // This callback is handed to DoRechargeEvent. ordId becomes newTradeNo
                            // in the next DoRechargeReverseEx call, and a non-null PayMode
                            // replaces the original pay type, so a failure there refunds this new
                            // charge.
                            Action<string, PayMode, bool, MemberCard> action = new Action<string, PayMode, bool, MemberCard> ((ordId, model, isRFirst, curMemberCard) =>
                            {
                                DoRechargeReverseEx(actualAmount, newOrderResult.VoucherNo, giftAmount, model != null ? model.Name : payTypeName, model != null ? model.No : payTypeNo, newOrderResult, newPayResult, ordId, isRFirst, curMemberCard);
                            });
                            // Amounts are sent in hundredths. For example, actualAmount 12.34
                            // becomes 1234, and Convert.ToInt32 rounds half to even, so 12.345
                            // becomes 1234. The trailing true is passed through to
                            // DoRechargeEvent.
                            DoRechargeEvent(new MemberCardRechargeRequest()
                            {
                                CardNo = memberCard.CardNo,
                                RechargeAmount = Convert.ToInt32(actualAmount * 100),
                                ActualAmount = Convert.ToInt32(actualAmount * 100),
                                GiftAmount = Convert.ToInt32(giftAmount * 100),
                                GiftPoint = Convert.ToInt32(_giftPoint * 100),
                                SchemeId = _scheme == null ? null : _scheme.Id,
                                Description = txtDescription.Text.Trim(),

                                PayTypeNo = payTypeNo,
                                PayTypeName = payTypeName,
                                FreeFlag = _freeRecharge ? 1 : 0,
                            }, memberCard, action, actualAmount, true);
                        });
                    }
                    // The refund runs whether or not data came back, and isRefundFirst is passed
                    // on so Refund asks for confirmation instead of only alerting.
                    Task.Run(() =>
                    {
                        Refund(payResult.TradeNo, isRefundFirst, doRecharge);
                    });
                }
                else
                {
                    // On a rejected reversal the message is shown and any new charge is refunded;
                    // the original payment is left as it is.
                    base.ShowToastNotify(this, result.Item2);
                    if (!string.IsNullOrEmpty(newTradeNo))
                    {
                        Task.Run(() =>
                        {
                            Refund(newTradeNo);
                        });
                    }
                }
            });
        }

        #endregion

        #region 历史订单充值 → 方法

        /// <summary>
        /// Queries the member by the default card number on the calling thread, then applies the
        /// result through MemberLoader inside UIControlSafeInvoke. _member.DefaultCard must be
        /// non-null before the call.
        /// </summary>
        private void QueryMemberWithoutResult(bool isLoad = false)
        {
            // Item1 is success and Item2 the message shown on failure; the whole tuple is handed
            // to MemberLoader.
            var memberResult = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.CardNo, _member.DefaultCard.CardNo, false);
            if (memberResult.Item1)
            {
                this.UIControlSafeInvoke(() =>
                {
                    new MemberLoader { Form = this, memberResult = memberResult, isLoad = isLoad }.Apply();
                    var memberCard = _member.DefaultCard;
                    if (memberCard != null && !isLoad)
                    {
                        if (memberCard.CarryOn == 1)
                        {
                        }
                    }
                }, false, true);
            }
            else
            {
                base.ShowToastNotify(this, memberResult.Item2);
            }
        }

        /// <summary>
        /// Builds an unpaid recharge order and its single payment line from the form controls and
        /// saves both in one transaction. Any exception is logged and returned as (false, message,
        /// null) instead of being thrown.
        /// </summary>
        private Tuple<bool, string, CardRechargeOrder> SaveRechargeOrder(string tradeNo, string requestJson, MemberCard memberCard)
        {
            Tuple<bool, string, CardRechargeOrder> result = null;
            try
            {
                var salesCode = txtSaleMan.Tag.ToString();
                var salesName = txtSaleMan.Text.ToString();
                var payTypeNo = string.Empty;
                var payTypeName = string.Empty;
                PayMode payWay = null;
                // With no pay mode selected, payWay stays null, and payWay.No below throws; the
                // catch turns that into a false result.
                var selItem = rechargePayModeControl1.SelectedItem;
                if (selItem != null)
                {
                    payWay = (PayMode)selItem.Tag;
                    payTypeNo = payWay.No;
                    payTypeName = payWay.Name;
                }
                var chargeAmount = txtAmount.DecimalValue;
                var giftAmount = txtGiftAmount.DecimalValue;
                var o = new CardRechargeOrder();
                o.Id = IdWorkerUtils.Instance.NextId();
                o.TenantId = Global.Instance.Authc.TenantId;
                o.TradeNo = tradeNo;
                o.MemberId = _member.Id;
                o.MemberName = _member.Name;
                o.Mobile = _member.Mobile;
                o.CardNo = memberCard.CardNo;
                o.CardFaceNo = memberCard.CardFaceNo;
                o.SchemeId = _scheme == null ? null : _scheme.Id;
                o.SchemeNo = _scheme == null ? null : _scheme.No;
                o.SchemeName = _scheme == null ? null : _scheme.Name;
                o.Description = txtDescription.Text;
                o.PayStatus = OrderPaymentStatus.Unpay;
                // The order starts as Unpay with RechargeFail, whatever the payment line status
                // is.
                o.RechargeStatus = RechargeStatusEnum.RechargeFail;

                o.PreAmount = memberCard.TotalAmount;
                o.ChargeAmount = chargeAmount;
                // Total is cash plus gift; for example, a charge of 100 with a gift of 20 gives
                // 120.
                o.TotalChargeAmount = chargeAmount + giftAmount;
                o.ActualAmount = chargeAmount;
                o.GiftAmount = giftAmount;
                o.PrePoint = _member.TotalPoint;
                o.GiftPoint = this._giftPoint;
                o.CouponDetail = null;

                // Unparseable amount text falls back to 0, which only affects the gift-detail
                // lookup below.
                decimal amountInput = TryConvertUtil.ToDecimal(txtAmount.Text, 0);
                // Picks the entry with the largest key not above the typed amount. For example,
                // with keys 100, 200 and 500 and an amount of 300, the value for 200 is used. With
                // no such key the default pair's Value is taken; with a null giftDetail the result
                // is null.
                o.GiftDetail = giftDetail?.OrderByDescending(kv => kv.Key).FirstOrDefault(x => x.Key <= amountInput).Value;
                o.RequestMessage = requestJson;
                o.SalesCode = salesCode;
                o.SalesName = salesName;
                o.WorkerNo = Global.Instance.Worker.No;
                o.WorkerName = Global.Instance.Worker.Name;
                o.StoreId = Global.Instance.Store.Id;
                o.StoreNo = Global.Instance.Store.Code;
                o.StoreName = Global.Instance.Store.Name;
                o.PosNo = Global.Instance.Authc.PosNo;
                o.ShiftId = Global.Instance.Shift.Id;
                o.ShiftNo = Global.Instance.Shift.No;
                o.ShiftName = Global.Instance.Shift.Name;
                o.CreateUser = Global.Instance.Worker.No;

                //会员编号
                o.MemberNo = this._member.No;
                // The order has exactly one payment line, numbered 1 and covering the full charge
                // amount, with no overpay or change.
                var p = new CardRechargeOrderPay();
                p.TenantId = Global.Instance.Authc.TenantId;
                p.TradeNo = o.TradeNo;
                p.OrderId = o.Id;
                p.OrderNo = 1;
                p.No = payWay.No;
                // Code "0405" is stored under the scan-pay display name instead of the pay mode's
                // own name.
                p.Name = (p.No == "0405") ? "扫码支付" : payWay.Name;
                p.Amount = o.ChargeAmount;
                p.InputAmount = p.Amount;
                p.PaidAmount = p.Amount;
                p.OverAmount = 0;
                p.ChangeAmount = 0;
                // Online codes are saved as pending; every other code is saved as already paid.
                if (payWay.No == "04" || payWay.No == "05" || //线上支付名称
                    payWay.No == "0405")
                {
                    p.Status = (int)OrderPayStatusEnum.PAY_STATUS_PENDING;
                }
                else
                {
                    p.Status = (int)OrderPayStatusEnum.PAY_STATUS_SUCCESS;
                }
                p.StatusDesc = string.Empty;
                p.PointFlag = payWay.PointFlag;
                p.IncomeFlag = payWay.IncomeFlag;
                p.ShiftId = Global.Instance.Shift.Id;
                p.ShiftNo = Global.Instance.Shift.No;
                p.ShiftName = Global.Instance.Shift.Name;
                p.CreateUser = Global.Instance.Worker.No;
                // The shared lock serialises writes with other savers; without trans.Complete the
                // NPoco transaction rolls back on dispose, so neither row is kept.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            db.Save(o);
                            db.Save(p);
                            trans.Complete();
                        }
                    }
                }
                result = new Tuple<bool, string, CardRechargeOrder>(true, "保存成功", o);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存充值记录异常");
                result = new Tuple<bool, string, CardRechargeOrder>(false, "保存充值记录异常", null);
            }
            return result;
        }
        /// <summary>
        /// 退款
        /// </summary>
        private void Refund(string tradeNo, bool isRefundFirst = false, Action doRecharge = null)
        {
            // Every error is caught and only logged, so the Task.Run callers never see a faulted
            // task, and doRecharge does not run after an exception.
            try
            {
                CardRechargeOrderPay payResult = null;
                CardRechargeOrder orderResult = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Both rows are read in a separate connection that is closed before the refund
                    // starts.
                    payResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                    orderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                }

                // Only pay codes "04" and "05" with a positive ActualAmount are refunded. Any
                // other code, such as a cash payment, returns silently and never runs doRecharge.
                if (payResult == null || orderResult == null || (payResult.No != "04" && payResult.No != "05") || orderResult.ActualAmount <= 0)
                {
                    return;
                }

                // A clash with an existing order is checked once, and a second number is drawn
                // without being checked again.
                var newTradeNo = OrderUtils.Instance.GenerateRechargeNo();
                using (var db = Global.Instance.OpenDataBase)
                {
                    if (db.Query<CardRechargeOrder>().FirstOrDefault(x => x.TradeNo == newTradeNo) != null)
                    {
                        newTradeNo = OrderUtils.Instance.GenerateRechargeNo();
                    }
                }
                // The negative refund order is saved before the provider is called.
                SaveRefundOrderInfo(orderResult, payResult, newTradeNo);

                //退款金额
                var refundMoney = payResult.PaidAmount;
                //外部支付平台订单号
                var payNo = payResult.PayNo;
                //订单支付金额
                var orderAmount = payResult.PaidAmount;
                //本店退款订单
                var tradeNoRefund = string.Format("{0}_{1}{2}", Global.Instance.Store.Code, payResult.TradeNo, Global.Instance.NextPayNoSuffix);
                // The refund is always for the full PaidAmount. The refund trade number is the
                // store code, "_", the original trade number and the next pay-number suffix; for
                // example, store "S01" and trade "R123" give "S01_R123" followed by the suffix.
                switch (payResult.No)
                {
                    case "04":
                        // Jianhang_QR_Group payments go through JHFRefundTyepCommon, which
                        // receives isRefundFirst and doRecharge, so that helper decides on
                        // confirmation and follow-up.
                        if (payResult.PayChannel == PayChannelEnum.Jianhang_QR_Group)
                        {
                            JHFRefundTyepCommon(tradeNoRefund, "支付宝", payNo, orderAmount, payResult, orderResult, newTradeNo, isRefundFirst, doRecharge);
                            break;
                        }
                        else
                        {
                            this.ShowToastNotify(this, "正在进行支付宝退款。。。");
                            // A pay log is opened before the service call and later marked PayFail
                            // or PaySuccess with the service's reply.
                            var payLogId = OnLinePayLogUtils.SaveNewPayLog(Entity.OnLinePayBusTypeEnum.Recharge, payResult.TradeNo, tradeNoRefund, payResult.PaidAmount, decimal.Zero, string.Empty, payResult.PayChannel, payResult.No, payResult.Name, null, "");
                            // Item1 is success, Item2 the message logged either way, and Item3
                            // extra reply data logged on success.
                            var alipayResult = AlipayApi.RefundAndQuery(payNo, refundMoney, tradeNoRefund, "正常退款", 60);
                            if (!alipayResult.Item1)
                            {
                                //退款失败单据存储
                                SaveRefundResult(orderResult, payResult, newTradeNo, "", false, "退款失败");
                                #region 专用付记录
                                OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId, OnLinePayPayStatusEnum.PayFail, alipayResult.Item2);
                                #endregion
                                // On failure the negated order is kept as a failed refund, the
                                // user is told to refund by hand, and doRecharge is not run.
                                this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回失败，请手工退款！"), true, true);
                                break;
                            }

                            // PayNo is overwritten on the in-memory row, so SaveRefundResult
                            // stores the refund trade number instead of the provider number.
                            payResult.PayNo = tradeNoRefund;
                            //退款成功单据存储
                            SaveRefundResult(orderResult, payResult, newTradeNo, tradeNoRefund, true, "退款成功");

                            #region 专用付记录
                            OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId, OnLinePayPayStatusEnum.PaySuccess, alipayResult.Item2, alipayResult.Item3);
                            #endregion

                            // Without refund-first the flow ends with a plain alert.
                            if (!isRefundFirst)
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    DialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！", MessageBoxButtons.OK, null, null);
                                }, true, true);
                                break;
                            }

                            // In refund-first mode the recharge is replayed only if the user
                            // accepts the confirmation; declining leaves the card reversed and the
                            // money refunded.
                            this.UIControlSafeInvoke(() =>
                            {
                                if (DialogForm.ShowConfirm(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！"))
                                {
                                    doRecharge?.Invoke();
                                }
                            }, true, true);
                            break;
                        }
                    case "05":
                        if (payResult.PayChannel == PayChannelEnum.Jianhang_QR_Group)
                        {
                            // A zero paid amount skips the group refund entirely, with no record
                            // or message.
                            if (orderAmount != 0)
                            {
                                JHFRefundTyepCommon(tradeNoRefund, "微信", payNo, orderAmount, payResult, orderResult, newTradeNo, isRefundFirst, doRecharge);
                            }
                            break;
                        }
                        this.ShowToastNotify(this, "正在进行微信退款。。。");
                        // Same sequence as the "04" branch: open the log, call the service, then
                        // record failure or success and update the log.
                        var payLogId1 = OnLinePayLogUtils.SaveNewPayLog(Entity.OnLinePayBusTypeEnum.Recharge, payResult.TradeNo, tradeNoRefund, payResult.PaidAmount, decimal.Zero, string.Empty, payResult.PayChannel, payResult.No, payResult.Name, null, "");
                        var weixinResult = WeixinApi.RefundAndQuery(payNo, refundMoney, orderAmount, tradeNoRefund, "正常退款", 100);
                        // Failure keeps the negated order as a failed refund and asks for a manual
                        // refund, without running doRecharge.
                        if (!weixinResult.Item1)
                        {
                            //退款失败单据存储
                            SaveRefundResult(orderResult, payResult, newTradeNo, "", false, "退款失败");
                            #region 专用付记录
                            OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId1, OnLinePayPayStatusEnum.PayFail, weixinResult.Item2);
                            #endregion
                            this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回失败，请手工退款！"), true, true);
                            break;
                        }

                        // As in the "04" branch, the stored PayNo becomes the refund trade number.
                        payResult.PayNo = tradeNoRefund;
                        //退款成功单据存储
                        SaveRefundResult(orderResult, payResult, newTradeNo, tradeNoRefund, true, "退款成功");

                        #region 专用付记录
                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId1, OnLinePayPayStatusEnum.PaySuccess, weixinResult.Item2, weixinResult.Item3);
                        #endregion

                        // Non-refund-first callers only get an alert, and the deferred recharge is
                        // never offered.
                        if (!isRefundFirst)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！", MessageBoxButtons.OK, null, null);
                            }, true, true);
                            break;
                        }
                        // Accepting the confirmation runs the deferred recharge built in
                        // DoRechargeReverseWithRefundFirst.
                        this.UIControlSafeInvoke(() =>
                        {
                            if (DialogForm.ShowConfirm(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！"))
                            {
                                doRecharge?.Invoke();
                            }
                        }, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log names the original trade number, so a failed refund can be traced back
                // to its source order.
                LOGGER.Error(ex, $"生成来自{tradeNo}的线上退款异常");
            }
        }

        /// <summary>
        /// 保存退款订单
        /// </summary>
        private bool SaveRefundOrderInfo(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, string newTradeNo)
        {
            // Null input saves nothing and returns false; Refund does not check this result.
            if (orderResult == null || payResult == null)
            {
                return false;
            }

            try
            {
                var orderNew = new CardRechargeOrder();
                var payNew = new CardRechargeOrderPay();

                // The copies start with every field of the source rows, and only the fields set
                // below differ in the saved refund rows.
                orderNew = ObjectUtils.Copy(orderResult);
                payNew = ObjectUtils.Copy(payResult);

                orderNew.Id = IdWorkerUtils.Instance.NextId();
                orderNew.TenantId = Global.Instance.Authc.TenantId;
                orderNew.TradeNo = newTradeNo;
                // The refund order starts as Unpay with RechargeFail, like a new recharge order.
                orderNew.RechargeStatus = RechargeStatusEnum.RechargeFail;
                orderNew.PayStatus = OrderPaymentStatus.Unpay;
                // All money and point fields are negated. For example, a charge of 100 with a gift
                // of 20 becomes -100 and -20, with a total of -120, so the pair nets against the
                // original.
                orderNew.ChargeAmount = orderNew.ChargeAmount * -1;
                orderNew.TotalChargeAmount = orderNew.TotalChargeAmount * -1;
                orderNew.ActualAmount = orderNew.ActualAmount * -1;
                orderNew.GiftAmount = orderNew.GiftAmount * -1;
                orderNew.GiftPoint = orderNew.GiftPoint * -1;
                orderNew.CreateDate = DateTimeUtils.GetNowFormat();
                orderNew.FinishDate = DateTimeUtils.GetNowFormat();
                orderNew.ModifyDate = DateTimeUtils.GetNowFormat();
                orderNew.CreateUser = Global.Instance.Worker.No;
                orderNew.ModifyUser = Global.Instance.Worker.No;

                // The new payment line gets its own id and is tied to the new order through
                // TradeNo and OrderId.
                payNew.Id = IdWorkerUtils.Instance.NextId();
                payNew.TenantId = Global.Instance.Authc.TenantId;
                payNew.TradeNo = orderNew.TradeNo;
                payNew.OrderId = orderNew.Id;
                payNew.Amount = payNew.Amount * -1;
                payNew.InputAmount = payNew.InputAmount * -1;
                payNew.PaidAmount = payNew.PaidAmount * -1;
                payNew.FinishDate = DateTimeUtils.GetNowFormat();

                payNew.CreateUser = Global.Instance.Worker.No;
                payNew.CreateDate = DateTimeUtils.GetNowFormat();
                payNew.ModifyUser = Global.Instance.Worker.No;
                payNew.ModifyDate = DateTimeUtils.GetNowFormat();

                //更改主支付的支付状态
                payNew.Status = (int)OrderPayStatusEnum.PAY_STATUS_PENDING;

                // This uses the same lock and single transaction as SaveRechargeOrder, so the
                // order and its payment line are saved together or not at all.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            db.Save(orderNew);
                            db.Save(payNew);
                            trans.Complete();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged against the original trade number and reported as false.
                LOGGER.Error(ex, $"生成来自{orderResult.TradeNo}的退款订单信息异常");
                return false;
            }
        }

        #endregion
    }
}
