/*
 * Builds payment lines on the checkout control's current order and handles a few of its touch
 * events. Most Add...PayType methods resolve a pay mode by its code, fill a new OrderPay from the
 * result passed in, append it to _orderObject.Pays and then hand it to AddPayModeElement. Each
 * line's OrderNo is taken from the list count before that append. NotOrderRefund reuses
 * AddCardPayType to record a pending stored-value line, then calls the member API to return money
 * and points without a full original order, and copies the service's balances back onto that line.
 * The shared state is _orderObject, the store, shift and worker data on Global.Instance, and the
 * _flyout popup that some handlers close before acting.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO.Ports;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Template.Order;
using PELLABEX.NUI.Adapter;
using PELLABEX.Printer;

namespace PELLABEX.Template.Bill
{
    public partial class PayMainControl : BaseControl
    {
        /// <summary>
        /// 会员退货，不经过完整订单的通过会员卡退单列表退单
        /// </summary>
        /// <returns></returns>
        private bool NotOrderRefund()
        {
            // payAmount is the gap between the order's paid and received amounts, in yuan; it
            // feeds the pay log, the card event and the log messages below.
            var payAmount = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            base.ShowToastNotify(this, "正在退会员卡金额积分");
            // Flips the sign and converts to whole fen for the member service, e.g. payAmount
            // -12.34 gives totalAmount 1234, while the card event below keeps the unflipped -1234;
            // the int casts drop any fraction of a fen.
            var totalAmount = (int)(payAmount * 100 * -1);
            var point = _orderObject.AddPoint;
            // Points are also sent times 100 and truncated, e.g. AddPoint 5.5 becomes 550.
            var pointValue = Convert.ToInt32(point * 100);
            // Store code, underscore, trade number and the suffix from Global; computed once and
            // reused as the refund number and the line's PayNo, so the log, the API call and the
            // pay line share one key.
            var payNo = $"{Global.Instance.Store.Code}_{_orderObject.TradeNo}{Global.Instance.NextPayNoSuffix}";
            // Stays true unless the member API reports failure; a successful call with no
            // response, or a refund with nothing to return, still yields true.
            var memberCardResult = true;
            #region 会员卡储值支付记录
            var member = _orderObject.Member;

            // Card movement handed to AddCardPayType; IsNoPwd true makes that line's UseConfirmed
            // false. member's Id is read directly here, so the order must already carry a member.
            var memberCardEvent = new MemberCardPayEntity
            {
                TradeNo = _orderObject.TradeNo,
                MemberId = member.Id,
                MemberName = member.Name,
                Mobile = member.Mobile,
                CardNo = member.DefaultCard?.CardNo,
                CardFaceNo = member.DefaultCard?.CardFaceNo,
                IsNoPwd = true,
                TotalAmount = (int)(payAmount * 100),
                PointValue = pointValue,
                MemCard = member?.DefaultCard
            };
            // Records the stored-value line as Pending before the service is called, so the order
            // holds the line whether or not the refund then succeeds.
            AddCardPayType(memberCardEvent, OrderPaymentStatus.Pending);
            // Takes the last line with pay code "02", the one AddCardPayType just appended when
            // that mode exists; the pay log and the refund call read its No, Name and VoucherNo.
            var orderPay = _orderObject.Pays.LastOrDefault(c => c.No == "02");
            #endregion
            #region 调退单 针对此笔订单退款金额和积分全部退单
            // The whole refund is skipped when neither money nor points are to be returned, e.g. a
            // zero balance and no AddPoint, leaving only the pending line.
            if (totalAmount > 0 || point > 0M)
            {
                // The refund number is the pay number, so the log entry and the service call refer
                // to the same key.
                var refundNo = payNo;
                // 退款
                MemberCardRefundParam memberRefundParam = new MemberCardRefundParam
                {
                    RefundTradeNo = refundNo,
                    TradeNo = _orderObject.TradeNo,
                    Reason = "储值卡无单退货: " + _orderObject.RefundCause,
                    TotalAmount = totalAmount,
                    PointValue = pointValue,
                    MarketRefundNo = memberCardEvent.VoucherNo,
                };

                //向IPS发送订单支付日志到服务端
                string payLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, _orderObject.TradeNo, refundNo, payAmount, point * -1, _orderObject.MemberNo, PayChannelEnum.Default, orderPay.No, orderPay.Name, null,
                    JsonUtils.Serialize(memberRefundParam));

                //先请求退积分（需要判断是否有退积分）
                var memberRefundRet = MemberApiFactory.GetMemberApi().MemberNotOrderRefund(refundNo, _orderObject.TradeNo,
                    memberRefundParam.Reason, totalAmount, pointValue, orderPay.VoucherNo, member.DefaultCard.CardNo);
                // The pay log was saved before the call so a failure can be recorded against
                // payLogId; Item1 is read as success, Item2 as the failure message and Item3 as
                // the response.
                if (memberRefundRet.Item1)
                {
                    // A null response leaves the pending line and the order's points untouched,
                    // yet the method still returns true.
                    var memberRefundResponse = memberRefundRet.Item3;
                    //当需要退积分的时候调了会员接口 且返回退款退积分成功才继续
                    if (memberRefundResponse != null)
                    {
                        //通知IPS退款成功
                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId, OnLinePayPayStatusEnum.paySuc,
                            memberRefundResponse.Status.ToString(), memberRefundResponse.VoucherNo);

                        // The service reports values in fen and Fen2Yuan turns them back to yuan,
                        // e.g. PointValue 550 becomes 5.50; the order's point fields are
                        // overwritten only when points actually moved.
                        var changePoint = DecimalUtils.Fen2Yuan(memberRefundResponse.PointValue);
                        if (changePoint != 0)
                        {
                            // AddPoint becomes the negative of the points returned, e.g. 5.50
                            // returned gives -5.50.
                            _orderObject.AddPoint = 0 - changePoint;
                            _orderObject.PrePoint = DecimalUtils.Fen2Yuan(memberRefundResponse.PrePoint);
                            _orderObject.AftPoint = DecimalUtils.Fen2Yuan(memberRefundResponse.AftPoint);
                            _orderObject.AftAmount = DecimalUtils.Fen2Yuan(memberRefundResponse.AftAmount);
                        }
                        var changeAmount = DecimalUtils.Fen2Yuan(memberRefundResponse.TotalAmount);
                        // Copies the card's before, change and after balances and points from the
                        // response onto the pending line, all converted from fen.
                        orderPay.AccountName = memberRefundResponse.Name;
                        orderPay.CardNo = memberRefundResponse.CardNo;
                        orderPay.CardFaceNo = memberRefundResponse.CardFaceNo;
                        orderPay.CardPreAmount = DecimalUtils.Fen2Yuan(memberRefundResponse.PreAmount);
                        orderPay.CardChangeAmount = changeAmount;
                        orderPay.CardAftAmount = DecimalUtils.Fen2Yuan(memberRefundResponse.AftAmount);
                        orderPay.CardPrePoint = DecimalUtils.Fen2Yuan(memberRefundResponse.PrePoint);
                        orderPay.CardChangePoint = DecimalUtils.Fen2Yuan(memberRefundResponse.PointValue);
                        orderPay.CardAftPoint = DecimalUtils.Fen2Yuan(memberRefundResponse.AftPoint);
                        // Ties the line to the refund number that was sent to the service.
                        orderPay.PayNo = payNo;
                        // RefundPoint is added to rather than replaced, so several refunds on one
                        // order accumulate.
                        _orderObject.RefundPoint += changePoint;
                        logger.Info("订单[{0}]退款[{1}]积分[{2}]成功", _orderObject.TradeNo, payAmount, _orderObject.AddPoint);
                        base.ShowToastNotify(this, "会员卡金额积分退款成功");
                    }
                }
                else
                {
                    memberCardResult = false;
                    // 更改订单状态，因为退款也走正常退货流程会调退货成功接口会员系统会把积分退回去，所以这里让用户再次提交退货
                    _orderObject.OrderStatus = OrderStatus.Refund_SubmitFail;
                    // Marks the saved log as failed with the service's message before logging and
                    // alerting the cashier.
                    OnLinePayLogUtils.UpdatePayLogPayStatus(payLogId, OnLinePayPayStatusEnum.payError, memberRefundRet.Item2);
                    logger.Error($"订单[{_orderObject.TradeNo}]退款[{payAmount}]退积分失败，原因{memberRefundRet.Item2}");
                    NewFailDialogForm.ShowAlert(this, "操作失败", $"会员卡退款失败：{memberRefundRet.Item2}");
                }
            }
            #endregion
            // Callers get false only when the member API call itself failed.
            return memberCardResult;
        }

        /// <summary>
        /// 会员零钱支付
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool AddMemberSmallChangePayType(MemberSmallChangePayEntity result)
        {
            // Returns true only when an exception was caught and logged; a null result adds
            // nothing and returns false, and a missing pay mode "11" alerts and returns false.
            var isError = false;

            try
            {
                if (result != null)
                {
                    //获取支付方式
                    var payMode = OrderUtils.GetPayMode("11", false); //获取支付方式
                    if (payMode == null)
                    {
                        DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                        return false;
                    }

                    OrderPay payment = new OrderPay();
                    payment.Id = IdWorkerUtils.Instance.NextId();
                    payment.TenantId = Global.Instance.Authc.TenantId;
                    payment.TradeNo = _orderObject.TradeNo;
                    payment.OrderId = _orderObject.Id;
                    // One-based position among the order's pays, read before the append below.
                    payment.OrderNo = _orderObject.Pays.Count + 1;
                    payment.No = payMode.No;
                    payment.Name = payMode.Name;
                    // The small-change amount is used as given, with no fen-to-yuan conversion,
                    // unlike the card and gift-card lines.
                    var amount = result.TotalAmount;
                    payment.Amount = amount;
                    payment.InputAmount = amount;
                    payment.PaidAmount = amount;
                    payment.OverAmount = 0.00M;
                    payment.ChangeAmount = 0.00M;
                    payment.PlatformDiscount = 0.00M;
                    payment.PlatformPaid = amount;

                    // Same pay number shape as in NotOrderRefund: store code, underscore, trade
                    // number and the suffix from Global.
                    payment.PayNo = $"{Global.Instance.Store.Code}_{_orderObject.TradeNo}{Global.Instance.NextPayNoSuffix}";
                    payment.ChannelNo = null;
                    payment.PayChannel = PayChannelEnum.Default;
                    payment.Status = 0;
                    payment.CardChangeAmount = result.TotalAmount;

                    payment.IncomeFlag = payMode.IncomeFlag;
                    payment.PointFlag = payMode.PointFlag;

                    payment.ShiftId = Global.Instance.Shift.Id;
                    payment.ShiftNo = Global.Instance.Shift.No;
                    payment.ShiftName = Global.Instance.Shift.Name;

                    payment.CreateUser = Global.Instance.Worker.No;
                    payment.CreateDate = DateTimeUtils.GetNowFormat();
                    //储存支付流水
                    _orderObject.Pays.Add(payment);
                    AddPayModeElement(payment);
                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加会员零钱支付方式异常");
            }
            return isError;
        }

        /// <summary>
        /// Closes the other-pay-mode flyout first, then runs the normal pay flow with the mode
        /// carried in e.Data.
        /// </summary>
        private void OnOtherPayModeClick(object sender, OtherPayModeEventArgs e)
        {
            _flyout.Close();
            this.AddPay(e.Data);
        }

        private bool AddPointPayType(decimal point, decimal amount, decimal exchangeRate, string pwd, bool isNoPwd)
        {
            // Returns true only after a caught exception; a missing pay mode "08" alerts and
            // returns false with no line added.
            var isError = false;
            try
            {
                //获取支付方式
                var payMode = OrderUtils.GetPayMode("08", false); //获取支付方式
                if (payMode == null)
                {
                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                    return false;
                }
                OrderPay payment = new OrderPay();
                payment.Id = IdWorkerUtils.Instance.NextId();
                payment.TenantId = Global.Instance.Authc.TenantId;
                payment.TradeNo = _orderObject.TradeNo;
                payment.OrderId = _orderObject.Id;
                payment.OrderNo = _orderObject.Pays.Count + 1;
                payment.No = payMode.No;
                payment.Name = payMode.Name;
                // amount is the yuan value the caller already worked out for these points; no
                // conversion between point and amount happens here.
                payment.Amount = amount;
                payment.InputAmount = amount;
                payment.PaidAmount = amount;
                payment.OverAmount = 0.00M;
                payment.ChangeAmount = 0.00M;
                payment.PlatformDiscount = 0.00M;
                payment.PlatformPaid = amount;
                // UseConfirmed takes isNoPwd exactly as passed, and pwd is stored on the line with
                // it.
                payment.UseConfirmed = isNoPwd;
                payment.Pwd = pwd;
                // Point lines use the bare trade number as pay number, with no store prefix or
                // suffix.
                payment.PayNo = payment.TradeNo;
                payment.ChannelNo = null;
                payment.PayChannel = PayChannelEnum.Default;
                payment.VoucherNo = null;
                payment.Status = 0;
                // Needs a member with a default card on the order; if either is null the exception
                // is caught below and the method returns true.
                payment.AccountName = _orderObject.Member.Name;
                payment.CardNo = _orderObject.Member.DefaultCard.CardNo;
                payment.CardFaceNo = _orderObject.Member.DefaultCard.CardFaceNo;
                payment.CardChangePoint = point;
                // exchangeRate is divided by 100 and rounded to two places, e.g. 5 gives 0.05 and
                // 12.345 gives 0.12.
                payment.PointAmountRate = OrderUtils.ToRound(exchangeRate / 100, 2);
                payment.PayTime = DateTimeUtils.GetNowFormat();
                payment.IncomeFlag = payMode.IncomeFlag;
                payment.PointFlag = payMode.PointFlag;
                payment.ShiftId = Global.Instance.Shift.Id;
                payment.ShiftNo = Global.Instance.Shift.No;
                payment.ShiftName = Global.Instance.Shift.Name;
                payment.CreateUser = Global.Instance.Worker.No;
                payment.CreateDate = DateTimeUtils.GetNowFormat();
                //储存支付流水
                _orderObject.Pays.Add(payment);
                AddPayModeElement(payment);
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加积分支付异常");
            }
            return isError;
        }
        /// <summary>
        /// Status defaults to None, and NotOrderRefund passes Pending. Returns true only after a
        /// caught exception; a null result adds nothing and returns false, and a missing pay mode
        /// "02" alerts and returns false.
        /// </summary>
        private bool AddCardPayType(MemberCardPayEntity result, OrderPaymentStatus orderPaymentStatus = OrderPaymentStatus.None)
        {
            var isError = false;
            try
            {
                if (result != null)
                {
                    //获取支付方式
                    var payMode = OrderUtils.GetPayMode("02", false); //获取支付方式
                    if (payMode == null)
                    {
                        DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                        return false;
                    }
                    OrderPay payment = new OrderPay();
                    payment.Id = IdWorkerUtils.Instance.NextId();
                    payment.TenantId = Global.Instance.Authc.TenantId;
                    payment.TradeNo = _orderObject.TradeNo;
                    payment.OrderId = _orderObject.Id;
                    payment.OrderNo = _orderObject.Pays.Count + 1;
                    payment.No = payMode.No;
                    payment.Name = payMode.Name;
                    //金额换算元
                    var amount = DecimalUtils.Fen2Yuan(result.TotalAmount);
                    payment.Amount = amount;
                    payment.InputAmount = amount;
                    // For refunds PaidAmount adds the line's ChangeAmount to the input, for sales
                    // it subtracts it.
                    if (_orderObject.CashierAction == CashierAction.Refund)
                    {
                        payment.PaidAmount = payment.InputAmount+payment.ChangeAmount;
                    }
                    else
                    {
                        payment.PaidAmount = payment.InputAmount-payment.ChangeAmount;
                    }
                    payment.OverAmount = 0.00M;
                    payment.ChangeAmount = 0.00M;
                    payment.PlatformDiscount = 0.00M;
                    payment.PlatformPaid = amount;

                    payment.PayNo = result.TradeNo;
                    payment.ChannelNo = null;
                    payment.PayChannel = PayChannelEnum.Default;
                    payment.VoucherNo = result.VoucherNo;
                    // Stores the caller's status as its integer value.
                    payment.Status = (int)orderPaymentStatus;
                    payment.AccountName = result.MemberName;
                    payment.MemberId = result.MemberId;
                    payment.CardNo = result.CardNo;
                    payment.CardFaceNo = result.CardFaceNo;
                    payment.MemberMobileNo = result.Mobile;
                    payment.CardChangeAmount = DecimalUtils.Fen2Yuan(result.TotalAmount);
                    // Points go on the line only when the card has IsConsumePoint equal to 1; a
                    // null MemCard gives 0.
                    payment.CardChangePoint = result.MemCard?.IsConsumePoint == 1 ? DecimalUtils.Fen2Yuan(result.PointValue) : 0;
                    payment.Pwd = result.Passwd;
                    // A password-free payment is stored as not use-confirmed, and a password
                    // payment as use-confirmed.
                    payment.UseConfirmed = !result.IsNoPwd;

                    payment.IncomeFlag = payMode.IncomeFlag;
                    payment.PointFlag = payMode.PointFlag;

                    payment.ShiftId = Global.Instance.Shift.Id;
                    payment.ShiftNo = Global.Instance.Shift.No;
                    payment.ShiftName = Global.Instance.Shift.Name;

                    payment.CreateUser = Global.Instance.Worker.No;
                    payment.CreateDate = DateTimeUtils.GetNowFormat();
                    //储存支付流水
                    _orderObject.Pays.Add(payment);
                    //订单绑定会员
                    if (string.IsNullOrEmpty(_orderObject.MemberId))
                    {
                        _orderObject.MemberId = result.MemberId;
                        _orderObject.CardFaceNo = result.CardFaceNo;
                        _orderObject.IsMember = 1;
                        _orderObject.MemberMobileNo = result.Mobile;
                        _orderObject.MemberName = result.MemberName;
                        _orderObject.MemberNo = result.CardNo;
                    }
                    // AddPoint is replaced, not added to, and only when this card's member is the
                    // one bound to the order, e.g. PointValue 300 sets it to 3.00.
                    if (_orderObject.MemberId.Equals(result.MemberId))
                    {
                        _orderObject.AddPoint = DecimalUtils.Fen2Yuan(result.PointValue);
                    }
                    AddPayModeElement(payment);

                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加储值卡支付方式异常");
            }
            return isError;
        }
        /// <summary>
        /// Item1 is the amount for each line, Item2 the coupon and Item3 the list of id pairs; one
        /// pay line is added per pair. Returns true only after a caught exception.
        /// </summary>
        private bool AddDouyinPayType(Tuple<decimal, ElecCoupon, List<Tuple<long, long>>> coupon)
        {
            var isError = false;
            try
            {
                //获取支付方式
                var payMode = OrderUtils.GetPayMode("16", false);
                if (payMode == null)
                {
                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                    return false;
                }
                // An empty pair list is refused like a null one, so once pay mode "16" exists at
                // least one line is added.
                if (coupon == null || coupon.Item2 == null || coupon.Item3 == null || !coupon.Item3.Any())
                {
                    DialogForm.ShowAlert(this, "支付提醒", "抖音券信息为空");
                    return false;
                }
                var preAmount = 0M;
                // Each pair yields its own line with the full Item1 amount, e.g. three pairs with
                // Item1 20 add three lines totalling 60.
                foreach (var item in coupon.Item3)
                {
                    OrderPay payment = new OrderPay();
                    payment.Id = IdWorkerUtils.Instance.NextId();
                    payment.TenantId = Global.Instance.Authc.TenantId;
                    payment.TradeNo = _orderObject.TradeNo;
                    payment.OrderId = _orderObject.Id;
                    // OrderNo is read inside the loop, so the lines get consecutive numbers as
                    // each is appended.
                    payment.OrderNo = _orderObject.Pays.Count + 1;
                    payment.No = payMode.No;
                    payment.Name = payMode.Name;
                    payment.Amount = coupon.Item1;
                    payment.InputAmount = coupon.Item1;
                    payment.PaidAmount = coupon.Item1;
                    payment.OverAmount = 0.00M;
                    payment.ChangeAmount = 0.00M;
                    payment.PlatformDiscount = 0.00M;
                    // Coupon lines record zero platform payment, while card and gift-card lines
                    // set it to the amount.
                    payment.PlatformPaid = 0.00M;

                    payment.PayNo = payment.TradeNo;
                    payment.Status = 1;

                    // coupon was already checked above, so each line ends with Status 0, the first
                    // value of its pair as CouponId text and the second as DouyinCertificateId.
                    if (coupon != null)
                    {
                        payment.Status = 0;
                        payment.Coupon = coupon.Item2;
                        payment.CouponId = item.Item1.ToString();
                        payment.DouyinCertificateId = item.Item2;
                        payment.CouponName = coupon.Item2.CouponName;
                        payment.CouponNo = coupon.Item2.CouponNo;
                        payment.FaceAmount = coupon.Item2.DiscountValue;
                    }
                    payment.PayTime =  DateTimeUtils.GetNowFormat();
                    payment.IncomeFlag = payMode.IncomeFlag;
                    payment.PointFlag = payMode.PointFlag;

                    payment.ShiftId = Global.Instance.Shift.Id;
                    payment.ShiftNo = Global.Instance.Shift.No;
                    payment.ShiftName = Global.Instance.Shift.Name;

                    payment.CreateUser = Global.Instance.Worker.No;
                    payment.CreateDate = DateTimeUtils.GetNowFormat();
                    preAmount += coupon.Item1;
                    //储存支付流水
                    _orderObject.Pays.Add(payment);
                    AddPayModeElement(payment);
                }

            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加抖音券支付异常");
            }
            return isError;
        }
        /// <summary>
        /// 添加优惠券支付方式
        /// </summary>
        /// <param name="coupon"></param>
        /// <returns></returns>
        private bool AddCouponPayType(Tuple<decimal, ElecCoupon> coupon)
        {
            // Returns true after a caught exception and also after a discount coupon was applied.
            // Returns false for a missing pay mode "07", a null coupon, a voucher line added
            // normally, or a discount coupon that ApplyDiscountCoupon rejects, which adds nothing.
            var isError = false;
            try
            {
                //获取支付方式
                var payMode = OrderUtils.GetPayMode("07", false); //获取支付方式
                if (payMode == null)
                {
                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                    return false;
                }
                if (coupon == null)
                {
                    DialogForm.ShowAlert(this, "支付提醒", "优惠券信息为空");
                    return false;
                }

                // DiscountType 2 takes the discount path; any other type, or a missing ElecCoupon,
                // becomes a voucher pay line.
                if (coupon?.Item2 != null && coupon.Item2.DiscountType == 2)
                {
                    //折扣券: no pay line, it lowers what is due; 应收, the balance and the form's summary
                    // are shown again here (a sender given: no automatic small-change pay), and true
                    // leaves the caller nothing to refresh
                    if (MemberUtils.Instance.ApplyDiscountCoupon(_orderObject, coupon.Item2).Item1)
                    {
                        lblReceivableAmount.AmountText = OrderUtils.ToRound(_orderObject.PaidAmount, 2).ToString();
                        RefreshSummary(coupon, false);
                        RefreshSummaryAction?.Invoke();
                        return true;
                    }
                }
                else
                {
                    OrderPay payment = new OrderPay();
                    payment.Id = IdWorkerUtils.Instance.NextId();
                    payment.TenantId = Global.Instance.Authc.TenantId;
                    payment.TradeNo = _orderObject.TradeNo;
                    payment.OrderId = _orderObject.Id;
                    payment.OrderNo = _orderObject.Pays.Count + 1;
                    payment.No = payMode.No;
                    payment.Name = payMode.Name;
                    // Item1 is used as the line amount without conversion.
                    payment.Amount = coupon.Item1;
                    payment.InputAmount = coupon.Item1;
                    payment.PaidAmount = coupon.Item1;
                    payment.OverAmount = 0.00M;
                    payment.ChangeAmount = 0.00M;
                    payment.PlatformDiscount = 0.00M;
                    payment.PlatformPaid = 0.00M;

                    // Voucher lines store no pay number.
                    payment.PayNo = null;
                    // Status starts at 1 and drops to 0 only when coupon details are present, so
                    // an amount with no ElecCoupon stays at 1.
                    payment.Status = 1;

                    if (coupon.Item2 != null)
                    {
                        payment.Status = 0;
                        payment.Coupon = coupon.Item2;
                        payment.CouponId = coupon.Item2.CouponId;
                        payment.CouponName = coupon.Item2.CouponName;
                        payment.CouponNo = coupon.Item2.CouponNo;
                        payment.FaceAmount = coupon.Item2.DiscountValue;
                    }
                    payment.PayTime = DateTimeUtils.GetNowFormat();
                    payment.IncomeFlag = payMode.IncomeFlag;
                    payment.PointFlag = payMode.PointFlag;

                    payment.ShiftId = Global.Instance.Shift.Id;
                    payment.ShiftNo = Global.Instance.Shift.No;
                    payment.ShiftName = Global.Instance.Shift.Name;

                    payment.CreateUser = Global.Instance.Worker.No;
                    payment.CreateDate = DateTimeUtils.GetNowFormat();
                    //储存支付流水
                    _orderObject.Pays.Add(payment);
                    AddPayModeElement(payment);
                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加代金券支付异常");
            }
            return isError;
        }
        /// <summary>
        /// Follows the card flow with pay mode "10", but stores no member, voucher or points and
        /// binds no member to the order. Returns true only after a caught exception; a null result
        /// adds nothing and returns false.
        /// </summary>
        private bool AddGiftCardPayType(GiftCardPayEntity result)
        {
            var isError = false;
            try
            {
                if (result != null)
                {
                    //获取支付方式
                    var payMode = OrderUtils.GetPayMode("10", false); //获取支付方式
                    if (payMode == null)
                    {
                        DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                        return false;
                    }
                    OrderPay payment = new OrderPay();
                    payment.Id = IdWorkerUtils.Instance.NextId();
                    payment.TenantId = Global.Instance.Authc.TenantId;
                    payment.TradeNo = _orderObject.TradeNo;
                    payment.OrderId = _orderObject.Id;
                    payment.OrderNo = _orderObject.Pays.Count + 1;
                    payment.No = payMode.No;
                    payment.Name = payMode.Name;
                    //金额换算元
                    var amount = DecimalUtils.Fen2Yuan(result.TotalAmount);
                    payment.Amount = amount;
                    payment.InputAmount = amount;
                    payment.PaidAmount = amount;
                    payment.OverAmount = 0.00M;
                    payment.ChangeAmount = 0.00M;
                    payment.PlatformDiscount = 0.00M;
                    payment.PlatformPaid = amount;

                    payment.PayNo = result.TradeNo;
                    payment.ChannelNo = null;
                    payment.PayChannel = PayChannelEnum.Default;
                    payment.Status = 0;
                    payment.CardNo = result.CardNo;
                    payment.CardFaceNo = result.CardFaceNo;
                    payment.CardChangeAmount = DecimalUtils.Fen2Yuan(result.TotalAmount);
                    payment.Pwd = result.Passwd;
                    // A password-free gift card payment is stored as not use-confirmed.
                    payment.UseConfirmed = !result.IsNoPwd;

                    payment.IncomeFlag = payMode.IncomeFlag;
                    payment.PointFlag = payMode.PointFlag;

                    payment.ShiftId = Global.Instance.Shift.Id;
                    payment.ShiftNo = Global.Instance.Shift.No;
                    payment.ShiftName = Global.Instance.Shift.Name;

                    payment.CreateUser = Global.Instance.Worker.No;
                    payment.CreateDate = DateTimeUtils.GetNowFormat();
                    //储存支付流水
                    _orderObject.Pays.Add(payment);
                    AddPayModeElement(payment);
                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "添加礼品卡支付方式异常");
            }
            return isError;
        }


        #region Events

        /// <summary>
        /// Focus goes to the amount box first so the simulated back key deletes from it.
        /// </summary>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            this.txtAmount.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }
        /// <summary>
        /// Routes by the label's Tag text, and unknown tags do nothing. Only "返回" closes an open
        /// flyout before raising BackClick; the others just raise their events for any subscriber.
        /// </summary>
        private void OnBottomOperateTouchClick(object sender, EventArgs e)
        {
            TouchLabelX btn = sender as TouchLabelX;
            if (btn != null)
            {
                switch (btn.Tag.ToString())
                {
                    case "返回":
                        if (_flyout != null)
                        {
                            _flyout.Close();
                        }
                        BackClick?.Invoke(sender, EventArgs.Empty);
                        break;
                    case "开钱箱":
                        OpenCashboxClick?.Invoke(sender, EventArgs.Empty);
                        break;
                    case "备注":
                        OpenDescriptionClick?.Invoke(sender, EventArgs.Empty);
                        break;
                    default:
                        break;
                }
            }
        }
        private void OnAmountValueChanged(object sender, EventArgs e)
        {
            // Nothing is computed before an order is loaded.
            if (_orderObject != null)
            {
                #region 设置找零
                // Math.Abs lets sales and refunds, whose amounts may be negative, share one
                // formula.
                decimal payParts = Math.Abs(_orderObject.Pays.Sum(x => x.InputAmount));//已付的
                decimal curValue = this.txtAmount.DecimalValue;//本次支付金额
                decimal totalPayAmount = Math.Abs(_orderObject.PaidAmount);  //实收金额
                // Example: 30 already entered, 80 typed now and 100 due gives change 10; typing 50
                // instead gives -20, a shortfall rather than change.
                var changeAmount = payParts + curValue - totalPayAmount;//找零：（历史支付+本次支付）- 总金额
                payItemContainer1.ChangeAmount = OrderUtils.ToRound(changeAmount, 2).ToString();
                #endregion
            }

        }
        #endregion

        /// <summary>
        /// Designer-style disposal: components are released only on an explicit dispose, then the
        /// base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
