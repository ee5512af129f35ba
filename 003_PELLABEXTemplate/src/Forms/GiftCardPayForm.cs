/*
 * Collects a card number, a password unless the no-password box is ticked, and an amount, checks
 * them in OnOkClick and answers Submit with a GiftCardPayEntity. BindUi has to run before OK is
 * pressed, because OnOkClick reads _usedCardNos and _amount, which only BindUi sets.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 礼品卡支付: takes the gift card's number, its password (or no password) and the amount to
    /// pay from it, and hands back a waiting gift card pay; the card service charges it when the
    /// order is settled (WaitDealPayForm).
    /// </summary>
    public class GiftCardPayForm : PayDialogForm
    {
        private readonly TextBox txtCardNo = new TextBox();
        private readonly TextBox txtPwd = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox chkNoPwd = new CheckBox { Text = "免密支付" };
        private readonly TextBox txtAmount = new TextBox();

        private string _outTradeNo;
        private decimal _amount;
        private List<string> _usedCardNos;

        public GiftCardPayForm()
        {
            Name = "GiftCardPayForm";
            Title = "礼品卡支付";
            AddRow("卡号", txtCardNo);
            AddRow("密码", txtPwd);
            AddRow(string.Empty, chkNoPwd);
            AddRow("支付金额", txtAmount);
        }

        /// <summary>
        /// A null usedCardNos becomes an empty list, so the Contains check in OnOkClick always has
        /// a list to search. The amount caps the pay amount and also fills the amount box with two
        /// decimals; for example, 12.5 shows as "12.50".
        /// </summary>
        public void BindUi(string tradeNo, string outTradeNo, decimal amount, List<string> usedCardNos)
        {
            _outTradeNo = outTradeNo;
            _amount = amount;
            _usedCardNos = usedCardNos ?? new List<string>();
            txtAmount.Text = amount.ToString("f2");
            ActiveControl = txtCardNo;
        }

        protected override void OnOkClick()
        {
            string cardNo = txtCardNo.Text.Trim();
            decimal amount;
            if (cardNo.Length == 0)
            {
                ShowToastNotify(this, "请输入礼品卡卡号");
                return;
            }
            if (_usedCardNos.Contains(cardNo))
            {
                ShowToastNotify(this, "该礼品卡已在本单使用");
                return;
            }
            // A password is needed only when the no-password box is unticked. It is not trimmed,
            // so only a truly empty box is refused.
            if (!chkNoPwd.Checked && txtPwd.Text.Length == 0)
            {
                ShowToastNotify(this, "请输入礼品卡密码");
                return;
            }
            // The amount must parse, be above zero and not exceed the amount due. With _amount 30,
            // entering 30 passes, while 35 or 0 fails.
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0 || amount > _amount)
            {
                ShowToastNotify(this, "支付金额须大于零且不超过待付金额" + _amount.ToString("f2"));
                return;
            }
            // The trade number is the order's outTradeNo plus Global.Instance.NextPayNoSuffix.
            // Passwd is left null for a no-password pay, and TotalAmount goes through
            // DecimalUtils.Yuan2FenToInt.
            Answer(TransparentAction.Submit, new GiftCardPayEntity
            {
                TradeNo = _outTradeNo + Global.Instance.NextPayNoSuffix,
                CardNo = cardNo,
                IsNoPwd = chkNoPwd.Checked,
                Passwd = chkNoPwd.Checked ? null : txtPwd.Text,
                TotalAmount = DecimalUtils.Yuan2FenToInt(amount),
            });
        }
    }
}
