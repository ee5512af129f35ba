/*
 * Drives the payment screen's keypad. FocusAmount feeds keystrokes into the amount box and uses
 * their timing to tell scanner bursts from typed keys. The accept key then runs a chain of checks
 * before a payment is added or checkout starts. CheckPay and CheckCardPay look up the trade's
 * online payment logs and may settle a pending payment instead of letting the accept go on; they
 * share the one-shot checkState flag. Accepts that succeed end in OpenWaitDealPay, which shows
 * waiting pays first, or in DoCheckOut, which raises CheckOutClick. AddPayType builds new OrderPay
 * rows and merges all cash into one row.
 */
using System;using System.Collections.Generic;using System.Data;using System.Drawing;using System.Linq;using System.Text;using System.Threading;using System.Windows.Forms;using PELLABEX.Common;using PELLABEX.Common.Utils;
using PELLABEX.Component;using PELLABEX.Core;using PELLABEX.Core.Bean;using PELLABEX.Core.Order;using PELLABEX.Core.Utils;using PELLABEX.Entity;using NLog;using NPoco;
using PELLABEX.Template.Forms;


namespace PELLABEX.Template.Bill
{
    public partial class PayMainControl : BaseControl
    {
        #region 外部访问方法
        /// <summary>
        /// 获取焦点
        /// </summary>
        /// <param name="key"></param>
        public void FocusAmount(string key)
        {
            logger.Info("结账界面输入:" + key);
            // isFouce records whether the box already had focus. Only then is the current amount
            // saved as the pre-scan value further down, because the unfocused branch saves it
            // before replaying the key.
            var isFouce = false;
            if (!txtAmount.Focused)
            {
                // During a scan the saved amount is left alone, so it keeps the value from before
                // the first scanned character and accept can restore it.
                if (_scaningFlag == false)
                {
                    _oldPayAmount = txtAmount.DecimalValue;
                }

                // Focusing alone would lose the key that arrived while focus was elsewhere, so it
                // is replayed into the box. During a scan it is not replayed, because scanned
                // characters are collected in _sbScanValue instead.
                txtAmount.Focus();
                try
                {
                    if (_scaningFlag == false)
                    {
                        SendKeys.Send(key);
                    }

                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, "发送按键异常");
                }
            }
            else
            {
                isFouce = true;
            }

            var tDateTime = DateTime.Now;
            var tTimeSpan = tDateTime.Subtract(lastInput);
            // Keys less than 50 ms apart count as scanner input. A key 8 ms after the previous one
            // is appended and marks a scan. A key 300 ms after the previous one clears the buffer
            // and starts it again with itself.
            if (tTimeSpan.TotalMilliseconds < 50)
            {
                // The first key of a burst comes more than 50 ms after the last input, so the else
                // branch stores it. Each later key of the burst is appended here.
                _scaningFlag = true;
                _sbScanValue.Append(key);
            }
            else
            {
                _scaningFlag = false;
                _sbScanValue.Clear();
                _sbScanValue.Append(key);
                if (isFouce)
                {
                    _oldPayAmount = txtAmount.DecimalValue;
                }
            }
            // lastInput is updated on every call, including the empty key sent by
            // SimulateFinishClick, so that call also counts toward the 50 ms window.
            lastInput = tDateTime;
        }

        /// <summary>
        /// 模拟确定按键
        /// </summary>
        /// <param name="complate"></param>
        public void SimulateFinishClick(string complate = "")
        {
            // FocusAmount with an empty key updates the scan timing. If the finish comes within 50
            // ms of the last key, _scaningFlag stays true and an empty string is appended.
            FocusAmount("");
            if (_scaningFlag == true)
            {
                // A scan shorter than 16 characters with a non-blank complate is blocked unless
                // the order already holds a pay with No "14". A null Pays list also counts as no
                // such pay, because the null-conditional Find gives null. Longer scans, or a blank
                // complate, go on to accept.
                if (_sbScanValue.ToString().Trim().Length < 16 && !string.IsNullOrWhiteSpace(complate))
                {

                    if (_orderObject.Pays?.Find(f => f.No == "14") == null)
                    {

                        logger.Error(string.Format("阻止结账，_sbScanValue:{0}", _sbScanValue));
                        return;

                    }

                }
            }
            
            // Uses the same handler as the on-screen accept key, so both paths run every check.
            OnKbTouchClick(this, new TouchButtonXEventArgs("accept"));
        }

        private void OnKbTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // The box gets focus first so the keys simulated in the digit branches land in it.
                txtAmount.Focus();
                switch (e.Value)
                {
                    case "clear":
                        this.txtAmount.AmountText = "0.00";
                        // Resetting _oldPayAmount together with the text stops a later scan
                        // restore from bringing back the value that was just cleared.
                        _oldPayAmount = txtAmount.DecimalValue;
                        this.txtAmount.SelectAll();
                        break;
                    case "accept":
                        var ownsAccept = false;
                        try
                        {
                            // An accept pressed while a DialogForm is visible is dropped. This and
                            // the other returns before the lock happen while ownsAccept is false,
                            // so the finally block leaves isAccepting alone.
                            Form dialogForm = Application.OpenForms["DialogForm"];
                            if (dialogForm != null && dialogForm.Visible)
                            {
                                logger.Error("存在DialogForm显示，终止");
                                return;
                            }

                            // oldtext is read before any restore. Further down it decides whether
                            // the not-fully-paid alert is shown.
                            var oldtext = txtAmount.AmountText;
                            var scanValue = _sbScanValue.ToString().Trim();
                            _sbScanValue.Clear();
                            // Scanned characters were also typed into the amount box, so its text
                            // is put back to the amount saved before the scan began.
                            if (_scaningFlag == true)
                            {
                                txtAmount.AmountText = _oldPayAmount.ToString();
                            }
                            // The scan state is copied and then reset, so the rest of the handler
                            // reads isScaning and the next input starts fresh.
                            var isScaning = _scaningFlag;
                            _scaningFlag = false;

                            if (_orderObject == null)
                            {
                                logger.Error("结账订单为空");
                                return;
                            }

                            // CheckPay may settle a pending online payment itself and return
                            // false, which ends this accept.
                            if (!this.CheckPay(true))
                            {
                                logger.Error("结账校验失败");
                                return;
                            }

                            if (_orderObject.OrderStatus != OrderStatus.Created)
                            {
                                DialogForm.ShowAlert(this, "操作提示", "订单状态非法，不能进行付款", MessageBoxButtons.OK);
                                return;
                            }

                            // This is a double-checked guard against re-entry from repeated Enter
                            // presses. The check without the lock avoids taking it, and the check
                            // inside the lock makes sure only one caller sets isAccepting. The
                            // finally block below clears it only for that caller.
                            if (isAccepting)
                            {
                                logger.Error("结账单次访问限制");
                                return;
                            }
                            lock (_lock)//锁定唯一
                            {
                                if (isAccepting)
                                {
                                    logger.Error("结账单次访问限制2");
                                    return;
                                }
                                // LastPayTickCount is cleared when the guard is taken. It is set
                                // to Environment.TickCount again just before handing off to
                                // OpenWaitDealPay or DoCheckOut.
                                LastPayTickCount = 0;
                                isAccepting = true;
                                ownsAccept = true;
                            }

                            // The amount is read after any scan restore, so after a scan it is the
                            // pre-scan value. For a goods return it is negated: an input of 20
                            // becomes -20.
                            var payInputAmount = this.txtAmount.DecimalValue;

                            if (_orderObject.CashierAction == CashierAction.GoodsReturn)
                            {
                                payInputAmount = 0 - payInputAmount;
                            }

                            //解决红冲单,无法结算问题
                            if (scanValue.Length >= 16 && Global.Instance.CashierMenuItemMode != CashierMenuItemModeEnum.NUOMI && _orderObject.CashierAction != CashierAction.GoodsReturn)
                            {

                                // A scan of 16 or more characters, outside NUOMI mode and not for
                                // a goods return, is treated as a payment code. The amount box is
                                // zeroed and the pay mode is looked up from the code.
                                this.txtAmount.AmountText = "0";
                                _oldPayAmount = txtAmount.DecimalValue;
                                this.txtAmount.SelectAll();

                                //支付宝 授权码共有28 位数字组成，以 25、26、27、28 开头，
                                //微信 18位纯数字，以10、11、12、13、14、15开头,开通微信条码支付的商户，扫描刷卡支付的条码即可支付
                                // A) 0.RMB P) 1.T-POS C) 2.T-POS积分 04)支付宝 05)微信
                                var searchPayMode = OrderUtils.Instance.GetSearchValuePayMode(scanValue);
                                // The repeat check covers only these codes. An existing pay with
                                // any of them blocks another scanned pay from this list.
                                var payModes = new[] {"09", Constant.PAYMEMBER_WXZF, "04", "13","05", "12"};

                                // && binds tighter than ||. Any listed mode therefore needs the
                                // order to hold no listed pay yet, while a code that resolves to
                                // "02" passes either way. A code that matches neither falls
                                // through with the box at zero. Because scanValue is longer than
                                // 6, the cash step is then skipped.
                                if (searchPayMode != null && payModes.Contains(searchPayMode.No)

                                    //限制重付
                                    && !_orderObject.Pays.Exists(t => payModes.Contains(t.No))
                                    || searchPayMode?.No == "02"
                                    )

                                {

                                    var isFullpay = Global.Instance.GlobalConfigBoolValue("check_fullpay_enable");
                                    // With check_fullpay_enable on, the box shows the absolute
                                    // value of the unreceived amount after OrderUtils.ToRound;
                                    // otherwise it shows 0.00.
                                    this.txtAmount.AmountText = isFullpay ? Convert.ToString(Math.Abs(OrderUtils.ToRound(this._unReceivedAmount))) : "0.00";
                                    _oldPayAmount = txtAmount.DecimalValue;
                                    this.txtAmount.SelectAll();
                                    //会员支付方式按照实收支付
                                    AddPay(searchPayMode, scanValue, null, false);
                                    // The scanned pay is handed to AddPay and the accept stops
                                    // here. Checkout is not started from this path.
                                    return;
                                }
                            }


                            // Unless the config switch is on, change above 100 is refused for
                            // orders that are not exchanges. With 50 unreceived, an input of 180
                            // gives 130 and is blocked; an input of 150 gives exactly 100 and
                            // passes.
                            if (!Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100") &&
                                payInputAmount - _unReceivedAmount > 100 && !_orderObject.ExchangeGoods)
                            {
                                string errmsg = string.Format("找零金额不能大于100", payInputAmount, _unReceivedAmount);
                                logger.Error(errmsg);
                                DialogForm.ShowAlert(this, "操作提示", errmsg, MessageBoxButtons.OK);
                                RefreshSummary(null);
                                return;
                            }

                            // Only a typed amount becomes cash. A zero amount, 999999 or more, a
                            // scan, or a buffer longer than 6 characters skips this step. A
                            // goods-return amount is negative here, so it still passes the upper
                            // bound.
                            if (payInputAmount != 0 && payInputAmount < 999999 && !isScaning && scanValue.Length <= 6)
                            {
                                //小于999999的直接算现金支付
                                var payMode = OrderUtils.GetPayMode("01");
                                if (!_scaningFlag)
                                {
                                    // If the cash pay cannot be added, the accept ends without the
                                    // full-pay check or checkout.
                                    if (!AddPay(payMode, null, null, false))
                                    {
                                        logger.Error("剩余未付款计入人民币添加失败");
                                        return;
                                    }
                                }
                            }

                            //如果未付款或者未全额付款，弹出提示窗口
                            if (!OrderUtils.Instance.CheckOrderFullPay(_orderObject))
                            {
                                //满足使用小额抹零的情况下，跳过此提示
                                bool isPass = false;
                                OrderPay malingPays = _orderObject.Pays.Find(c => c.No == "11");
                                // The small-change exemption is considered only for a member order
                                // with money still owed and no pay "11" yet.
                                if (_orderObject.Member != null && _unReceivedAmount > 0 && malingPays == null)
                                {
                                    //小额抹零，记录小于10的抹零值
                                    var smallData = OrderUtils.GetSmallPayMode();
                                    if (smallData.Item1)
                                    {
                                        //人民币支付方式
                                        PayMode payMode2 = OrderUtils.GetPayMode("11");

                                        decimal smallChangeAmount = _orderObject.Member.SmallChangeAmount;

                                        // GetSmallPayMode must return true first and MA second.
                                        // The member's SmallChangeAmount must cover the whole
                                        // unreceived amount, and at least one pay must exist. For
                                        // example, 3.00 of small change covers 2.60 owed but not
                                        // 4.10.
                                        if (payMode2 != null && smallData.Item2 == SmallPayTypeEnum.MA
                                        && smallChangeAmount >= this._unReceivedAmount
                                        && _orderObject.Pays.Any())
                                        {
                                            isPass = true;
                                        }

                                    }
                                }

                                // isPass only suppresses the alert. The accept returns below
                                // either way, so checkout never starts while the order is not
                                // fully paid.
                                if (!isPass)
                                {
                                    // The alert is shown only when the pre-accept text converts to
                                    // zero or less or is blank, such as accept pressed with no
                                    // amount typed. Otherwise the shortfall is only logged.
                                    if (TryConvertUtil.ToLong(oldtext) <= 0 || string.IsNullOrWhiteSpace(oldtext))
                                    {
                                        DialogForm.ShowAlert(this, "操作提示", "未付款或未全额付款，请检查", MessageBoxButtons.OK);
                                    }
                                }

                                logger.Error("未付款或未全额付款，请检查");
                                return;
                            }


                            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.NUOMI)
                            {
                                // In NUOMI mode checkout is raised directly with no waiting-pay
                                // dialog. The log line after it records that no real charge is
                                // made.
                                this.DoCheckOut(); //直接结算，不走店内支付
                                LOGGER.Info($"练习模式下订单{_orderObject.TradeNo}不执行实际扣款！");
                            }
                            else
                            {
                                // Pays still in Waitting status, or a coupon promotion with a
                                // CouponId, send the order through the waiting-pay dialog first;
                                // otherwise checkout starts at once.
                                List<OrderPay> waitDealPays = _orderObject.Pays.FindAll(x => x.Status == (int)PayStatus.Waitting)
                                    ?.ToList();
                                var hasPromotionCoupon =
                                    _orderObject.Promotions.Exists(x =>
                                        x.PromotionType == PromotionType.Coupon && !string.IsNullOrEmpty(x.CouponId));
                                LastPayTickCount = Environment.TickCount;


                                // The non-short-circuit | evaluates both operands, which are
                                // already computed booleans, so the result is the same as with ||.
                                if ((waitDealPays != null && waitDealPays.Count > 0) | hasPromotionCoupon)
                                {
                                    OpenWaitDealPay();
                                }
                                else
                                {
                                    this.DoCheckOut();
                                }

                            }

                        }
                        finally
                        {
                            if (ownsAccept)
                            {
                                isAccepting = false;
                            }
                        }
                        break;
                    case "00":
                        // "00" posts two WM_CHAR messages for the 0 key straight to the box's
                        // handle, so one press types two zeros.
                        InputSimulatorUtils.SendMessage(txtAmount.Handle, InputSimulatorUtils.WM_CHAR, (int)KeyCodes.Map["0"], new IntPtr(0));
                        InputSimulatorUtils.SendMessage(txtAmount.Handle, InputSimulatorUtils.WM_CHAR, (int)KeyCodes.Map["0"], new IntPtr(0));
                        break;
                    default:
                        // Any other value is looked up in KeyCodes.Map and sent as a simulated key
                        // to the focused box. An exception here, as anywhere in the handler, is
                        // logged and passed to BugReport rather than rethrown.
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                        break;
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "PayMainControl键盘异常");
                Global.Instance.BugReport(exception, "PayMainControl键盘异常");
            }
        }



        /// <summary>
        /// 检查是否有支付提交成功，但是未应用支付结果的情况
        /// </summary>
        /// <returns></returns>
        private bool CheckPay(bool isCheck = false)
        {
            // checkState is a one-shot pass. When it is set, this call clears it and returns true
            // without querying, so the next check runs in full.
            if (checkState)
            {
                checkState = false;
                return true;
            }

            // Only pay logs of types 05, 04, 12 and 13 for this trade are checked. A null query
            // result, no such logs, or any log already in Success status lets the check pass.
            var tradePayLogs =OnLinePayLogUtils.QueryPayLogRecord(OnLinePayBusTypeEnum.OrderPayment, _orderObject.TradeNo)?
                .Where(x => x.PayTypeNo == "05" || x.PayTypeNo == "04" || x.PayTypeNo == "12" || x.PayTypeNo == "13")?.ToList();

            if (tradePayLogs != null && tradePayLogs.Any())
            {
                //存在未查询成功的订单支付查询结果
                if (tradePayLogs.Where(x => x.PayStatus == OnLinePayPayStatusEnum.Success).FirstOrDefault() == null)
                {
                    //使用订单未使用的支付记录结算
                    var checkAmount = _unReceivedAmount;
                    // With PayRealAmount on, MalingAmount is added before matching. For example,
                    // 30.00 unreceived with a MalingAmount of 0.40 looks for a log of exactly
                    // 30.40.
                    if (Global.Instance.PayRealAmount())
                    {
                        checkAmount = checkAmount + _orderObject.MalingAmount;
                    }


                    // Only the first log that is still Waitting, unused and for exactly
                    // checkAmount is offered. If no log matches, the check passes.
                    var unUsePayLog = tradePayLogs.Where(x => x.PayStatus == OnLinePayPayStatusEnum.Waitting && x.QuoteStatus == OnlinePayQuoteStatusEnum.Unuse && x.PayAmount == checkAmount).FirstOrDefault();

                    if (unUsePayLog != null)
                    {
                        LOGGER.Info($"订单[{unUsePayLog.TradeNo}]开始核销");

                        ShowToastNotify(this, ("开始核销"));
                        // If the cashier declines, the payment is left unsettled. checkState is
                        // set and true is returned, so this accept goes on and the next check is
                        // skipped as well.
                        if (DialogForm.ShowConfirm(this, "支付提醒",
                                "当前订单存在正在进行的支付,是否立即核销,查询支付结果?",
                                "是(ENTER)\n去核销",
                                "否(ESC)\n去扫付款码",
                                MessageBoxButtons.OKCancel))
                        {
                            Action<TransparentEventArgs> cb = OnQyScanPaySuccss;

                            if (unUsePayLog.PayStatus == OnLinePayPayStatusEnum.Success && unUsePayLog.QuoteStatus == OnlinePayQuoteStatusEnum.Unuse && unUsePayLog.BusType == OnLinePayBusTypeEnum.OrderPayment)
                            {
                                OrderPay orderPay = null;
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    // If a stored OrderPay already holds this log's trade, pay
                                    // type and voucher, the log is only marked Used and the
                                    // cashier is asked to search again.
                                    orderPay = db.FirstOrDefault<OrderPay>("where tradeNo = @0 and no = @1 and voucherNo = @2", unUsePayLog.TradeNo, unUsePayLog.PayTypeNo, unUsePayLog.VoucheNo);
                                }

                                if (orderPay != null)
                                {
                                    OnLinePayLogUtils.UpdatePayLogQuoteStatus(unUsePayLog.PayNo, unUsePayLog.VoucheNo, OnlinePayQuoteStatusEnum.Used, orderPay.TradeNo, orderPay.PayNo);

                                    DialogForm.ShowAlert(this, "操作提示", "支付单的使用状态有更新，请重新查询搜索", MessageBoxButtons.OK);

                                    return false;
                                }
                            }

                            ScanPayResult scanPayResult = null;
                            switch (unUsePayLog.PayStatus)
                            {
                                case OnLinePayPayStatusEnum.Waitting:


                                    // A waiting log is queried again. A scan result is taken only
                                    // when the first item is true; otherwise scanPayResult stays
                                    // null and the failure alert below is shown.
                                    var apiresult = OnLinePayLogUtils.ReQueryPayStatus(unUsePayLog);
                                    if (apiresult != null && apiresult.Item1)
                                    {
                                        scanPayResult = apiresult.Item3;
                                    }
                                    break;

                                case OnLinePayPayStatusEnum.Success:
                                    // A log already in Success status is turned into a scan result
                                    // without a new query.
                                    scanPayResult = OnLinePayLogUtils.TransPaylog2ScanPay(unUsePayLog);
                                    break;

                            }


                            if (scanPayResult != null)
                            {

                                //更新核销结果
                                OnLinePayLogUtils.UpdatePayLogQuoteStatus(scanPayResult.PayNo, scanPayResult.VoucherNo, OnlinePayQuoteStatusEnum.Used, scanPayResult.TradeNo, scanPayResult.PayNo);


                                var payName = OrderUtils.GetPayMode(scanPayResult.PayType ?? "")?.Name;
                                OnLinePayLogUtils.UpdatePayLogPayStatus(unUsePayLog.Id, OnLinePayPayStatusEnum.Success, scanPayResult.StatusDesc, scanPayResult.VoucherNo, scanPayResult.TradeNo, scanPayResult.PayType, payName);
                                LOGGER.Info($"订单[{unUsePayLog.TradeNo}]核销成功");
                                cb?.Invoke(new TransparentEventArgs(TransparentAction.Result, "", scanPayResult));
                                // The result goes to OnQyScanPaySuccss. False stops the current
                                // accept so that the applied payment can drive the next step.
                                return false;
                            }

                            DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                            return false;
                        }
                        checkState = true;

                    }
                    else
                    {
                        // When no log matches, checkState takes isCheck. Called from accept with
                        // true, this makes the next call also pass without a query.
                        checkState = isCheck;
                    }
                }
            }
            return true;
        }

        private bool CheckCardPay(bool isCheck = false)
        {
            // Unlike CheckPay, a missing order fails this check.
            if (_orderObject == null)
            {
                return false;
            }
            if (checkState)
            {
                checkState = false;
                return true;
            }

            // Only pay type 02 logs are considered. The first branch mirrors CheckPay, but
            // declining sets checkState to isCheck rather than true, and when no log matches
            // checkState is not touched.
            var tradePayLogs = OnLinePayLogUtils.QueryPayLogRecord(OnLinePayBusTypeEnum.OrderPayment, _orderObject.TradeNo)?.Where(x => x.PayTypeNo == "02")?.ToList();

            if (tradePayLogs != null && tradePayLogs.Any())
            {
                //存在未查询成功的订单支付查询结果
                if (tradePayLogs.Where(x => x.PayStatus == OnLinePayPayStatusEnum.Success).FirstOrDefault() == null)
                {
                    //使用订单未使用的支付记录结算
                    var checkAmount = _unReceivedAmount;
                    if (Global.Instance.PayRealAmount())
                    {
                        checkAmount = checkAmount + _orderObject.MalingAmount;
                    }

                    var unUsePayLog = tradePayLogs.Where(x => x.PayStatus == OnLinePayPayStatusEnum.Waitting && x.QuoteStatus == OnlinePayQuoteStatusEnum.Unuse
                                                              && x.PayAmount == checkAmount).FirstOrDefault();
                    if (unUsePayLog != null)
                    {
                        var r = DialogForm.ShowConfirm(this, "支付提醒", "当前订单存在正在进行的支付,是否立即核销,查询支付结果?", "是(ENTER)\n去核销", "否(ESC)\n储值卡支付", MessageBoxButtons.OKCancel);

                        // On Enter, verification is handed to OnlinePayCheckForm and false is
                        // returned at once, so the caller stops before the result arrives.
                        if (r == true)
                        {
                            OnlinePayCheckForm form = new OnlinePayCheckForm(this);
                            Action<TransparentEventArgs> finishPay = OnYmScanPaySuccss;

                            // Verification runs in an overlay form, and the result arrives later
                            // through OnYmScanPaySuccss.
                            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), this.FindForm(),
                                    form, 0.9, finishPay);


                            //调用触屏支付
                            form.BindUi(unUsePayLog.BusType, checkAmount, unUsePayLog.PayTypeNo);


                            return false;
                        }
                        else
                        {
                            checkState = isCheck;
                        }
                    }
                }
                else
                {
                    // When a 02 log has already succeeded, each successful 02 log is queried again
                    // and applied in turn. A failed query shows an alert and the loop moves to the
                    // next log.
                    var unusedLog = tradePayLogs.Where(x => x.PayStatus == OnLinePayPayStatusEnum.Success && x.PayTypeNo == "02").ToList();
                    if (unusedLog != null && unusedLog.Count > 0)
                    {
                        for (int i = 0; i < unusedLog.Count; i++)
                        {
                            var payLog = unusedLog[i];
                            var apiresult = OnLinePayLogUtils.ReQueryPayStatus(payLog);

                            // apiresult is checked for null here, as in CheckPay.
                            if (apiresult != null && apiresult.Item1)
                            {
                                ScanPayResult scanPayResult = apiresult.Item3;
                                // Under Global.Instance.SyncLock and inside a transaction, the log
                                // is reloaded by id and marked Used. A log that is no longer found
                                // is skipped, and tr.Complete commits what was saved.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (var db = Global.Instance.OpenDataBase)
                                    using (var tr = db.GetTransaction())
                                    {
                                        var _payLog = db.FirstOrDefault<OnLinePayLog>("where id = @0", payLog.Id);
                                        if (_payLog != null)
                                        {
                                            _payLog.QuoteStatus = OnlinePayQuoteStatusEnum.Used;
                                            db.Save(_payLog);
                                        }
                                        tr.Complete();
                                    }
                                }


                                // If the order already has a pay with this type and PayNo, it is
                                // not added again. The order is recalculated when PayRealAmount is
                                // on, the summary is refreshed, and the loop goes on.
                                var orderPay = this._orderObject.Pays.Find(x => x.No == scanPayResult.PayType && x.PayNo == scanPayResult.PayNo);
                                if (orderPay != null)
                                {
                                    if (Global.Instance.PayRealAmount())
                                    {
                                        OrderUtils.Calculate(this._orderObject);
                                    }

                                    RefreshSummary(null);
                                    continue;

                                }
                                // A true result from AddMPayType is treated as an unsupported pay
                                // mode and ends the check with false.
                                if (OrderUtils.Instance.AddMPayType(scanPayResult, this._orderObject))
                                {
                                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！", MessageBoxButtons.OK);
                                    return false;
                                }

                                if (Global.Instance.PayRealAmount())
                                {
                                    OrderUtils.Calculate(this._orderObject);
                                }
                                RefreshSummary(null);
                                var waitDealPays = _orderObject.Pays?.FindAll(x => x.Status == (int)PayStatus.Waitting)?.ToList();
                                var hasPromotionCoupon = false;
                                if (_orderObject.Promotions != null)
                                {
                                    hasPromotionCoupon = _orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.Coupon && !string.IsNullOrEmpty(x.CouponId));
                                }
                                LastPayTickCount = Environment.TickCount;
                                // As in the accept handler, waiting pays or a coupon promotion
                                // open the waiting-pay dialog and the loop continues. Otherwise
                                // checkout starts and false is returned so the caller goes no
                                // further.
                                if ((waitDealPays != null && waitDealPays.Count > 0) | hasPromotionCoupon)
                                {
                                    OpenWaitDealPay();
                                }
                                else
                                {
                                    this.DoCheckOut();

                                    return false;
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                            }
                        }
                    }
                }
            }
            // Returns true when no 02 log needs handling, or when the loop ends without starting
            // checkout.
            return true;

        }
        private void OpenWaitDealPay()
        {
            // OrderObjectCheckBeforSettle must pass first. When it fails, its second item is shown
            // as the reason and no dialog opens.
            var rt = OrderUtils.Instance.OrderObjectCheckBeforSettle(this._orderObject);
            if (!rt.Item1)
            {
                DialogForm.ShowAlert(this, "提醒消息", rt.Item2, MessageBoxButtons.OK);
                return;
            }


            WaitDealPayForm form = new WaitDealPayForm(false);
            // The callback passed as cancel runs DoCheckOut, so checkout happens when the dialog
            // invokes it. The callback passed as finish does nothing.
            Action<TransparentEventArgs> cancel = new Action<TransparentEventArgs>((args) =>
            {


                this.DoCheckOut();
                return;

            });

            Action<TransparentEventArgs> finish = new Action<TransparentEventArgs>((args) =>
            {
                return;

            }); ;


            // BindUi runs before ShowDialogForm, so the form already holds the order when it is
            // shown over the owner of the hosting form.
            form.BindUi(_orderObject);


            TransparentForm.CreateInstrance().ShowDialogForm(this, FindForm(), this.FindForm().Owner, form, 0.9, cancel, null, finish, null, "#000000");
            return;
        }


        private void DoCheckOut()
        {

            // A disposed control, or one whose window handle does not exist yet, cannot marshal
            // work to its UI thread, so the call returns without raising checkout.
            if (this.IsDisposed || this.IsHandleCreated == false )
            {
                return;
            }

            this.UIControlSafeInvoke(() =>
            {
                // Any open flyout is closed before CheckOutClick is raised, so subscribers never
                // run while it is still showing.
                if (this._flyout != null)
                {
                    this._flyout.Close();
                }
                CheckOutClick?.Invoke(this, EventArgs.Empty);
            }, true, true);
        }


        private bool AddPayType(PayMode mode, decimal amount)
        {
            // The sign is flipped for goods returns, so every amount stored for a return is
            // negative: adding 20 records -20.
            if (_orderObject.CashierAction == Entity.CashierAction.GoodsReturn)
            {
                amount = (0 - amount);
            }
            bool isFound = false;
            // Cash (01) is kept as one row. A second cash amount is added to the existing
            // InputAmount, and change and paid amounts are worked out again from the order totals.
            if (mode.No == "01")
            {
                var pay = _orderObject.Pays.FirstOrDefault(x => x.No == "01");
                if (pay != null)
                {
                    pay.InputAmount += amount;
                    OrderUtils.Instance.CalculateOrderPays(_orderObject);
                    pay.ChangeAmount = _orderObject.ChangeAmount;
                    // PaidAmount is input minus change for a sale, and input plus change for a
                    // return, whose amounts are negative. For a sale, 100 input with 12 change
                    // gives 88 paid.
                    pay.PaidAmount = pay.InputAmount - (_orderObject.CashierAction != CashierAction.GoodsReturn ? pay.ChangeAmount : decimal.MinusOne * pay.ChangeAmount);
                    pay.Amount = pay.PaidAmount;
                    isFound = true;
                }
            }

            if (isFound)
            {
                // Only the displayed cash element is updated. It is found by the OrderPay in its
                // Tag, and its title shows the rounded total InputAmount.
                foreach (PayItemElement pie in payItemContainer1.Elements)
                {
                    var p = pie.Tag as OrderPay;
                    if (p.No == "01")
                    {
                        pie.Title = p.Name + " " + OrderUtils.ToRound(p.InputAmount);
                        pie.Invalidate();
                        break;
                    }
                }
            }
            else
            {
                // A new row gets a fresh id and the next OrderNo after the existing pays. Its
                // over, change and platform amounts are zero with a scale of 2, so they display as
                // 0.00.
                var pay = new OrderPay()
                {
                    Id = IdWorkerUtils.Instance.NextId()

                    ,TenantId = Global.Instance.Authc.TenantId

                    ,TradeNo = _orderObject.TradeNo



                    , OrderId = _orderObject.Id
                    , OrderNo = _orderObject.Pays.Count + 1
                    , No = mode.No
                    , Name = mode.Name
                    , Amount = amount
                    , InputAmount = amount
                    , PaidAmount = amount
                    , OverAmount = new decimal(0, 0, 0, false, 2)
                    , ChangeAmount = new decimal(0, 0, 0, false, 2)
                    , PlatformDiscount = new decimal(0, 0, 0, false, 2)
                    , PlatformPaid = new decimal(0, 0, 0, false, 2)
                    , PayNo = null
                    , Status = 1
                };
                if (pay.No == "06")
                {
                    pay.StatusDesc = "手工抹零";
                }
                pay.PayTime = DateTimeUtils.GetNowFormat();
                pay.IncomeFlag = mode.IncomeFlag;
                pay.PointFlag = mode.PointFlag;
                //冗余小票代入数据
                pay.ShiftId = Global.Instance.Shift.Id;
                pay.ShiftNo = Global.Instance.Shift.No;
                pay.ShiftName = Global.Instance.Shift.Name;
                pay.CreateUser = Global.Instance.Worker.No;
                pay.CreateDate = DateTimeUtils.GetNowFormat();
                // The row is added before CalculateOrderPays runs, so the new cash amount is
                // counted in the order's ChangeAmount that is copied back.
                _orderObject.Pays.Add(pay);

                if (pay.No == "01")
                {
                    OrderUtils.Instance.CalculateOrderPays(_orderObject);
                    pay.ChangeAmount = _orderObject.ChangeAmount;
                    if (_orderObject.CashierAction == CashierAction.GoodsReturn)
                       {

                        pay.PaidAmount = pay.InputAmount + pay.ChangeAmount;
                    }
                    else
                    {
                        pay.PaidAmount = pay.InputAmount - pay.ChangeAmount;
                    }

                }


                // Each new row gets its own element in the pay list. A merged cash row only had
                // its title refreshed above.
                AddPayModeElement(pay);
            }

            // Every path through this method returns true.
            return true;
        }

        #endregion
    }
}
