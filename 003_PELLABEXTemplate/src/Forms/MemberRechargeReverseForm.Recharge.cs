/*
 * Reverses a member's stored-value recharge by replacing the original order with a corrected one.
 * CheckDoRecharge validates the corrected amounts against the card balance, the worker's gift
 * limit or the recharge scheme. DoRechargeEvent wraps DoRechargeCore in a busy flag and lock; the
 * core saves a pending order under a new trade number and opens the scan-to-pay form, whose result
 * handler records the payment and then continues through DoRecharge or the caller's callback.
 * SaveOrderInfoEx and SaveOrderInfoWithRefundFirst then mark the original order ReverseWrite and
 * save it with the new order and payment rows in one transaction. After saving they refresh the
 * member, clear the input boxes and print a ticket. The methods share _member, _scheme,
 * _freeRecharge, _isLoading, _onlinePayLogId and the form's text boxes.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using NPoco.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员储值错冲窗口
    /// </summary>
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        /// <summary>
        /// Runs its checks in order and stops at the first failure, which shows a toast and returns
        /// false. It returns true only when every applicable check passes. The balance check takes
        /// the original order's amounts out of the card and adds the corrected ones back.
        /// </summary>
        private bool CheckDoRecharge(decimal actualAmount, decimal giftAmount, CardRechargeOrder orderResult, MemberCard memberCard, CardRechargeOrderPay payResult, PayMode payMode)
        {
            // Training mode is checked before the network, so no balance or limit checks run in
            // that mode.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行储值错冲！");
                return false;
            }

            // No further checks run when LoadNetwork reports false.
            if (!LoadNetwork()) return false;

            // Example: card GlobalAmount 500, original order ActualAmount 200, corrected
            // actualAmount 150 gives 500 − 200 + 150 = 450.
            var globalAmount = memberCard.GlobalAmount - orderResult.ActualAmount + actualAmount;

            // Same arithmetic for the gift part: card GiftAmount 30, original gift 20, corrected
            // gift 10 gives 20.
            var giftBalance = memberCard.GiftAmount - orderResult.GiftAmount + giftAmount;

            // Only the sum is tested, so one negative part can be offset by the other. For
            // example, −10 principal with 20 gift gives 10 and passes.
            if (globalAmount + giftBalance < 0)
            {
                this.ShowToastNotify(this, "金额不足，不能操作");
                return false;
            }

            // The gift and scheme limits apply only when all of these hold: payMode.No equals
            // "0405", the corrected amount is positive, and the original payment line's No is "04"
            // or "05". In every other case the method returns true at this point.
            if ((payMode.No == "0405") && (actualAmount > 0) && (payResult.No == "04" || payResult.No == "05"))
            {
                // With free recharge the gift is entered by hand and limited by the worker's gift
                // rate. Otherwise the amount must fall within the selected scheme's bounds.
                if (_freeRecharge)
                {
                    if (giftAmount < decimal.Zero)
                    {
                        txtGiftAmount.Focus();
                        this.ShowToastNotify(this, "赠送金额非法！");
                        return false;
                    }

                    var worker = Global.Instance.Worker;
                    // Example: actualAmount 200 and GiftRate 10 give a maximum of 20.00. A gift of
                    // 25 is rejected only when the worker's GiftLimit is 1; with any other value
                    // the rate is not enforced.
                    var maxGiftAmount = OrderUtils.ToRound(actualAmount * worker.GiftRate / 100, 2);
                    if (giftAmount > maxGiftAmount && worker.GiftLimit == 1)
                    {
                        txtGiftAmount.Focus();
                        this.ShowToastNotify(this, $"超出员工赠送金额权限，当前最大赠送金额 {maxGiftAmount}");
                        return false;
                    }
                }
                else
                {
                    // In scheme mode a missing _scheme rejects the operation before the amount
                    // bounds are read.
                    if (_scheme is null)
                    {
                        this.ShowToastNotify(this, "充值方案异常");
                        return false;
                    }

                    // Both bounds are inclusive, so an amount equal to MinAmount or MaxAmount
                    // passes.
                    if (actualAmount < _scheme.MinAmount)
                    {
                        this.ShowToastNotify(this, $"最小充值金额为<{_scheme.MinAmount}>");
                        return false;
                    }

                    if (actualAmount > _scheme.MaxAmount)
                    {
                        this.ShowToastNotify(this, $"最大充值金额为<{_scheme.MaxAmount}>");
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Allows one recharge at a time. _isLoading is tested once outside the lock for a fast
        /// exit and again inside _isLock, so two calls that both pass the first test still run the
        /// core only once. Any exception from DoRechargeCore is logged and shown as an alert
        /// instead of reaching the caller.
        /// </summary>
        private void DoRechargeEvent(MemberCardRechargeRequest request, MemberCard memberCard, Action<string, PayMode, bool, MemberCard> callback, decimal actualAmount, bool isRefundFirst)
        {
            if (_isLoading) return;

            lock (_isLock)
            {
                // Second test inside the lock; a call that waited on the lock sees the flag set by
                // the call that ran first.
                if (_isLoading) return;

                try
                {
                    _isLoading = true;
                    DoRechargeCore(request, memberCard, callback, actualAmount, isRefundFirst);
                }
                catch (Exception ex)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", "储值错冲异常");
                    LOGGER.Error(ex, "储值错冲异常");
                }
                finally
                {
                    // Cleared in finally so a failed attempt does not block later attempts.
                    _isLoading = false;
                }
            }
        }

        /// <summary>
        /// Requires txtSaleMan.Tag to be set. Calling ToString on a null Tag throws, and
        /// DoRechargeEvent catches that and shows it as a recharge-reversal failure.
        /// </summary>
        private void DoRechargeCore(MemberCardRechargeRequest request, MemberCard memberCard, Action<string, PayMode, bool, MemberCard> callback, decimal actualAmount, bool isRefundFirst)
        {
            var workerCode = txtSaleMan.Tag.ToString();
            var salesName = txtSaleMan.Text.ToString();
            // If the generated trade number already exists locally, one replacement is generated.
            // That replacement is not looked up again.
            var tradeNo = OrderUtils.Instance.GenerateRechargeNo();
            using (var db = Global.Instance.OpenDataBase)
            {
                var orderResult = db.Query<CardRechargeOrder>().FirstOrDefault(x => x.TradeNo == tradeNo);
                if (orderResult != null)
                {
                    tradeNo = OrderUtils.Instance.GenerateRechargeNo();
                }
            }

            // These fields are set before the request is serialized, so the saved order's JSON
            // carries the trade number and salesperson.
            request.TradeNo = tradeNo;
            request.SalesCode = workerCode;
            request.SalesName = salesName;

            // 保存订单
            var saveOrderResult = SaveRechargeOrder(tradeNo, JsonUtils.Serialize(request), memberCard);
            // SaveRechargeOrder returns a tuple: Item1 is success, Item2 is the message shown on
            // failure, and Item3 is passed on to BindUi and DoRecharge. On failure no scan form is
            // opened.
            if (!saveOrderResult.Item1)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", saveOrderResult.Item2);
                return;
            }

            // 打开二维码扫码界面
            var scanPayForm = (ScanPayForm)Application.OpenForms["ScanPayForm"];
            if (scanPayForm is null)
            {
                scanPayForm = new ScanPayForm();
            }

            // Runs when the scan form reports its result. args.Data must be a ScanPayResult;
            // anything else shows the empty-payment alert and nothing is updated.
            var takeResult = new Action<TransparentEventArgs>((args) =>
                {
                    var scanPayResult = args.Data as ScanPayResult;
                    if (scanPayResult != null)
                    {
                        // The scanned pay type is stored before the request JSON is rewritten. The
                        // later change to PayTypeNo from the pay mode is not written back to the
                        // stored message.
                        request.PayTypeNo = scanPayResult.PayType;
                        var requestMsg = JsonUtils.Serialize(request);

                        // Only the requestMessage column is updated, under the same SyncLock the
                        // save methods use for their writes.
                        lock (Global.Instance.SyncLock)
                        {
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                var order = db.Query<CardRechargeOrder>().FirstOrDefault(x => x.TradeNo == tradeNo);
                                if (order != null)
                                {
                                    order.RequestMessage = requestMsg;
                                    db.Update(order, new[] { "requestMessage" });
                                }
                            }
                        }

                        var rst = CardRechargeOrderUtils.UpdateCardRechargePayStatus4Scan(tradeNo, OrderPaymentStatus.Success, scanPayResult);
                        // If setting the pay status to success fails, the handler stops here: the
                        // online pay log is not updated and neither DoRecharge nor the callback
                        // runs.
                        if (!rst.Item1)
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", rst.Item2);
                            return;
                        }

                        // The returned log id is kept in _onlinePayLogId and passed to DoRecharge
                        // on the refund-first path.
                        _onlinePayLogId = OnLinePayLogUtils.UpdatePayLogQuoteStatus(scanPayResult.PayNo, scanPayResult.VoucherNo, OnlinePayQuoteStatusEnum.Success, scanPayResult.TradeNo, scanPayResult.PayNo);

                        var payMode = OrderUtils.GetPayMode(scanPayResult.PayType, false);
                        // When no pay mode matches the scanned type, the request keeps the scanned
                        // PayTypeNo with no name, and the callback receives a null payMode.
                        if (payMode != null)
                        {
                            request.PayTypeName = payMode.Name;
                            request.PayTypeNo = payMode.No;
                        }
                        request.ChannelNo = scanPayResult.ChannelNo;

                        // Refund-first continues directly with DoRecharge, using the saved order
                        // reference from Item3. Otherwise control goes back to the caller through
                        // the callback with false as its flag.
                        if (isRefundFirst)
                        {
                            DoRecharge(tradeNo, request, saveOrderResult.Item3, _onlinePayLogId);
                        }
                        else
                        {
                            callback?.Invoke(tradeNo, payMode, false, memberCard);
                        }
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "支付信息为空");
                    }
                });

            // Shows the scan form as an overlay on the parent form with 0.8 opacity, and passes
            // takeResult as the handler for its result.
            TransparentFormExt2.CreateInstrance().ShowForm(this, FindForm(), FindForm(), scanPayForm, 0.8f, takeResult, null, null, "#000000");

            // Example: store code S01 and trade number R123 give "S01_R123".
            var outTradeNo = $"{Global.Instance.Store.Code}_{tradeNo}";
            // The business type is Recharge on the refund-first path and RechargeError otherwise.
            // The amount is rounded to two decimals before binding.
            scanPayForm.BindUi(isRefundFirst ? OnLinePayBusTypeEnum.Recharge : OnLinePayBusTypeEnum.RechargeError, tradeNo, outTradeNo, OrderUtils.ToRound(actualAmount, 2), null, null, true, saveOrderResult.Item3);
        }

        /// <summary>
        /// 保存订单信息
        /// </summary>
        private void SaveOrderInfoEx(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, Dictionary<string, object> data, string payTypeName, string payTypeNo, string newTradeNo)
        {
            // Builds the corrected order and payment rows from the UI inputs and the result
            // dictionary `data`, then saves them with the original order in one transaction.
            // Afterward it refreshes the member, clears the inputs and prints the reversal ticket.
            // Any exception, including a missing key in `data`, is logged and shown as an alert on
            // the UI thread.
            try
            {
                var newOrderResult = new CardRechargeOrder();
                var newPayResult = new CardRechargeOrderPay();
                // true means the new rows are filled in below. false means rows already exist
                // under newTradeNo and only their voucher and balance fields are refreshed.
                var isExists = true;
                // With no original order or payment, blank new rows are filled from scratch and no
                // status change is made.
                if (orderResult != null && payResult != null)
                {
                    if (string.IsNullOrEmpty(newTradeNo))
                    {
                        // With no newTradeNo the new rows start as copies of the originals. The
                        // branch below then gives them a new Id and trade number.
                        newOrderResult = ObjectUtils.Copy<CardRechargeOrder>(orderResult);
                        newPayResult = ObjectUtils.Copy<CardRechargeOrderPay>(payResult);
                    }
                    else
                    {
                        isExists = false;
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            // If either row is not found, the null reaches the assignments below,
                            // which throw; the catch logs the exception and shows the alert.
                            newPayResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", newTradeNo);
                            newOrderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", newTradeNo);
                        }
                    }

                    // Only changed in memory here; it is persisted by db.Save inside the
                    // transaction.
                    orderResult.RechargeStatus = RechargeStatusEnum.ReverseWrite;
                }

                if (isExists)
                {
                    newOrderResult.Id = IdWorkerUtils.Instance.NextId();
                    newOrderResult.TenantId = Global.Instance.Authc.TenantId;
                    newOrderResult.TradeNo = OrderUtils.Instance.GenerateRechargeNo();
                    // Every key read from `data` must be present, or the lookup throws into the
                    // catch.
                    newOrderResult.VoucherNo = data["tradeNo"].ToString();
                    newOrderResult.RechargeStatus = RechargeStatusEnum.Normal;
                    newOrderResult.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);
                    newOrderResult.ChargeAmount = txtAmount.DecimalValue;
                    newOrderResult.ActualAmount = txtAmount.DecimalValue;
                    // Example: amount 100 and gift 10 give a total of 110.
                    newOrderResult.TotalChargeAmount = txtAmount.DecimalValue + txtGiftAmount.DecimalValue;
                    newOrderResult.GiftAmount = txtGiftAmount.DecimalValue;
                    newOrderResult.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);
                    newOrderResult.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);
                    newOrderResult.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);
                    newOrderResult.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);
                    newOrderResult.FinishDate = DateTimeUtils.GetNowFormat();
                    newOrderResult.CreateUser = Global.Instance.Worker.No;
                    newOrderResult.CreateDate = DateTimeUtils.GetNowFormat();
                    newOrderResult.ModifyUser = Global.Instance.Worker.No;
                    newOrderResult.ModifyDate = DateTimeUtils.GetNowFormat();
                    // Requires _member and its DefaultCard to be loaded.
                    newOrderResult.CardNo = _member.DefaultCard.CardNo;
                    newOrderResult.MemberId = _member.Id;
                    newOrderResult.MemberName = _member.Name;
                    newOrderResult.Mobile = _member.Mobile;
                    newOrderResult.PayStatus = OrderPaymentStatus.Success;
                    newOrderResult.SalesCode = txtSaleMan.Tag.ToString();
                    newOrderResult.SalesName = txtSaleMan.Text.ToString();
                    newOrderResult.WorkerNo = Global.Instance.Worker.No;
                    newOrderResult.WorkerName = Global.Instance.Worker.Name;
                    newOrderResult.StoreId = Global.Instance.Store.Id;
                    newOrderResult.StoreName = Global.Instance.Store.Name;
                    newOrderResult.PosNo = Global.Instance.Authc.PosNo;
                    // This second FinishDate assignment overrides the one above, so it is the
                    // value that is saved.
                    newOrderResult.FinishDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    newOrderResult.ShiftId = Global.Instance.Shift.Id;
                    newOrderResult.ShiftNo = Global.Instance.Shift.No;
                    newOrderResult.ShiftName = Global.Instance.Shift.Name;
                    newOrderResult.StoreNo = Global.Instance.Store.Code;

                    newPayResult.Id = IdWorkerUtils.Instance.NextId();
                    newPayResult.TenantId = Global.Instance.Authc.TenantId;
                    // The payment row is tied to the new order by both trade number and order Id.
                    newPayResult.TradeNo = newOrderResult.TradeNo;
                    newPayResult.OrderId = newOrderResult.Id;
                    newPayResult.Amount = txtAmount.DecimalValue;
                    newPayResult.InputAmount = txtAmount.DecimalValue;
                    newPayResult.PaidAmount = txtAmount.DecimalValue;
                    newPayResult.FinishDate = DateTimeUtils.GetNowFormat();
                    newPayResult.CreateUser = Global.Instance.Worker.No;
                    newPayResult.CreateDate = DateTimeUtils.GetNowFormat();
                    newPayResult.ModifyUser = Global.Instance.Worker.No;
                    newPayResult.ModifyDate = DateTimeUtils.GetNowFormat();
                    // Writes a single payment line with fixed status and flag values, using the
                    // pay type passed in.
                    newPayResult.OrderNo = 1;
                    newPayResult.No = payTypeNo;
                    newPayResult.Name = payTypeName;
                    newPayResult.Status = 1;
                    newPayResult.IncomeFlag = 1;
                    newPayResult.PointFlag = 0;
                    newPayResult.ShiftId = Global.Instance.Shift.Id;
                    newPayResult.ShiftNo = Global.Instance.Shift.No;
                    newPayResult.ShiftName = Global.Instance.Shift.Name;
                }
                else
                {
                    // Existing rows keep their stored amounts and salesperson; only the voucher,
                    // status, balance and point fields are replaced.
                    newOrderResult.VoucherNo = data["tradeNo"].ToString();
                    newOrderResult.RechargeStatus = RechargeStatusEnum.Normal;
                    newOrderResult.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);
                    newOrderResult.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);
                    newOrderResult.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);
                    newOrderResult.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);
                    newOrderResult.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);
                }

                // The lock serializes this save with other writes that use SyncLock. The
                // transaction makes the original status change and the new rows commit together or
                // not at all.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            // An empty voucher number in `data` saves only the original order's
                            // new status, and no new rows are written.
                            if (string.IsNullOrEmpty(data["tradeNo"].ToString()))
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);
                                }
                            }
                            else
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);
                                }
                                db.Save(newOrderResult);
                                db.Save(newPayResult);
                            }
                            transaction.Complete();
                        }
                    }
                }

                LOGGER.Info($"收银员:{Global.Instance.Worker.No}已经成功保存错充处理后的新订单，新的订单号为：{newOrderResult.TradeNo}");

                //刷新父窗口会员信息
                QueryMember(true);
                // The toast is shown after the member is refreshed and before the ticket is
                // printed.
                this.ShowToastNotify(this, "错冲打印中...");

                // Built before the inputs are cleared below, so the ticket gets the entered
                // amounts, gift and remark and not blank values.
                var printParameterValue = new Dictionary<string, object>
                {
                    { "memberName", _member.Name},
                    { "phone", _member.Mobile},
                    { "cardNo", data["cardNo"].ToString()},
                    { "remark", txtDescription.Text},
                    { "amount", txtAmount.DecimalValue},
                    { "giftAmount", txtGiftAmount.DecimalValue},
                    { "preAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["preAmount"]))},
                    { "aftAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["aftAmount"]))},
                    { "orderNo", data["tradeNo"].ToString()}
                };

                // Clearing runs through UIControlSafeInvoke, so these control updates go through
                // that helper, and ControlState then resets the controls.
                this.UIControlSafeInvoke(() =>
                {
                    txtAmount.Clear();
                    txtDescription.Clear();
                    txtGiftAmount.Clear();
                    txtRechareOrderNo.Clear();
                    txtRechargeAmount.Clear();
                    txtSaleMan.Clear();
                    txtSaleMan.Tag = "";
                    ControlState();
                }, true, true);

                // Prints from the captured dictionary, so clearing the inputs above does not
                // affect the ticket.
                PrintHelper.PrintVipRechargeErrorTicket(PrintTicketEnum.ErrorMemberRecharge, printParameterValue);
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "保存错充处理后新的充值订单发生异常！");
                this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "保存错充处理后新的充值订单发生异常！"), true, true);
            }
        }

        /// <summary>
        /// 保存订单信息
        /// </summary>
        private string SaveOrderInfoWithRefundFirst(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, Dictionary<string, object> data, string payTypeName, string payTypeNo, string newTradeNo, bool isRefundFirst)
        {
            // Follows the same save steps as SaveOrderInfoEx, with three differences. When
            // isRefundFirst is true the new rows record zero amounts and the method returns before
            // the toast, print and input clearing. The member is refreshed through
            // QueryMemberWithoutResult. It returns the new order's trade number, or an empty
            // string on any exception, without showing an alert.
            try
            {
                var newOrderResult = new CardRechargeOrder();
                var newPayResult = new CardRechargeOrderPay();
                var isExists = true;
                if (orderResult != null && payResult != null)
                {
                    if (string.IsNullOrEmpty(newTradeNo))
                    {
                        newOrderResult = ObjectUtils.Copy<CardRechargeOrder>(orderResult);
                        newPayResult = ObjectUtils.Copy<CardRechargeOrderPay>(payResult);
                    }
                    else
                    {
                        isExists = false;
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            newPayResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", newTradeNo);
                            newOrderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", newTradeNo);
                        }
                    }

                    orderResult.RechargeStatus = RechargeStatusEnum.ReverseWrite;
                }

                if (isExists)
                {
                    newOrderResult.Id = IdWorkerUtils.Instance.NextId();
                    newOrderResult.TenantId = Global.Instance.Authc.TenantId;
                    newOrderResult.TradeNo = OrderUtils.Instance.GenerateRechargeNo();
                    newOrderResult.VoucherNo = data["tradeNo"].ToString();
                    newOrderResult.RechargeStatus = RechargeStatusEnum.Normal;
                    newOrderResult.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);
                    // Refund-first writes zero amounts even when inputs are entered; txtAmount 100
                    // still gives ChargeAmount 0. Balances and points still come from `data`.
                    newOrderResult.ChargeAmount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue;
                    newOrderResult.ActualAmount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue;
                    // The conditional binds looser than +, so the false case yields amount plus
                    // gift, e.g. 100 + 10 = 110.
                    newOrderResult.TotalChargeAmount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue + txtGiftAmount.DecimalValue;
                    newOrderResult.GiftAmount = isRefundFirst ? decimal.Zero : txtGiftAmount.DecimalValue;
                    newOrderResult.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);
                    newOrderResult.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);
                    newOrderResult.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);
                    newOrderResult.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);
                    newOrderResult.FinishDate = DateTimeUtils.GetNowFormat();
                    newOrderResult.CreateUser = Global.Instance.Worker.No;
                    newOrderResult.CreateDate = DateTimeUtils.GetNowFormat();
                    newOrderResult.ModifyUser = Global.Instance.Worker.No;
                    newOrderResult.ModifyDate = DateTimeUtils.GetNowFormat();
                    newOrderResult.CardNo = _member.DefaultCard.CardNo;
                    newOrderResult.MemberId = _member.Id;
                    newOrderResult.MemberName = _member.Name;
                    newOrderResult.Mobile = _member.Mobile;
                    newOrderResult.PayStatus = OrderPaymentStatus.Success;
                    newOrderResult.SalesCode = txtSaleMan.Tag.ToString();
                    newOrderResult.SalesName = txtSaleMan.Text.ToString();
                    newOrderResult.WorkerNo = Global.Instance.Worker.No;
                    newOrderResult.WorkerName = Global.Instance.Worker.Name;
                    newOrderResult.StoreId = Global.Instance.Store.Id;
                    newOrderResult.StoreName = Global.Instance.Store.Name;
                    newOrderResult.PosNo = Global.Instance.Authc.PosNo;
                    newOrderResult.FinishDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    newOrderResult.ShiftId = Global.Instance.Shift.Id;
                    newOrderResult.ShiftNo = Global.Instance.Shift.No;
                    newOrderResult.ShiftName = Global.Instance.Shift.Name;
                    newOrderResult.StoreNo = Global.Instance.Store.Code;

                    newPayResult.Id = IdWorkerUtils.Instance.NextId();
                    newPayResult.TenantId = Global.Instance.Authc.TenantId;
                    newPayResult.TradeNo = newOrderResult.TradeNo;
                    newPayResult.OrderId = newOrderResult.Id;
                    // All three payment amounts are zeroed on refund-first, matching the order
                    // amounts.
                    newPayResult.Amount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue;
                    newPayResult.InputAmount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue;
                    newPayResult.PaidAmount = isRefundFirst ? decimal.Zero : txtAmount.DecimalValue;
                    newPayResult.FinishDate = DateTimeUtils.GetNowFormat();
                    newPayResult.CreateUser = Global.Instance.Worker.No;
                    newPayResult.CreateDate = DateTimeUtils.GetNowFormat();
                    newPayResult.ModifyUser = Global.Instance.Worker.No;
                    newPayResult.ModifyDate = DateTimeUtils.GetNowFormat();
                    newPayResult.OrderNo = 1;
                    newPayResult.No = payTypeNo;
                    newPayResult.Name = payTypeName;
                    newPayResult.Status = 1;
                    newPayResult.IncomeFlag = 1;
                    newPayResult.PointFlag = 0;
                    newPayResult.ShiftId = Global.Instance.Shift.Id;
                    newPayResult.ShiftNo = Global.Instance.Shift.No;
                    newPayResult.ShiftName = Global.Instance.Shift.Name;
                }
                else
                {
                    // This branch ignores isRefundFirst, because existing rows keep their stored
                    // amounts either way.
                    newOrderResult.VoucherNo = data["tradeNo"].ToString();
                    newOrderResult.RechargeStatus = RechargeStatusEnum.Normal;
                    newOrderResult.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);
                    newOrderResult.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);
                    newOrderResult.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);
                    newOrderResult.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);
                    newOrderResult.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);
                }

                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            // Same rule as in SaveOrderInfoEx: an empty voucher number saves only
                            // the original order's status change.
                            if (string.IsNullOrEmpty(data["tradeNo"].ToString()))
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);
                                }
                            }
                            else
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);
                                }
                                db.Save(newOrderResult);
                                db.Save(newPayResult);
                            }
                            transaction.Complete();
                        }
                    }
                }

                LOGGER.Info($"收银员:{Global.Instance.Worker.No}已经成功保存错充处理后的新订单，新的订单号为：{newOrderResult.TradeNo}");

                //刷新父窗口会员信息
                QueryMemberWithoutResult(true);

                // On refund-first no ticket is printed and the inputs are not cleared, so their
                // values remain in the boxes after this returns.
                if (isRefundFirst)
                {
                    return newOrderResult.TradeNo;
                }

                this.ShowToastNotify(this, "错冲打印中...");

                var printParameterValue = new Dictionary<string, object>
                {
                    { "memberName", _member.Name},
                    { "phone", _member.Mobile},
                    { "cardNo", data["cardNo"].ToString()},
                    { "remark", txtDescription.Text},
                    { "amount", txtAmount.DecimalValue},
                    { "giftAmount", txtGiftAmount.DecimalValue},
                    { "preAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["preAmount"]))},
                    { "aftAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["aftAmount"]))},
                    { "orderNo", data["tradeNo"].ToString()}
                };

                this.UIControlSafeInvoke(() =>
                {
                    txtAmount.Clear();
                    txtDescription.Clear();
                    txtGiftAmount.Clear();
                    txtRechareOrderNo.Clear();
                    txtRechargeAmount.Clear();
                    txtSaleMan.Clear();
                    txtSaleMan.Tag = "";
                    ControlState();
                }, true, true);

                PrintHelper.PrintVipRechargeErrorTicket(PrintTicketEnum.ErrorMemberRecharge, printParameterValue);

                // On the branch that loaded existing rows, this is the trade number read from the
                // database, which matches newTradeNo.
                return newOrderResult.TradeNo;
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "保存错充处理后新的充值订单发生异常！");
                // An empty string is the only failure signal here; no alert is shown, so the
                // caller must handle it.
                return string.Empty;
            }
        }
    }
}
