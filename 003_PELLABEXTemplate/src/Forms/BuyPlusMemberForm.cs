using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// PLUS会员充值: the member buys PLUS membership for a number of months, paid in cash; the
    /// answer carries the member, whom the caller looks up again.
    /// </summary>
    public class BuyPlusMemberForm : MemberDialogForm
    {
        private readonly TextBox txtMonths = new TextBox { Text = "12" };
        private readonly TextBox txtAmount = new TextBox();

        public BuyPlusMemberForm()
        {
            Name = "BuyPlusMemberForm";
            lblTitle.Text = "PLUS会员";
            AddRow("月数", txtMonths);
            AddRow("金额", txtAmount);
        }

        protected override void OnOkClick()
        {
            int months;
            decimal amount;
            if (!int.TryParse(txtMonths.Text.Trim(), out months) || months <= 0)
            {
                ShowToastNotify(this, "请输入月数");
                return;
            }
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                ShowToastNotify(this, "请输入金额");
                return;
            }
            var payMode = OrderUtils.GetPayMode("01");
            var data = new Dictionary<string, object>
            {
                { "tradeNo", OrderUtils.Instance.GenerateRechargeNo() },
                { "months", months },
                { "amount", DecimalUtils.Yuan2FenToInt(amount) },
                { "payTypeNo", "01" },
                { "payTypeName", payMode != null ? payMode.Name : "现金" }
            };
            if (CallMember("PLUS会员充值", "member.plus.buy", data))
            {
                Answer(TransparentAction.OK, _member);
            }
        }
    }
}
