using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员卡换卡: the balance moves to a new card; the answer carries the new card number, by
    /// which the caller looks the member up again.
    /// </summary>
    public class CardExchangeForm : MemberDialogForm
    {
        private readonly TextBox txtNewCardNo = new TextBox();
        private readonly TextBox txtPwd = PasswordBox();

        public CardExchangeForm()
        {
            Name = "CardExchangeForm";
            lblTitle.Text = "会员卡换卡";
            AddRow("新卡号", txtNewCardNo);
            AddRow("卡密码", txtPwd);
        }

        protected override void OnOkClick()
        {
            string newCardNo = txtNewCardNo.Text.Trim();
            if (string.IsNullOrEmpty(newCardNo))
            {
                ShowToastNotify(this, "请输入新卡号");
                return;
            }
            var data = new Dictionary<string, object>
            {
                { "newCardNo", newCardNo },
                { "password", DesUtils.EncryptString(txtPwd.Text) }
            };
            if (CallMember("会员卡换卡", "member.card.exchange", data))
            {
                Answer(TransparentAction.OK, newCardNo);
            }
        }
    }
}
