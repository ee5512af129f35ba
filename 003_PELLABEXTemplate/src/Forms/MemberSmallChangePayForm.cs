using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员零钱支付: shows the member's small-change balance and hands back a waiting small-change
    /// pay of the amount asked, at most the balance; the member service charges it when the
    /// order is settled (WaitDealPayForm).
    /// </summary>
    public class MemberSmallChangePayForm : PayDialogForm
    {
        private readonly Label lblMember = new Label();
        private readonly Label lblBalance = new Label();
        private readonly Label lblUnReceived = new Label();
        private readonly Label lblPayAmount = new Label();

        private OrderObject _order;
        private decimal _payAmount;

        public MemberSmallChangePayForm()
        {
            Name = "MemberSmallChangePayForm";
            Title = "会员零钱支付";
            AddRow("会员", lblMember);
            AddRow("零钱余额", lblBalance);
            AddRow("待付金额", lblUnReceived);
            AddRow("本次支付", lblPayAmount);
        }

        public void BindUi(OrderObject order, decimal amount, decimal unReceivedAmount, bool cardFormShowTip)
        {
            _order = order;
            var member = order?.Member;
            var balance = member == null ? decimal.Zero : member.SmallChangeAmount;
            _payAmount = Math.Min(amount, balance);
            lblMember.Text = member == null ? Constant.DEFAULT_EMPTY_CHAR : member.Name;
            lblBalance.Text = balance.ToString("f2");
            lblUnReceived.Text = unReceivedAmount.ToString("f2");
            lblPayAmount.Text = _payAmount.ToString("f2");
        }

        /// <summary>Closed by the cashier page once the order is settled another way.</summary>
        public void HandClose()
        {
            CloseForm();
        }

        protected override void OnOkClick()
        {
            if (_order?.Member == null)
            {
                ShowToastNotify(this, "请先刷会员");
                return;
            }
            if (_payAmount <= 0)
            {
                ShowToastNotify(this, "会员零钱余额不足");
                return;
            }
            Answer(TransparentAction.Submit, new MemberSmallChangePayEntity
            {
                TradeNo = _order.TradeNo,
                MemberId = _order.Member.Id,
                TotalAmount = _payAmount,
            });
        }
    }
}
