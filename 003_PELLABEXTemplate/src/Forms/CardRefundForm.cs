/*
 * Closes a member's default card and refunds its balance. After the cashier confirms the card
 * number and balance, it sends the encrypted password, the balance in fen and the trimmed reason
 * to member.card.refund, and answers OK only when CallMember succeeds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员卡退卡: the card is closed and its balance paid back, with the card password and a
    /// reason.
    /// </summary>
    public class CardRefundForm : MemberDialogForm
    {
        private readonly TextBox txtPwd = PasswordBox();
        private readonly TextBox txtReason = new TextBox();

        public CardRefundForm()
        {
            Name = "CardRefundForm";
            lblTitle.Text = "会员卡退卡";
            AddRow("卡密码", txtPwd);
            AddRow("退卡原因", txtReason);
        }

        protected override void OnOkClick()
        {
            // Only the default card is refunded; without one nothing is sent.
            var card = _member?.DefaultCard;
            if (card == null)
            {
                ShowToastNotify(this, "无会员卡不能进行退卡操作");
                return;
            }
            // Declining the confirmation sends nothing and leaves the dialog open.
            if (!DialogForm.ShowConfirm(this, "操作提示", string.Format("确认退卡[{0}]，退还余额{1}元？", card.CardNo, card.TotalAmount)))
            {
                return;
            }
            var data = new Dictionary<string, object>
            {
                { "password", DesUtils.EncryptString(txtPwd.Text) },
                { "refundAmount", DecimalUtils.Yuan2FenToInt(card.TotalAmount) },
                { "reason", txtReason.Text.Trim() }
            };
            if (CallMember("会员卡退卡", "member.card.refund", data))
            {
                Answer(TransparentAction.OK);
            }
        }
    }
}
