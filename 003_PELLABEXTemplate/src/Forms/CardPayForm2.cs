/*
 * Runs a modal dialog that charges an order, or part of one, to a member's stored-value cards. It
 * has two modes. In the password mode, keypad edits go through OnKBTouchClick, and Enter or Accept
 * runs OnAccept. OnAccept applies the base-amount and limit rules, may move to another card, adds
 * a MemberCardPayEntity to cardPayList and calls MemberConsumeCheck. In the scan mode, Init starts
 * StartScanCode when IdentityReader.Verify accepts the card's mobile. The BackgroundWorker's
 * worker_DoWork then reads an identity, queries the scanned card and charges it. In both modes,
 * success closes the form and raises the accept event with the whole cardPayList. The modes share
 * _paying as a re-entry guard, _currentPay as the amount for this card, and _memberCard as the
 * card being charged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using NLog;
using PELLABEX.Entity;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Payment;
using PELLABEX.Common.Ext.PayComponent;

//储值卡支付
namespace PELLABEX.Template.Forms
{
    public partial class CardPayForm2 : BaseForm
    {
        /// <summary>
        /// Builds the dialog from an order and a pay setting. The amount, point value and pay
        /// number it keeps as originals are read from the base fields. This constructor does not
        /// assign _member or _memberCard itself.
        /// </summary>
        public CardPayForm2(OrderObject orderObject, BasePaySetting paySetting)
        {
            InitializeComponent();
            _orderObject = orderObject;
            _orderId = OrderObject != null ? OrderObject.OrderId : string.Empty;
            _payAmountOri = base._payAmount;
            _pointValueOri = base._pointValue;
            _payNoOri = base._payNo;
            _paySetting = paySetting;
            Init();
        }

        /// <summary>
        /// Builds the dialog from a CardPayMode that already holds the member, the card and the pay
        /// numbers. payAmount becomes the original amount, and a non-blank pwd is placed in the
        /// password box before Init runs.
        /// </summary>
        public CardPayForm2(CardPayMode cardPayMode, decimal payAmount, OrderObject orderObject, string pwd)
        {
            InitializeComponent();

            _orderObject = orderObject;
            _orderId = OrderObject != null ? OrderObject.OrderId : string.Empty;
            _payAmountOri = payAmount;
            _pointValueOri = base._pointValue;
            _payNoOri = base._payNo;
            // The original point value is saved first and the base value is then zeroed. OnAccept
            // therefore sends the point value it reads from _pointValue as zero on this path.
            base._pointValue = 0;          

            _isARRearsModel = cardPayMode.IsARRearsModel;
            _member = cardPayMode.CurrentMember;
            _memberCard = cardPayMode.CurrentCard;
            _payNos = cardPayMode.PayNos;
            // CurrentPayMode must be set before Init, because Init reads CurrentPayMode.IsNp to
            // choose the layout.
            CurrentPayMode = cardPayMode.DefPayMode;
            _payModes = CurrentPayMode.PayModeChildren;
            if (pwd.IsNotNullOrWhiteSpace())
                txtPwd.Text = pwd;
            // Init has to run before CheckNoPwdPay, because that check may press Accept at once
            // and needs the labels, amount box and worker already set up.
            Init();
            CheckNoPwdPay(_memberCard);
            // This hides the password panel and its buttons after Init. Init's non-scan branch
            // makes panPwd visible, and doing this earlier would be undone by it.
            panPwd.Visible = txtPwd.Visible = lblPwdTitle.Visible = btnClear.Visible = btnVerify.Visible = btnAllPay.Visible = btnAccept.Visible = false;

            // Assigned after Init, so the value from cardPayMode replaces the false that Init
            // writes when the card has no mobile.
            _isFrommember = cardPayMode.IsFromMember;

            // Cancel from the base form's cancel event goes to the handler below.
            _cancelButtonClick += FormAlipayPay_cancelButtonClick;
        }

        /// <summary>
        /// When the dialog came from the member flow, cancel only stops scanning and returns focus
        /// without closing. Otherwise the user confirms. Yes marks an automatic cancel and closes;
        /// No restores message posting to the parent and reopens the IME.
        /// </summary>
        void FormAlipayPay_cancelButtonClick(object sender, TransparentEventArgs e)
        {
            if (_isFrommember)
            {
                _isFrommember = false;
                _paying = false;
                StopScanCode();
                lblCardNo.Focus();
                return;
            }
            if (DialogForm.ShowConfirm(this, "操作提示", _isARRearsModel ? "确定取消欠账储值卡支付吗" : "确定取消储值卡支付吗", PaintParentCutRect))
            {
                btnCancel.Focus();
                _paying = false;
                _isAutoCancel = true;
                CloseForm();
            }
            else
            {
                ChangeMessagePost(_parentMessagePostFilterControl);
                if (ExtPlatformForm.Instance.HttpHost != null)
                    ExtPlatformForm.Instance.HttpHost.OpenIme();
            }
        }

        /// <summary>
        /// Fills the card labels, wires the worker, then picks the no-password layout and either
        /// the scan panel or the password panel.
        /// </summary>
        void Init()
        {
            if (_memberCard != null)
            {
                lblCardNo.Text = _memberCard.CardNo;
                lblName.Text = _member.Name;
                lblCardAmount.Text = OrderUtils.ToRound(_memberCard.TotalAmount).ToString();
                lblEd.Text = OrderUtils.ToRound(_memberCard.CreditAmount).ToString();
                // The suggested amount is the smaller of the amount due and the card balance. For
                // example, 80 due on a card with 50 gives 50.
                txtCurrentPay.Text = _payAmount < _memberCard.TotalAmount ? _payAmount.ToString() : _memberCard.TotalAmount.ToString();
            }
            // worker_DoWork does the scan-mode charge and worker_RunWorkerCompleted re-arms
            // detection. Cancellation support is switched on for this worker.
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            _payAmounFormat = _payAmount.ToString("0.00");

            if (_orderObject != null)
                cardPayList = _orderObject.CardPayList;
            // _currentPay starts as the amount shown in the box, so the toast below reads, for
            // example, "50 paid, 80 due".
            _currentPay = txtCurrentPay.Text.ToDecimal();
            _isNp = CurrentPayMode != null && CurrentPayMode.IsNp;
            // The toast is placed top-left when part of the amount will remain unpaid and
            // top-center otherwise.
            var payAmountStype = _payAmount > _currentPay ? DevComponents.DotNetBar.eToastPosition.TopLeft : DevComponents.DotNetBar.eToastPosition.TopCenter;
            ShowToastNotify(_parentMessagePostFilterControl, string.Format("已抵{0}元，还需要支付{1}元！", _currentPay, _payAmount), payAmountStype, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);
            // Either the pay mode's flag or the card's IsNp of 1 switches to the layout without a
            // password. The form height becomes 558 scaled, plPrice moves up 45 pixels, and the
            // amount box becomes editable.
            if (_isNp || (_memberCard != null && _memberCard.IsNp == 1))
            {
                txtPwd.Visible = lblPwdTitle.Visible = btnClear.Visible = btnVerify.Visible = btnAllPay.Visible = btnAccept.Visible = false;
                this.Height = (int)(558 * SystemInformation.GetScaling());
                this.plPrice.Height -= (int)((35 + 10) * 1);
                this.plPrice.Location = new System.Drawing.Point(this.plPrice.Location.X, this.plPrice.Location.Y - (int)((35 + 10) * 1));
                txtCurrentPay.ReadOnly = false;
                // Forced true so that a card-level flag also drives the keypad and OnAccept
                // branches that test _isNp.
                _isNp = true;
            }
            // The scan panel is used only when IdentityReader.Verify accepts the card's mobile;
            // otherwise the password panel below is shown.
            if (_memberCard != null && PELLABEX.Common.Ext.PayComponent.IdentityReader.Instance.Verify(_memberCard.Mobile))
            {               
                panScan.Visible = true;
                // With the Metro button style the background is a fixed dark gray. Otherwise it is
                // the color parsed from the hex string. In both cases panScan ends up visible and
                // corners are square.
                if (HorizontalBtnStyle == eDotNetBarStyle.Metro)
                {
                    panScan.Visible = HorizontalBtnStyle == eDotNetBarStyle.Metro;
                    this.BackColors[0] = this.BackColor = Color.FromArgb(0x22, 0x22, 0x22);
                    this.IsRoundRect = false;
                }
                else
                {
                    panScan.Visible = !(HorizontalBtnStyle == eDotNetBarStyle.Metro);
                    var color = Color.FromArgb(255, Color.FromArgb((int)System.Convert.ToInt64("55d389", 16)));
                    this.BackColors[0] = this.BackColor = color;
                    this.IsRoundRect = false;
                }

                // Metro keeps button styles under the style manager with a magenta Accept button.
                // Other styles copy HorizontalBtnStyle and use an orange Accept button.
                if (HorizontalBtnStyle == eDotNetBarStyle.Metro)
                {
                    this.btnCancel.Style = btnClear.Style = btnVerify.Style = btnAllPay.Style = btnAccept.Style = eDotNetBarStyle.StyleManagerControlled;
                    this.btnAccept.ColorTable = eButtonColor.Magenta;
                }
                else
                {
                    this.btnCancel.Style = btnClear.Style = btnVerify.Style = btnAllPay.Style = btnAccept.Style = HorizontalBtnStyle;
                    this.btnAccept.ColorTable = eButtonColor.Orange;
                }
                this.btnCancel.ColorTable =  eButtonColor.BlueOrb;
                this.btn3.ColorTable = eButtonColor.OrangeWithBackground;
                this.btnScanCancel.ColorTable = btnClear.ColorTable = btnVerify.ColorTable = btnAllPay.ColorTable = eButtonColor.Orange;
                ChangeBgUi(ScanPayBgEnum.初始化);

                // Scanning needs the mobile, so a blank one stops Init here with a toast and
                // without starting the scan.
                if (string.IsNullOrWhiteSpace(this._memberCard.Mobile))
                {
                    ShowToastNotify(this, "会员电话号码不能为空！");
                    _isFrommember = false;
                    return;
                }

                // Verify is asked again at this point. A false result shows a toast instead of
                // starting the scan.
                if (PELLABEX.Common.Ext.PayComponent.IdentityReader.Instance.Verify(_memberCard.Mobile))
                    StartScanCode();
                else
                    ShowToastNotify(this, "会员电话号码验证测试通过,才可以为会员开启刷卡付");
            }
            else
            {
                // Password mode: the title reads as not needing a password when _isNp is set.
                panPwd.Visible = true;
                panScan.Visible = false;
                lblPwdTitle.Text = _isNp ? "无需输入密码" : "卡密码";
                btnAccept.ColorTable = eButtonColor.OrangeWithBackground;
            }

        }

        /// <summary>
        /// Finds the cached stored-value medium type whose Code equals the card's type id and
        /// scales LimitPayAmount by its Discount, or by 1 when none matches. For example, a limit
        /// of 200 with a discount of 0.9 gives 180. Any exception returns 0.
        /// </summary>
        private decimal GetCardTypelimitPayAmount(MemberCard memberCard)
        {
            try
            {
                var medium = Common.DataCacheManager.GetCacheList<MediumType>(DataCacheEnum.Medium, true).FirstOrDefault(f => f.IsStoreValue == 1 && f.Code == memberCard.CardTypeId);
                return memberCard.LimitPayAmount * (medium != null ? medium.Discount : 1.0M);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Charges the current card in password mode. It validates the amount, then enforces the
        /// card type's base amount and the limit rules, may move to another card, and finally asks
        /// MemberConsumeCheck to approve the entry added to cardPayList.
        /// </summary>
        private void OnAccept(object sender, TouchButtonXEventArgs e)
        {
            _gotoAccept = false;
            // In arrears mode the amount must pass CheckDecimalValue with 9 digits, 2 decimals and
            // the range 0.01 to 999999999.99.
            if (_isARRearsModel && (string.IsNullOrWhiteSpace(txtCurrentPay.Text.Trim()) || !CheckInputUtils.CheckDecimalValue(txtCurrentPay.Text.Trim(), 9, 2, 0.01M, 999999999.99M)))
            {
                DialogForm.ShowAlert(this, "操作提示", "欠账储值卡支付金额不正确！", PaintParentCutRect);
                return;
            }

            // A member without cards ends the attempt with no message.
            if (_member.CardList == null || _member.CardList.Count == 0)
                return;

            var cardList = _member.CardList.ToList();
            // With payment verification on, a member that has no card number yet is asked to swipe
            // a card first.
            if (this.PaymentVerify)
            {
                if (string.IsNullOrWhiteSpace(_member.CardNo))
                {
                    DialogForm.ShowAlert(this, "操作提示", "请刷会员卡!", PaintParentCutRect);
                    cardList.Clear();
                    return;
                }

            }

            // Card payments already on the order, meaning pays whose No is in CardUsePay. Their
            // card numbers are kept out of card switching, and their amounts count toward the
            // limit.
            var payCards = _orderObject != null && _orderObject.Pays != null ? _orderObject.Pays.FindAll(f => PELLABEX.Common.Payment.BarcodePaySettings.CardUsePay.Contains(f.No)) : new List<OrderPay>();
            var useCardNos = payCards.Select(s => s.CardNo).ToList();

            // _isApplyMember is a one-shot flag: one Accept is consumed and the flag is cleared.
            if (_isApplyMember)
            {
                _isApplyMember = false;
                return;
            }
            else if (this.PaymentVerify && this.CurrentPayMode != null)
            {
                // Work below needs both a member and a card; without them control falls through to
                // the final _paying reset.
                if (_member != null && _memberCard != null)
                {
                    _currentPay = txtCurrentPay.Text.ToDecimal();
                    var cardTypes = PELLABEX.Common.DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MemberCardType, true);
                    var cardType = cardTypes.FirstOrDefault(x => x.Id == _memberCard.CardTypeId);
                    // The card must keep at least the type's base amount. For example, with a
                    // balance of 100, a base of 30 and a payment of 80, 30 is more than 20, so the
                    // amount drops to 70 and the charge goes on. When the balance does not exceed
                    // the base, the amount becomes 0.00 and the method returns.
                    if (cardType.BaseAmount > 0 && cardType.BaseAmount > _memberCard.TotalAmount - _currentPay)
                    {
                        _paying = false;
                        DialogForm.ShowAlert(this, "操作提示", string.Format("卡余额不足,可用余额{0},保底金额{1}", _memberCard.TotalAmount, cardType.BaseAmount));
                        var curPayAmount = _memberCard.TotalAmount - cardType.BaseAmount;
                        if (curPayAmount > 0)
                        {
                            txtCurrentPay.Text = curPayAmount.ToString();
                            _currentPay = curPayAmount;
                        }
                        else
                        {
                            txtCurrentPay.Text = "0.00";
                            _currentPay = curPayAmount;
                            return;
                        }
                    }
                    // Each attempt gets a fresh trade number: the original pay number plus the
                    // next global suffix.
                    _payNo = _payNoOri + Global.Instance.NextPayNoSuffix;
                    txtPwd.Enabled = false;
                    // Amounts go to the API in cents, and ToInt32 truncates. For example, 12.34
                    // becomes 1234.
                    int totalAmount = decimal.ToInt32(_currentPay * 100);
                    int pointValue = decimal.ToInt32(_pointValue * 100);
                    string pwd = txtPwd.Text.Trim();
                    // Without a password, the "password" sent is the RSA-encrypted cents string.
                    // Otherwise the typed password is DES-encrypted.
                    if (_isNp)
                    {
                        pwd = PELLABEX.Common.Utils.RSAFromPkcs8.encryptData(totalAmount.ToString(), Constant.CARD_PAY_RSA_PUBLICKKEY, "UTF-8");
                    }
                    else
                    {
                        pwd = PELLABEX.Common.Utils.DesUtils.EncryptString(pwd);
                    }
                    bool isLimit = false;

                    if (_member != null && _member.CardList != null && _member.CardList.Count > 0)
                    {
                        // The member's card list is overwritten with its stored-value cards only,
                        // so later card searches see nothing else.
                        _member.CardList = _member.CardList.FindAll(f => f.IsStoredValue == 1);
                        if (_member.CardList != null && _member.CardList.Count > 0)
                        {
                            // Item1 tells whether a limit applies to this order and card; Item2 is
                            // that limit.
                            var data = OrderUtils.Instance.CardPayLimitAmount(_orderObject, _member, _memberCard);
                            if (data.Item1)
                            {
                                decimal limitPayAmount = OrderUtils.ToRound(data.Item2, 2);
                                var cardTypelimitPayAmount = GetCardTypelimitPayAmount(_memberCard);
                                // The order limit replaces the amount only when the card type's
                                // discounted limit is at least as large. For example, a limit of
                                // 50 against a type limit of 180 sets the amount to 50 and marks
                                // isLimit.
                                if (cardTypelimitPayAmount >= limitPayAmount)
                                {
                                    isLimit = true;//有活动或设置了限额
                                    txtCurrentPay.Text = limitPayAmount.ToString();
                                    _currentPay = limitPayAmount;
                                }

                                // The limit is shared by all of the member's cards of the same
                                // type.
                                var cards = _member.CardList.FindAll(f => f.CardTypeId == _memberCard.CardTypeId);
                                List<string> cardNos = cards?.Select(s => s.CardNo).ToList();
                                if (cardNos != null && cardNos.Count > 0)
                                {
                                    // cardPayList totals are in cents, so they are divided by 100
                                    // to compare with the limit in currency.
                                    decimal cardTypePayedAmount = (decimal)cardPayList.FindAll(f => cardNos.Contains(f.CardNo)).Sum(s => s.TotalAmount) / 100M;//卡类型本次已经支付的金额
                                    decimal useCardTypePayedAmount = 0;
                                    if(payCards != null)
                                    {
                                        var useCards = payCards.FindAll(f => cardNos.Contains(f.CardNo))?.ToList();
                                        if(useCards != null)
                                        {
                                            useCardTypePayedAmount = useCards.Sum(s => s.Amount);
                                        }
                                    }
                                    // The amount is trimmed so the type's total stays within the
                                    // limit. For example, with a limit of 50, 20 in this dialog,
                                    // 10 on the order and a wanted 30, the total is 60 and the
                                    // amount becomes 20.
                                    if (cardTypePayedAmount + _currentPay + useCardTypePayedAmount > limitPayAmount)
                                    {
                                        _currentPay = limitPayAmount - cardTypePayedAmount - useCardTypePayedAmount;
                                    }
                                }

                                // Nothing is left under the limit on this card. The next
                                // stored-value card is looked for that is unused here or on the
                                // order, is not the current card, and has a positive balance plus
                                // credit.
                                if (_currentPay <= 0)
                                {
                                    var useCards = cardPayList.Select(s => s.CardNo).ToList();
                                    _memberCard = _member.CardList.FindAll(f => !useCards.Contains(f.CardNo) && !useCardNos.Contains(f.CardNo) && f.CardNo != _memberCard.CardNo && ((f.TotalAmount + f.CreditAmount) > 0))?.FirstOrDefault();
                                    _paying = false;
                                    //轉其他卡支付
                                    txtPwd.Enabled = true;
                                    txtPwd.Focus();
                                    // No such card: if nothing has been paid yet a limit toast is
                                    // shown. Otherwise the dialog closes and accepts the cards
                                    // already collected.
                                    if (_memberCard == null)
                                    {
                                        if (cardPayList.Count == 0)
                                            ShowToastNotify(this, "储值卡消费已达到限额");
                                        else
                                        {
                                            CloseForm();
                                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "success", cardPayList));
                                        }
                                        return;
                                    }

                                    // Switches the form to the new card so the user can confirm
                                    // again.
                                    _member.CardNo = _memberCard.CardNo;
                                    lblCardNo.Text = _memberCard.CardNo;
                                    lblName.Text = _member.Name;
                                    lblCardAmount.Text = OrderUtils.ToRound(_memberCard.TotalAmount).ToString();
                                    lblEd.Text = OrderUtils.ToRound(_memberCard.CreditAmount).ToString();
                                    // The suggested amount is the order's paid minus received
                                    // amount, less what cardPayList already holds.
                                    txtCurrentPay.Text = (_orderObject.PaidAmount - _orderObject.ReceivedAmount - ((decimal)cardPayList.Sum(s => s.TotalAmount) / 100.0M)).ToString();
                                    // The triggering keypad value is replayed through the keypad
                                    // handler before returning. No charge happens until the next
                                    // Accept.
                                    OnKBTouchClick(null, new TouchButtonXEventArgs(e.Value));
                                    return;
                                }
                            }
                        }

                    }

                    // Cents are recomputed after the limit changes. The RSA text is rebuilt
                    // because it carries the amount.
                    totalAmount = decimal.ToInt32(_currentPay * 100);
                    if (_isNp)
                        pwd = PELLABEX.Common.Utils.RSAFromPkcs8.encryptData(totalAmount.ToString(), Constant.CARD_PAY_RSA_PUBLICKKEY, "UTF-8");
                    var entity = new MemberCardPayEntity()
                    {
                        TradeNo = _payNo,
                        MemberId = _member.Id,
                        MemberName = _member.Name,
                        Mobile = _member.Mobile,
                        CardNo = _memberCard.CardNo,
                        CardFaceNo = _memberCard.CardFaceNo,
                        IsNoPwd = _isNp,
                        Passwd = pwd,
                        TotalAmount = totalAmount,
                        PointValue = pointValue,
                        MemCard = _memberCard
                    };
                    // Only a positive amount is recorded, and only once per card number.
                    if (totalAmount > 0)
                    {
                        if (cardPayList.Find(x => x.CardNo == _memberCard.CardNo) == null)
                        {
                            cardPayList.Add(entity);
                        }
                    }

                    //是否开启储值余额全额支付
                    var cardLeftAmount = _payAmount - (decimal)cardPayList.Sum(s => s.TotalAmount) / 100.0M;
                    // An unset setting counts as "0", which turns off the offer to finish the
                    // payment with another card.
                    string cardDefPayAll = Common.DataCacheManager.GetLineSalesSetting("stored_value_card_def_pay_all");
                    if (cardDefPayAll == null)
                    {
                        cardDefPayAll = "0";
                    }
                    // Balance left on this card after this payment. For example, 60 due on a card
                    // with 60 leaves 0.
                    var curCardAmount = _memberCard.TotalAmount - _currentPay;
                    // For example, with 100 due and 60 in cardPayList, 40 is left. Forty is more
                    // than the card's 0 left, and the member holds more than one card, so another
                    // card is offered.
                    if (cardDefPayAll == "1" && cardLeftAmount > curCardAmount && _member.CardList.Count > 1)
                    {
                        // Candidates exclude the current card, cards with no balance or credit,
                        // and cards already moved away from in oldPayCardList.
                        var cards = _member.CardList.Where(x => x.CardNo != _memberCard.CardNo && ((x.TotalAmount + x.CreditAmount) > 0) && !oldPayCardList.Contains(x))?.ToList();
                        if (cards != null && cards.Count > 0 && curCardAmount < cardLeftAmount)
                        {
                            var notMsg = string.Format("当前会员卡余额不足,是否切换到其他卡完成剩余支付?\r\n(当前卡可支付{0}元,剩余{1}元未支付)", _currentPay, cardLeftAmount);
                            // When a limit set the amount, the wording names the limit, and the
                            // remaining amount is kept in _beforeLimitPayAmount.
                            if (isLimit)
                            {
                                notMsg = string.Format("当前会员卡开启了限额规则,限额后不足以支付剩余金额,是否切换到其他卡完成剩余支付?\r\n(当前卡可支付{0}元,剩余{1}元未支付)", _currentPay, cardLeftAmount);
                                _beforeLimitPayAmount = cardLeftAmount;
                            }
                            // Accepting leaves this card's entry in cardPayList, so the next
                            // Accept on the new card pays only the remainder.
                            if (DialogForm.ShowConfirm(this, "提示", notMsg, null, true))
                            {
                                oldPayCardList.Add(_memberCard);
                                txtCurrentPay.Text = cardLeftAmount.ToString();
                                txtPwd.Enabled = true;
                                _paying = false;
                                _memberCard = cards.FirstOrDefault();
                                _member.CardNo = _memberCard.CardNo;
                                lblCardNo.Text = _memberCard.CardNo;
                                lblName.Text = _member.Name;
                                lblCardAmount.Text = OrderUtils.ToRound(_memberCard.TotalAmount).ToString();
                                lblEd.Text = OrderUtils.ToRound(_memberCard.CreditAmount).ToString();
                                // The suggestion is capped by the new card's balance plus credit
                                // whenever the current amount exceeds it.
                                decimal useAmount = _memberCard.TotalAmount + _memberCard.CreditAmount;
                                if (_currentPay > useAmount)
                                {
                                    txtCurrentPay.Text = useAmount < cardLeftAmount ? useAmount.ToString() : cardLeftAmount.ToString();
                                }
                                txtPwd.Focus();
                                OnKBTouchClick(null, new TouchButtonXEventArgs(e.Value));
                                return;
                            }
                        }
                    }

                    // The check is run on a deep clone, so adding earlier payments to TotalAmount
                    // does not change the entry kept in cardPayList.
                    var _entity = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(entity);
                    if (_orderObject != null)
                    {
                        if (_orderObject.Pays != null ? ((_orderObject.Pays?.Count) ?? 0) > 0 : false)
                        {
                            // Amounts already paid on the order with No "02" for this card are
                            // added in cents. For example, an earlier 15.50 adds 1550.
                            var payedAmount = _orderObject.Pays.FindAll(x => (x.No == "02" && x.CardNo == entity.CardNo))?.Sum(y => y.PaidAmount) ?? 0;
                            _entity.TotalAmount += (payedAmount * 100).ToInt();
                        }
                    }

                    // Item1 means the consume was accepted; Item2 is the message shown on failure.
                    var res = PELLABEX.Core.MemberApi.MemberApiFactory.GetMemberApi().MemberConsumeCheck(_entity);
                    if (res.Item1)
                    {
                        CloseForm();
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "success", cardPayList));
                        return;
                    }
                    else
                    {
                        // On failure this attempt's entry is taken out of cardPayList, the
                        // password box is re-enabled, and the failure background and message are
                        // shown.
                        _paying = false;
                        if (cardPayList != null && cardPayList.Any())
                            cardPayList.Remove(entity);
                        txtPwd.Enabled = true;
                        {
                            ChangeBgUi(ScanPayBgEnum.失败);
                        }
                        DialogForm.ShowAlert(this, "操作提示", res.Item2);
                        txtPwd.Focus();
                        return;
                    }

                }
            }
            // Reached when verification is off, there is no pay mode, or there is no member or
            // card.
            _paying = false;
        }

        /// <summary>
        /// Enter starts one OnAccept. _paying keeps repeated Enter presses from starting another
        /// while the flag is still set.
        /// </summary>
        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!_paying)
                {
                    _paying = true;
                    OnAccept(this, new TouchButtonXEventArgs(null));
                }
                btnAccept.Focus();
            }

        }

        /// <summary>
        /// Keypad handler. Backspace and Clear edit the password box, and other keys insert at the
        /// caret or over the selection. When _isNp is set, typed keys edit the amount box instead,
        /// and deletions are also applied to it.
        /// </summary>
        private void OnKBTouchClick(object sender, TouchButtonXEventArgs e)
        {
            string strSource = txtPwd.Text;
            int startIndex = txtPwd.SelectionStart;
            int endIndex = txtPwd.SelectionLength;
            switch (e.Value)
            {
                // With no selection, the character before the caret is deleted; with a selection,
                // the selected text is deleted.
                case "←":
                    if (txtPwd.Text.Length <= 0)
                        return;
                    if (endIndex == 0)
                    {
                        if (txtPwd.SelectionStart == 0)
                            txtPwd.SelectionStart = 0;
                        else
                        {
                            // For example, "1234" with the caret at 2 becomes "134" with the caret
                            // at 1.
                            strSource = strSource.Substring(0, startIndex - 1) + strSource.Substring(startIndex, strSource.Length - startIndex);
                            txtPwd.Text = strSource;
                            // The same one-character delete is applied at the amount box's own
                            // caret.
                            if (_isNp)
                            {
                                startIndex = txtCurrentPay.SelectionStart;
                                endIndex = txtCurrentPay.SelectionLength;
                                strSource = txtCurrentPay.Text;
                                strSource = strSource.Substring(0, startIndex - 1) + strSource.Substring(startIndex, strSource.Length - startIndex);
                                txtCurrentPay.Text = strSource;
                                txtCurrentPay.SelectionStart = startIndex - 1;
                            }
                            else
                                txtPwd.SelectionStart = startIndex - 1;
                        }
                    }
                    else
                    {
                        // For example, "123456" with selection start 1 and length 3 becomes "156".
                        strSource = strSource.Substring(0, startIndex) + strSource.Substring(startIndex + endIndex, strSource.Length - startIndex - endIndex);

                        txtPwd.Text = strSource;
                        if (_isNp)
                        {
                            startIndex = txtCurrentPay.SelectionStart;
                            endIndex = txtCurrentPay.SelectionLength;
                            strSource = txtCurrentPay.Text;
                            strSource = strSource.Substring(0, startIndex) + strSource.Substring(startIndex + endIndex, strSource.Length - startIndex - endIndex);
                            txtCurrentPay.Text = strSource;
                            txtCurrentPay.SelectionStart = startIndex;
                        }
                        else
                            txtPwd.SelectionStart = startIndex;
                    }
                    break;
                // Clear empties the password box, and also the amount box in _isNp mode.
                case "清空":
                    txtPwd.ResetText();
                    if (_isNp)
                    {
                        txtCurrentPay.Text = "";
                    }
                    break;
                default:
                    if (_isNp)
                    {
                        decimal payAmountTemp;
                        startIndex = txtCurrentPay.SelectionStart;
                        endIndex = txtCurrentPay.SelectionLength;
                        // A lone "." is inserted as "0.".
                        if (e.Value.Length == 1 && (e.Value[0] == '.'))
                            e.Value = "0.";
                        string tmpStr = txtCurrentPay.Text;
                        tmpStr = tmpStr.Substring(0, startIndex) + e.Value + tmpStr.Substring(startIndex + endIndex, tmpStr.Length - startIndex - endIndex);
                        // The text is kept only if it parses. It is capped first at the card's
                        // balance plus credit and then at the amount due. For example, typing 60
                        // with 40 balance, 10 credit and 45 due ends as "45".
                        if (decimal.TryParse(tmpStr, out payAmountTemp))
                        {
                            if (_memberCard != null)
                            {
                                if (payAmountTemp > _memberCard.TotalAmount + _memberCard.CreditAmount)
                                {
                                    tmpStr = (_memberCard.TotalAmount + _memberCard.CreditAmount).ToString();
                                }
                            }

                            if (payAmountTemp > _payAmount)
                            {
                                tmpStr = _payAmount.ToString();
                            }
                            txtCurrentPay.Text = tmpStr;
                            if (e.Value.Length == 1 && (e.Value[0] == '.'))
                            {
                                txtCurrentPay.SelectionStart = startIndex == tmpStr.Length ? tmpStr.Length : startIndex + 1;
                            }
                            else
                                txtCurrentPay.SelectionStart = startIndex - endIndex + e.Value.Length;
                        }
                    }
                    else
                    {
                        // Input stops once the password box reaches its MaxLength.
                        if (txtPwd.MaxLength > 0 && txtPwd.Text.Length >= txtPwd.MaxLength)
                            return;
                        strSource = strSource.Substring(0, startIndex) + e.Value + strSource.Substring(startIndex + endIndex, strSource.Length - startIndex - endIndex);
                        txtPwd.Text = strSource;
                        // The caret is placed at start minus selection length plus the inserted
                        // length. For example, start 3 with no selection and "7" gives 4.
                        txtPwd.SelectionStart = startIndex - endIndex + e.Value.Length;
                    }
                    break;
            }
        }

        /// <summary>
        /// In the member flow, or for a member-card business order, cancel skips confirmation:
        /// scanning stops and the base cancel runs. Otherwise the user must confirm.
        /// </summary>
        protected override void OnCancel(object sender, TouchButtonXEventArgs e)
        {
            if (_isFrommember || _orderType == OrderType.会员卡业务销售)
            {
                _isFrommember = false;
                _isAutoCancel = true;
                _paying = false;
                StopScanCode();
                base.OnCancel(sender, e);
                return;
            }

            if (DialogForm.ShowConfirm(this, "操作提示", "确定取消储值卡支付吗", PaintParentCutRect))
            {
                btnCancel.Focus();
                _paying = false;
                if (_isARRearsModel)
                    StopScanCode();//打断订单模式下的支付必须停止扫描，否则回来的订单模式取消后还是订单模式
                base.OnCancel(sender, e);
            }
            else
            {
                // Declining the confirmation restores message posting to the parent and reopens
                // the IME.
                ChangeMessagePost(_parentMessagePostFilterControl);
                if (ExtPlatformForm.Instance.HttpHost != null)
                    ExtPlatformForm.Instance.HttpHost.OpenIme();
            }
        }

        /// <summary>
        /// The Clear button is forwarded to the keypad tab control with the button as sender.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            tcKB.TabButtonClick(sender, null);
        }

        /// <summary>
        /// 全额支付按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllPay_Click(object sender, EventArgs e)
        {
            // Fills in the full remaining amount. A toast lists what each card has already paid,
            // both on the order and in this dialog.
            StringBuilder useCards = new StringBuilder();
            var cardNos = cardPayList.Select(s => s.CardNo).ToList();//已经使用的会员卡号
            // The current card is included so its earlier order payments are listed too.
            cardNos.Add(_memberCard.CardNo);
            if (_orderObject.Pays != null)
            {
                var cards = _orderObject.Pays.FindAll(f => cardNos.Contains(f.CardNo))?.ToList();
                if (cards != null && cards.Count > 0)
                {
                    foreach (var item in cards)
                    {
                        if (PELLABEX.Common.Payment.BarcodePaySettings.CardUsePay.Contains(item.No))
                        {
                            useCards.Append($"储值卡:{item.CardNo},已使用{item.Amount};\n");
                        }
                    }
                }
            }
            decimal useAmount = 0;
            if (cardPayList != null && cardPayList.Count > 0)
            {
                foreach (var item in cardPayList)
                {
                    // cardPayList amounts are cents, so they are divided by 100 here and in the
                    // running total.
                    useCards.Append($"储值卡:{item.CardNo},已使用{item.TotalAmount * 1.0M/100};\n");
                    useAmount += (item.TotalAmount * 1.0M / 100);
                }
            }
         
            var tip = useCards.ToString();
            // Only cardPayList amounts are subtracted. For example, 100 due with 3000 cents
            // recorded gives 70.
            txtCurrentPay.Text = (_payAmount - useAmount).ToString();
            if (tip.Length > 0)
                ShowToastNotify(this, tip);
            // The verify button's text is replayed through the keypad handler.
            OnKBTouchClick(null, new TouchButtonXEventArgs(btnVerify.Text.Trim()));
        }

        #region 闪付

        /// <summary>
        /// Amount still due in scan mode. It is set to _payAmount when scanning starts and reduced
        /// by each successful scanned card.
        /// </summary>
        public decimal _prePayAmount = 0;
        /// <summary>
        /// 开启扫码支付
        /// </summary>
        public void StartScanCode()
        {
            // Scanning starts only when the worker is idle and the accept button reports _payInit.
            // The password box and the amount and balance labels are hidden for the scan.
            if (!worker.IsBusy && btnAccept._payInit)
            {
                txtPwd.Enabled = false;
                _isRollBack = true; //手工取消订单的时候阻止贵宾卡扣款
                _prePayAmount = _payAmount;
                txtCurrentPay.Visible = lblCardBalance.Visible = lblCardBalanceTitle.Visible = lblEdTitle.Visible = lblEd.Visible = false;
                _scanResult = null;
                if (_isNp)
                    txtCurrentPay.ReadOnly = true;
                txtCurrentPay.ReadOnly = _isNp;
                btnAccept._beginScanPay();
            }
            else if (btnAccept._payInit == false)
            {
                // When the scan component is not initialised, failure is reported through the
                // normal scan callback.
                ScanCallBack(new ScanResult(ScanCallRegin.CURL, EnumHelper.GetKeyCode(ScanCallCode.NoMsg), "支付失败"));
            }
        }

        /// <summary>
        /// 停止扫码支付
        /// </summary>
        public void StopScanCode()
        {
            // Stops detection and clears the shared IsScaning flag, then cancels the scan and
            // reopens the IME.
            _detectTimer.Enabled = false;
            PELLABEX.Common.Ext.PayComponent.IdentityReader.IsScaning = false;
            ScanCodeLoginHelper.CancelScan();
            if (ExtPlatformForm.Instance.HttpHost != null)
                ExtPlatformForm.Instance.HttpHost.OpenIme();
        }

        /// <summary>
        /// The base closing runs first. Then the timer is disposed and scanning is cancelled, so
        /// the static IsScaning flag is cleared however the form closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            _detectTimer.Dispose();
            ScanCodeLoginHelper.CancelScan();
            PELLABEX.Common.Ext.PayComponent.IdentityReader.IsScaning = false;
        }

        #region sync
        #region 会员接口异步事件(取消)
        /// <summary>
        /// 会员接口异步事件(取消)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A card without a mobile skips re-arming.
            if (_memberCard != null && string.IsNullOrWhiteSpace(this._memberCard.Mobile))
            {
                return;
            }

            // On the first completion the background switches to the code-shown state and the scan
            // is rebooted. The label reads as face pay instead when WeixinCount is 0.
            if (_isScanResult == false)
            {
                string GreenWeixinYes = "微信支付";
                if (CurrentPayMode != null && CurrentPayMode.PayMode != null && CurrentPayMode.PayMode.WeixinCount == 0)
                    GreenWeixinYes = "人脸支付";
                string HBFQ = "花呗分期";
                if (CurrentPayMode != null && CurrentPayMode.PayMode != null && CurrentPayMode.PayMode.CreditCount == 0 && CurrentPayMode.PayMode.HBFQCreDitCount == 1)
                    HBFQ = "信用额度";

                ChangeBgUi(ReSetChangeBgUiObj(ScanPayBgEnum.出码, GreenWeixinYes), false);

                _isScanResult = true;
                ReBootScanCode();
                this.btn3.Visible = false;
            }
            // Detection is re-armed after every completion that gets past the mobile check, so
            // worker_DoWork can run again.
            _detectTimer.Enabled = true;
        }
        #endregion
        #region 会员接口异步事件（消费）
        /// <summary>
        /// 会员接口异步事件（消费）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The body touches controls, so it is marshalled to the UI thread. Invoke blocks the
            // worker thread until it finishes.
            if (InvokeRequired)
            {
                Invoke(new Action(() => worker_DoWork(sender, e)));
                return;
            }
            if (string.IsNullOrWhiteSpace(this._memberCard.Mobile))
            {
                ShowToastNotify(this, "会员电话号码不能为空！");
                return;
            }

            // No identity read yet: detection is re-armed and the next tick tries again.
            var identity = PELLABEX.Common.Ext.PayComponent.IdentityReader.Instance.GetIdentity();
            if (string.IsNullOrWhiteSpace(identity))
            {
                _detectTimer.Enabled = true;
                return;
            }

            // Only one scanned charge runs at a time.
            if (_paying) return;
            _paying = true;
            try
            {

                // The member and candidate card payments are looked up from the mobile and the
                // identity read.
                OnMemberApiByGQueryCard(this._memberCard.Mobile, identity, 0, out MemberMain _gMember, out List<MemberCardPayEntity> _cardPayList);
                this._gMember = _gMember;
                if (_gMember != null)
                {
                    // Scanning the card the dialog opened with is refused, and the alert shows
                    // _prePayAmount minus _currentPay as still due.
                    bool isSameCard = this._memberCard.CardNo == _gMember.CardNo;
                    if (isSameCard)
                    {
                        _paying = false;
                        DialogForm.ShowAlert(this, "提示", $"{ Environment.NewLine}此卡已付{Environment.NewLine}剩余应付金额￥{_prePayAmount - _currentPay}元{Environment.NewLine}请更换会员卡付款...", PaintParentCutRect);
                        _detectTimer.Enabled = true;
                        return;
                    }
                    var downCardPayEntity = _cardPayList != null ? _cardPayList.FirstOrDefault() : null;
                    if (downCardPayEntity != null)
                    {
                        _payNo = _payNoOri + Global.Instance.NextPayNoSuffix;

                        var entity = new MemberCardPayEntity()
                        {
                            TradeNo = _payNo,
                            MemberId = _gMember.Id,
                            MemberName = _gMember.Name,
                            Mobile = _gMember.Mobile,
                            CardNo = downCardPayEntity.CardNo,
                            CardFaceNo = downCardPayEntity.CardFaceNo,
                            IsNoPwd = downCardPayEntity.IsNp,
                            Passwd = downCardPayEntity.Passwd,
                            TotalAmount = downCardPayEntity.TotalAmount,
                            PointValue = downCardPayEntity.PointValue,
                            MemCard = downCardPayEntity.MemCard
                        };

                        // The scanned card's amount, in cents, is converted to currency.
                        decimal outPayAmount = CalcRealAmountByDecimal(downCardPayEntity.TotalAmount); //扫码出余额
                        // Amount still due for this order: the order's paid minus received amount,
                        // less cardPayList's cents.
                        decimal viewCardAmount = _orderObject.PaidAmount - _orderObject.ReceivedAmount - (decimal)this.cardPayList.Sum(s => s.TotalAmount) * 1.0M / 100;
                        if (outPayAmount > decimal.Zero)
                        {
                            // A scanned balance above the amount due is refused and detection is
                            // re-armed.
                            if (outPayAmount > viewCardAmount)
                            {
                                _paying = false;
                                _detectTimer.Enabled = true;
                                DialogForm.ShowAlert(this, "提示", $"{Environment.NewLine}此卡余额：￥{outPayAmount}元{Environment.NewLine}大于本次收银金额:￥{viewCardAmount}元{Environment.NewLine}请更换会员卡付款...", PaintParentCutRect);
                                return;
                            }

                            if (this._orderObject != null && _gMember != null && _gMember.CardList != null && _gMember.CardList.Count > 0)
                                _gMember.CardList = _gMember.CardList.FindAll(f => f.IsStoredValue == 1);

                            var obj = OrderUtils.Instance.CardPayLimitAmount(this._orderObject, _gMember, entity.MemCard);
                            if (obj.Item1)
                            {
                                var limitPayAmount = decimal.Round(obj.Item2, 2);
                                var cardTypelimitPayAmount = GetCardTypelimitPayAmount(entity.MemCard);
                                // A nonzero card-type limit at least as large as the order limit
                                // caps the displayed amount at the limit once the card covers it.
                                if (cardTypelimitPayAmount != 0 && cardTypelimitPayAmount >= limitPayAmount)
                                {
                                    if (outPayAmount >= limitPayAmount)
                                        viewCardAmount = limitPayAmount;
                                    txtCurrentPay.Text = viewCardAmount.ToString();
                                }

                                if (this._gMember.CardList != null && this._gMember.CardList.Count > 0)
                                {
                                    var cardTypePayedAmount = (decimal)cardPayList.Sum(s => s.TotalAmount) / 100M;//卡类型本次已经支付的金额
                                    // This sums every entry in cardPayList. For example, with a
                                    // limit of 100, 80 recorded and 30 current, 110 reaches the
                                    // limit and the card is refused.
                                    if ((cardTypePayedAmount + _currentPay) >= limitPayAmount)
                                    {
                                        this._gMember.CardList = this._gMember.CardList.FindAll(f => f.CardTypeId == entity.MemCard.CardTypeId);
                                        _paying = false;
                                        {
                                            _detectTimer.Enabled = true;
                                            _isScanResult = false;
                                        }
                                        DialogForm.ShowAlert(this, "提示", $"{Environment.NewLine}此卡本次消费已达限额：￥{limitPayAmount}元{Environment.NewLine}请更换会员卡付款...", PaintParentCutRect);
                                        return;
                                    }
                                }
                                else
                                {
                                    // No stored-value card is left for this member, so the scan is
                                    // refused.
                                    _paying = false;
                                    {
                                        _detectTimer.Enabled = true;
                                        _isScanResult = false;
                                    }
                                    DialogForm.ShowAlert(this, "提示", $"{Environment.NewLine}此卡卡类型内无其他卡付款...", PaintParentCutRect);
                                    return;
                                }
                            }

                            //是否开启储值余额全额支付
                            var cardLeftAmount = _payAmount - (decimal)cardPayList.Sum(s => s.TotalAmount) / 100.0M;
                            // This balance is taken from _memberCard, the card the dialog opened
                            // with, not the scanned card.
                            var curCardAmount = _memberCard.TotalAmount + _memberCard.CreditAmount;
                            var useCardAmount = curCardAmount - _currentPay;
                            if (useCardAmount > 0 && curCardAmount <= cardLeftAmount && _gMember != null && _gMember.CardList != null)
                            {
                                var filterCards = _gMember.CardList.FindAll(f => !cardPayList.Select(s => s.CardNo).Contains(f.CardNo));
                                // When exactly one unused card remains and more is due than the
                                // scanned balance, the user may stop and scan again. Yes re-arms
                                // detection and shows btn3; No goes on to charge this card.
                                if (filterCards != null && filterCards.Any() && filterCards.Count == 1 && cardLeftAmount > outPayAmount)
                                {
                                    var notMsg = $"此卡已付{Environment.NewLine}剩余应付金额￥{cardLeftAmount}元{Environment.NewLine}卡余额￥{outPayAmount}元{Environment.NewLine}续扫其他卡付款...";
                                    if (DialogForm.ShowConfirm(this, "提示", notMsg, PaintParentCutRect, false))
                                    {
                                        _paying = false;
                                        _detectTimer.Enabled = true;
                                        _isScanResult = false;
                                        this.btn3.Visible = true;//再次扫码
                                        return;
                                    }
                                }
                                else
                                {
                                    var notMsg = $"此卡已付{Environment.NewLine}剩余应付金额￥{cardLeftAmount}元{Environment.NewLine}卡余额￥{outPayAmount}元{Environment.NewLine}所扫卡余额大于剩余应付金额";
                                    DialogForm.ShowAlert(this, "提示", notMsg, PaintParentCutRect);
                                }
                            }

                            // Unlike OnAccept, the scanned entry is added without a duplicate-card
                            // check.
                            cardPayList.Add(entity);
                            var _entity = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(entity);
                            if (_orderObject != null)
                            {
                                if (_orderObject.Pays != null ? ((_orderObject.Pays?.Count) ?? 0) > 0 : false)
                                {
                                    // Earlier order payments of type CardPay on this card are
                                    // added in cents to the cloned amount, as in OnAccept.
                                    var payedAmount = _orderObject.Pays.FindAll(x => (x.No == OrderPay.CardPay && x.CardNo == entity.CardNo))?.Sum(y => y.PaidAmount) ?? 0;
                                    _entity.TotalAmount += (payedAmount * 100).ToInt();
                                }
                            }

                            var lhmemberApi = PELLABEX.Core.MemberApi.MemberApiFactory.GetMemberApi();
                            var res = lhmemberApi.MemberConsumeCheck(_entity);
                            if (res.Item1)
                            {
                                var resPayStatus = false;
                                try
                                {
                                    // A paystatus of 1 in the reply's third item is passed on to
                                    // CardSalePay.
                                    if (res.Item3 != null && res.Item3.ToString().IsNotNullOrWhiteSpace())
                                    {
                                        resPayStatus = res.Item3["paystatus"].ToInt() == 1;
                                    }
                                    lhmemberApi.CardSalePay(_entity, 2, resPayStatus);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                                txtCurrentPay.Text = viewCardAmount.ToString();
                                // The amount charged to this card is taken off the scan-mode
                                // amount still due.
                                _prePayAmount = _prePayAmount - viewCardAmount;//新增UI判断
                                StopScanCode();
                                ChangeBgUi(ReSetChangeBgUiObj(ScanPayBgEnum.成功, viewCardAmount.ToString().ConcatEx(".00")), false);
                                ShowToastNotify(this, $"此卡余额：{outPayAmount}元");

                                CloseForm();
                                // The order is marked complete in the tracker with the "02" pay
                                // type before the accept event is raised.
                                PELLABEX.Core.OrderTracker.Instance().Complete(this._orderObject.OrderId, "02", this._orderObject.HriOrderId);
                                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "success", cardPayList));
                            }
                            else
                            {
                                // On failure the entry is removed, the failure background is
                                // shown, and detection is re-armed for another scan.
                                _paying = false;
                                if (cardPayList.Any())
                                    cardPayList.Remove(entity);

                                if (HorizontalBtnStyle == eDotNetBarStyle.Metro)
                                {

                                    ChangeBgUi(ScanPayBgEnum.失败);
                                }
                                else
                                {
                                    ChangeBgUi(ReSetChangeBgUiObj(ScanPayBgEnum.失败, "返回"), false);
                                }
                                DialogForm.ShowAlert(this, "操作提示", res.Item2, PaintParentCutRect);
                                ScanResultTriggerResetedTime = DateTime.Now;//避免余额不足，再次刷新界面
                                _detectTimer.Enabled = true;
                                {
                                    _isScanResult = false;
                                }
                            }
                        }
                        else
                        {
                            // A zero scanned amount just re-arms detection.
                            _paying = false;
                            {
                                _detectTimer.Enabled = true;
                                _isScanResult = false;
                            }
                        }

                    }
                    else
                    {
                        // No candidate payment: _isScanResult stays true, so the next completion
                        // does not reset the code-shown background.
                        _paying = false;
                        _detectTimer.Enabled = true;
                        _isScanResult = true;
                    }

                }
                else
                {
                    _paying = false;
                    _detectTimer.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, the guard is cleared and detection resumes.
                _paying = false;
                _detectTimer.Enabled = true;
                Global.Instance.LogError(ex);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Leaves scan mode without closing the dialog and clears the member-flow flag.
        /// </summary>
        private void btnScanCancel_Click(object sender, EventArgs e)
        {
            this._isFrommember = false;
            StopScanCode();
            lblCardNo.Focus();
        }

        /// <summary>
        /// When the button loses focus it goes back to a plain orange look with no gradient.
        /// </summary>
        private void btnScanCancel_Leave(object sender, EventArgs e)
        {
            btnScanCancel.BackColorGradientAngle = 0;
            btnScanCancel.BackColor = btnScanCancel.BackColor2 = Color.Empty;
            btnScanCancel.ColorTable = eButtonColor.Orange;
        }

        #region 新增方法
        /// <summary>
        /// A card flagged IsNp of 1 hides the rescan and scan-cancel buttons and presses Accept at
        /// once through btnAccept_Click.
        /// </summary>
        void CheckNoPwdPay(MemberCard memberCard)
        {
            if (memberCard != null && memberCard.IsNp == 1)
            {
                this.btn3.Visible = false;
                this.btnScanCancel.Visible = false;
                txtCurrentPay.Focus();
                btnAccept_Click(null, null);
            }
        }
        /// <summary>
        /// 继续支付按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn3_Click(object sender, EventArgs e)
        {
            try
            {
                // The double negation holds only when _payInit is true, so the continued scan
                // starts only once the component is initialised.
                if (!btnAccept._payInit == false)
                {
                    _isRollBack = true; //手工取消订单的时候阻止贵宾卡扣款

                    // Starts the scan component's automatic pay sequence.
                    btnAccept._beginScanAutoPay();
                }
            }
            catch (Exception ex) { ex.ToGQ1(); }
        }
        #endregion
    }
    #endregion
}
