/*
 * Adds one payment of the chosen mode to the current order on the checkout control. The method
 * first checks the mode against the amount typed in txtAmount, the unpaid balance
 * _unReceivedAmount and the order's cashier action, and then branches on the mode code. Cash, bank
 * card and the generic modes record the payment at once through AddPayType and then call
 * RefreshSummary. Card, scan, terminal, points, gift card, coupon and small-change modes open a
 * dialog through TransparentForm or TransparentFormExt2, and that dialog's confirm callback
 * records the payment later. Code "-99" shows a flyout of other modes instead, and its clicks go
 * to OnOtherPayModeClick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using PELLABEX.Core;
using PELLABEX.Template.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Template;
using PELLABEX.Printer;
using Newtonsoft.Json;
using ZXing;
using PELLABEX.Payment;


namespace PELLABEX.Template.Bill
{
    public partial class PayMainControl : BaseControl
    {
        /// <summary>
        /// 添加支付
        /// </summary>
        /// <param name="mode">支付方式</param>
        /// <param name="inputVal">自动识别输入框值</param>
        /// <param name="sender">额外参数</param>
        /// <returns></returns>
        public bool AddPay(PayMode mode, string inputVal = null, object sender = null, bool cardFormShowTip = false, Action showApplyVipTotast = null, bool handScanPay = false)
        {
            // Any exception thrown below is logged, and the method then returns false, so a
            // failed payment is not reported as added.
            try
            {
                #region 支付校验，是否可以使用相关支付

                // Every later check reads mode.No, so a null mode is rejected here with an alert
                // before any other work is done.
                if (mode == null)
                {
                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式");
                    return false;
                }

                // amount is read once from txtAmount and feeds the checks below and the cash, bank
                // card and generic branches. Some branches read txtAmount.DecimalValue again into
                // their own locals.
                var amount = this.txtAmount.DecimalValue;

                // For cash, discount ("06") and bank card, an amount of zero or less is refused
                // unless the order carries ExchangeOrderItems. For example, 0 on a plain sale is
                // refused, but the same 0 passes when ExchangeOrderItems is non-null.
                // RefreshSummary runs before the toast so the screen shows current totals.
                if (mode.No == "01"
                    || mode.No == "06"
                    || mode.No == "03")
                {
                    if (amount <= 0
                        && _orderObject.ExchangeOrderItems == null)
                    {
                        this.RefreshSummary(null, false);
                        this.ShowToastNotify(this, "支付金额必须大于零");
                        return false;
                    }
                }

                // On a return (CashierAction.ReturnGoods), only codes "01", "02" and "-99" get
                // past this point. "-99" only opens the flyout that lists other modes.
                if (_orderObject.CashierAction == CashierAction.ReturnGoods
                    && mode.No != "01" && mode.No != "02" && mode.No != "-99")
                {
                    this.ShowToastNotify(this, "退货仅支持现金和储值卡退款");
                    return false;
                }

                // The mode is logged only after the first checks have passed, so rejected attempts
                // above leave no log entry here.
                logger.Info("支付操作，方式<{0}>{1}", mode.No, mode.Name);

                // 支付方式和金额判断
                if (mode.No == "01" || mode.No == "02" || mode.No == "-99")
                {
                    // 退货只有：现金、储值卡、无单退货，退货时的金额大于100
                    if (_orderObject.CashierAction == CashierAction.ReturnGoods)
                    {
                        // On a cash return, and unless the config flag
                        // checkout_allow_change_amount_gt_100 is on, a sum of amount plus
                        // _unReceivedAmount at or above 100 is refused. With amount 150 and
                        // balance -30, the sum is 120 and the return is refused. With amount 50
                        // and balance -30, the sum is 20 and it passes.
                        if (!Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100", false) 
                            && mode.No == "01" 
                            && (amount + _unReceivedAmount) >= 100)
                        {
                            DialogForm.ShowAlert(this, "操作提示", "找零金额不能大于100");
                            this.RefreshSummary(null, false);
                            return false;
                        }

                        // A stored value card return is refused when amount plus _unReceivedAmount
                        // is above zero. With amount 0 and balance -20, the sum is -20, so the
                        // request reaches the card branch, where NotOrderRefund does the refund.
                        if (mode.No == "02" && (amount + _unReceivedAmount) > 0)
                        {
                            DialogForm.ShowAlert(this, "操作提示", "无单退货金额已退回储值卡，无需重复退货");
                            this.RefreshSummary(null, false);
                            return false;
                        }
                    }
                    else
                    {
                        //换货才允许做差价上交找零
                        // 放开对现金、储值卡和无单退货的限制，消费的时候的金额不能大于100
                        if (!Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100", false) 
                            && (amount - _unReceivedAmount) >= 100
                            && !_orderObject.ExchangeGoods)
                        {
                            // This alert is reached on a sale when the config flag is off, the
                            // order is not ExchangeGoods, and amount minus _unReceivedAmount (the
                            // change to hand back) is at least 100. With amount 200 against a
                            // balance of 80, the change is 120 and the sale stops here. With 150
                            // against 80, the change is 70 and it passes. The rule covers cash,
                            // "02" and "-99" alike.
                            DialogForm.ShowAlert(this, "操作提示", "找零金额不能大于100");
                            this.RefreshSummary(null, false);
                            return false;
                        }
                    }
                }
                else
                {
                    // Every mode other than "01", "02" and "-99" must not exceed the unpaid
                    // balance. With 50 due, typing 60 is refused and typing 50 passes. Only those
                    // three codes may be given more than is due.
                    if (amount > _unReceivedAmount)
                    {
                        logger.Error(string.Format("已满足付款条件，无需再付款[amount:{0},unReceivedAmount:{1}]", amount, _unReceivedAmount));
                        DialogForm.ShowAlert(this, "操作提示", "已满足付款条件，无需再付款");
                        this.RefreshSummary(null, false);
                        return false;
                    }
                }
                #endregion

                // actRealPayUnReceivedAmount is the order's MalingAmount when PayRealAmount() is
                // on, and 0 otherwise. Several branches add it to the unpaid balance when they set
                // the limit offered to a dialog. For example, a balance of 99.50 with a
                // MalingAmount of 0.50 gives a limit of 100.00.
                var actRealPayUnReceivedAmount = 0M;
                if (Global.Instance.PayRealAmount())
                {
                    actRealPayUnReceivedAmount = _orderObject.MalingAmount;
                }

                // From here each code takes its own path. The cases that only open a dialog break
                // out, and the payment itself is added in that dialog's callback.
                switch (mode.No)
                {
                    case "01": //现金支付
                        {
                            // 输入的支付金额
                            var realAmount =  amount;

                            // The cash mode is fetched again with OrderUtils.GetPayMode("01")
                            // rather than taken from the passed mode. A null result means cash
                            // payment is not enabled.
                            var tempMode = OrderUtils.GetPayMode("01");
                            if (tempMode == null)
                            {
                                DialogForm.ShowAlert(this, "提醒消息", "未启用现金支付");
                                return false;
                            }

                            // Cash records the typed amount as it stands, with no MalingAmount
                            // added. When AddPayType returns false, the method returns false
                            // without refreshing.
                            if (AddPayType(tempMode, realAmount))
                            {
                                this.RefreshSummary(null, false);
                            }
                            else
                            {
                                return false;
                            }
                            break;
                        }
                    case "14": //终端设备支付
                        {
                       

                            //隐藏抵用券弹出框
                            _flyout?.Close();

                            // Terminal payment also needs its own mode enabled. The flyout above
                            // is closed first so it does not stay over the device dialog.
                            var tempMode = OrderUtils.GetPayMode("14");
                            if (tempMode == null)
                            {
                                DialogForm.ShowAlert(this, "提醒消息", "未启用终端设备支付");
                                return false;
                            }
                            //终端设备参数设置
                            TerminalParam termParams = null;
                            // Terminal payment runs only when the TeminalEnable config is on. The
                            // device settings are stored as JSON under TeminalDeviceParameter and
                            // are deserialized into TerminalParam, whose Name picks the device
                            // form to open. When the JSON deserializes to null, no form opens and
                            // the case simply breaks.
                            if (Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
                            {
                                var paymentDeviceJson = Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                                if (string.IsNullOrEmpty(paymentDeviceJson))
                                {
                                    DialogForm.ShowAlert(this, "提醒消息", "获取终端设置信息为空");
                                    return false;
                                }

                                termParams = JsonUtils.Deserialize<TerminalParam>(paymentDeviceJson);
                                if (termParams != null)
                                {
                                    switch (termParams.Name)
                                    {
                                        //日日顺盛
                                        case TeminaBrandEnum.日日顺盛:
                                            // The form is looked up by name in
                                            // Application.OpenForms, so an instance that is
                                            // already open is reused instead of a second one being
                                            // created.
                                            TierminalPayForm form = (TierminalPayForm)Application.OpenForms["TierminalPayForm"];
                                            if (form == null)
                                                form = new TierminalPayForm();
                                            // 响应确认回调
                                            Action<TransparentEventArgs> formShowCallBack = OnQyScanPaySuccss;
                                            // The close callback does nothing. The work is done
                                            // through the confirm callback OnQyScanPaySuccss, the
                                            // same handler the scan-pay branch uses.
                                            Action<TransparentEventArgs> formClosedCallBack = args =>
                                            {
                                                
                                            };
                                            // ShowForm shows the device form over a dark overlay
                                            // at CONST_Opacity_ZeroPoint8 on this control's form
                                            // and its owner. BindUi is called only after this, so
                                            // the form is already showing when it receives its
                                            // data.
                                            TransparentFormExt2.CreateInstrance().ShowForm(this,
                                                                                        FindForm(), FindForm().Owner,
                                                                                        form, TransparentFormExt2.CONST_Opacity_ZeroPoint8, formShowCallBack,
                                                                                        null, formClosedCallBack, "#000000");
                                            // This device form receives the order and the full
                                            // unpaid balance. It gets no MalingAmount extra and
                                            // does not use the typed amount.
                                            form.BindUi(_orderObject, _unReceivedAmount);

                                            break;
                                        //聚合支付
                                        case TeminaBrandEnum.聚合支付:
                                           
                                            // This device form is reused when already open and is
                                            // shown the same way, with OnQyScanPaySuccss handling
                                            // confirmation.
                                            A903PayForm formA = (A903PayForm)Application.OpenForms["A903PayForm"];
                                            if (formA == null)
                                                formA = new A903PayForm();
                                            // 响应确认回调
                                            Action<TransparentEventArgs> A903formShowCallBack = OnQyScanPaySuccss;
                                            Action<TransparentEventArgs> A903formClosedCallBack = args =>
                                            {
                                                
                                            };
                                            TransparentFormExt2.CreateInstrance().ShowForm(this,
                                                                                        FindForm(), FindForm().Owner,
                                                                                        formA, TransparentFormExt2.CONST_Opacity_ZeroPoint8, A903formShowCallBack,
                                                                                        null, A903formClosedCallBack, "#000000");
                                            // As with the other device forms, only the order and
                                            // the raw unpaid balance are bound.
                                            formA.BindUi(_orderObject, _unReceivedAmount);
                                            break;
                                        //卡仁公司
                                        case TeminaBrandEnum.卡仁公司:
                                            // This device form follows the same steps: reuse the
                                            // open instance, show it over the overlay, then bind
                                            // the order and the balance.
                                            KrsjPayForm krsjPayForm = (KrsjPayForm)Application.OpenForms["KrsjPayForm"];
                                            if (krsjPayForm == null)
                                            {
                                                krsjPayForm = new KrsjPayForm();
                                            }
                                            // 响应确认回调
                                            Action<TransparentEventArgs> krsjFormShowCallBack = OnQyScanPaySuccss;
                                            Action<TransparentEventArgs> krsjFormClosedCallBack = args =>
                                            {

                                            };
                                            TransparentFormExt2.CreateInstrance().ShowForm(this,
                                                                                        FindForm(), FindForm().Owner,
                                                                                        krsjPayForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, krsjFormShowCallBack,
                                                                                        null,krsjFormClosedCallBack, "#000000");
                                            // BindUi comes after ShowForm here too, with the
                                            // unpaid balance unchanged.
                                            krsjPayForm.BindUi(_orderObject, _unReceivedAmount);
                                            break;
                                        //科益捷
                                        case TeminaBrandEnum.科益捷:
                                            // For this brand, CheckPay must pass before the form
                                            // opens. If it fails, the case breaks and no dialog is
                                            // shown.
                                            if (!CheckPay())
                                                break;

                                            PrivilinPayForm priviLinForm = (PrivilinPayForm)Application.OpenForms["PrivilinPayForm"];
                                            if (priviLinForm == null)
                                                priviLinForm = new PrivilinPayForm();

                                            // 响应确认回调
                                            Action<TransparentEventArgs> ShowCallBack = OnQyScanPaySuccss;
                                            Action<TransparentEventArgs> ClosedCallBack = args =>
                                            {
                                            };

                                            // The limit starts at the balance plus
                                            // actRealPayUnReceivedAmount. A typed amount equal to
                                            // the balance is raised by the same extra, and a typed
                                            // amount that is positive and within the limit
                                            // replaces the limit. With a balance of 99.50 and an
                                            // extra of 0.50, typing 99.50 gives 100.00, typing 40
                                            // gives 40, and typing 0 or 150 leaves 100.00.
                                            var surplusLimitAmount = _unReceivedAmount + actRealPayUnReceivedAmount;
                                            var amount1 = txtAmount.DecimalValue;
                                            if (Global.Instance.PayRealAmount() && amount1 == _unReceivedAmount)
                                            {
                                                amount1 += actRealPayUnReceivedAmount;
                                            }
                                            if (amount1 <= surplusLimitAmount && amount1 > 0)
                                            {
                                                surplusLimitAmount = amount1;
                                            }

                                            TransparentFormExt2.CreateInstrance().ShowForm(this,
                                            FindForm(), FindForm().Owner,
                                            priviLinForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                                            null, ClosedCallBack, "#000000");

                                            // The outer trade number is the store code and the
                                            // order TradeNo joined by an underscore. The card,
                                            // scan and gift card branches build it the same way.
                                            var outTradeNo1 = string.Format("{0}_{1}", Global.Instance.Store.Code, _orderObject.TradeNo);
                                            // The limit is rounded to two decimals before binding.
                                            // inputVal, the value taken from the auto-detect input
                                            // box, is passed through unchanged.
                                            priviLinForm.BindUi(OnLinePayBusTypeEnum.消费支付, _orderObject.TradeNo, outTradeNo1,
                                                OrderUtils.ToRound(surplusLimitAmount, 2), inputVal, _orderObject);
                                            break;
                                        // A brand that none of the cases above handle gets only a
                                        // toast, and the method still returns true.
                                        default:
                                            this.ShowToastNotify(this, "暂未开放");
                                            break;

                                    }
                                }
                               
                            }
                            else
                            {
                                // When TeminalEnable is off, a toast asks the cashier to check the
                                // terminal setting, and no form opens.
                                this.ShowToastNotify(this, "请确认是否开启终端支付设置");
                            }
                            break;
                        }
                    case "02": //储值卡支付
                        {
                            // Stored value card payment needs online mode, and it is refused here
                            // before any member or card checks run.
                            if (!Global.Instance.Online)
                            {
                                ShowToastNotify(this, "离线模式不支持会员支付");
                                return false;
                            }

                            // When CheckCardPay fails, the case breaks without opening the card
                            // dialog.
                            if (!CheckCardPay()) break;

                            var tempMode = OrderUtils.GetPayMode("02");
                            if (tempMode == null)
                            {
                                DialogForm.ShowAlert(this, "提醒消息", "未启用储值卡支付");
                                return false;
                            }

                            //使用积分前需提示
                            decimal pointFee = 0;
                            // payMember and defaultMemberCard stay null unless the order has a
                            // member and no "02" payment yet. They are passed to
                            // CardPayForm2.BindUi as they stand, null included.
                            Member payMember = null;
                            MemberCard defaultMemberCard = null;

                            // Once a stored value payment exists, the member's card is not
                            // preselected. As a result the balance check and card switch below are
                            // skipped.
                            var hasRunCardPayMode = _orderObject.Pays.Exists(x => x.No == "02");

                            if (_orderObject.Member != null && !hasRunCardPayMode)
                            {
                                payMember = _orderObject.Member;
                                defaultMemberCard = _orderObject.Member.DefaultCard;
                                //1、未查询会员储值卡时 检测本门店是否有可用会员储值卡金额
                                if (defaultMemberCard == null)
                                {
                                    // A member with no DefaultCard has no stored value at this
                                    // store, so card payment is refused.
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "当前会员在本门店暂无储值金额,请使用其他方式付款");
                                    return false;
                                }
                                // A default card whose IsStoredValue is 0 clears the preselected
                                // member and card. The balance check below is then skipped, and
                                // the dialog opens with no card chosen.
                                if (defaultMemberCard.IsStoredValue == 0)
                                {
                                    payMember = null;
                                    defaultMemberCard = null;
                                    pointFee = 0;
                                }
                            }

                            // When the mode's PointFlag is 1, pointFee takes Item3 of
                            // CalculateMemberOrderPoint if Item1 reports success, and otherwise
                            // stays 0. It is passed to the card dialog.
                            if (mode.PointFlag == 1)
                            {
                                var pointRes = MemberUtils.Instance.CalculateMemberOrderPoint(_orderObject.Member, _orderObject);
                                if (pointRes.Item1)
                                {
                                    pointFee = pointRes.Item3;
                                }
                            }

                            // On a return, a member is required. After the cashier confirms,
                            // NotOrderRefund does the refund. On success the summary is redrawn,
                            // and when nothing is left unpaid (0 or less) a finish click is
                            // simulated. Both paths break before the card dialog.
                            if (_orderObject.CashierAction == CashierAction.ReturnGoods)
                            {
                                if (_orderObject.Member != null)
                                {
                                    if (DialogForm.ShowConfirm(this, "提示", "是否立即使用储值卡退款\n(退货金额将返回到储值卡?)"))
                                    {
                                      if(NotOrderRefund())
                                        {
                                            this.RefreshSummary(null, false);
                                            if (_unReceivedAmount <= 0)
                                            {
                                                SimulateFinishClick("");
                                            }
                                        }                                        
                                    }
                                    break;
                                }
                                else
                                {
                                    ShowToastNotify(this, "请先输入会员信息");
                                    break;
                                }
                            }

                            // The limit is built as in the terminal branch. The balance plus
                            // MalingAmount is replaced by a typed amount that is positive and
                            // within it, and a typed amount equal to the balance is raised by the
                            // extra first.
                            var surplusLimitAmount1 = _unReceivedAmount + actRealPayUnReceivedAmount;
                            var amount2 = txtAmount.DecimalValue;
                            if (Global.Instance.PayRealAmount() && amount2 == _unReceivedAmount)
                            {
                                amount2 += actRealPayUnReceivedAmount;
                            }
                            if (amount2 <= surplusLimitAmount1 && amount2 > 0)
                            {
                                surplusLimitAmount1 = amount2;
                            }

                            // When the member's DefaultCard has already paid in an earlier "02"
                            // payment, DefaultCard moves to the first card in CardList that has
                            // not paid yet, or to null if every card has. This changes the member
                            // on the order itself.
                            if (_orderObject.Member != null)
                            {
                                var useCardNoList = _orderObject.Pays?.FindAll(f => f.No == "02")?.Select(x => x.CardNo)?.ToList();
                                if (useCardNoList != null && useCardNoList.Count > 0)
                                {
                                    if (useCardNoList.Contains(_orderObject.Member.DefaultCard?.CardNo))
                                    {
                                        _orderObject.Member.DefaultCard = _orderObject.Member.CardList?.FindAll(x => !useCardNoList.Contains(x.CardNo))?.FirstOrDefault();
                                    }
                                }
                            }


                            //卡储钱包页面已打开
                            var cardpayfrom = Application.OpenForms["CardPayForm2"];
                            // An open CardPayForm2 means the card wallet is already
                            // showing, and the call returns false so it does not open twice.
                            if (cardpayfrom != null && cardpayfrom.Visible)
                            {
                                return false;
                            }

                            // exceedAmount is a copy of the limit at this point and is passed to
                            // BindUi as its own last argument.
                            var exceedAmount = surplusLimitAmount1;
                            // When the line sales setting refresh_member_before_card_pay is "1",
                            // the local balance check, the card switch and the shortfall prompts
                            // below are skipped.
                            var refreshMemberWhileCardPayUsed = DataCacheManager.GetLineSalesSetting("refresh_member_before_card_pay") == "1";
                            //验证会员储值卡是否够支付，需要判断是否有信用额度

                            if (payMember != null && payMember.DefaultCard != null && !refreshMemberWhileCardPayUsed)
                            {
                                var cardType = DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.会员卡种,true)
                                .FirstOrDefault(x => x.Id == defaultMemberCard.CardTypeId);

                                //验证储值金额+储值信用额度大于支付金额,余额不足，自动切换到有余额的卡片
                                if (payMember.DefaultCard.TotalAmount + payMember.DefaultCard.CreditAmount < surplusLimitAmount1)
                                {
                                    // This block is reached when the default card's TotalAmount
                                    // plus CreditAmount is below the limit. When a
                                    // showApplyVipTotast callback was given, it runs, and
                                    // cardFormShowTip is set to false before being passed to
                                    // BindUi.
                                    if (showApplyVipTotast != null)
                                    {
                                        //取消显示会员卡提示
                                        cardFormShowTip = false;
                                        showApplyVipTotast();
                                    }

                                    // When the default card holds nothing usable (sum 0 or less),
                                    // another card is looked for. This happens only when
                                    // stored_value_card_def_pay_all is "1" (a missing value counts
                                    // as "0") and the member's cards together with the member's
                                    // CreditAmount exceed zero.
                                    var cardsum = payMember.DefaultCard.TotalAmount + payMember.DefaultCard.CreditAmount;
                                    if (cardsum <= 0)
                                    {
                                        var iscard_pay = (DataCacheManager.GetLineSalesSetting("stored_value_card_def_pay_all") ?? "0") == "1";

                                        if (iscard_pay)
                                        {
                                            //当前会员卡金额+信用金额总和 不大于0，如果是全部卡一起使用的需要验证所有卡金额

                                            if (payMember.CardList.Sum(s=>s.TotalAmount) + payMember.CreditAmount > 0)
                                            {
                                                var useCardNoList = _orderObject.Pays.FindAll(f => f.No == "02") ?? new List<OrderPay>();
                                                var cardNos = useCardNoList.Select(s => s.CardNo) ?? new List<string>();

                                                // The candidates are cards not used in an earlier
                                                // "02" payment, other than the default card, and
                                                // with a positive TotalAmount. They are sorted by
                                                // TotalAmount in descending order, so cards holding
                                                // 30, 80 and 0 offer the 80 card.
                                                var hashwithcardList = payMember.CardList.Where(f => !cardNos.Contains(f.CardNo) && f.CardNo != payMember.DefaultCard.CardNo && f.TotalAmount > 0)?.OrderByDescending(o => o.TotalAmount)?.ToList();

                                                if (hashwithcardList != null && hashwithcardList.Count > 0)
                                                {
                                                    var card = hashwithcardList.FirstOrDefault();

                                                    cardsum = (card.TotalAmount + card.CreditAmount);

                                                    if (!refreshMemberWhileCardPayUsed)
                                                    {
                                                        var tip = $"当前会员卡余额不足,是否切换到其他卡支付?";

                                                        // Only after the cashier confirms does the richer
                                                        // card become both payMember.DefaultCard and
                                                        // defaultMemberCard, which is the card handed to the
                                                        // dialog.
                                                        if (DialogForm.ShowConfirm(this, "提示", tip))
                                                        {
                                                            //有余额则切换到有余额的卡片，否则还是默认
                                                            payMember.DefaultCard = card;
                                                            defaultMemberCard = card;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }

                                    // cardsum is computed again from whichever card is now the
                                    // default, so the shortfall check below sees the switched card
                                    // when one was chosen.
                                    cardsum = (payMember.DefaultCard.TotalAmount + payMember.DefaultCard.CreditAmount);

                                    // If the card is still short of the limit, the cashier must
                                    // agree to pay by card anyway before the dialog opens.
                                    if (cardsum < surplusLimitAmount1)
                                    {
                                        if (!refreshMemberWhileCardPayUsed)
                                        {
                                            // With sender set, ENTER goes on to the card dialog.
                                            // ESC instead looks up sender's text as a pay mode
                                            // with GetSearchValuePayMode and, when found, calls
                                            // AddPay again with that mode and text. The current
                                            // call then returns false whether or not a mode was
                                            // found.
                                            if (sender != null)
                                            {
                                                //如果二维码展示支付界面点储值卡回车等触发支付会出现会员卡弹窗，但卡金额不足情况下会弹窗
                                                if (DialogForm.ShowConfirm(this, "提示",
                                                "当前储值卡余额+信用额度总额：" + cardsum + ",不足本次消费," + "\n" + "请确认是否使用储值卡付款？", "（ENTER）" + "\n" + "储值卡支付",
                                                "（ESC）"
                                                + "\n" + "使用微信支付", MessageBoxButtons.OKCancel))
                                                {

                                                }
                                                else
                                                {
                                                    var modelA = OrderUtils.Instance.GetSearchValuePayMode(sender.ToString());
                                                    if (modelA != null)
                                                    {
                                                        AddPay(modelA, sender.ToString());
                                                    }

                                                    return false;

                                                }
                                            }
                                            else
                                            {
                                                // Without sender, declining the prompt returns false
                                                // and the card dialog never opens.
                                                if (!DialogForm.ShowConfirm(this, "提示", "储值卡余额+信用额度总额：" + cardsum + "，不足本次消费，" + "\n" + "请确认是否使用储值卡付款？"))
                                                {
                                                    return false;
                                                }
                                            }
                                        }

                                    }

                                }

                            }

                            // A new CardPayForm2 is made on every call. The visible-form check
                            // above is what keeps a second one from showing.
                            CardPayForm2 cardPay = new CardPayForm2();
                            // 响应确认回调: every card the dialog checked pays its amount
                            Action<TransparentEventArgs> ShowCallBack = args =>
                            {
                                // AddCardPayType runs once for each entry, and RefreshSummary runs
                                // once after all of them have been added.
                                if (args.Data is List<MemberCardPayEntity> cardPays)
                                {
                                    cardPays.ForEach(x => AddCardPayType(x));
                                    this.RefreshSummary(null, false);
                                }
                            };
                            Action<TransparentEventArgs> ClosedCallBack = args =>
                            {
                            };
                            // The card dialog uses TransparentForm, whose ShowForm takes an extra
                            // null argument before the colour, unlike the TransparentFormExt2
                            // calls.
                            TransparentForm.CreateInstrance().ShowForm(this,
                            FindForm(), FindForm().Owner,
                            cardPay, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                            null, ClosedCallBack, null, "#000000");

                            var outTradeNo = string.Format("{0}_{1}", Global.Instance.Store.Code, _orderObject.TradeNo);
                            // cardNo holds the card numbers already used in "02" payments, so the
                            // dialog receives the cards that have already paid.
                            var cardNo = _orderObject.Pays.FindAll(x => x.No == "02").ConvertAll(x => x.CardNo);

                            // The dialog receives the limit, the point fee, the raw unpaid
                            // balance, inputVal, the tip flag and exceedAmount, along with the
                            // member and card chosen above.
                            cardPay.BindUi(OnLinePayBusTypeEnum.消费支付, _orderObject.TradeNo, outTradeNo, payMember,
                              defaultMemberCard, surplusLimitAmount1, pointFee, cardNo, this._unReceivedAmount, inputVal, _orderObject, cardFormShowTip, exceedAmount);
                            break;
                        }
                    case "03": //银行卡支付
                        {
                            // Bank card payment needs its mode enabled, and a null result stops it
                            // with an alert.
                            var tempMode = OrderUtils.GetPayMode("03");
                            if (tempMode == null)
                            {
                                DialogForm.ShowAlert(this, "提醒消息", "未启用银行卡支付");
                                return false;
                            }

                            // Bank card records the typed amount plus actRealPayUnReceivedAmount,
                            // so 99.50 with a MalingAmount of 0.50 records 100.00. When
                            // PayRealAmount is on, OrderUtils.Calculate recomputes the order after
                            // the add and before the redraw.
                            if (AddPayType(tempMode, amount + actRealPayUnReceivedAmount))
                            {
                                if (Global.Instance.PayRealAmount())
                                {
                                    OrderUtils.Calculate(_orderObject);
                                }
                                this.RefreshSummary(null, false);
                            }
                            else
                            {
                                return false;
                            }
                            break;
                        }
                    // The listed scan-pay codes share one branch and one ScanPayForm.
                    case "04": //支付宝：后续加上 微信，QQ，百度钱包,育儿钱包
                    case "05":
                    case "09":
                    case "12":
                    case "13":
                    case "0405":
                        {
                            // When CheckPay fails, the case breaks and no scan form opens.
                            if (!CheckPay())
                                break;

                            // An open ScanPayForm is reused rather than created again.
                            ScanPayForm scanFrom = (ScanPayForm)Application.OpenForms["ScanPayForm"];

                            if (scanFrom == null)
                                scanFrom = new ScanPayForm();

                            // QuickScanPay is set to false on every open, including on a reused
                            // instance, so a value left from an earlier use does not carry over.
                            scanFrom.QuickScanPay = false;

                            // 响应确认回调
                            Action<TransparentEventArgs> ShowCallBack = OnQyScanPaySuccss;
                            Action<TransparentEventArgs> ClosedCallBack = args =>
                            {
                            };
                            TransparentFormExt2.CreateInstrance().ShowForm(this,
                            FindForm(), FindForm().Owner,
                            scanFrom, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                            null, ClosedCallBack, "#000000");

                            var outTradeNo = string.Format("{0}_{1}", Global.Instance.Store.Code, _orderObject.TradeNo);
                            // The scan form is offered the whole balance plus
                            // actRealPayUnReceivedAmount, rounded to two decimals. It does not use
                            // the typed amount. handScanPay and inputVal are passed through.
                            scanFrom.BindUi(OnLinePayBusTypeEnum.消费支付, _orderObject.TradeNo, outTradeNo,
                                OrderUtils.ToRound(_unReceivedAmount + actRealPayUnReceivedAmount, 2), inputVal, _orderObject, handScanPay);
                        }
                        break;
                    case "08": //积分支付                       
                        {

                            //会员
                            if (_orderObject != null && _orderObject.IsMember == 1)
                            {
                                //隐藏抵用券弹出框
                                _flyout?.Close();

                                // A points payment may be added only once per order. The pay items
                                // on screen are scanned for a tag whose No is "08".
                                foreach (PayItemElement tempElement in this.payItemContainer1.Elements)
                                {
                                    var tempFlag = (tempElement.Tag as OrderPay).No;
                                    if (tempFlag == "08")
                                    {
                                        NewFailDialogForm.ShowAlert(this, "操作提示", "当前已使用过积分付款");
                                        return false;
                                    }
                                }

                                // A member without a DefaultCard cannot pay with points. When
                                // Member itself is null, this check does not stop the request.
                                if (_orderObject.Member != null && _orderObject.Member.DefaultCard == null)
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "无会员卡不能进行积分支付");
                                    return false;
                                }

                                //弹框
                                PointPayForm pointForm = new PointPayForm();
                                // 响应确认回调: (points, amount, rate, password, no password) pays the amount
                                Action<TransparentEventArgs> ShowCallBack = args =>
                                {
                                    // RefreshSummary is called here only when AddPointPayType
                                    // returns false, which redraws the screen after a refused add.
                                    if (args.Data is Tuple<decimal, decimal, decimal, string, bool> point && !AddPointPayType(point.Item1, point.Item2, point.Item3, point.Item4, point.Item5))
                                    {
                                        this.RefreshSummary(null, false);
                                    }
                                };
                                // The points dialog is shown with no close callback.
                                TransparentForm.CreateInstrance().ShowForm(this,
                                FindForm(), FindForm().Owner,
                                pointForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                                null, null, null, "#000000");

                                var outTradeNo = $"{Global.Instance.Store.Code}_{_orderObject.TradeNo}";

                                // The points dialog's limit is the balance plus MalingAmount when
                                // PayRealAmount is on, rounded to two decimals. With 99.50 due and
                                // 0.50 extra, the limit is 100.00. The typed amount is not used.
                                var surplusLimitAmount1 = 0M;
                                if (Global.Instance.PayRealAmount())
                                {
                                    surplusLimitAmount1 = _orderObject.MalingAmount;
                                }

                                pointForm.BindUi(_orderObject, OrderUtils.ToRound(_unReceivedAmount + surplusLimitAmount1, 2));
                            }
                            else
                            {
                                // When the order is not a member order, a toast asks the cashier
                                // to swipe a member card, and no dialog opens.
                                this.ShowToastNotify(this, "请刷会员");
                            }
                            break;
                        }
                    case "10": //礼品卡支付
                        {
                            //隐藏抵用券弹出框
                            _flyout?.Close();

                            // Gift card payment needs its mode enabled, and a null result stops it
                            // with an alert.
                            var tempMode = OrderUtils.GetPayMode("10");
                            if (tempMode == null)
                            {
                                DialogForm.ShowAlert(this, "提醒消息", "未启用礼品卡支付");
                                return false;
                            }

                            GiftCardPayForm giftCardForm = new GiftCardPayForm();

                            // 响应确认回调
                            Action<TransparentEventArgs> ShowCallBack = args =>
                            {
                                if (args.Data is GiftCardPayEntity giftCardPay)
                                {
                                    // The result of AddGiftCardPayType goes to OnDialogPayAdded,
                                    // which handles what follows the add.
                                    OnDialogPayAdded(AddGiftCardPayType(giftCardPay));
                                }
                            };
                            Action<TransparentEventArgs> ClosedCallBack = args =>
                            {
                            };
                            TransparentForm.CreateInstrance().ShowForm(this,
                            FindForm(), FindForm().Owner,
                            giftCardForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                            null, ClosedCallBack, null, "#000000");

                            var outTradeNo = string.Format("{0}_{1}", Global.Instance.Store.Code, _orderObject.TradeNo);
                            // cardNo lists the gift cards already used in "10" payments on this
                            // order.
                            var cardNo = _orderObject.Pays.FindAll(x => x.No == "10").ConvertAll(x => x.CardNo);

                            // The gift card dialog receives the raw unpaid balance, not rounded
                            // and with no MalingAmount added.
                            giftCardForm.BindUi(_orderObject.TradeNo, outTradeNo, _unReceivedAmount, cardNo);
                            break;
                        }
                    case "-99": ///多种支付方式
                        {
                            // The flyout is created once and reused on later calls. It closes on
                            // an outside click, when the parent form is deactivated, or when the
                            // parent is resized.
                            if (_flyout == null)
                            {
                                _flyout = new Flyout();
                                _flyout.DisplayMode = eFlyoutDisplayMode.Manual;
                                _flyout.Parent = this;
                                _flyout.CloseMode = eFlyoutCloseMode.ClickOutside | eFlyoutCloseMode.ParentFormDeactivate | eFlyoutCloseMode.ParentResize;
                                _flyout.DeepIntegration = true;
                                _flyout.TopMost = true;
                                _flyout.DropShadow = true;
                                _flyout.BackColor = ColorTranslator.FromHtml("#FBFBFB");
                                _flyout.BorderColor = Color.Transparent;
                            }
                            // OtherPayControl is built once, from GetPayModeList(true) after
                            // sorting. Entries "04" and "05" get one shared label. If the list is
                            // null, the control stays null and is built on the next call.
                            if (_otherPayControl == null)
                            {
                                var payModeList = GetPayModeList(true);
                                if (payModeList != null)
                                {
                                    payModeList.Sort();
                                    _otherPayControl = new OtherPayControl();
                                    _otherPayControl.OtherPayModeClick += new OtherPayEventHandler(OnOtherPayModeClick);
                                    payModeList.ForEach(x => { if(x.No == "04" || x.No == "05") { x.Name = "微信|支付宝"; } });
                                    _otherPayControl.BindDataSource(payModeList);
                                }
                            }
                            // The flyout area is 184 by 215, placed 182 pixels left of
                            // itemPanel1's screen origin and 80 pixels below it, with its pointer
                            // on the right side.
                            Point point = this.itemPanel1.PointToScreen(Point.Empty);
                            Rectangle rectangle = new Rectangle(new Point(point.X - 182, point.Y + 80), new Size(184, 215));
                            _flyout.Content = _otherPayControl;
                            // FlayoutShowShortcutAction, when set, runs before the flyout is
                            // shown.
                            FlayoutShowShortcutAction?.Invoke();
                            _flyout.Show(rectangle, ePointerSide.Right, 180, this);
                            break;
                        }
                    case "07": //电子抵用券
                        {
                            //隐藏抵用券弹出框
                            _flyout?.Close();

                            // 会员栏勾选的优惠券: its line at its value, up to what is still due
                            if (sender is ElecCoupon selected)
                            {
                                // A coupon worth 30 against 20 due pays 20, and one worth 15 pays
                                // 15. RefreshSummary runs only when AddCouponPayType refuses the
                                // coupon.
                                if (!AddCouponPayType(new Tuple<decimal, ElecCoupon>(Math.Min(selected.DiscountValue, _unReceivedAmount), selected)))
                                {
                                    this.RefreshSummary(null, false);
                                }
                                break;
                            }

                            //弹框
                            SearchElecCouponForm electricVoucher = new SearchElecCouponForm();
                            // 响应确认回调: (amount, coupon or null when typed by hand) pays the amount
                            Action<TransparentEventArgs> ShowCallBack = args =>
                            {
                                // As with a coupon picked in the member bar, the screen is redrawn
                                // here only when AddCouponPayType returns false.
                                if (args.Data is Tuple<decimal, ElecCoupon> coupon && !AddCouponPayType(coupon))
                                {
                                    this.RefreshSummary(null, false);
                                }
                            };
                            TransparentForm.CreateInstrance().ShowForm(this,
                            FindForm(), FindForm().Owner,
                            electricVoucher, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                            null, null, null, "#000000");

                            //支付方式绑定数据
                            electricVoucher.BindUi(_orderObject, OrderUtils.ToRound(_unReceivedAmount, 2));
                            // The coupon dialog was bound with the unpaid balance rounded to two
                            // decimals, and the payment is added later in its callback.
                            break;
                        }
                    case "16": //优惠券-抖音团购券金额
                        {
                            //隐藏抵用券弹出框
                            _flyout?.Close();

                            //弹框
                            SearchDouyinForm douyinForm = new SearchDouyinForm();
                            // 响应确认回调
                            Action<TransparentEventArgs> ShowCallBack = args =>
                            {
                                // The tuple carries the amount, the coupon and a list of number
                                // pairs, and all of it is handed to AddDouyinPayType. The result
                                // goes to OnDialogPayAdded.
                                if (args.Data is Tuple<decimal, ElecCoupon, List<Tuple<long, long>>> coupon)
                                {
                                    OnDialogPayAdded(AddDouyinPayType(coupon));
                                }
                            };
                            TransparentForm.CreateInstrance().ShowForm(this,
                            FindForm(), FindForm().Owner,
                            douyinForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                            null, null, null, "#000000");

                            //支付方式绑定数据
                            douyinForm.BindUi(_orderObject, OrderUtils.ToRound(_unReceivedAmount, 2));
                            // Like the coupon dialog, this dialog was bound with the order and the
                            // balance rounded to two decimals.
                            break;
                        }
                    case "11": //会员零钱
                        {
                            // Small-change payment needs online mode, the same as stored value
                            // cards.
                            if (!Global.Instance.Online)
                            {
                                ShowToastNotify(this, "离线模式不支持会员零钱");
                                return false;
                            }

                            // A visible card wallet form blocks small-change payment as well, and
                            // the call returns false.
                            var cardpayfrom = Application.OpenForms["CardPayForm2"];
                            if (cardpayfrom != null && cardpayfrom.Visible)
                            {
                                return false;
                            }

                            if (_orderObject != null && _orderObject.IsMember == 1)
                            {
                                //隐藏抵用券弹出框
                                _flyout?.Close();

                                // Only one small-change payment is allowed per order. It is
                                // checked against the "11" tags on the pay items on screen.
                                foreach (PayItemElement tempElement in this.payItemContainer1.Elements)
                                {
                                    var tempFlag = (tempElement.Tag as OrderPay).No;
                                    if (tempFlag == "11")
                                    {
                                        NewFailDialogForm.ShowAlert(this, "操作提示", "当前已使用过会员零钱付款");
                                        return false;
                                    }
                                }

                                // A member without a DefaultCard cannot pay with small change, and
                                // the request is refused.
                                if (_orderObject.Member != null && _orderObject.Member.DefaultCard == null)
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "无会员卡不能进行会员零钱支付");
                                    return false;
                                }

                                // The limit follows the same rule as the terminal and card
                                // branches: the balance plus the extra, replaced by a typed amount
                                // that is positive and within it.
                                var surplusLimitAmount1 = _unReceivedAmount + actRealPayUnReceivedAmount;
                                var amount1 = txtAmount.DecimalValue;
                                if (Global.Instance.PayRealAmount() && amount1 == _unReceivedAmount)
                                {
                                    amount1 += actRealPayUnReceivedAmount;
                                }
                                if (amount1 <= surplusLimitAmount1 && amount1 > 0)
                                {
                                    surplusLimitAmount1 = amount1;
                                }

                                var member = _orderObject.Member;

                                //弹框
                                MemberSmallChangePayForm memberSmallChangePayForm = new MemberSmallChangePayForm();
                                // 响应确认回调
                                Action<TransparentEventArgs> ShowCallBack = args =>
                                {
                                    if (args.Data is MemberSmallChangePayEntity smallChangePay)
                                    {
                                        OnDialogPayAdded(AddMemberSmallChangePayType(smallChangePay));
                                    }
                                };
                                TransparentForm.CreateInstrance().ShowForm(this,
                                FindForm(), FindForm().Owner,
                                memberSmallChangePayForm, TransparentFormExt2.CONST_Opacity_ZeroPoint8, ShowCallBack,
                                null, null, null, "#000000");

                                var outTradeNo = $"{Global.Instance.Store.Code}_{_orderObject.TradeNo}";

                                // A numeric inputVal is used as the amount to charge only when it
                                // lies within the computed limit; otherwise the limit is used. If
                                // that is not positive, the whole unpaid balance is used.
                                var outRefundNo =
                                    TryConvertUtil.ToDecimal(inputVal);
                                // With a limit of 50, an inputVal of "30" gives 30 and "80" gives
                                // 50.
                                outRefundNo = outRefundNo > 0 && outRefundNo <= surplusLimitAmount1 ? outRefundNo : surplusLimitAmount1;
                                // When the limit itself is zero or less, the raw unpaid balance is
                                // passed to the dialog instead.
                                outRefundNo = outRefundNo > 0 ? outRefundNo : _unReceivedAmount;

                                // The small-change dialog receives the chosen amount, the raw
                                // balance and the tip flag.
                                memberSmallChangePayForm.BindUi(_orderObject, outRefundNo, _unReceivedAmount, cardFormShowTip);
                            }
                            else
                            {
                                // When the order is not a member order, a toast asks for a member
                                // card and the case breaks.
                                this.ShowToastNotify(this, "请刷会员");
                            }
                            break;
                        }
                    default: //通用模式
                        {
                            if (mode != null)
                            {
                                // 如果是优惠支付，则判断抹零最大差值，完成判断
                                if (mode.No == "06")
                                {
                                    // For discount "06", the current worker is found in the cached
                                    // Worker list. If MalingLimit is 1, MaxMaling minus the "06"
                                    // amounts already paid must cover the amount. With a MaxMaling
                                    // of 10 and 6 already used, 5 is refused and 4 passes. If the
                                    // worker is not in the cache, no limit is applied.
                                    var tempWorker =
                                        DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker)
                                            ?.Find(f => f.Id == Global.Instance.Worker.Id);
                                    if (tempWorker != null)
                                    {
                                        var paidAmount = _orderObject.Pays?.Where(p => p.No == "06")?.Sum(s => s.PaidAmount) ?? 0;
                                        var maxDiffMs = tempWorker.MaxMaling - paidAmount;
                                        if (tempWorker.MalingLimit == 1 && maxDiffMs < amount)
                                        {
                                            this.ShowToastNotify(this, "超出员工允许最大抹零金额");
                                            return false;
                                        }
                                    }
                                }

                                // Any other mode records the typed amount through AddPayType, and
                                // the summary is redrawn only when that add succeeds.
                                if (AddPayType(mode, amount))
                                {
                                    this.RefreshSummary(null, false);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "添加支付异常");
                return false;
            }
            // Every break in the switch ends here, including the branches that only opened a
            // dialog or showed a toast.
            return true;
        }
    }
}
