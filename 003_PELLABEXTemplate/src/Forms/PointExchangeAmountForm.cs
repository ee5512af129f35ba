using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 积分兑换金额: points of the member are turned into balance on the member's card.
    /// </summary>
    public class PointExchangeAmountForm : MemberDialogForm
    {
        private readonly TextBox txtPoint = new TextBox();

        public PointExchangeAmountForm()
        {
            Name = "PointExchangeAmountForm";
            lblTitle.Text = "积分兑换金额";
            AddRow("兑换积分", txtPoint);
        }

        protected override void OnOkClick()
        {
            decimal point;
            if (!decimal.TryParse(txtPoint.Text.Trim(), out point) || point <= 0)
            {
                ShowToastNotify(this, "请输入兑换积分");
                return;
            }
            if (_member != null && point > _member.TotalPoint)
            {
                ShowToastNotify(this, "积分不足");
                return;
            }
            if (CallMember("积分兑换金额", "member.point.exchange.amount", new Dictionary<string, object> { { "point", point } }))
            {
                Answer(TransparentAction.OK, point);
            }
        }
    }
}
