/*
 * Settles an order's pending payments on a worker thread once the form loads, and reports progress
 * in a single label. The caller passes the order through BindUi. OnLoad then starts DealWaitPay,
 * which verifies coupons when needed and settles each waiting pay in turn by sending it, based on
 * its No, to one of the Pay* or Verification* methods. Each of those methods writes an online pay
 * log entry, calls a member or coupon service, marks the entry valued or failed, and on success
 * fills in the pay's voucher and balance fields. On overall success the form raises accept with
 * the order and closes itself and its owner; on failure it shows an alert or turns the order into
 * an exception order, while _canClose blocks closing until processing ends.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Bill
{
    /// <summary>
    /// 待支付处理
    /// </summary>
    public partial class WaitDealPayForm : BaseForm
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// When isExceptionMark is true, every payment failure takes the exception-order path in
        /// DealWaitPay. In that case the "menu:changed" event is not sent after the conversion.
        /// </summary>
        public WaitDealPayForm(bool isExceptionMark = false)
        {
            InitializeComponent();
            _isExceptionMark = isExceptionMark;
        }
        /// <summary>
        /// Set by BindUi and read by DealWaitPay and the pay methods on the worker thread.
        /// DealWaitPay passes this same object in as their order argument, so changes made through
        /// either name affect the same order.
        /// </summary>
        private OrderObject _orderObject;
        private bool _isExceptionMark;
        /// <summary>
        /// Starts false, so Esc and the close button do nothing until DealWaitPay's finally block
        /// sets it to true. DealWaitPay sets it to false again right after its null checks.
        /// </summary>
        private bool _canClose;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also runs OnLoad, so this guard keeps theme lookups, event
            // subscriptions and real payment calls out of design time.
            if (DesignMode)
                return;
            RenderingBackColor();
            // Repaints the background whenever a theme change message arrives, so the form follows
            // the theme while it is open.
            EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
            // Payment calls block on network services, so they run off the UI thread. Every UI
            // change they make is routed through UIControlSafeInvoke.
            Task.Factory.StartNew(() => { DealWaitPay(); });
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor()
        {
            // Reads the main colour for the current Global theme from SkinConfig. The designer's
            // fixed BackColor only shows until this runs.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainColor, "main_color");
        }

        /// <summary>
        /// 切换主题通知
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc while processing is still running is ignored here. It still reaches
            // base.ProcessCmdKey below.
            if (keyData == Keys.Escape && _canClose)
            {
                OnCloseTouchClick(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Call this before the form loads. DealWaitPay reads _orderObject once when OnLoad starts
        /// it and stops with an error message if the order is null.
        /// </summary>
        public void BindUi(OrderObject orderObject)
        {
            _orderObject = orderObject;
        }

        #region 处理待支付款项

        /// <summary>
        /// 处理待支付款项
        /// 1、如果存在没有扣减的优惠券，则扣减优惠券。
        /// 2、如果存在储值卡待支付款项，也需要先扣减储值卡。然后再支付其他的
        /// </summary>
        private void DealWaitPay()
        {
            try
            {
                if (_orderObject == null)
                {
                    ShowMsg("怎么没有订单了呢", true);
                    return;
                }
                if (_orderObject.Pays == null)
                {
                    ShowMsg("订单支付不能为空", true);
                    return;
                }
                // Cleared only after both null checks pass. An early return above still reaches
                // the finally block, which sets it to true so the cashier can close the form.
                _canClose = false;

                #region 优惠券核销
                // True when the order has at least one coupon promotion that carries a CouponId.
                bool couponCanChargeOff = _orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.Coupon
                    && !string.IsNullOrEmpty(x.CouponId));
                // Coupons are verified here up front only when no "07" pay with a CouponId exists.
                // If such a pay is waiting, the loop's "07" case verifies the coupons instead. A
                // blank OrderPay is passed, so the pay log entry gets that object's default PayNo
                // and amounts.
                if (!_orderObject.Pays.Exists(x => x.No == "07" && !string.IsNullOrEmpty(x.CouponId))
                    && couponCanChargeOff)
                {
                    var couponResult = VerificationCoupone(_orderObject, new OrderPay());
                    //优惠券核销失败不可做单
                    if (!couponResult.Item1)
                    {
                        // A failed coupon verification stops the whole payment. The alert is
                        // skipped if the form has already been closed or has no window handle.
                        if (IsDisposed || !IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                                return;
                            DialogForm.ShowAlert(this, "操作提示", couponResult.Item2, MessageBoxButtons.OK);
                        }, true, true);
                        // Returns without accepting, so no pays are attempted. The finally block
                        // then lets the cashier close the form.
                        return;
                    }
                }
                #endregion 优惠券核销

                // Only pays whose Status equals PayStatus.Waitting are settled. Pays already
                // marked 1 by earlier steps, or done elsewhere, are skipped.
                var waitDealPayPays = _orderObject.Pays
                    .FindAll(x => x.Status == (int)PayStatus.Waitting).ToList();
                if (waitDealPayPays != null
                    && waitDealPayPays.Count > 0)//有待支付项
                {
                    // Starts as success and is replaced only by the first failing result. After
                    // the loop it decides between accepting the order and handling the failure.
                    Tuple<bool, string> tuple = new Tuple<bool, string>(true, string.Empty);
                    // tmpPay and onlinePayLogId keep the values of the last pay tried, which is
                    // the failing one when the loop breaks. The exception-order conversion uses
                    // them.
                    OrderPay tmpPay = null;
                    string onlinePayLogId = string.Empty;
                    foreach (var item in waitDealPayPays)
                    {
                        Tuple<bool, string> dealResult = new Tuple<bool, string>(false, string.Empty);
                        tmpPay = item;
                        // Reset for each pay. Only the "02" and "16" handlers fill it, so for
                        // other pay numbers it stays empty.
                        onlinePayLogId = string.Empty;
                        // Dispatches on the pay's No. A number not listed here fails with a
                        // message that includes the No and Name, and that stops the loop.
                        switch (item.No)
                        {
                            case "08":
                                dealResult = PayByMemberPoint(_orderObject, item);
                                break;
                            case "02":
                                dealResult = PayByMemberCardAmount(_orderObject, item, ref onlinePayLogId);
                                break;
                            case "10":
                                dealResult = PayByGiftCardAmount(_orderObject, item);
                                break;
                            case "07":
                                if (item.Status == (int)PayStatus.Waitting)//需要核销优惠券
                                {
                                    dealResult = VerificationCoupone(_orderObject, item);
                                }
                                else
                                {//防止a端已经核销了券
                                    dealResult = new Tuple<bool, string>(true, string.Empty);
                                }
                                break;
                            case "16":
                                if (item.Status == (int)PayStatus.Waitting)//需要核销优惠券
                                {
                                    dealResult = VerificationDouyinCoupone(_orderObject, item,ref onlinePayLogId);
                                }
                                else
                                {//防止a端已经核销了券
                                    dealResult = new Tuple<bool, string>(true, string.Empty);
                                }
                                break;
                            case "11":
                                dealResult = PayBySmallChangeAmount(_orderObject, item);
                                break;
                            default:
                                dealResult = new Tuple<bool, string>(false, string.Format("尚未支持该支付方式:({0}){1}", item.No, item.Name));
                                break;
                        }
                        // Pays are settled strictly in list order. Pays that succeeded before a
                        // failure keep Status 1; later pays are never attempted.
                        if (!dealResult.Item1)
                        {
                            // When a handler returns false with no text, for example when a
                            // service call succeeds but returns no result object, the pay's Name
                            // followed by a failure suffix is shown instead.
                            string partsMsg = string.IsNullOrWhiteSpace(dealResult.Item2) ? item?.Name + "支付失败" : dealResult.Item2;
                            logger.Error("DealWaitPay：支付失败1！");
                            ShowMsg(partsMsg, true);
                            tuple = dealResult;
                            break;
                        }
                    }
                    // Reached with success when every waiting pay returned true.
                    if (tuple.Item1)
                    {
                        logger.Info("DealWaitPay：支付成功！");
                        if (IsDisposed || !IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // Accept carries the updated order, with its voucher numbers and
                            // balances, back to whoever listens. CloseForm then also closes the
                            // owner.
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, _orderObject));
                            CloseForm();
                        });
                    }
                    else
                    {
                        // An empty failure text falls back to a generic failure message.
                        var errMsg = string.IsNullOrWhiteSpace(tuple.Item2) ? "支付失败" : tuple.Item2;
                        logger.Error("DealWaitPay：支付异常！");
                        // The tag prefixes mark failures whose outcome on the service side needs
                        // checking. VerificationDouyinCoupone adds "[BIZTRYCHECK]-" for a partial
                        // success. Such failures, and every failure when _isExceptionMark is set,
                        // go to the exception-order path.
                        if (errMsg.Contains("[HTTPTRYCHECK]-") || errMsg.Contains("[BIZTRYCHECK]-") || _isExceptionMark)
                        {
                            this.UIControlSafeInvoke(act: delegate
                            {
                                if (this.IsDisposed || !this.IsHandleCreated || !this.Visible)
                                    return;
                                // The tags are removed before the message is shown. The help
                                // button opens the already open ExceptionOrderHelperForm if there
                                // is one, and otherwise creates a new one.
                                DialogForm.ShowConfirm(this, "提示", "单号" + _orderObject.TradeNo + " " + errMsg.Replace("[HTTPTRYCHECK]-", "").Replace("[BIZTRYCHECK]-", "") + ",请到[异常订单]处理", "确定(Enter)", "帮助(F1)", MessageBoxButtons.OKCancel, exceptionHelper: () =>
                                {
                                    var exceptionOrderHelperForm = (ExceptionOrderHelperForm)Application.OpenForms["ExceptionOrderHelperForm"];
                                    if (exceptionOrderHelperForm == null)
                                        exceptionOrderHelperForm = new ExceptionOrderHelperForm();
                                    TransparentForm2.CreateInstrance().ShowForm(this, FindForm(), FindForm(), exceptionOrderHelperForm, 0.8f);

                                });

                                // Records the failing pay's name and number, plus its pay log id
                                // when one was made, on the order before it is saved as an
                                // exception order. The conversion runs after ShowConfirm returns.
                                _orderObject.PayType = tmpPay.Name;
                                _orderObject.PayTypeNo = tmpPay.No;
                                _orderObject.OnlinePayLogId = onlinePayLogId;

                                //将订单转为异常订单

                                var turnResult = OrderUtils.Instance.UpdateAndSaveOrderException(_orderObject);
                                // Item1 of UpdateAndSaveOrderException's result tells whether
                                // saving the order as an exception order worked.
                                if (turnResult.Item1)
                                {
                                    // When the form was opened with isExceptionMark, the menu
                                    // change is not announced.
                                    if (!_isExceptionMark)
                                    {
                                        MsgEvent.Send("menu:changed", Constant.ORDER_EXCEPTION_FLAG);
                                    }
                                    LOGGER.Info(string.Format("生成异常{0}订单成功", OnLinePayBusTypeEnum.Sale.Name()));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提醒",
                    string.Format("生成异常{0}订单失败", OnLinePayBusTypeEnum.Sale.Name()), MessageBoxButtons.OK);
                                }

                                // Whether or not the conversion worked, the form cancels with
                                // ORDER_EXCEPTION_FLAG as payload and closes itself and its owner.
                                OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Close, null, Constant.ORDER_EXCEPTION_FLAG));
                                CloseForm();
                            });
                        }
                        else
                        {
                            // A plain failure only shows an alert. The form stays open, and once
                            // the finally block sets _canClose the cashier closes it with Esc or
                            // the button.
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", errMsg, MessageBoxButtons.OK);
                            });
                        }
                    }
                }
                else//无待支付项
                {
                    // With nothing waiting, the order is accepted and the form closes right away.
                    if (IsDisposed || !IsHandleCreated)
                        return;
                    // This case is logged at error level although it leads to acceptance.
                    logger.Error("DealWaitPay：等待支付列表为0");
                    this.UIControlSafeInvoke(() =>
                    {
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, _orderObject));
                        CloseForm();
                    });
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above leaves the form open with an error message,
                // without accepting or cancelling.
                logger.Error(ex, "处理待支付数据异常");
                ShowMsg("处理待支付数据异常", true);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the form can always be
                // closed once processing ends.
                _canClose = true;
            }
        }

        /// <summary>
        /// 优惠券核销
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> VerificationCoupone(OrderObject order, OrderPay pay)
        {
            // Stays false with an empty message unless one of the branches below replaces it.
            var result = new Tuple<bool, string>(false, string.Empty);
            try
            {
                ShowMsg("正在进行优惠券核销...", false);
                //1、获取优惠券支付记录
                //1.2、开始核销优惠券
                //1.3、核销失败，核销成功
                //1.4、写入核销备注，之前已经核销了
                //1.5、继续下一个优惠券
                var tmpCoupons = new List<string>();
                // Coupon ids come from two places: coupon promotions and "07" pays that carry a
                // CouponId.
                var mbrCoupons = order.Promotions.FindAll(x => x.PromotionType == PromotionType.Coupon
                    && !string.IsNullOrEmpty(x.CouponId))
                    .ConvertAll(x => x.CouponId);
                tmpCoupons.AddRange(mbrCoupons);
                var payCoupons = order.Pays.FindAll(x => x.No == "07" && !string.IsNullOrEmpty(x.CouponId))
                    .ConvertAll(x => x.CouponId);
                logger.Info("订单待核销优惠券:" + string.Join(",", payCoupons));
                tmpCoupons.AddRange(payCoupons);
                // Removes repeated ids. For example, promotions A and B plus a pay holding B give
                // "A,B".
                tmpCoupons = tmpCoupons.Distinct().ToList();//订单内可能重复存了优惠券信息
                string couponNos = String.Join(",", tmpCoupons);

                // The pay log entry is written before the coupon count is checked. So even when
                // there are no coupons to verify, an entry is saved, but it is never updated.
                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, 0, couponNos,
                    PayChannelEnum.NotKnown, pay.No, pay.Name, 0, pay.Pwd);
                // The count only decides whether to call the service. The call itself takes the
                // whole order, not the id list.
                if (tmpCoupons.Count > 0)
                {
                    //1 请求核销
                    var tmpCouponJson = JsonUtils.Serialize(tmpCoupons);
                    logger.Info("订单[{0}]开始核销优惠券[{1}]", order.TradeNo, tmpCouponJson);
                    // Item1 of the result reports whether the call succeeded, Item2 holds its
                    // message, and Item3 holds the keyed response read below.
                    var couponChargeResult = MemberApiFactory.GetMemberApi().OrderElecCouponChargeOff(order);
                    // A null result is turned into a failure whose message asks for a member to be
                    // entered.
                    if (couponChargeResult == null)
                    {
                        return new Tuple<bool, string>(false, "请输入会员");
                    }

                    if (couponChargeResult.Item1)
                    {
                        var excpandoObj = couponChargeResult.Item3;
                        // Success needs both a successful call and a "status" value of "1". The
                        // returned "tradeNo" becomes the voucher number.
                        if (excpandoObj["status"].ToString().Equals("1"))
                        {
                            string tradeNo = excpandoObj["tradeNo"].ToString();
                            logger.Info("订单[{0}]核销优惠券[{1}]成功", order.TradeNo, tmpCouponJson);
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, excpandoObj["status"].ToString(), tradeNo);

                            // Every "07" pay with a CouponId is marked paid with the same voucher
                            // number, since the service handles all coupons in one call.
                            order.Pays.ForEach(x =>
                            {
                                if (x.No == "07" && !string.IsNullOrEmpty(x.CouponId))
                                {
                                    x.Status = 1;
                                    x.VoucherNo = tradeNo;
                                }
                            });
                            // Success keeps the empty message from the initial result.
                            result = new Tuple<bool, string>(true, result.Item2);
                        }
                        else
                        {
                            //核销失败
                            var failMsg = Convert.ToString(excpandoObj["msg"]);
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, failMsg);
                            // The service's "msg" value becomes the text the cashier sees.
                            result = new Tuple<bool, string>(false, failMsg);
                            logger.Error("订单[{0}]核销优惠券[{1}]失败[{2}]", order.TradeNo, tmpCouponJson, failMsg);
                        }
                    }
                    else
                    {
                        //核销失败
                        OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, couponChargeResult.Item2);
                        result = new Tuple<bool, string>(false, couponChargeResult.Item2);
                        logger.Error("订单[{0}]核销优惠券[{1}]失败[{2}]", order.TradeNo, tmpCouponJson, result.Item2);
                    }
                }
                else
                {
                    // With no coupon ids at all, this counts as success and no service call is
                    // made.
                    result = new Tuple<bool, string>(true, "没有需要核销的卡券");
                }
            }
            catch (Exception e2)
            {
                // Any exception, including a missing key in the response, ends as a failure with a
                // generic message.
                logger.Error(e2, "优惠券核销异常");
                result = new Tuple<bool, string>(false, "优惠券核销异常");
            }
            return result;
        }
        /// <summary>
        /// 抖音券核销
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> VerificationDouyinCoupone(OrderObject order, OrderPay pay,ref string olPayLogId)
        {
            var result = new Tuple<bool, string>(false, string.Empty);
            try
            {
                ShowMsg("正在进行抖音券核销...", false);

                var tmpCoupons = new List<string>();
                // Only "16" pays with a CouponId count. Promotion coupons are not part of this
                // path.
                var payCoupons = order.Pays.FindAll(x => x.No == "16" && !string.IsNullOrEmpty(x.CouponId))
                    .ConvertAll(x => x.CouponId);
                logger.Info("开始核销抖音券");
                tmpCoupons.AddRange(payCoupons);
                // The distinct ids are used for the log text and for the full-success count below.
                tmpCoupons = tmpCoupons.Distinct().ToList();//订单内可能重复存了优惠券信息
                string couponNos = String.Join(",", tmpCoupons);

                // The log entry id goes back to DealWaitPay straight away through olPayLogId, so a
                // later failure still links the exception order to this entry.
                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, 0, couponNos,
                    PayChannelEnum.NotKnown, pay.No, pay.Name, 0, pay.Pwd);
                var tmpCouponJson = string.Empty;
                olPayLogId = psLogId;
                if (tmpCoupons.Count > 0)
                {
                    // One detail entry is built per "16" pay with a CouponId, without removing
                    // duplicates. Each carries the pay's PaidAmount and its CouponId converted
                    // with ToLong.
                    var deails = new List<ElecCouponCheckExtendParam.ElecCouponCheckDetailRequest>();
                    var pays = order.Pays?.FindAll(x => x.No == "16" && !string.IsNullOrEmpty(x.CouponId));
                    if (pays != null && pays.Count > 0)
                    {
                        pays.ForEach(x =>
                        {
                            var tmp = new ElecCouponCheckExtendParam.ElecCouponCheckDetailRequest();
                            tmp.ConsumAmount = x.PaidAmount;
                            tmp.CouponId = x.CouponId.ToLong();
                            deails.Add(tmp);
                        });
                    }
                    // When the order has no member or no default card, an empty card number is
                    // sent.
                    string cardNoShow = "";
                    if (order.Member != null && order.Member.DefaultCard != null)
                        cardNoShow = order.Member.DefaultCard.CardNo;
                    // The response holds a success flag, a code, a message and a list of
                    // per-coupon results, read below as Item1 to Item4.
                    var douyinChargeResult = DouyinUtils.Instance.DouyinCouponConsume(new ElecCouponCheckExtendParam()
                    {
                        CardNo = cardNoShow,
                        Details = deails,
                        MemberId = order.MemberId.ToLong(),
                        OrderId = order.Id.ToLong(),
                        OrderNo = order.TradeNo,
                    });//核销请求
                    // Success needs both a true flag and a code of 0. Anything else is an outright
                    // failure that uses the response message.
                    if (douyinChargeResult.Item1 && douyinChargeResult.Item2 == 0)//成功
                    {
                        // A coupon entry with Status 2 counts as verified; one with Status -1 is
                        // listed as failed.
                        var successCouponList = douyinChargeResult.Item4.FindAll(x => x.Status == 2);
                        tmpCouponJson = JsonUtils.Serialize(successCouponList.Select(x => x.CouponId).ToList());
                        // Full success means the number of verified entries equals the number of
                        // distinct ids. For example, two ids with two Status 2 entries succeed,
                        // while two ids with one Status 2 entry take the partial branch.
                        if (successCouponList != null && successCouponList.Count == tmpCoupons.Count)//全部核销成功
                        {
                            string tradeNo = order.TradeNo;
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, "核销成功", tradeNo);
                            //更新优惠券信息
                            if (pays.Count == successCouponList.Count)
                            {
                                // Runs only when the number of pays equals the number of verified
                                // entries. Entries are paired by position, so the i-th pay gets
                                // the i-th entry's id, name and number, and every pay gets the
                                // order's TradeNo as voucher.
                                for (int i = 0; i < pays.Count; i++)
                                {
                                    var tmpMun = pays[i];
                                    tmpMun.Status = 1;
                                    tmpMun.VoucherNo = tradeNo;
                                    tmpMun.CouponId = successCouponList[i].CouponId.ToString();
                                    tmpMun.CouponName = successCouponList[i].CouponName;
                                    tmpMun.CouponNo = successCouponList[i].CouponNo;
                                }
                            }
                            logger.Info("订单[" + order.TradeNo + "]核销抖音券[" + tmpCouponJson + "]成功");
                            result = new Tuple<bool, string>(true, douyinChargeResult.Item3);
                        }
                        else//部分核销成功
                        {
                            // Used only for the error log. The pay log is marked failed with the
                            // response message.
                            var failCouponList = douyinChargeResult.Item4.FindAll(x => x.Status == -1);
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, douyinChargeResult.Item3);
                            var tmpMsg = douyinChargeResult.Item3;
                            if (!successCouponList.IsNullOrEmpty())
                            {
                                // When some coupons were verified and others were not, the tagged
                                // message sends DealWaitPay down the exception-order path.
                                result = new Tuple<bool, string>(false, "[BIZTRYCHECK]-抖音券核销部分失败");
                            }
                        else
                            {
                                // When none were verified, the service message is returned
                                // untagged, which leads to a plain alert unless the form was
                                // opened with isExceptionMark.
                                result = new Tuple<bool, string>(false, douyinChargeResult.Item3);
                            }
                            logger.Error("订单[" + order.TradeNo + "]核销抖音券[" + JsonUtils.Serialize(failCouponList) + "]失败[" + tmpMsg + "]");
                        }
                    }
                    else//明确核销失败
                    {
                        //核销失败
                        OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, douyinChargeResult.Item3);
                        // An outright failure marks the pay log failed and returns the service
                        // message.
                        result = new Tuple<bool, string>(false, douyinChargeResult.Item3);
                        logger.Error("订单[" + order.TradeNo + "]核销抖音券失败[" + douyinChargeResult.Item3 + "]");
                    }
                }
                else
                {
                    // With no "16" coupon ids, this counts as success without a service call,
                    // although a pay log entry was already saved.
                    result = new Tuple<bool, string>(true, "没有需要核销的抖音券");
                }
            }
            catch (Exception e2)
            {
                logger.Error(e2, "抖音券核销异常");
                result = new Tuple<bool, string>(false, "抖音券核销异常");
            }
            return result;
        }

        /// <summary>
        /// 会员卡余额支付
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> PayByMemberCardAmount(OrderObject order, OrderPay pay,ref string olPayLogId)
        {
            // Stays false with an empty message when the call succeeds but returns no result
            // object. DealWaitPay then shows the pay's Name with a failure suffix.
            var dealResult = new Tuple<bool, string>(false, string.Empty);
            try
            {
                //1、记录一条支付流水
                //2、储值卡消费
                //3、更新流水状态为成功+储值卡流水号
                //储值卡支付积分换算不能用支付界面的传过来的，需要在实时计算，当存在更改的时候
                var addPoint = MemberUtils.Instance.CalculateMemberOrderPoint(order.Member, order)?.Item3 ?? 0;
                //存在积分支付的情况
                var payPoint = order.Pays.FirstOrDefault(x => x.No == "02" && x.CardChangePoint > 0);
                // When any "02" pay carries points, the order's points are recalculated from the
                // current order, and the difference is removed from both this pay and the order.
                // For example, AddPoint 50 recalculated to 30 gives a difference of 20: this pay's
                // CardChangePoint drops by 20 and AddPoint becomes 30. A higher recalculated value
                // raises both.
                if (payPoint != null)
                {
                    var reducePint = order.AddPoint - addPoint;
                    pay.CardChangePoint -= reducePint;
                    order.AddPoint -= reducePint;
                }

                // Builds the card number shown in the progress and failure messages from the face
                // number, card number or mobile number.
                var tmpCardNo = MemberUtils.Instance.GetMemberCardNoShow(pay.CardFaceNo, pay.CardNo, pay.MemberMobileNo, null);
                ShowMsg(string.Format("正在进行会员卡[{0}]支付[{1}]元...", tmpCardNo, pay.PaidAmount), false);
                // Saved before the consume call with the adjusted points. The id goes back to
                // DealWaitPay so a failure can be linked to this entry.
                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, pay.CardChangePoint, null,
                    PayChannelEnum.MemberCardAmount, pay.No, pay.Name, pay.PointAmountRate, pay.Pwd);
                olPayLogId = psLogId;

                // Points and amount are multiplied by 100 and truncated to whole numbers. For
                // example, 12.34 becomes 1234 and 12.345 becomes 1234.
                int point = decimal.ToInt32(pay.CardChangePoint * 100);
                int amount = decimal.ToInt32(pay.PaidAmount * 100);
                var memberTradePayResult = MemberApiFactory.GetMemberApi().MemberConsume(pay.PayNo, pay.MemberId,
                    pay.MemberMobileNo, pay.CardNo, !pay.UseConfirmed, pay.Pwd, amount, point);
                // Success needs a successful call, a result object and Status 1. The numeric
                // values in the result are passed through DecimalUtils.Fen2Yuan before they are
                // stored.
                if (memberTradePayResult.Item1)
                {
                    var memberPayResult = memberTradePayResult.Item3;
                    if (memberPayResult != null)
                    {
                        if (memberPayResult.Status == 1)
                        {
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, memberPayResult.Status.ToString(), memberPayResult.VoucherNo);
                            pay.Status = 1;
                            pay.VoucherNo = memberPayResult.VoucherNo;
                            pay.CardPrePoint = DecimalUtils.Fen2Yuan(memberPayResult.PrePoint);
                            pay.CardAftPoint = DecimalUtils.Fen2Yuan(memberPayResult.AftPoint);
                            pay.VoucherNo = memberPayResult.VoucherNo;
                            pay.AccountName = memberPayResult.Name;
                            pay.CardFaceNo = memberPayResult.CardFaceNo;
                            pay.CardPreAmount = DecimalUtils.Fen2Yuan(memberPayResult.PreAmount);
                            pay.CardChangeAmount = DecimalUtils.Fen2Yuan(memberPayResult.TotalAmount);
                            pay.CardAftAmount = DecimalUtils.Fen2Yuan(memberPayResult.AftAmount);
                            pay.CardPrePoint = DecimalUtils.Fen2Yuan(memberPayResult.PrePoint);
                            pay.CardChangePoint = DecimalUtils.Fen2Yuan(memberPayResult.PointValue);
                            pay.CardAftPoint = DecimalUtils.Fen2Yuan(memberPayResult.AftPoint);
                            pay.PayTime = DateTimeUtils.GetNowFormat();
                            pay.Memo = memberPayResult.Memo;
                            // The card the pay used, as the receipt prints it, under the member's
                            // card type.
                            pay.Card = new OrderPayCard { CardNo = pay.CardNo, TotalAmount = pay.CardAftAmount, PreAmount = pay.CardPreAmount,
                                CardType = new OrderPayCardType { Name = order.Member?.CardList?.Find(x => x.CardNo == pay.CardNo)?.CardTypeName ?? pay.Name } };
                            // An order with no member yet takes over the member who paid.
                            if (string.IsNullOrEmpty(_orderObject.MemberId))
                            {
                                order.MemberId = memberPayResult.MemberId;
                                order.CardFaceNo = memberPayResult.CardFaceNo;
                                order.IsMember = 1;
                                order.MemberMobileNo = memberPayResult.Mobile;
                                order.MemberName = memberPayResult.Name;
                                order.MemberNo = memberPayResult.CardNo;
                            }
                            // Order points and balance are updated only when the paying member is
                            // the order's member. AddPoint is filled from the result only when it
                            // is still 0, so a value set by the adjustment above is kept.
                            if(_orderObject.MemberId.Equals(memberPayResult.MemberId))
                            {
                                if(order.AddPoint == 0)
                                {
                                    order.AddPoint = DecimalUtils.Fen2Yuan(memberPayResult.PointValue);
                                }
                                order.PrePoint = DecimalUtils.Fen2Yuan(memberPayResult.PrePoint);
                                order.AftPoint = DecimalUtils.Fen2Yuan(memberPayResult.AftPoint);
                                order.AftAmount = DecimalUtils.Fen2Yuan(memberPayResult.AftAmount);
                            }
                            VoicePlayerUtils.PlayCashOrCardPay(ReceiveMoneyTypeEnum.CardAmount, order);
                            ShowMsg("储值卡支付成功", false);
                            // The short pause lets the success message show before the next pay
                            // overwrites the label.
                            Thread.Sleep(100);
                            dealResult = new Tuple<bool, string>(true, "储值卡支付成功");
                        }
                        else
                        {
                            // A result with a status other than 1 fails with the service message.
                            // The toast is closed first.
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberTradePayResult.Item2);
                            CloseToastNotify(this);
                            dealResult = new Tuple<bool, string>(false, string.Format("储值卡[{0}]支付失败:{1}", tmpCardNo, memberTradePayResult.Item2));
                        }
                    }
                }
                else
                {
                    // A failed call marks the log failed and returns the card number with the
                    // service message.
                    OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberTradePayResult.Item2);
                    dealResult = new Tuple<bool, string>(false, string.Format("储值卡[{0}]支付失败:{1}", tmpCardNo, memberTradePayResult.Item2));
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "储值卡支付异常");
                dealResult = new Tuple<bool, string>(false, "储值卡支付异常");
            }

            return dealResult;
        }

        /// <summary>
        /// 会员零钱余额支付
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> PayBySmallChangeAmount(OrderObject order, OrderPay pay)
        {
            var dealResult = new Tuple<bool, string>(false, string.Empty);
            try
            {
                ShowMsg("正在进行会员零钱支付...", false);
                //1、记录一条支付流水
                //2、会员支付
                //3、更新流水状态为成功+会员交易支付流水号
                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, pay.CardChangePoint, null,
                  PayChannelEnum.NotKnown, pay.No, pay.Name, pay.PointAmountRate, pay.Pwd);
                // Unlike the card, gift card and point handlers, the amount is sent as the
                // unscaled decimal. AftSmallAmount is also stored exactly as returned.
                var amount = pay.PaidAmount;
                // Reads order.Member.Id, so this handler expects the order to already hold a
                // member object.
                var memberSmallChangeResult = MemberUtils.Instance.MemberChangeAmountPay(order.Member.Id, amount, pay.PayNo, order.MemberMobileNo);
                if (memberSmallChangeResult.Item1)
                {
                    var smallChangeResult = memberSmallChangeResult.Item3;
                    if (smallChangeResult != null)
                    {
                        if (smallChangeResult.Status == 1)
                        {
                            //支付流水状态更新为成功
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, smallChangeResult.Status.ToString(), smallChangeResult.VoucherNo);
                            pay.Status = 1;
                            pay.VoucherNo = smallChangeResult.VoucherNo;
                            pay.PayTime = DateTimeUtils.GetNowFormat();
                            order.AftSmallAmount = smallChangeResult.AftAmount;
                            // As with the card handler, an order with no member takes over the
                            // member who paid. No log id goes back to DealWaitPay from this
                            // handler.
                            if (string.IsNullOrEmpty(_orderObject.MemberId))
                            {
                                order.MemberId = smallChangeResult.MemberId;
                                order.IsMember = 1;
                                order.MemberMobileNo = smallChangeResult.Mobile;
                                order.MemberName = smallChangeResult.Name;
                                order.MemberNo = smallChangeResult.CardNo;
                            }
                            ShowMsg("会员零钱支付成功", false);
                            // The pause keeps the success message visible before the next pay or
                            // the close.
                            Thread.Sleep(500);
                            dealResult = new Tuple<bool, string>(true, "会员零钱支付成功");
                        }
                        else
                        {
                            // A status other than 1 fails with the service message after the toast
                            // is closed.
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberSmallChangeResult.Item2);
                            CloseToastNotify(this);
                            dealResult = new Tuple<bool, string>(false, string.Format("会员零钱支付失败:{0}", memberSmallChangeResult.Item2));
                        }
                    }
                }
                else
                {
                    OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberSmallChangeResult.Item2);
                    dealResult = new Tuple<bool, string>(false, string.Format("会员零钱支付失败:{0}", memberSmallChangeResult.Item2));
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员零钱支付异常");
                dealResult = new Tuple<bool, string>(false, "会员零钱支付异常");
            }

            return dealResult;
        }

        /// <summary>
        /// 礼品卡余额支付
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> PayByGiftCardAmount(OrderObject order, OrderPay pay)
        {
            var dealResult = new Tuple<bool, string>(false, string.Empty);
            try
            {
                // The message shows the raw card number, not a masked one.
                ShowMsg(string.Format("正在进行礼品卡[{0}]支付[{1}]元...", pay.CardNo, pay.PaidAmount), false);
                //1、记录一条支付流水
                //2、储值卡消费
                //3、更新流水状态为成功+储值卡流水号

                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, pay.CardChangePoint, null,
                    PayChannelEnum.NotKnown, pay.No, pay.Name, pay.PointAmountRate, pay.Pwd);

                // Scaled by 100 and truncated. For example, 50.00 becomes 5000.
                int amount = decimal.ToInt32(pay.PaidAmount * 100);
                // Success needs a successful call, a result object and Status 1. On success the
                // face number and the balances before, changed and after are copied onto the pay.
                var giftCardConsumeResult = MemberUtils.Instance.GiftCardConsume(pay.PayNo, pay.CardNo, !pay.UseConfirmed, pay.Pwd, amount);
                if (giftCardConsumeResult.Item1)
                {
                    var giftCardConsumeResultModel = giftCardConsumeResult.Item3;
                    if (giftCardConsumeResultModel != null)
                    {
                        // A successful call whose result has a status other than 1 fails with the
                        // call's message. A call that returns no result object falls back to the
                        // empty failure text.
                        if (giftCardConsumeResultModel.Status == 1)
                        {
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, giftCardConsumeResultModel.Status.ToString(), giftCardConsumeResultModel.VoucherNo);
                            pay.Status = 1;
                            pay.VoucherNo = giftCardConsumeResultModel.VoucherNo;
                            pay.CardFaceNo = giftCardConsumeResultModel.CardFaceNo;
                            pay.CardPreAmount = DecimalUtils.Fen2Yuan(giftCardConsumeResultModel.PreAmount);
                            pay.CardChangeAmount = DecimalUtils.Fen2Yuan(giftCardConsumeResultModel.TotalAmount);
                            pay.CardAftAmount = DecimalUtils.Fen2Yuan(giftCardConsumeResultModel.AftAmount);
                            pay.PayTime = DateTimeUtils.GetNowFormat();
                            ShowMsg("礼品卡支付成功", false);
                            Thread.Sleep(500);
                            dealResult = new Tuple<bool, string>(true, "礼品卡支付成功");
                        }
                        else
                        {
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, giftCardConsumeResult.Item2);
                            CloseToastNotify(this);
                            dealResult = new Tuple<bool, string>(false, string.Format("礼品卡[{0}]支付失败:{1}", pay.CardNo, giftCardConsumeResult.Item2));
                        }
                    }
                }
                else
                {
                    OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, giftCardConsumeResult.Item2);
                    dealResult = new Tuple<bool, string>(false, string.Format("礼品卡[{0}]支付失败:{1}", pay.CardNo, giftCardConsumeResult.Item2));
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "礼品卡支付异常");
                dealResult = new Tuple<bool, string>(false, "礼品卡支付异常");
            }

            return dealResult;
        }

        /// <summary>
        /// 会员积分支付
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pay"></param>
        /// <returns></returns>
        private Tuple<bool, string> PayByMemberPoint(OrderObject order, OrderPay pay)
        {
            var dealResult = new Tuple<bool, string>(false, string.Empty);
            try
            {
                //1、记录一条支付流水
                //2、会员支付
                //3、更新流水状态为成功+会员交易支付流水号
                ShowMsg("正在进行会员积分支付...", false);
                // Logged on the member point channel with the pay's points and point-to-amount
                // rate.
                var psLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, pay.PayNo, pay.PaidAmount, pay.CardChangePoint, null,
                    PayChannelEnum.MemberPointAmount, pay.No, pay.Name, pay.PointAmountRate, pay.Pwd);
 
                // Both values are scaled by 100 and truncated before the call, which also receives
                // the rate unscaled.
                int point = decimal.ToInt32(pay.CardChangePoint * 100);
                int amount = decimal.ToInt32(pay.PaidAmount * 100);
                // Reads order.Member.Id and order.Member.Mobile, so this handler expects the order
                // to hold a member object.
                var memberPointPayResult = MemberApiFactory.GetMemberApi().MemberPointPay(pay.PayNo, order.Member.Id,
                    order.Member.Mobile, pay.CardNo, pay.UseConfirmed, pay.Pwd, amount, point, pay.PointAmountRate);
                if (memberPointPayResult.Item1)
                {
                    var pointPayResult = memberPointPayResult.Item3;
                    if (pointPayResult != null)
                    {
                        if (pointPayResult.Status == 1)
                        {
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Valued, pointPayResult.Status.ToString(), pointPayResult.VoucherNo);
                            pay.Status = 1;
                            pay.VoucherNo = pointPayResult.VoucherNo;
                            pay.CardPrePoint = DecimalUtils.Fen2Yuan(pointPayResult.PrePoint);
                            pay.CardAftPoint = DecimalUtils.Fen2Yuan(pointPayResult.AftPoint);
                            // An order with no member takes over the member who paid with points.
                            // The order's points before and after are then updated only when that
                            // member is the order's member.
                            if (string.IsNullOrEmpty(_orderObject.MemberId))
                            {
                                order.MemberId = pointPayResult.MemberId;
                                order.CardFaceNo = pointPayResult.CardFaceNo;
                                order.IsMember = 1;
                                order.MemberMobileNo = pointPayResult.Mobile;
                                order.MemberName = pointPayResult.Name;
                                order.MemberNo = pointPayResult.CardNo;
                            }
                            if (_orderObject.MemberId.Equals(pointPayResult.MemberId))
                            {
                                order.PrePoint = DecimalUtils.Fen2Yuan(pointPayResult.PrePoint);
                                order.AftPoint = DecimalUtils.Fen2Yuan(pointPayResult.AftPoint);
                            }

                            ShowMsg("会员积分支付成功", false);
                            Thread.Sleep(500);
                            dealResult = new Tuple<bool, string>(true, "会员积分支付成功");
                        }
                        else
                        {
                            OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberPointPayResult.Item2);
                            CloseToastNotify(this);
                            dealResult = new Tuple<bool, string>(false, string.Format("积分支付失败:{0}", memberPointPayResult.Item2));
                        }
                    }
                }
                else
                {
                    OnLinePayLogUtils.UpdatePayLogPayStatus(psLogId, OnLinePayPayStatusEnum.Fail, memberPointPayResult.Item2);
                    dealResult = new Tuple<bool, string>(false, string.Format("积分支付失败:{0}", memberPointPayResult.Item2));
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员积分支付异常");
                dealResult = new Tuple<bool, string>(false, "会员积分支付异常");
            }
            return dealResult;
        }

        /// <summary>
        /// Safe to call from the worker thread: the text is logged, then the label is updated on
        /// the UI thread, unless the form has been closed or has no handle by then.
        /// </summary>
        private void ShowMsg(string message, bool error)
        {
            LOGGER.Debug(message);
            this.UIControlSafeInvoke(() =>
            {
                if (IsDisposed || !IsHandleCreated)
                    return;
                // The colour is reset to white on every call, so a red error is cleared by the
                // next progress message.
                lblInfo.ForeColor = Color.White;
                if (error)
                    lblInfo.ForeColor = Color.Red;
                lblInfo.Text = message;
                lblInfo.Refresh();
            }, true, true);
        }
        #endregion

        /// <summary>
        /// Closing also closes the owner form after the base close logic runs, then closes this
        /// form.
        /// </summary>
        protected override void CloseForm()
        {
            base.CloseForm();
            //本窗体也会去关闭收银员
            if (Owner != null)
                Owner.Close();
            Close();
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Ignored while DealWaitPay is still running, so a payment in progress cannot be
            // abandoned from this form.
            if (!_canClose)
                return;
            LOGGER.Info("收银员主动发起[关闭]支付窗口");
            // Cancels with the Close action and no payload, which the caller can tell apart from
            // the exception-order cancel that carries ORDER_EXCEPTION_FLAG.
            OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Close, null, null));
            CloseForm();
        }
    }
}
