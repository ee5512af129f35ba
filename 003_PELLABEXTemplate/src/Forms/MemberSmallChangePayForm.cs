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
        private readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly Label lblMember = new Label { Dock = DockStyle.Fill };
        private readonly Label lblBalance = new Label { Dock = DockStyle.Fill };
        private readonly Label lblUnReceived = new Label { Dock = DockStyle.Fill };
        private readonly Label lblPayAmount = new Label { Dock = DockStyle.Fill };

        private OrderObject _order;
        private decimal _payAmount;

        public MemberSmallChangePayForm()
        {
            Name = "MemberSmallChangePayForm";
            Title = "会员零钱支付";
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            rows.Controls.Add(new Label { Text = "会员", Dock = DockStyle.Fill });
            rows.Controls.Add(lblMember);
            rows.Controls.Add(new Label { Text = "零钱余额", Dock = DockStyle.Fill });
            rows.Controls.Add(lblBalance);
            rows.Controls.Add(new Label { Text = "待付金额", Dock = DockStyle.Fill });
            rows.Controls.Add(lblUnReceived);
            rows.Controls.Add(new Label { Text = "本次支付", Dock = DockStyle.Fill });
            rows.Controls.Add(lblPayAmount);
            bodyPanel.Controls.Add(rows);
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
