/*
 * Runs the stored-value card payment dialog, from filling the card to answering the pay screen.
 * BindUi keeps the order context: the trade number prefix, the amount cap, the point value and the
 * cards already used. It then shows a given card or looks one up from a card number or mobile.
 * QueryCard and ShowCard fill _member, _memberCard and the amount box. OnOkClick reads that state,
 * checks the amount against the cap and the card, runs the service consume check, and answers with
 * one card payment. BindUi must therefore run before the cashier confirms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 储值卡支付, as the pay screen opens it (new CardPayForm2(), then BindUi): the member's
    /// stored-value card pays up to its balance and credit, with the card password unless the card
    /// is password-free. The member service checks the payment (member.consume.check); the answer
    /// is TransparentAction.Order with the card payments (MemberCardPayEntity, amounts in fen),
    /// the same answer the scan-and-pay variant in CardPayForm2.cs gives.
    /// </summary>
    public class CardPayForm2 : TemplateDialogForm
    {
        /// <summary>
        /// The constructor gives the caption column a fixed 100 px and the input column the rest.
        /// Each AddRow call fills both cells of one row, so rows appear in call order.
        /// </summary>
        private readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly TextBox txtCardNo = new TextBox { Dock = DockStyle.Fill };
        private readonly Label lblName = new Label { Dock = DockStyle.Fill };
        private readonly Label lblBalance = new Label { Dock = DockStyle.Fill };
        private readonly TextBox txtCurrentPay = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox txtPwd = new TextBox { Dock = DockStyle.Fill, PasswordChar = '*', MaxLength = 20 };
        /// <summary>
        /// Kept as a field so that ShowCard can hide the caption together with txtPwd for a
        /// password-free card.
        /// </summary>
        private readonly Label lblPwdTitle = new Label { Text = "卡密码", Dock = DockStyle.Fill };

        private Member _member;
        private MemberCard _memberCard;
        private OrderObject _orderObject;
        private string _outTradeNo;
        /// <summary>
        /// Upper bound for this dialog's charge, already capped and rounded in BindUi.
        /// </summary>
        private decimal _payAmount;
        private decimal _pointValue;
        /// <summary>
        /// Card numbers already paid on this order: QueryCard skips them and OnOkClick rejects
        /// them.
        /// </summary>
        private List<string> _usedCardNos = new List<string>();

        public CardPayForm2()
        {
            Name = "CardPayForm2";
            lblTitle.Text = "储值卡支付";
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(new Label { Text = "卡号/手机", Dock = DockStyle.Fill }, txtCardNo);
            AddRow(new Label { Text = "会员", Dock = DockStyle.Fill }, lblName);
            AddRow(new Label { Text = "余额/额度", Dock = DockStyle.Fill }, lblBalance);
            AddRow(new Label { Text = "本次支付", Dock = DockStyle.Fill }, txtCurrentPay);
            AddRow(lblPwdTitle, txtPwd);
            bodyPanel.Controls.Add(rows);
        }

        /// <summary>Enter on the typed card number or mobile looks the card up; elsewhere it confirms.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is taken over only while the card box has focus. Returning true stops base
            // handling, so the same Enter does not also confirm.
            if (keyData == Keys.Enter && ActiveControl == txtCardNo)
            {
                QueryCard(txtCardNo.Text.Trim());
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void AddRow(Control caption, Control input)
        {
            rows.Controls.Add(caption);
            rows.Controls.Add(input);
        }

        /// <summary>
        /// payAmount is what is left to pay by card (never more than exceedAmount); member and card
        /// may be null, and the cashier then enters the card number or mobile (inputVal, when
        /// given, is looked up at once). Cards in usedCardNos already paid on this order.
        /// </summary>
        public void BindUi(OnLinePayBusTypeEnum busType, string tradeNo, string outTradeNo, Member member, MemberCard card,
            decimal payAmount, decimal pointValue, List<string> usedCardNos, decimal unReceivedAmount, string inputVal,
            OrderObject order, bool showTip, decimal exceedAmount)
        {
            _orderObject = order;
            // Whichever number is used becomes the prefix of each payment's TradeNo in OnOkClick.
            _outTradeNo = string.IsNullOrEmpty(outTradeNo) ? tradeNo : outTradeNo;
            // An exceedAmount above zero caps the amount; zero or less means no cap. For example,
            // payAmount 120.5 with exceedAmount 100 gives 100, and with exceedAmount 0 it stays
            // 120.5.
            _payAmount = OrderUtils.ToRound(Math.Min(payAmount, exceedAmount > 0 ? exceedAmount : payAmount), 2);
            _pointValue = pointValue;
            // A null list becomes empty, so the later Contains calls need no null checks.
            _usedCardNos = usedCardNos ?? new List<string>();
            // Clears a password left over from an earlier use of the dialog.
            txtPwd.Text = string.Empty;
            // A card is shown directly only when both member and card are supplied; otherwise the
            // input value is looked up, or the form is cleared.
            if (member != null && card != null)
            {
                ShowCard(member, card);
            }
            else if (!string.IsNullOrWhiteSpace(inputVal))
            {
                txtCardNo.Text = inputVal;
                QueryCard(inputVal.Trim());
            }
            else
            {
                // Clearing the form also makes the card box editable again.
                ShowCard(null, null);
                txtCardNo.Focus();
            }
        }

        private void QueryCard(string keyword)
        {
            if (keyword.Length == 0) return;
            // A keyword of exactly 11 characters is searched as a mobile number; any other length
            // is searched as a card number.
            var type = keyword.Length == 11 ? MemberCardNoType.Mobile : MemberCardNoType.卡号查询;
            var res = MemberApiFactory.GetMemberApi().QueryMemberInfo(type, keyword);
            if (res == null || !res.Item1 || res.Item3 == null)
            {
                ShowToastNotify(this, res?.Item2 ?? "不存在该会员信息");
                return;
            }
            // Below, sorting descending on a bool puts the default card first. The sort is stable,
            // so the other cards keep their list order.
            var member = res.Item3;
            // The member's first stored-value card not yet used on this order pays.
            var card = (member.CardList ?? new List<MemberCard>())
                .Where(x => x.IsStoredValue == 1 && !_usedCardNos.Contains(x.CardNo))
                .OrderByDescending(x => x.CardNo == member.DefaultCard?.CardNo)
                .FirstOrDefault();
            // The result is null when the member has no cards, no stored-value card, or only cards
            // already used on this order.
            if (card == null)
            {
                ShowToastNotify(this, "该会员没有可用的储值卡");
                return;
            }
            ShowCard(member, card);
        }

        private void ShowCard(Member member, MemberCard card)
        {
            _member = member;
            _memberCard = card;
            txtCardNo.Text = card?.CardNo ?? string.Empty;
            // Once a card is shown its number is locked; only ShowCard(null, null) unlocks it.
            txtCardNo.ReadOnly = card != null;
            lblName.Text = member?.Name ?? string.Empty;
            lblBalance.Text = card == null ? string.Empty : string.Format("{0:0.00} / {1:0.00}", card.TotalAmount, card.CreditAmount);
            // The amount offered is the smaller of the cap and balance plus credit. For example, a
            // cap of 100 with balance 30 and credit 20 offers 50.00. Without a card the whole cap
            // is shown, and a negative sum shows 0.00.
            decimal usable = card == null ? _payAmount : Math.Min(_payAmount, card.TotalAmount + card.CreditAmount);
            txtCurrentPay.Text = OrderUtils.ToRound(Math.Max(usable, 0), 2).ToString("0.00");
            bool noPwd = card != null && card.IsNp == 1;
            txtPwd.Visible = lblPwdTitle.Visible = !noPwd;
            if (card != null)
            {
                // Focus goes to the next field to fill: the password, or the amount if the card is
                // password-free.
                if (noPwd) txtCurrentPay.Focus(); else txtPwd.Focus();
            }
        }

        protected override void OnOkClick()
        {
            decimal currentPay;
            if (_member == null || _memberCard == null)
            {
                ShowToastNotify(this, "请先刷会员卡");
                return;
            }
            // Also catches a card passed straight into BindUi that already paid on this order.
            if (_usedCardNos.Contains(_memberCard.CardNo))
            {
                ShowToastNotify(this, "此卡已付，请更换会员卡付款");
                return;
            }
            if (_memberCard.Status != 1)
            {
                ShowToastNotify(this, "会员卡状态非法");
                return;
            }
            // The cashier may have edited the amount, so it must parse, be above zero and not
            // exceed _payAmount.
            if (!decimal.TryParse(txtCurrentPay.Text.Trim(), out currentPay) || currentPay <= 0 || currentPay > _payAmount)
            {
                ShowToastNotify(this, "支付金额不正确");
                return;
            }
            // Checked again because an edited amount can exceed what ShowCard offered.
            if (currentPay > _memberCard.TotalAmount + _memberCard.CreditAmount)
            {
                ShowToastNotify(this, string.Format("卡余额不足,可用余额{0}", _memberCard.TotalAmount + _memberCard.CreditAmount));
                return;
            }
            bool noPwd = _memberCard.IsNp == 1;
            // The emptiness test uses the raw text, but the value that is encrypted is trimmed.
            if (!noPwd && string.IsNullOrEmpty(txtPwd.Text))
            {
                ShowToastNotify(this, "请输入卡密码");
                txtPwd.Focus();
                return;
            }
            // Yuan become fen, and decimal.ToInt32 truncates, so 12.34 becomes 1234 and 12.345
            // also becomes 1234. The Global suffix gives each card payment its own TradeNo.
            var entity = new MemberCardPayEntity
            {
                TradeNo = _outTradeNo + Global.Instance.NextPayNoSuffix,
                MemberId = _member.Id,
                MemberName = _member.Name,
                Mobile = _member.Mobile,
                CardNo = _memberCard.CardNo,
                CardFaceNo = _memberCard.CardFaceNo,
                IsNoPwd = noPwd,
                Passwd = noPwd ? string.Empty : DesUtils.EncryptString(txtPwd.Text.Trim()),
                TotalAmount = decimal.ToInt32(currentPay * 100),
                PointValue = decimal.ToInt32(_pointValue * 100),
                MemCard = _memberCard
            };
            // If the check fails the dialog stays open, so the cashier can retry with another
            // password or card.
            var res = MemberApiFactory.GetMemberApi().MemberConsumeCheck(entity);
            if (res == null || !res.Item1)
            {
                DialogForm.ShowAlert(this, "操作提示", res?.Item2 ?? "储值卡支付失败");
                txtPwd.Text = string.Empty;
                txtPwd.Focus();
                return;
            }
            // The pay screen receives a single-element list of the payment that was just checked.
            Answer(TransparentAction.Order, new List<MemberCardPayEntity> { entity });
        }

        /// <summary>Leaving without paying tells the pay screen nothing.</summary>
        protected override TransparentAction? CloseAction => null;
    }
}
