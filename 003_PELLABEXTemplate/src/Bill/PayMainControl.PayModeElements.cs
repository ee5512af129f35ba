/*
 * Keeps the checkout screen's payment list and amount fields in step with the current order.
 * RefreshUi stores the order. It then either reconciles the displayed payment elements with the
 * order's pays, by removing elements whose pay Id is gone and adding missing ones through
 * AddPayModeElement, or clears the container. Last it calls RefreshSummary, which shows the
 * received, change and outstanding amounts and may add a stored-value-card payment automatically
 * through AddPay. OnPayTypeClick passes a tile click through the BeforeAddPayType gate before
 * choosing the pay mode for AddPay. _orderObject, _unReceivedAmount and payItemContainer1 are the
 * state these methods share.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Bill
{
    /// <summary>
    /// 收银结账UI
    /// </summary>
    public partial class PayMainControl : BaseControl
    {
        #region 业务逻辑
        /// <summary>
        /// 添加支付方式显示元素
        /// </summary>
        /// <param name="pay"></param>
        private void AddPayModeElement(OrderPay pay)
        {
            // The title depends on pay.No. The OrderPay is kept in Tag so SyncOrderPayWithElement
            // can match elements to pays by Id.
            PayItemElement paymentModeElement = new PayItemElement();
            switch (pay.No)
            {
                case "02":
                    // Card number and mobile number are cut to their last four characters only
                    // when longer than four, so "6222001234" becomes "1234" while blank or short
                    // values pass through unchanged.
                    string localCardNo = pay.CardNo;
                    if (!string.IsNullOrWhiteSpace(localCardNo) && localCardNo.Length > 4)
                    {
                        localCardNo = localCardNo.Substring(localCardNo.Length - 4, 4);
                    }
                    string mobileNo = pay.MemberMobileNo;
                    if (!string.IsNullOrWhiteSpace(mobileNo) && mobileNo.Length > 4)
                    {
                        mobileNo = mobileNo.Substring(mobileNo.Length - 4, 4);
                    }
                    string memberNo = MemberUtils.Instance.GetMemberCardNoShow(pay.CardFaceNo,
                        localCardNo, mobileNo);
                    // The value from GetMemberCardNoShow, built from the face number and the
                    // trimmed values, is shown in brackets after the pay name.
                    paymentModeElement.Title = $"{pay.Name}[{memberNo}]";
                    break;
                case "07":
                    // Code "07" adds the coupon name in brackets only when it is non-empty.
                    if (!string.IsNullOrEmpty(pay.CouponName))
                    {
                        paymentModeElement.Title = $"{pay.Name}[{pay.CouponName}]";
                    }
                    else
                    {
                        paymentModeElement.Title = pay.Name;
                    }
                    break;
                case "10":
                    paymentModeElement.Title = $"{pay.Name}[{pay.CardNo}]";
                    break;
                default:
                    paymentModeElement.Title = pay.Name;
                    break;
            }
            // Code "16" shows FaceAmount and every other code shows PaidAmount, rounded to two
            // places and appended after a space.
            if (pay.No == "16")
            {
                paymentModeElement.Title += " " + OrderUtils.ToRound(pay.FaceAmount, 2);
            }
            else
            {
                paymentModeElement.Title += " " + OrderUtils.ToRound(pay.PaidAmount, 2);
            }
            paymentModeElement.Tag = pay;
            // No duplicate check happens here, so SyncOrderPayWithElement checks first that no
            // element with the same pay Id exists.
            payItemContainer1.Elements.Add(paymentModeElement);
        }
        /// <summary>
        /// 刷新界面信息
        /// </summary>
        private void RefreshSummary(object sender = null, bool isOpenPromotion = false)
        {
            // Pays are recalculated first so that ReceivedAmount, ChangeAmount and PaidAmount read
            // below reflect the current payment list.
            OrderUtils.Instance.CalculateOrderPays(_orderObject);
            if (_orderObject != null)
            {
                payItemContainer1.ReceivedAmount = OrderUtils.ToRound(_orderObject.ReceivedAmount, 2).ToString();
                payItemContainer1.ChangeAmount = OrderUtils.ToRound(_orderObject.ChangeAmount, 2).ToString();

                // Absolute values make the comparison independent of sign, and the result is never
                // negative here: paid 100 and received 60 give 40, while received 120 gives 0.
                var paidAmount = Math.Abs(_orderObject.PaidAmount);
                var receivedAmount = Math.Abs(_orderObject.ReceivedAmount);
                _unReceivedAmount = paidAmount > receivedAmount ? paidAmount - receivedAmount : 0.00m;

                //退货单，应收金额小于0需要取反
                if (_orderObject.CashierAction == CashierAction.Return)
                {
                    // For return orders the outstanding amount is shown and used as a negative
                    // value.
                    _unReceivedAmount = 0 - _unReceivedAmount;
                }
                // An exchange whose receivable amount is below zero also flips the sign.
                if (_orderObject.ExchangeGoods && _orderObject.ReceivableAmount < decimal.Zero)
                {
                    _unReceivedAmount = 0 - _unReceivedAmount;
                }

                lblBalance.AmountText = OrderUtils.ToRound(_unReceivedAmount, 2).ToString();
                //结账界面待付金额是否默认全付，由参数控制
                var isClientFullPay = Global.Instance.GlobalConfigBoolValue("check_fullpay_enable");
                // When the setting is on, the input is prefilled with the absolute outstanding
                // amount, otherwise "0.00". _oldPayAmount records that starting value.
                txtAmount.AmountText = isClientFullPay ? Convert.ToString(Math.Abs(OrderUtils.ToRound(_unReceivedAmount, 2))) : "0.00";
                _oldPayAmount = txtAmount.DecimalValue;

                // Focus plus select-all lets the cashier type over the prefilled amount directly.
                txtAmount.Focus();
                txtAmount.SelectAll();
                // An existing pay with code "11" blocks the automatic stored-value-card payment
                // below.
                var tempStoreCard = _orderObject.Pays.Find(c => c.No == "11");
                //优惠券表单处于显示状态则不做支付
                var duihuajuNames = new List<string> { "ElecCouponForm" };
                var depDeta = false;
                foreach (string name in duihuajuNames)
                {
                    Form form = Application.OpenForms[name];
                    if (form != null && form.Visible == true)
                    {
                        depDeta = true;
                        break;
                    }
                }
                // A missing setting counts as "0", which allows the automatic payment.
                var worker_default_storedvaluecard_pay = DataCacheManager.GetLineSalesSetting("order_worker_default_storedvaluecard_pay") ?? "0";
                // Every condition must hold: a member is attached, something is still owed, no
                // "11" pay exists, no sender was passed, no promotion is opening, the coupon form
                // is not visible and the setting is "0".
                if (_orderObject.Member != null &&
                   _unReceivedAmount > decimal.Zero &&
                   tempStoreCard == null &&
                   sender == null &&
                   isOpenPromotion == false &&
                   depDeta == false &&
                    worker_default_storedvaluecard_pay == "0") //是否打开优惠券对话框的请求
                {
                    // Item1 turns the feature on and Item2 chooses between full and partial
                    // behaviour.
                    var SmallPayModeType = OrderUtils.GetSmallPayMode();
                    if (SmallPayModeType.Item1)
                    {
                        var storedValueCard = OrderUtils.GetPayMode("11", false);
                        // The split only serves to check whether the outstanding amount's text has
                        // a fractional part.
                        var amounts = _unReceivedAmount.ToString().Split(new char[] { '.' });
                        // The member's SmallChangeAmount is the balance an automatic payment may
                        // draw on.
                        decimal eight = _orderObject.Member.SmallChangeAmount;
                        if (storedValueCard != null)
                        {
                            // In full-payment mode, and only while the order has no pays, the
                            // whole outstanding amount is paid if the balance covers it. Otherwise
                            // only the fractional part is paid: outstanding 12.35 with balance 5
                            // adds 0.35, while balance 0.2 adds nothing.
                            if (SmallPayModeType.Item2 == SmallPayTypeEnum.FullPayment && !_orderObject.Pays.Any())
                            {
                                if (eight >= _unReceivedAmount)
                                {
                                    AddPay(storedValueCard, _unReceivedAmount.ToString());
                                }
                                else if (amounts.Length > 1)
                                {
                                    // The fractional part of the shortfall becomes the amount:
                                    // 12.35 gives 0.35, whatever the number of fraction digits.
                                    var amount = _unReceivedAmount - decimal.Truncate(_unReceivedAmount);
                                    var otherAmount = eight >= amount ? amount : 0m;
                                    if (otherAmount > 0)
                                    {
                                        AddPay(storedValueCard, otherAmount.ToString());
                                    }
                                }
                            }
                            else if (SmallPayModeType.Item2 == SmallPayTypeEnum.NoFullPayment && eight >= _unReceivedAmount && _orderObject.Pays.Any())
                            {
                                // In the other mode a payment is added only after other pays
                                // exist, and only for the whole outstanding amount when the
                                // balance covers it.
                                AddPay(storedValueCard, _unReceivedAmount.ToString());
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 刷新内容
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="appHookKeyDown"></param>
        public void RefreshUi(OrderObject orderObject, KeyEventHandler appHookKeyDown, object sender = null, bool isFirst = false, bool isOpenPromotion = false)
        {
            // MalingBtnDefault runs only on the first refresh of an entry into the screen.
            if (isFirst)
            {
                //每次进入按钮变化
                MalingBtnDefault();
            }
            // Passing null keeps the previously stored key handler.
            if (appHookKeyDown != null)
            {
                _appHookKeyDown = appHookKeyDown;
            }
            _orderObject = orderObject;

            // The receivable label shows the order's PaidAmount, rounded to two places.
            lblReceivableAmount.AmountText = OrderUtils.ToRound(_orderObject.PaidAmount, 2).ToString();
            // An order with no pays clears the whole container instead of reconciling it.
            if (_orderObject.Pays != null && _orderObject.Pays.Count > 0)
            {
                SyncOrderPayWithElement();
            }
            else
            {
                payItemContainer1.Clear();
            }
            RefreshSummary(sender, isOpenPromotion);
        }
        /// <summary>
        /// 同步订单付款方式和界面付款方式显示容器
        /// </summary>
        private void SyncOrderPayWithElement()
        {
            // elements is the container's live collection, so removals made below are visible to
            // the later scan.
            var elements = payItemContainer1.Elements;
            //当前界面上有，但是订单没有的付款方式要被移除
            List<PayItemElement> payItemes = new List<PayItemElement>();
            if (elements != null && elements.Count > 0)
            {
                foreach (PayItemElement payItem in elements)
                {
                    OrderPay oldPay = payItem.Tag as OrderPay;
                    if (oldPay != null)
                    {
                        // Elements are matched to pays only by Id, and elements whose Tag is not
                        // an OrderPay are never removed.
                        var pay = _orderObject.Pays.Exists(x => x.Id == oldPay.Id);
                        if (pay == false)
                        {
                            payItemes.Add(payItem);
                        }
                    }
                }
            }
            //移除
            if (payItemes.Count > 0)
            {
                // Stale elements are collected first and removed afterwards, so the collection
                // being enumerated is not changed mid-loop.
                foreach (PayItemElement payItem in payItemes)
                {
                    payItemContainer1.Elements.Remove(payItem);
                }
            }
            if (_orderObject.Pays.Count > 0)
            {
                // Each order pay without a matching element gets a new one. Existing elements are
                // left as they are.
                foreach (OrderPay pay in _orderObject.Pays)
                {
                    bool isPresentPayItemExistThisPay = false;
                    //扫描已有的
                    if (elements != null && elements.Count > 0)
                    {
                        foreach (PayItemElement payItem in elements)
                        {
                            OrderPay oldPay = payItem.Tag as OrderPay;
                            if (oldPay != null && oldPay.Id == pay.Id)
                            {
                                isPresentPayItemExistThisPay = true;
                                break;
                            }
                        }
                    }
                    //没发现就添加
                    if (!isPresentPayItemExistThisPay)
                    {
                        AddPayModeElement(pay);
                    }
                }
            }
        }
        #endregion
        #region 收银相关
        /// <summary>
        /// 添加付款方式之前的检查
        /// </summary>
        /// <returns></returns>
        private bool BeforeAddPayType()
        {
            // A disposed control, or one without a window handle, refuses silently with no toast.
            if ((base.IsDisposed == true || base.IsHandleCreated == false))
            {
                return false;
            }
            if (_orderObject == null)
            {
                return false;
            }
            // Payments can be added only while the order is Waiting.
            if (_orderObject.OrderStatus != OrderStatus.Waiting)
            {
                this.ShowToastNotify(this, "订单状态非法，不能进行付款");
                return false;
            }
            var paidAmount = Math.Abs(_orderObject.PaidAmount);
            var receivedAmount = Math.Abs(_orderObject.ReceivedAmount);
            // Absolute values are compared, so once received covers paid the cashier is told to
            // settle instead, whatever the order's sign.
            if (receivedAmount >= paidAmount)
            {
                this.ShowToastNotify(this, "已满足结账条件，可以直接结账");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 点击付款方式
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPayTypeClick(object sender, EventArgs e)
        {
            try
            {
                // The click time is stamped at the start and again in finally, so it updates even
                // when the method returns early or throws.
                LastClickTickTime = DateTime.Now;
                if (!BeforeAddPayType())
                {
                    return;
                }
                MetroTileItem item = sender as MetroTileItem;
                if (item != null)
                {
                    // Each tile's Tag holds the pay-mode code as a string, and tiles without a
                    // string Tag are ignored.
                    string payType = item.Tag as string;
                    if (payType != null)
                    {
                        switch (payType)
                        {
                            // Codes "0405" and "-99" pass AddPay a PayMode holding only No, with
                            // different arguments. All other codes are looked up through
                            // OrderUtils.GetPayMode.
                            case "0405":
                                PayMode payMode = new PayMode() { No = "0405" };
                                AddPay(payMode, null, null, false, null, true);
                                break;
                            case "-99":
                                PayMode dontPay = new PayMode() { No = "-99" };
                                AddPay(dontPay, null);
                                break;
                            default:
                                PayMode pay = OrderUtils.GetPayMode(payType);
                                AddPay(pay);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed click leaves the screen
                // open.
                logger.Error(ex, "点击支付方式发生异常");
            }
            finally
            {
                LastClickTickTime = DateTime.Now;
            }
        }
        #endregion
    }
}
